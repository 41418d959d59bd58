/*
 * Shows the account selection page, keeps its top padding below the status bar, and switches its
 * carousel between slides in response to store messages. When the binding context becomes an
 * AccountSelectionViewModel, it subscribes to add-account success and dismiss messages and ties
 * those subscriptions to the view model's disposables. The help button opens a link and reports
 * any failure through the store.
 */
using Logger = BrasaNo.Common.Logger;
using BrasaNo.Common;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Languages;
using Reactive.Bindings.Extensions;
using System;
using System.Reactive.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Account
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountSelectionPage : ContentPage
    {
        public AccountSelectionPage()
        {
            InitializeComponent();

            Application.Current.RequestedThemeChanged += (s, a) =>
            {
            };
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            var height = DependencyService.Get<IStatusBar>().GetHeight();
            // Top padding is the status bar height on iOS and that height plus 30 elsewhere; a
            // height of 24 gives 24 or 54. It is recomputed on each appearance rather than added
            // to the previous value.
            Padding = new Thickness(Padding.Left, (Device.RuntimePlatform == "iOS" ? height : height + 30), Padding.Right, Padding.Bottom);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            var viewModel = BindingContext as ViewModel.Account.AccountSelectionViewModel;

            // Any other binding context, including null, leaves the page without subscriptions.
            if (viewModel is null)
                return;

            viewModel.Store.Msgs
                .OfType<ViewModel.Account.Redux.ShowAddAccount.Succeeded.Msg>()
                .Subscribe(msg =>
                {
                    LoginCarousel.SelectedIndex = 1;
                })
                .AddTo(viewModel.Disposables);

            viewModel.Store.Msgs
                .OfType<ViewModel.Account.Redux.DismissAddAccount.Msg>()
                .Subscribe(msg =>
                {
                    LoginCarousel.SelectedIndex = 0;
                    // Slide 0 is restored before the add-device-code view model is reset.
                    viewModel.AddDeviceCodeViewModel.Value.ResetValues();
                })
                .AddTo(viewModel.Disposables);
        }

        private void LoginCarousel_SelectedIndexChanged(object sender, Syncfusion.SfRotator.XForms.SelectedIndexChangedEventArgs e)
        {
        }

        async void HelpButton_Clicked(object sender, System.EventArgs e)
        {
            try
            {
                await Launcher.OpenAsync(WhiteLabelResources.HelpUrl);
            }
            catch (Exception exc)
            {
                // The exception is always logged, but the error message is dispatched only when
                // the binding context is the account selection view model.
                Logger.Output.WriteLine(exc);

                if (this.BindingContext is ViewModel.Account.AccountSelectionViewModel vm)
                    vm
                        .Store
                        .Dispatch(new ViewModel.Application.Redux.ShowError.Msg("Unable to open help link. " + exc.Message));
            }
        }
    }
}
