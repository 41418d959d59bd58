/*
 * Wires the navigation drawer page to its MasterDetailViewModel when the page appears. Labels,
 * weather and the provider logo mirror view-model values, and each menu entry in ItemStack gets
 * its command from the view model. Entries are found by a substring of their Title rather than by
 * reference, so the same lookup repeats for every entry. Two handlers pick a startup destination:
 * one reacts to StartupPage and the other to AccountLoaded, and both run the chosen entry's
 * command only when it can execute. Every subscription is added to CompositeDisposable, so they
 * all share that collection's lifetime.
 */
using IS.AnimationUtilities;
using IS.AppBases.VM.Command;
using BrasaNo.Common;
using BrasaNo.Resources;
using BrasaNo.ViewModel.Application;
using BrasaNo.ViewModel.Base;
using Reactive.Bindings;
using System;
using System.Linq;
using System.Reactive.Linq;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.AppNavigation
{
    public partial class TVsMasterDetailPage : MasterDetailPage
    {
        /// <summary>
        /// Loads the XAML-declared elements that OnAppearing reads, such as AppNameLabel, ItemStack
        /// and WeatherStack; no bindings are made here.
        /// </summary>
        public TVsMasterDetailPage() => InitializeComponent();

        /// <summary>
        /// All wiring reads BindingContext at this point, and it assumes InitializeComponent has
        /// already created the named elements.
        /// </summary>
        protected override void OnAppearing()
        {
            // When BindingContext is null or of another type, the pattern fails and no
            // subscription is made, so the drawer keeps its XAML defaults.
            if (BindingContext is MasterDetailViewModel viewModel)
            {
                // The name goes to both a label and its shadow element, so the two layered texts
                // always show the same string; the version below uses the same pairing.
                this.BindWithSubscribe(viewModel, x => x.AppName, bs => bs.ToValueTuple(), (view, appName) =>
                {
                    view.AppNameLabel.Text = appName;
                }).AddTo(CompositeDisposable);

                this.BindWithSubscribe(viewModel, x => x.AppName, bs => bs.ToValueTuple(), (view, appName) =>
                {
                    view.AppNameShadow.Text = appName;
                }).AddTo(CompositeDisposable);

                this.BindWithSubscribe(viewModel, x => x.AppVersion, bs => bs.ToValueTuple(), (view, appVersion) =>
                {
                    view.AppVersionLabel.Text = appVersion;
                }).AddTo(CompositeDisposable);

                this.BindWithSubscribe(viewModel, x => x.AppVersion, bs => bs.ToValueTuple(), (view, appVersion) =>
                {
                    view.AppVersionShadow.Text = appVersion;
                }).AddTo(CompositeDisposable);

                // The first child of ItemStack whose Title contains "Remote" receives this
                // command. Cast requires every child of ItemStack to be a MasterDetailItemView, or
                // enumeration throws InvalidCastException. string.Contains is ordinal and
                // case-sensitive, so a retitled or localized entry no longer matches and is
                // skipped without error.
                this.BindWithSubscribe(viewModel, x => x.ShowRemoteCommand, rc => rc.ToValueTuple(), (view, remoteCommand) =>
                {
                    var remoteView = view.ItemStack.Children.Cast<MasterDetailItemView>().Where(i => i.Title.Contains("Remote")).FirstOrDefault();
                    if (remoteView != null)
                    {
                        // Only an entry with no command takes the emitted value. If a command is
                        // already set, the emission calls ReleaseCommand on the entry instead of
                        // assigning the new value. Every command binding below follows this same
                        // pattern.
                        if (remoteView.Command == null)
                        {
                            remoteView.Command = remoteCommand;
                        }
                        else
                        {
                            remoteView.ReleaseCommand();
                        }
                    }
                }).AddTo(CompositeDisposable);

                // The substring "For" is shared by this entry, the visibility bindings and the
                // WhatsNew startup case, so all of them resolve to the same first matching entry.
                this.BindWithSubscribe(viewModel, x => x.ShowForYouCommand, bs => bs.ToValueTuple(), (view, forYouCommand) =>
                {
                    var forYouView = view.ItemStack.Children.Cast<MasterDetailItemView>().Where(i => i.Title.Contains("For")).FirstOrDefault();
                    if (forYouView != null)
                    {
                        if (forYouView.Command == null)
                        {
                            forYouView.Command = forYouCommand;
                        }
                        else
                        {
                            forYouView.ReleaseCommand();
                        }
                    }
                }).AddTo(CompositeDisposable);

                // Visibility of the "For" entry follows ShowForYou; hiding the entry does not
                // touch its command.
                this.BindWithSubscribe(viewModel, x => x.ShowForYou, bs => bs.ToValueTuple(), (view, show) =>
                    {
                        var forYouView = view.ItemStack.Children.Cast<MasterDetailItemView>().Where(i => i.Title.Contains("For")).FirstOrDefault();
                        if (forYouView != null)
                        {
                            forYouView.IsVisible = show;
                        }
                    }).AddTo(CompositeDisposable);

                this.BindWithSubscribe(viewModel, x => x.ShowGuideCommand, rc => rc.ToValueTuple(), (view, guideCommand) =>
                {
                    var guideView = view.ItemStack.Children.Cast<MasterDetailItemView>().Where(i => i.Title.Contains("Guide")).FirstOrDefault();
                    if (guideView != null)
                    {
                        if (guideView.Command == null)
                        {
                            guideView.Command = guideCommand;
                        }
                        else
                        {
                            guideView.ReleaseCommand();
                        }
                    }
                }).AddTo(CompositeDisposable);

                // Runs the command of the entry that matches each StartupPage value. For example,
                // DigitalTV on a phone with set-top boxes runs the entry titled with "Remote",
                // while a tablet, or a phone with no boxes, runs nothing here. HasSetTopBoxes is
                // read from the captured viewModel at the moment of emission.
                this.BindWithSubscribe(viewModel, x => x.StartupPage, bs => bs.ToSequence(), (view, startupPage) =>
                {
                    switch (startupPage)
                    {
                        case StartupPage.DigitalTV:
                            if (!view.IsTablet && viewModel.HasSetTopBoxes.Value)
                            {
                                var item = view.ItemStack.Children.Cast<MasterDetailItemView>().Where(i => i.Title.Contains("Remote")).FirstOrDefault();

                                // Command?.CanExecute() yields null when no command has been
                                // assigned yet, and null == true is false, so an entry whose
                                // command has not arrived is skipped rather than executed.
                                if (item.Command?.CanExecute() == true)
                                    item.Command.Execute();
                            }
                            break;
                        // AllChannels runs nothing in this handler.
                        case StartupPage.AllChannels:

                            break;
                        // Favorites is served by the entry titled with "Channel", and only on
                        // phones.
                        case StartupPage.Favorites:
                            if (!view.IsTablet)
                            {
                                var item = view.ItemStack.Children.Cast<MasterDetailItemView>().Where(i => i.Title.Contains("Channel")).FirstOrDefault();

                                if (item.Command?.CanExecute() == true)
                                    item.Command.Execute();
                            }
                            break;
                        case StartupPage.CurrentlyWatching:
                            if (!view.IsTablet && viewModel.HasSetTopBoxes.Value)
                            {
                                var item = view.ItemStack.Children.Cast<MasterDetailItemView>().Where(i => i.Title.Contains("Currently")).FirstOrDefault();

                                if (item.Command?.CanExecute() == true)
                                    item.Command.Execute();
                            }
                            break;
                        // Recordings, Search, WhatsHot, Settings, WhatsNew and VideoOnDemand run
                        // on phones and tablets alike, with no set-top-box check.
                        case StartupPage.Recordings:
                            {
                                var item = view.ItemStack.Children.Cast<MasterDetailItemView>().Where(i => i.Title.Contains("Recordings")).FirstOrDefault();

                                if (item.Command?.CanExecute() == true)
                                    item.Command.Execute();
                            }
                            break;
                        case StartupPage.Search:
                            {
                                var item = view.ItemStack.Children.Cast<MasterDetailItemView>().Where(i => i.Title.Contains("Search")).FirstOrDefault();

                                if (item.Command?.CanExecute() == true)
                                    item.Command.Execute();
                            }
                            break;
                        case StartupPage.WhatsHot:
                            {
                                var item = view.ItemStack.Children.Cast<MasterDetailItemView>().Where(i => i.Title.Contains("What")).FirstOrDefault();

                                if (item.Command?.CanExecute() == true)
                                    item.Command.Execute();
                            }
                            break;
                        case StartupPage.Settings:
                            {
                                var item = view.ItemStack.Children.Cast<MasterDetailItemView>().Where(i => i.Title.Contains("Settings")).FirstOrDefault();

                                if (item.Command?.CanExecute() == true)
                                    item.Command.Execute();
                            }
                            break;
                        // WhatsNew uses the "For" lookup, the same entry that receives
                        // ShowForYouCommand.
                        case StartupPage.WhatsNew:
                            {
                                var item = view.ItemStack.Children.Cast<MasterDetailItemView>().Where(i => i.Title.Contains("For")).FirstOrDefault();

                                if (item.Command?.CanExecute() == true)
                                    item.Command.Execute();
                            }
                            break;
                        case StartupPage.VideoOnDemand:
                            {
                                var item = view.ItemStack.Children.Cast<MasterDetailItemView>().Where(i => i.Title.Contains("Demand")).FirstOrDefault();

                                if (item.Command?.CanExecute() == true)
                                    item.Command.Execute();
                            }
                            break;
                        // Guide and every value not listed above share the lookup for the first
                        // entry whose title contains "Guide".
                        case StartupPage.Guide:
                        default:
                            {
                                var item = view.ItemStack.Children.Cast<MasterDetailItemView>().Where(i => i.Title.Contains("Guide")).FirstOrDefault();
                                if (item.Command?.CanExecute() == true)
                                    item.Command.Execute();
                            }
                            break;
                    }
                }).AddTo(CompositeDisposable);

                // If one title contained both "Channel" and "Guide", the Guide lookups would also
                // find it whenever it came first in ItemStack.
                this.BindWithSubscribe(viewModel, x => x.ShowChannelGuideCommand, rc => rc.ToValueTuple(), (view, guideCommand) =>
                {
                    var guideView = view.ItemStack.Children.Cast<MasterDetailItemView>().Where(i => i.Title.Contains("Channel")).FirstOrDefault();
                    if (guideView != null)
                    {
                        if (guideView.Command == null)
                        {
                            guideView.Command = guideCommand;
                        }
                        else
                        {
                            guideView.ReleaseCommand();
                        }
                    }
                }).AddTo(CompositeDisposable);

                // The entry titled with "Currently" receives ShowCurrentlyWatchingCommand; the
                // parameter name guideCommand here is only a local name.
                this.BindWithSubscribe(viewModel, x => x.ShowCurrentlyWatchingCommand, rc => rc.ToValueTuple(), (view, guideCommand) =>
                {
                    var guideView = view.ItemStack.Children.Cast<MasterDetailItemView>().Where(i => i.Title.Contains("Currently")).FirstOrDefault();
                    if (guideView != null)
                    {
                        if (guideView.Command == null)
                        {
                            guideView.Command = guideCommand;
                        }
                        else
                        {
                            guideView.ReleaseCommand();
                        }
                    }
                }).AddTo(CompositeDisposable);

                // The entry titled with "Recordings" receives its command the same way, with no
                // tablet or set-top-box condition.
                this.BindWithSubscribe(viewModel, x => x.ShowRecordingsCommand, rc => rc.ToValueTuple(), (view, guideCommand) =>
                {
                    var guideView = view.ItemStack.Children.Cast<MasterDetailItemView>().Where(i => i.Title.Contains("Recordings")).FirstOrDefault();
                    if (guideView != null)
                    {
                        if (guideView.Command == null)
                        {
                            guideView.Command = guideCommand;
                        }
                        else
                        {
                            guideView.ReleaseCommand();
                        }
                    }
                }).AddTo(CompositeDisposable);

                // The video-on-demand entry is found by "Demand"; its visibility is driven
                // separately by ShowVod below.
                this.BindWithSubscribe(viewModel, x => x.ShowVodCommand, rc => rc.ToValueTuple(), (view, VodCommand) =>
                {
                    var VodView = view.ItemStack.Children.Cast<MasterDetailItemView>().Where(i => i.Title.Contains("Demand")).FirstOrDefault();
                    if (VodView != null)
                    {
                        if (VodView.Command == null)
                        {
                            VodView.Command = VodCommand;
                        }
                        else
                        {
                            VodView.ReleaseCommand();
                        }
                    }
                }).AddTo(CompositeDisposable);

                this.BindWithSubscribe(viewModel, x => x.ShowVod, bs => bs.ToValueTuple(), (view, show) =>
                    {
                        var VODView = view.ItemStack.Children.Cast<MasterDetailItemView>().Where(i => i.Title.Contains("Demand")).FirstOrDefault();
                        if (VODView != null)
                        {
                            VODView.IsVisible = show;
                        }
                    }).AddTo(CompositeDisposable);

                // The Search entry receives its command under the same rule: assign when empty,
                // otherwise call ReleaseCommand.
                this.BindWithSubscribe(viewModel, x => x.ShowSearchCommand, rc => rc.ToValueTuple(), (view, searchCommand) =>
                {
                    var searchView = view.ItemStack.Children.Cast<MasterDetailItemView>().Where(i => i.Title.Contains("Search")).FirstOrDefault();
                    if (searchView != null)
                    {
                        if (searchView.Command == null)
                        {
                            searchView.Command = searchCommand;
                        }
                        else
                        {
                            searchView.ReleaseCommand();
                        }
                    }
                }).AddTo(CompositeDisposable);

                // "What" matches the WhatsHot entry, and the WhatsHot startup case uses the same
                // substring.
                this.BindWithSubscribe(viewModel, x => x.ShowWhatsHotCommand, rc => rc.ToValueTuple(), (view, whatsHotCommand) =>
                {
                    var whatsHotView = view.ItemStack.Children.Cast<MasterDetailItemView>().Where(i => i.Title.Contains("What")).FirstOrDefault();
                    if (whatsHotView != null)
                    {
                        if (whatsHotView.Command == null)
                        {
                            whatsHotView.Command = whatsHotCommand;
                        }
                        else
                        {
                            whatsHotView.ReleaseCommand();
                        }
                    }
                }).AddTo(CompositeDisposable);

                this.BindWithSubscribe(viewModel, x => x.ShowForYou, bs => bs.ToValueTuple(), (view, show) =>
                {
                    var whatsHotView = view.ItemStack.Children.Cast<MasterDetailItemView>().Where(i => i.Title.Contains("For")).FirstOrDefault();
                    if (whatsHotView != null)
                    {
                        whatsHotView.IsVisible = show;
                    }
                }).AddTo(CompositeDisposable);

                // The Settings entry is wired like the others; the Settings startup case finds it
                // by the same substring.
                this.BindWithSubscribe(viewModel, x => x.ShowSettingsCommand, rc => rc.ToValueTuple(), (view, settingsCommand) =>
                {
                    var settingsView = view.ItemStack.Children.Cast<MasterDetailItemView>().Where(i => i.Title.Contains("Settings")).FirstOrDefault();
                    if (settingsView != null)
                    {
                        if (settingsView.Command == null)
                        {
                            settingsView.Command = settingsCommand;
                        }
                        else
                        {
                            settingsView.ReleaseCommand();
                        }
                    }
                }).AddTo(CompositeDisposable);

                // The whole WeatherStack follows SupportWeather, while the icon and text update
                // independently from their own properties, even while the stack is hidden.
                this.BindWithSubscribe(viewModel, x => x.SupportWeather, bs => bs.ToValueTuple(), (view, supports) =>
                {
                    view.WeatherStack.IsVisible = supports;
                }).AddTo(CompositeDisposable);

                this.BindWithSubscribe(viewModel, x => x.WeatherImage, bs => bs.ToValueTuple(), (view, image) =>
                {
                    view.WeatherIconImage.Source = image;
                }).AddTo(CompositeDisposable);

                this.BindWithSubscribe(viewModel, x => x.WeatherText, bs => bs.ToValueTuple(), (view, text) =>
                {
                    view.WeatherLabel.Text = text;
                }).AddTo(CompositeDisposable);

                // ProviderLogoVisible and ProviderLogoBytes are separate streams, so the logo's
                // visibility and its source can change in either order.
                this.BindWithSubscribe(viewModel, x => x.ProviderLogoVisible, bs => bs.ToValueTuple(), (view, show) =>
                {
                    view.ProviderLogo.IsVisible = show;
                }).AddTo(CompositeDisposable);

                this.BindWithSubscribe(viewModel, x => x.ProviderLogoBytes, bs => bs.ToValueTuple(), (view, bytes) =>
                {
                    // FromStream takes a factory, so the lambda builds a new MemoryStream over the
                    // captured byte array on every invocation, and each load reads from position
                    // zero.
                    view.ProviderLogo.Source = ImageSource.FromStream(() => new System.IO.MemoryStream(bytes));
                }).AddTo(CompositeDisposable);

                // Once the account has loaded, this handler opens the startup entry with
                // fallbacks. Where the StartupPage handler above runs nothing, this one picks
                // Guide instead. For example, DigitalTV on a tablet opens Guide here. AllChannels
                // has no case and falls to default, which also opens Guide. A false value does
                // nothing.
                this.BindWithSubscribe(viewModel, x => x.AccountLoaded, bs => bs.ToSequence(), (view, accountLoaded) =>
                {
                    if (accountLoaded)
                    {
                        var item = view.ItemStack.Children.Cast<MasterDetailItemView>();
                        MasterDetailItemView foundItem = null;

                        // StartupPage.Value is read once, when AccountLoaded fires; later
                        // StartupPage changes are handled only by the earlier subscription.
                        switch (viewModel.StartupPage.Value)
                        {
                            // The Remote entry needs both a phone and HasSetTopBoxes set to true;
                            // if either condition fails, the fallback is the Guide entry.
                            case StartupPage.DigitalTV:
                                if (!view.IsTablet && viewModel.HasSetTopBoxes.Value)
                                {
                                    foundItem = item.Where(i => i.Title.Contains("Remote")).FirstOrDefault();
                                }
                                else
                                {
                                    foundItem = item.Where(i => i.Title.Contains("Guide")).FirstOrDefault();
                                }
                                break;
                            // On a tablet, Favorites falls back to Guide instead of the "Channel"
                            // entry.
                            case StartupPage.Favorites:
                                if (!view.IsTablet)
                                {
                                    foundItem = item.Where(i => i.Title.Contains("Channel")).FirstOrDefault();
                                }
                                else
                                {
                                    foundItem = item.Where(i => i.Title.Contains("Guide")).FirstOrDefault();
                                }
                                break;
                            // CurrentlyWatching uses the same phone-and-set-top-box test as
                            // DigitalTV, with Guide as the fallback.
                            case StartupPage.CurrentlyWatching:
                                if (!view.IsTablet && viewModel.HasSetTopBoxes.Value)
                                {
                                    foundItem = item.Where(i => i.Title.Contains("Currently")).FirstOrDefault();
                                }
                                else
                                {
                                    foundItem = item.Where(i => i.Title.Contains("Guide")).FirstOrDefault();
                                }
                                break;
                            case StartupPage.Recordings:
                                foundItem = item.Where(i => i.Title.Contains("Recordings")).FirstOrDefault();
                                break;
                            case StartupPage.Search:
                                foundItem = item.Where(i => i.Title.Contains("Search")).FirstOrDefault();
                                break;
                            case StartupPage.WhatsHot:
                                foundItem = item.Where(i => i.Title.Contains("What")).FirstOrDefault();
                                break;
                            case StartupPage.Settings:
                                foundItem = item.Where(i => i.Title.Contains("Settings")).FirstOrDefault();
                                break;
                            case StartupPage.WhatsNew:
                                foundItem = item.Where(i => i.Title.Contains("For")).FirstOrDefault();
                                break;
                            case StartupPage.VideoOnDemand:
                                foundItem = item.Where(i => i.Title.Contains("Demand")).FirstOrDefault();
                                break;
                            case StartupPage.Guide:
                            default:
                                foundItem = item.Where(i => i.Title.Contains("Guide")).FirstOrDefault();
                                break;
                        }

                        // If no entry matched, foundItem stays null and nothing runs; an entry
                        // that is found runs only if its command can execute.
                        if (foundItem != null)
                        {
                            if (foundItem.Command?.CanExecute() == true)
                                foundItem.Command.Execute();
                        }
                    }
                }).AddTo(CompositeDisposable);
            }
        }
    }
}
