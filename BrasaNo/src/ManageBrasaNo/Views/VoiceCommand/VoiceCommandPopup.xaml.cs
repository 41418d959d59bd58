/*
 * Opens settings pages inside this popup when the bound view model's store emits matching
 * messages. When the binding context becomes a VoiceCommandViewModel, the page subscribes to four
 * "show" message types. Each one resolves a view model from the app container, creates the
 * matching view, and pushes them as a titled navigation item. A fifth message pops the current
 * item. All subscriptions go into the view model's Disposables, so they end when that collection
 * is disposed rather than with the page.
 */
using System;
using System.ComponentModel;
using System.Reactive.Linq;

using BrasaNo.Base;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.Voice;
using BrasaNo.ViewModel.Settings;
using BrasaNo.ViewModel.Settings.Redux;
using BrasaNo.Views.Settings;

using Reactive.Bindings.Extensions;

using IS.Widgets.Views;

using Xamarin.Forms;

namespace ManageBrasaNo.Views.VoiceCommand
{
    public partial class VoiceCommandPopup : BrasaNoBasePopupPage
    {
        public VoiceCommandPopup()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            // The base handler runs first so the base page's own binding-context handling is done
            // before any subscription is made.
            base.OnBindingContextChanged();

            // A null context, or a context of another type, returns here and no messages are
            // handled.
            if (!(this.BindingContext is VoiceCommandViewModel viewModel)) return;

            viewModel.Store.Msgs
                .OfType<ShowSetTopBoxSettings.Msg>()
                .Subscribe(async _ =>
                {
                    // The view is not given the view model directly. The pair is joined through
                    // the navigation item's BindingContext when the item is pushed.
                    var vm = App.Current.Container.GetInstance<SetTopBoxSettingsViewModel>();
                    var v = new SetTopBoxSettingsView();

                    // Pushes onto whichever navigation item is current when the message arrives,
                    // so repeated show messages stack pages on top of one another.
                    await this.NavLayout.CurrentItem.PushAsync(
                        new BrasaNoBaseNavigationItem
                        {
                            Title = AppResources.Settings,
                            Content = v,
                            BindingContext = vm
                        }
                    );
                })
                .AddTo(viewModel.Disposables);

            viewModel.Store.Msgs
                .OfType<ShowGuideSettings.Msg>()
                .Subscribe(async _ =>
                {
                    var vm = App.Current.Container.GetInstance<GuideSettingsViewModel>();
                    var v = new GuideSettingsView();

                    await this.NavLayout.CurrentItem.PushAsync(
                        new BrasaNoBaseNavigationItem
                        {
                            Title = AppResources.GuideSettings,
                            Content = v,
                            BindingContext = vm
                        }
                    );
                })
                .AddTo(viewModel.Disposables);

            viewModel.Store.Msgs
                .OfType<ShowRecordingSettings.Msg>()
                .Subscribe(async _ =>
                {
                    var vm = App.Current.Container.GetInstance<RecordingSettingsViewModel>();
                    var v = new RecordingSettingsView();

                    await this.NavLayout.CurrentItem.PushAsync(
                        new BrasaNoBaseNavigationItem
                        {
                            Title = AppResources.RecordingSettings,
                            Content = v,
                            BindingContext = vm
                        }
                    );
                })
                .AddTo(viewModel.Disposables);

            viewModel.Store.Msgs
                .OfType<ShowDisplaySettings.Msg>()
                .Subscribe(async _ =>
                {
                    var vm = App.Current.Container.GetInstance<DisplaySettingsViewModel>();
                    var v = new DisplaySettingsView();

                    await this.NavLayout.CurrentItem.PushAsync(
                        new BrasaNoBaseNavigationItem
                        {
                            Title = AppResources.DisplaySettings,
                            Content = v,
                            BindingContext = vm
                        }
                    );
                })
                .AddTo(viewModel.Disposables);

            viewModel.Store.Msgs
                .OfType<DismissSetTopBoxSettings.Msg>()
                .Subscribe(_ =>
                    {
                        // Pops whatever item is current, whichever settings page that is. The pop
                        // is not awaited, so the handler returns before the animation or
                        // navigation finishes.
                        this.NavLayout.CurrentItem.PopAsync();
                    }
                )
                .AddTo(viewModel.Disposables);
        }
    }
}
