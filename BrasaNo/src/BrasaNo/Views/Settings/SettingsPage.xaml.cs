/*
 * Settings page code-behind whose command pushes the licensing page and logs any navigation
 * exception instead of letting it escape.
 */
using Logger = BrasaNo.Common.Logger;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using IS.AppBases.VM;
using IS.Licensing;
using BrasaNo.Base;
using BrasaNo.Common;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Settings
{
    public partial class SettingsPage : BrasaNoBasePage
    {
        public ICommand ShowAppLicensingCommand { get; }

        public SettingsPage()
        {
            // Assigned before InitializeComponent, so the property already holds the command while
            // the XAML loads.
            this.ShowAppLicensingCommand = new AsyncCommand(this.ShowAppLicensingPage);
            this.InitializeComponent();
        }

        private async Task ShowAppLicensingPage()
        {
            try
            {
                await Navigation.PushAsync(new LicensingPage());
            }
            catch (Exception e)
            {
                // Failures are only logged; the page stays put silently.
                Logger.Output.WriteLine(e);
            }
        }
    }
}
