/*
 * Base page that links page lifecycle events to bindable commands, applies iOS home-indicator and
 * safe-area settings, and builds toolbar items from a view model's stream of state actions. On
 * appearing it subscribes to theme changes, pushes the home-indicator preference to iOS and runs
 * AppearingCommand. On disappearing it undoes those steps and runs DisappearingCommand. When the
 * binding context is an IReduxItemsVM, each StateActions emission replaces the whole toolbar, and
 * that subscription is added to the view model's Disposables.
 */
using IS.Widgets;
using BrasaNo.Common;
using BrasaNo.Helpers;
using BrasaNo.ViewModel.Base;
using System.Windows.Input;
using System;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using Device = Xamarin.Forms.Device;
using Application = Xamarin.Forms.Application;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.Extensions;
using Xamarin.Essentials;
using Humanizer;
using BrasaNo.CompositeControls;
using BrasaNo.CustomControls;
using Reactive.Bindings.Extensions;
using System.Reactive.Linq;
using BrasaNo.Common.Extensions;

namespace BrasaNo.Base
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BrasaNoBasePage : ContentPage
    {
        public static readonly BindableProperty AppearingCommandProperty = BindableProperty.Create(nameof(AppearingCommand), typeof(ICommand), typeof(BrasaNoBasePage));

        public static readonly BindableProperty DisappearingCommandProperty = BindableProperty.Create(nameof(DisappearingCommand), typeof(ICommand), typeof(BrasaNoBasePage));

        public static readonly BindableProperty OnBackCommandProperty = BindableProperty.Create(nameof(OnBackCommand), typeof(ICommand), typeof(BrasaNoBasePage));

        public static readonly BindableProperty PrefersAutoHideHomeIndicatorProperty = BindableProperty.Create(nameof(PrefersAutoHideHomeIndicator), typeof(bool), typeof(BrasaNoBasePage), false);

        public static readonly BindableProperty UseSafeAreaProperty = BindableProperty.Create(nameof(UseSafeArea), typeof(bool), typeof(BrasaNoBasePage), false);

        /// <summary>
        /// Backing field for PageTitle; kept as a plain field, so the setter must raise change
        /// notifications itself.
        /// </summary>
        private string _PageTitle;
        public string PageTitle
        {
            get
            {
                return _PageTitle;
            }
            set
            {
                _PageTitle = value;
                OnPropertyChanged(nameof(PageTitle));
                // PageTitleVisible is computed from PageTitle, so bindings to it only refresh
                // because this second notification is raised here.
                OnPropertyChanged(nameof(PageTitleVisible));
            }
        }

        public bool PageTitleVisible => !string.IsNullOrEmpty(PageTitle);

        public BrasaNoBasePage()
        {
            InitializeComponent();
            // Goes through the guarded setter, so on platforms other than iOS above version 11
            // nothing is stored and the property keeps its default of false.
            PrefersAutoHideHomeIndicator = false;
        }

        /// <summary>
        /// Subscribed in OnAppearing and removed in OnDisappearing, so theme changes are only
        /// handled while the page is shown.
        /// </summary>
        private void OnRequestedThemeChanged(object sender, AppThemeChangedEventArgs e)
        {
            // Theme changed
            if (!FullScreen)
            {
                SetStatusBarColor();
            }
        }

        public static void SetStatusBarColor(Color? color = null)
        {
        }

        /// <summary>
        /// Null when the binding context does not implement IReduxItemsVM; callers use
        /// null-conditional access for that case.
        /// </summary>
        protected IReduxItemsVM ViewModel => BindingContext as IReduxItemsVM;

        public ICommand AppearingCommand
        {
            get => (ICommand)GetValue(AppearingCommandProperty);
            set => SetValue(AppearingCommandProperty, value);
        }

        public ICommand DisappearingCommand
        {
            get => (ICommand)GetValue(DisappearingCommandProperty);
            set => SetValue(DisappearingCommandProperty, value);
        }

        public ICommand OnBackCommand
        {
            get => (ICommand)GetValue(OnBackCommandProperty);
            set => SetValue(OnBackCommandProperty, value);
        }

        public bool PrefersAutoHideHomeIndicator
        {
            get => (bool)GetValue(PrefersAutoHideHomeIndicatorProperty);
            set
            {
                // Off iOS, or on iOS 11 and earlier, the value is silently dropped, so the getter
                // keeps returning false.
                if (Device.RuntimePlatform == Device.iOS && DeviceInfo.Version.Major > 11)
                {
                    SetValue(PrefersAutoHideHomeIndicatorProperty, value);
                }
            }
        }

        public bool UseSafeArea
        {
            // Reads the iOS platform setting rather than UseSafeAreaProperty, so it reflects what
            // was applied to the platform.
            get => On<iOS>().UsingSafeArea();
            set
            {
                if (Device.RuntimePlatform == Device.iOS && DeviceInfo.Version.Major > 11)
                {
                    On<iOS>().SetUseSafeArea(value);
                    SetValue(UseSafeAreaProperty, value);
                }
            }
        }

        public bool FullScreen { get; set; }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Removing the handler before adding it keeps a single subscription if OnAppearing
            // runs again without a matching OnDisappearing.
            Application.Current.RequestedThemeChanged -= OnRequestedThemeChanged;
            Application.Current.RequestedThemeChanged += OnRequestedThemeChanged;

            if (Device.RuntimePlatform == Device.iOS && DeviceInfo.Version.Major > 11)
            {
                // The stored preference is applied only while this page is visible; OnDisappearing
                // resets it to false.
                On<iOS>().SetPrefersHomeIndicatorAutoHidden(PrefersAutoHideHomeIndicator);
            }
            if (!FullScreen)
            {
                SetStatusBarColor();
            }
            // The command runs only when it is set and CanExecute(null) returns true; a null
            // command is skipped.
            if (AppearingCommand?.CanExecute(null) == true)
            {
                AppearingCommand.Execute(null);
            }
        }

        protected override void OnDisappearing()
        {
            Application.Current.RequestedThemeChanged -= OnRequestedThemeChanged;

            if (DisappearingCommand?.CanExecute(null) == true)
            {
                DisappearingCommand.Execute(null);
            }

            if (Device.RuntimePlatform == Device.iOS && DeviceInfo.Version.Major > 11)
            {
                // Resets auto-hide so the next page does not inherit this page's preference.
                On<iOS>().SetPrefersHomeIndicatorAutoHidden(false);
            }

            base.OnDisappearing();
        }

        protected override bool OnBackButtonPressed()
        {
            if (OnBackCommand?.CanExecute(null) == true)
            {
                OnBackCommand.Execute(null);
            }
            // The command runs first, but the return value comes from the base class, so the
            // command cannot cancel back navigation.
            return base.OnBackButtonPressed();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // A new subscription is made on every binding context change; each one lives until the
            // view model disposes its Disposables. Emissions are moved to the UI dispatcher
            // because ToolbarItems must be changed on the UI thread.
            ViewModel?.StateActions?.ObserveOnUIDispatcher()
                .Subscribe(stateActions =>
                {
                    // Clearing first makes each emission a full replacement; a null list leaves
                    // the toolbar empty.
                    ToolbarItems.Clear();
                    stateActions?.ForEach(stateAction =>
                    {
                        ToolbarItemData toolbarItemData = ToolbarItemConstants.ActionTypeToToolbarItemData[stateAction.StateActionType];
                        ToolbarItem toolbarItem = CreateToolbarItem(stateAction, toolbarItemData);
                        if (!string.IsNullOrEmpty(toolbarItemData.Icon))
                        {
                            // An icon containing a dot, such as "save.png", is treated as an image
                            // file name; anything else is used as a font glyph with the app's
                            // Material font and toolbar color.
                            if (toolbarItemData.Icon.Contains("."))
                            {
                                //Image
                                toolbarItem.IconImageSource = toolbarItemData.Icon;
                            }
                            else
                            {
                                //Font
                                toolbarItem.IconImageSource = new FontImageSource()
                                {
                                    FontFamily = Application.Current.Resources.GetResourceValue<OnPlatform<string>>("MaterialFontFamily"),
                                    Color = Application.Current.Resources.GetResourceValue<Color>("ToolbarItemColor"),
                                    Glyph = toolbarItemData.Icon
                                };
                            }
                            // The accessible name comes from the humanized action type and is set
                            // only for items that have an icon.
                            AutomationProperties.SetName(toolbarItem, stateAction.StateActionType.Humanize());
                        }
                        ToolbarItems.Add(toolbarItem);
                    });
                }).AddTo(ViewModel.Disposables);
        }

        /// <summary>
        /// Virtual so derived pages can return a different ToolbarItem type. The action's own text
        /// takes precedence; the mapped default text is used when it is null or empty.
        /// </summary>
        protected virtual ToolbarItem CreateToolbarItem(StateAction stateAction, ToolbarItemData toolbarItemData)
        {
            return new HapticToolbarItem()
            {
                Command = stateAction.Command,
                Text = !string.IsNullOrEmpty(stateAction.Text) ? stateAction.Text : toolbarItemData.Text
            };
        }
    }
}
