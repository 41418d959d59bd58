/*
 * Builds the settings area of SettingsPage in code as one vertical stack of labels, rows, pickers,
 * switches and a button, returned as a single View. Every control is tied by path to the binding
 * context it inherits: labels and visibility flags read from "X.Value" paths, while pickers and
 * switches also write back through them. Taps and the button run commands found on that same
 * context. AddTap is the shared helper that attaches a command-bound tap gesture to any view.
 */
using BrasaNo.Resources;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Settings;
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Disposables;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [ExcludeFromCodeCoverage]
    public partial class SettingsPage : BrasaNo.Base.BrasaNoBasePage
    {
        /// <summary>
        /// Children appear in the order they are added. No BindingContext is set here, so every
        /// path resolves against whatever context this view inherits once it is placed on the page;
        /// until then the bindings yield nothing.
        /// </summary>
        private View BuildSettingsSection()
        {
            var layout = new StackLayout();

            var accountNameLabel = new Label();
            accountNameLabel.SetBinding(Label.TextProperty, new Binding("AccountName.Value"));
            // The label both shows AccountName.Value and, when tapped, invokes
            // EditAccountNameCommand from the same context.
            AddTap(accountNameLabel, "EditAccountNameCommand");
            layout.Children.Add(accountNameLabel);

            var foldersRow = new ContentView();
            AddTap(foldersRow, "EditFoldersCommand");
            layout.Children.Add(foldersRow);

            var accountManagementRow = new ContentView();
            AddTap(accountManagementRow, "ShowAccountManagementCommand");
            layout.Children.Add(accountManagementRow);

            var manageDevicesRow = new ContentView();
            AddTap(manageDevicesRow, "ShowManageDevicesCommand");
            // Binding IsVisible removes the row from the stack's layout when
            // CanManageDevices.Value is false, so the rows below move up rather than leaving a
            // gap.
            manageDevicesRow.SetBinding(VisualElement.IsVisibleProperty, new Binding("CanManageDevices.Value"));
            layout.Children.Add(manageDevicesRow);

            var diskSpaceLabel = new Label();
            diskSpaceLabel.SetBinding(Label.TextProperty, new Binding("DiskSpace.Value"));
            diskSpaceLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowDiskSpace.Value"));
            layout.Children.Add(diskSpaceLabel);

            var themePicker = new Picker();
            // Picker.SelectedItem binds two-way by default, so a selection made by the user is
            // written back into Theme.Value.
            themePicker.SetBinding(Picker.SelectedItemProperty, new Binding("Theme.Value"));
            layout.Children.Add(themePicker);

            var timeoutPicker = new Picker();
            timeoutPicker.SetBinding(Picker.SelectedItemProperty, new Binding("CurrentTimeout.Value"));
            timeoutPicker.SetBinding(VisualElement.IsVisibleProperty, new Binding("ExtendedInactivityAllowed.Value"));
            layout.Children.Add(timeoutPicker);

            var groupRecordingsSwitch = new Switch();
            // Switch.IsToggled also binds two-way by default, so flipping the switch updates
            // GroupRecordings.Value directly.
            groupRecordingsSwitch.SetBinding(Switch.IsToggledProperty, new Binding("GroupRecordings.Value"));
            layout.Children.Add(groupRecordingsSwitch);

            var pictureInPictureSwitch = new Switch();
            pictureInPictureSwitch.SetBinding(Switch.IsToggledProperty, new Binding("AllowPictureInPicture.Value"));
            pictureInPictureSwitch.SetBinding(VisualElement.IsVisibleProperty, new Binding("PipAllowed.Value"));
            layout.Children.Add(pictureInPictureSwitch);

            var hapticFeedbackSwitch = new Switch();
            hapticFeedbackSwitch.SetBinding(Switch.IsToggledProperty, new Binding("UseHapticFeedback.Value"));
            layout.Children.Add(hapticFeedbackSwitch);

            var rememberStartupPageSwitch = new Switch();
            rememberStartupPageSwitch.SetBinding(Switch.IsToggledProperty, new Binding("RememberStartupPage.Value"));
            layout.Children.Add(rememberStartupPageSwitch);

            var startupPagePicker = new Picker();
            startupPagePicker.SetBinding(Picker.SelectedItemProperty, new Binding("StartupPage.Value"));
            // RememberStartupPage.Value drives both the switch above and this picker. Turning the
            // switch off leaves the picker visible but disabled.
            startupPagePicker.SetBinding(VisualElement.IsEnabledProperty, new Binding("RememberStartupPage.Value"));
            layout.Children.Add(startupPagePicker);

            var guideHoursPicker = new Picker();
            guideHoursPicker.SetBinding(Picker.SelectedItemProperty, new Binding("DisplayedGuideHours.Value"));
            layout.Children.Add(guideHoursPicker);

            var hdPlusSwitch = new Switch();
            hdPlusSwitch.SetBinding(Switch.IsToggledProperty, new Binding("UseHdPlus.Value"));
            layout.Children.Add(hdPlusSwitch);

            var rememberGuideFiltersSwitch = new Switch();
            rememberGuideFiltersSwitch.SetBinding(Switch.IsToggledProperty, new Binding("RememberGuideFilters.Value"));
            layout.Children.Add(rememberGuideFiltersSwitch);

            var appVersionLabel = new Label();
            // Tapping the version label runs ToggleDisplayTorralixUrlCommand, while
            // DisplayTorralixUrl.Value separately controls the server URL label's visibility
            // further down.
            AddTap(appVersionLabel, "ToggleDisplayTorralixUrlCommand");
            appVersionLabel.SetBinding(Label.TextProperty, new Binding("AppVersion.Value"));
            layout.Children.Add(appVersionLabel);

            var deviceNameLabel = new Label();
            AddTap(deviceNameLabel, "EditDeviceNameCommand");
            deviceNameLabel.SetBinding(Label.TextProperty, new Binding("DeviceName.Value"));
            layout.Children.Add(deviceNameLabel);

            var serverUrlLabel = new Label();
            serverUrlLabel.SetBinding(Label.TextProperty, new Binding("TorralixUrl.Value"));
            serverUrlLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("DisplayTorralixUrl.Value"));
            layout.Children.Add(serverUrlLabel);

            var signOutButton = new Button();
            // The button gets no tap recognizer; its command binding alone runs SignOutCommand on
            // press.
            signOutButton.SetBinding(Button.CommandProperty, new Binding("SignOutCommand"));
            layout.Children.Add(signOutButton);

            return layout;
        }

        /// <summary>
        /// Each call creates a new recognizer whose command path resolves against the view's
        /// inherited binding context. Calling it twice on one view adds two recognizers, so a
        /// single tap would invoke both commands.
        /// </summary>
        private static void AddTap(View view, string commandPath)
        {
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(commandPath));
            view.GestureRecognizers.Add(tap);
        }
    }
}
