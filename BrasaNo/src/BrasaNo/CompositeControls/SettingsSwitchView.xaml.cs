/*
 * Settings row holding a bindable on/off value that its compiled XAML can flip through a command,
 * with the new state flowing back to the bound source.
 */
using System.Windows.Input;
using IS.Widgets.Views.Settings;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.CompositeControls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsSwitchView : SettingsRow
    {
        /// <summary>
        /// Starts false and binds two-way by default, so a flip made by ToggleCommand is written
        /// back to the source.
        /// </summary>
        public static readonly BindableProperty IsToggledProperty = BindableProperty.Create(nameof(IsToggled), typeof(bool), typeof(SettingsSwitchView), false, propertyChanged: null, defaultBindingMode: BindingMode.TwoWay);

        public ICommand ToggleCommand { get; }

        public SettingsSwitchView()
        {
            // Assigned before InitializeComponent so XAML bindings created during loading find it
            // set; the getter-only property raises no change notification later.
            ToggleCommand = new IS.AppBases.VM.ISCommand(() => 
            {
                IsToggled = !IsToggled;
            });
            InitializeComponent();
        }

        public bool IsToggled
        {
            get => (bool)GetValue(IsToggledProperty); 
            set => SetValue(IsToggledProperty, value);
        }
    }
}
