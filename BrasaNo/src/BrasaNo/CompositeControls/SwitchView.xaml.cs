/*
 * A Xamarin.Forms toggle row with a title and secondary text, backed by bindable properties.
 * Changes to the toggle state, the title or the secondary text all go through
 * IsToggledPropertyChanged, which passes the current IsToggled value to the bound Command.
 * ToggledCommand flips IsToggled, and the change callback then runs Command.
 */
using IS.AnimationUtilities.Effects;
using BrasaNo.Common.Languages;
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.CompositeControls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SwitchView : ContentView
    {
        /// <summary>
        /// TwoWay lets a flip made by ToggledCommand write back to the bound source.
        /// </summary>
        public static readonly BindableProperty IsToggledProperty = BindableProperty.Create(
            nameof(IsToggled),
            typeof(bool),
            typeof(SwitchView),
            false,
            BindingMode.TwoWay,
            null,
            (bindable, value, newValue) =>
            {
                if (bindable is SwitchView switchView)
                    switchView.IsToggledPropertyChanged();
            });

        public static readonly BindableProperty TitleProperty = BindableProperty.Create(
            nameof(Title),
            typeof(string),
            typeof(SwitchView),
            null,
            BindingMode.OneWay,
            null,
            (bindable, value, newValue) =>
            {
                if (bindable is SwitchView switchView)
                    switchView.IsToggledPropertyChanged();
            });

        public static readonly BindableProperty SecondaryTextProperty = BindableProperty.Create(
            nameof(SecondaryText),
            typeof(string),
            typeof(SwitchView),
            null,
            BindingMode.OneWay,
            null,
            SecondaryText_PropertyChanged);

        /// <summary>
        /// BindableProperty callbacks return void, so this returns before the fades finish.
        /// </summary>
        private static async void SecondaryText_PropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Null values and text equal to what the label already shows are ignored, so setting
            // the same text twice runs no fade and no Command.
            if (bindable is SwitchView switchView && newValue != null && switchView.LblSecondaryText.Text != newValue.ToString())
            {
                // On the first assignment oldValue is null, so the text appears without fading;
                // later changes fade out and back in over 100 ms each.
                if (oldValue != null)
                    await switchView.LblSecondaryText.FadeTo(0, 100);

                switchView.LblSecondaryText.Text = newValue.ToString();

                if (oldValue != null)
                    await switchView.LblSecondaryText.FadeTo(1, 100);

                switchView.IsToggledPropertyChanged();
            }
        }

        private void IsToggledPropertyChanged()
        {
            // A null Command or a false CanExecute does nothing; the argument is the current
            // toggle state.
            if (Command?.CanExecute(IsToggled) ?? false)
                Command.Execute(IsToggled);
        }

        public static readonly BindableProperty CommandProperty = BindableProperty.Create(
            nameof(Command),
            typeof(ICommand),
            typeof(SwitchView),
            null,
            BindingMode.OneWay);

        public SwitchView()
        {
            // If IsToggled is true, this sets it to false, so the change callback runs
            // Command.Execute(false).
            ToggledCommand = new Command(() => SetValue(IsToggledProperty, !IsToggled));

            // Loads the XAML that defines LblSecondaryText, which SecondaryText_PropertyChanged
            // uses.
            InitializeComponent();
        }

        public ICommand ToggledCommand { get; }

        public bool IsToggled
        {
            get => (bool)GetValue(IsToggledProperty);
            set => SetValue(IsToggledProperty, value);
        }

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public string SecondaryText
        {
            get => (string)GetValue(SecondaryTextProperty);
            set => SetValue(SecondaryTextProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }
    }
}
