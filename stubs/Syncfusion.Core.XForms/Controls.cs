// Stand-in for Syncfusion.Core.XForms: SfBorder, SfTextInputLayout and SfEffectsView as plain Forms views.
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace Syncfusion.XForms.Border
{
    /// <summary>A frame with rounded corners and no shadow around its content.</summary>
    public class SfBorder : Frame
    {
        public SfBorder()
        {
            HasShadow = false;
        }
    }
}

namespace Syncfusion.XForms.TextInputLayout
{
    public enum ContainerType { Filled, Outlined, None }

    public class LabelStyle
    {
        [TypeConverter(typeof(FontSizeConverter))]
        public double FontSize { get; set; } = -1;
    }

    /// <summary>A hint above the input view, helper or error text below it.</summary>
    [ContentProperty(nameof(InputView))]
    public class SfTextInputLayout : ContentView
    {
        public static readonly BindableProperty InputViewProperty = BindableProperty.Create(nameof(InputView), typeof(View), typeof(SfTextInputLayout), null,
            propertyChanged: (b, o, n) => ((SfTextInputLayout)b)._Input.Content = (View)n);
        public static readonly BindableProperty HintProperty = BindableProperty.Create(nameof(Hint), typeof(string), typeof(SfTextInputLayout), null);
        public static readonly BindableProperty HelperTextProperty = BindableProperty.Create(nameof(HelperText), typeof(string), typeof(SfTextInputLayout), null, propertyChanged: Update);
        public static readonly BindableProperty ErrorTextProperty = BindableProperty.Create(nameof(ErrorText), typeof(string), typeof(SfTextInputLayout), null, propertyChanged: Update);
        public static readonly BindableProperty HasErrorProperty = BindableProperty.Create(nameof(HasError), typeof(bool), typeof(SfTextInputLayout), false, propertyChanged: Update);
        public static readonly BindableProperty ReserveSpaceForAssistiveLabelsProperty = BindableProperty.Create(nameof(ReserveSpaceForAssistiveLabels), typeof(bool), typeof(SfTextInputLayout), true, propertyChanged: Update);
        /// <summary>
        /// ContainerType is stored, but nothing draws a filled or outlined box, unlike Syncfusion's
        /// control, which draws the container it names.
        /// </summary>
        public static readonly BindableProperty ContainerTypeProperty = BindableProperty.Create(nameof(ContainerType), typeof(ContainerType), typeof(SfTextInputLayout), ContainerType.Filled);
        public static readonly BindableProperty HintLabelStyleProperty = BindableProperty.Create(nameof(HintLabelStyle), typeof(LabelStyle), typeof(SfTextInputLayout), null,
            propertyChanged: (b, o, n) => { if (n is LabelStyle s && s.FontSize > 0) ((SfTextInputLayout)b)._Hint.FontSize = s.FontSize; });
        public static readonly BindableProperty InputViewPaddingProperty = BindableProperty.Create(nameof(InputViewPadding), typeof(Thickness), typeof(SfTextInputLayout), default(Thickness),
            propertyChanged: (b, o, n) => ((SfTextInputLayout)b)._Input.Padding = (Thickness)n);
        public static readonly BindableProperty UnfocusedColorProperty = BindableProperty.Create(nameof(UnfocusedColor), typeof(Color), typeof(SfTextInputLayout), Color.Gray,
            propertyChanged: (b, o, n) => ((SfTextInputLayout)b)._Hint.TextColor = (Color)n);

        readonly Label _Hint = new Label { TextColor = Color.Gray };
        readonly ContentView _Input = new ContentView();
        readonly Label _Assistive = new Label { FontSize = 12 };

        public SfTextInputLayout()
        {
            // The hint is a fixed label above the input, while Syncfusion's hint sits inside the
            // field and floats up when the field gains focus or text.
            _Hint.SetBinding(Label.TextProperty, new Binding(nameof(Hint), source: this));
            base.Content = new StackLayout { Spacing = 2, Children = { _Hint, _Input, _Assistive } };
            Update(this, null, null);
        }

