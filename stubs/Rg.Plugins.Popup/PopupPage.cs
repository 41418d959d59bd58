// Stand-in for Rg.Plugins.Popup: a ContentPage shown above the main page by PopupNavigation.
using Rg.Plugins.Popup.Interfaces;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
        public static readonly BindableProperty AnimationProperty = BindableProperty.Create(nameof(Animation), typeof(IPopupAnimation), typeof(PopupPage));
        /// <summary>
        /// These settings are only stored and nothing here reads them, whereas Rg.Plugins.Popup
        /// uses them for layout, keyboard offset and closing the page on background taps.
        /// </summary>
        public static readonly BindableProperty CloseWhenBackgroundIsClickedProperty = BindableProperty.Create(nameof(CloseWhenBackgroundIsClicked), typeof(bool), typeof(PopupPage), true);
        public static readonly BindableProperty BackgroundInputTransparentProperty = BindableProperty.Create(nameof(BackgroundInputTransparent), typeof(bool), typeof(PopupPage), false);
        public static readonly BindableProperty HasSystemPaddingProperty = BindableProperty.Create(nameof(HasSystemPadding), typeof(bool), typeof(PopupPage), true);
        public static readonly BindableProperty HasKeyboardOffsetProperty = BindableProperty.Create(nameof(HasKeyboardOffset), typeof(bool), typeof(PopupPage), true);
        static readonly BindablePropertyKey SystemPaddingPropertyKey = BindableProperty.CreateReadOnly(nameof(SystemPadding), typeof(Thickness), typeof(PopupPage), default(Thickness));
        public static readonly BindableProperty SystemPaddingProperty = SystemPaddingPropertyKey.BindableProperty;

        public IPopupAnimation Animation { get => (IPopupAnimation)GetValue(AnimationProperty); set => SetValue(AnimationProperty, value); }
        public bool CloseWhenBackgroundIsClicked { get => (bool)GetValue(CloseWhenBackgroundIsClickedProperty); set => SetValue(CloseWhenBackgroundIsClickedProperty, value); }
        public bool BackgroundInputTransparent { get => (bool)GetValue(BackgroundInputTransparentProperty); set => SetValue(BackgroundInputTransparentProperty, value); }
        public bool HasSystemPadding { get => (bool)GetValue(HasSystemPaddingProperty); set => SetValue(HasSystemPaddingProperty, value); }
        public bool HasKeyboardOffset { get => (bool)GetValue(HasKeyboardOffsetProperty); set => SetValue(HasKeyboardOffsetProperty, value); }
        // No status or navigation bar is drawn here, so the padding the system takes stays zero.
        public Thickness SystemPadding => (Thickness)GetValue(SystemPaddingProperty);
    }
}
