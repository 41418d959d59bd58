/*
 * Centres a fixed-size popup and, once its binding context is a Redux view model over AppState,
 * turns store messages into navigation inside NavLayout's current item. Show messages build a view
 * model from the app container and a matching view, then push them as a titled navigation item.
 * Dismiss messages pop the top item. Every subscription is added to that view model's Disposables,
 * so it stays active until that collection is disposed.
 */
using Reactive.Bindings.Extensions;
using System;
using System.Reactive.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BrasaNo.Base;
using BrasaNo.Extensions;
using BrasaNo.ViewModel;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Account.Redux;
using BrasaNo.ViewModel.DeviceCodes;
using BrasaNo.Views.DeviceCodes;
using BrasaNo.ViewModel.Settings;
using BrasaNo.ViewModel.Settings.Redux;
using IS.AppBases.VM;
using IS.Redux.Navigation;
using BrasaNo.Common.Languages;
using IS.Widgets.Views;
using IS.AnimationUtilities;

namespace ManageBrasaNo.Views.SetTopBox
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountManagementPopupPage : BrasaNoBasePopupPage
    {
        public AccountManagementPopupPage()
        {
            InitializeComponent();
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            // Centres a 360 by 600 box in the space given: with width 1000 and height 800, x is
            // 320 and y is 100. When the space is smaller than the box, for example width 300, x
            // becomes -30 and the box extends past both edges. The incoming x and y are
            // overwritten rather than offset.
            x = width / 2 - 180;
            y = height / 2 - 300;
            base.LayoutChildren(x, y, 360, 600);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Subscriptions are made only when the context is an IReduxVM<AppState>. Any other
            // context leaves the page without navigation reactions.
            if (BindingContext is IReduxVM<AppState> vm)
            {                
                // Reacts only to the Succeeded message of ShowAddAccount, so the screen opens
                // after the store reports success.
                vm.Store.Msgs.OfType<ShowAddAccount.Succeeded.Msg>()
                    .Subscribe(async _ =>
                    {
                        // Unlike the settings view models below, this instance is not added to
                        // vm.Disposables.
                        var AddDeviceCodeVM = App.Current.Container.GetInstance<AddDeviceCodeViewModel>();
                        var view = new AddDeviceCodeView { Padding = new Thickness(10, 0, 10, 0) };
                        // Applies the ThemeColorLight background in the light theme and
                        // CardPageBackgroundColorDark in the dark theme, both looked up from
                        // application resources.
                        view.SetOnAppTheme<Color>(VisualElement.BackgroundColorProperty, App.Current.Resources.GetResourceValue<Color>("ThemeColorLight"), App.Current.Resources.GetResourceValue<Color>("CardPageBackgroundColorDark"));
                        await NavLayout.CurrentItem.PushAsync(new BrasaNoBaseNavigationItem
                        {
                            Title = AppResources.AddAccount,
                            Content = view,
                            BindingContext = AddDeviceCodeVM
                        });
                    })
                    .AddTo(vm.Disposables);

                vm.Store.Msgs.OfType<ShowSetTopBoxSettings.Msg>()
                    .Subscribe(async _ =>
                    {
                        // Adding the resolved view model to vm.Disposables ties its disposal to
                        // the popup's view model rather than to the pushed item.
                        var SetTopBoxSettingsVM = App.Current.Container.GetInstance<SetTopBoxSettingsViewModel>().AddTo(vm.Disposables);
                        var view = new BrasaNo.Views.Settings.SetTopBoxSettingsView();
                        await NavLayout.CurrentItem.PushAsync(new BrasaNoBaseNavigationItem
                        {
                            Title = AppResources.Settings,
                            Content = view,
                            BindingContext = SetTopBoxSettingsVM
                        });
                    })
                    .AddTo(vm.Disposables);

                vm.Store.Msgs.OfType<ShowGuideSettings.Msg>()
                    .Subscribe(async _ =>
                    {
                        // Follows the same resolve, register, push sequence as the set-top box
                        // settings handler, with the guide settings view and title.
                        var GuideSettingsVM = App.Current.Container.GetInstance<GuideSettingsViewModel>().AddTo(vm.Disposables);
                        var view = new BrasaNo.Views.Settings.GuideSettingsView();
                        await NavLayout.CurrentItem.PushAsync(new BrasaNoBaseNavigationItem
                        {
                            Title = AppResources.GuideSettings,
                            Content = view,
                            BindingContext = GuideSettingsVM
                        });
                    })
                    .AddTo(vm.Disposables);

                vm.Store.Msgs.OfType<ShowRecordingSettings.Msg>()
                    .Subscribe(async _ =>
                    {
                        // Follows the same sequence for recording settings.
                        var RecordingSettingsVM = App.Current.Container.GetInstance<RecordingSettingsViewModel>().AddTo(vm.Disposables);
                        var view = new BrasaNo.Views.Settings.RecordingSettingsView();
                        await NavLayout.CurrentItem.PushAsync(new BrasaNoBaseNavigationItem
                        {
                            Title = AppResources.RecordingSettings,
                            Content = view,
                            BindingContext = RecordingSettingsVM
                        });
                    })
                    .AddTo(vm.Disposables);

                vm.Store.Msgs.OfType<ShowDisplaySettings.Msg>()
                    .Subscribe(async _ =>
                    {
                        // Follows the same sequence for display settings.
                        var DisplayVM = App.Current.Container.GetInstance<DisplaySettingsViewModel>().AddTo(vm.Disposables);
                        var view = new BrasaNo.Views.Settings.DisplaySettingsView();
                        await NavLayout.CurrentItem.PushAsync(new BrasaNoBaseNavigationItem
                        {
                            Title = AppResources.DisplaySettings,
                            Content = view,
                            BindingContext = DisplayVM
                        });
                    })
                    .AddTo(vm.Disposables);

                vm.Store.Msgs.OfType<DismissAddAccount.Msg>()
                    .Subscribe(_ =>
                    {
                        // The pop is started without being awaited, so the handler returns before
                        // the transition finishes. It removes whatever item is on top of the
                        // current navigation item.
                        NavLayout.CurrentItem.PopAsync();
                    })
                    .AddTo(vm.Disposables);

                vm.Store.Msgs.OfType<DismissSetTopBoxSettings.Msg>()
                    .Subscribe(_ =>
                    {
                        // Pops one level in the same way as the add-account dismissal.
                        NavLayout.CurrentItem.PopAsync();
                    })
                    .AddTo(vm.Disposables);
            }
        }
    }
}