        public View InputView { get => (View)GetValue(InputViewProperty); set => SetValue(InputViewProperty, value); }
        public string Hint { get => (string)GetValue(HintProperty); set => SetValue(HintProperty, value); }
        public string HelperText { get => (string)GetValue(HelperTextProperty); set => SetValue(HelperTextProperty, value); }
        public string ErrorText { get => (string)GetValue(ErrorTextProperty); set => SetValue(ErrorTextProperty, value); }
        public bool HasError { get => (bool)GetValue(HasErrorProperty); set => SetValue(HasErrorProperty, value); }
        public bool ReserveSpaceForAssistiveLabels { get => (bool)GetValue(ReserveSpaceForAssistiveLabelsProperty); set => SetValue(ReserveSpaceForAssistiveLabelsProperty, value); }
        public ContainerType ContainerType { get => (ContainerType)GetValue(ContainerTypeProperty); set => SetValue(ContainerTypeProperty, value); }
        public LabelStyle HintLabelStyle { get => (LabelStyle)GetValue(HintLabelStyleProperty); set => SetValue(HintLabelStyleProperty, value); }
        public Thickness InputViewPadding { get => (Thickness)GetValue(InputViewPaddingProperty); set => SetValue(InputViewPaddingProperty, value); }
        public Color UnfocusedColor { get => (Color)GetValue(UnfocusedColorProperty); set => SetValue(UnfocusedColorProperty, value); }

        static void Update(BindableObject bindable, object oldValue, object newValue)
        {
            var layout = (SfTextInputLayout)bindable;
            layout._Assistive.Text = layout.HasError ? layout.ErrorText : layout.HelperText;
            layout._Assistive.TextColor = layout.HasError ? Color.Red : Color.Gray;
            layout._Assistive.IsVisible = layout.ReserveSpaceForAssistiveLabels || !string.IsNullOrEmpty(layout._Assistive.Text);
        }
    }
}

namespace Syncfusion.XForms.EffectsView
{
    [Flags]
    public enum SfEffects { None = 0, Highlight = 1, Ripple = 2, Scale = 4, Selection = 8, Rotation = 16 }

    [Flags]
    public enum AutoResetEffects { None = 0, Highlight = 1, Ripple = 2, Scale = 4 }

    /// <summary>Content that scales down while touched and runs TouchUpCommand when the touch ends.</summary>
    public class SfEffectsView : ContentView
    {
        public static readonly BindableProperty TouchDownEffectsProperty = BindableProperty.Create(nameof(TouchDownEffects), typeof(SfEffects), typeof(SfEffectsView), SfEffects.Ripple);
        public static readonly BindableProperty AutoResetEffectProperty = BindableProperty.Create(nameof(AutoResetEffect), typeof(AutoResetEffects), typeof(SfEffectsView), AutoResetEffects.None);
        public static readonly BindableProperty ScaleFactorProperty = BindableProperty.Create(nameof(ScaleFactor), typeof(double), typeof(SfEffectsView), 1.0);
        public static readonly BindableProperty TouchUpCommandProperty = BindableProperty.Create(nameof(TouchUpCommand), typeof(ICommand), typeof(SfEffectsView), null);
        public static readonly BindableProperty TouchUpCommandParameterProperty = BindableProperty.Create(nameof(TouchUpCommandParameter), typeof(object), typeof(SfEffectsView), null);

        public SfEffectsView()
        {
            // A tap stands in for both touch down and touch up, so effects and TouchUpCommand run
            // only after the finger lifts, while Syncfusion starts touch-down effects at the
            // moment of the press.
            GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(OnTapped) });
        }

        public SfEffects TouchDownEffects { get => (SfEffects)GetValue(TouchDownEffectsProperty); set => SetValue(TouchDownEffectsProperty, value); }
        public AutoResetEffects AutoResetEffect { get => (AutoResetEffects)GetValue(AutoResetEffectProperty); set => SetValue(AutoResetEffectProperty, value); }
        public double ScaleFactor { get => (double)GetValue(ScaleFactorProperty); set => SetValue(ScaleFactorProperty, value); }
        public ICommand TouchUpCommand { get => (ICommand)GetValue(TouchUpCommandProperty); set => SetValue(TouchUpCommandProperty, value); }
        public object TouchUpCommandParameter { get => GetValue(TouchUpCommandParameterProperty); set => SetValue(TouchUpCommandParameterProperty, value); }

        async void OnTapped()
        {
            // Of the effects only Scale is played here. Ripple (the default), Highlight, Selection
            // and Rotation show nothing, unlike Syncfusion, which draws them. The command also
            // waits for the scale animation, about 100 ms, or 200 ms with auto reset.
            if (TouchDownEffects.HasFlag(SfEffects.Scale))
            {
                await this.ScaleTo(ScaleFactor, 100);
                if (AutoResetEffect.HasFlag(AutoResetEffects.Scale))
                    await this.ScaleTo(1, 100);
            }
            if (TouchUpCommand?.CanExecute(TouchUpCommandParameter) == true)
                TouchUpCommand.Execute(TouchUpCommandParameter);
        }
    }
}
