/*
 * Maps view model types to the page types the app shows for them, one for phones and one for
 * tablets. When a page is resolved, App.IsValidTablet picks which of the two is used. GetViewType
 * returns null for any view model that isn't in the table.
 */
using System;
using System.Collections.Generic;
using BrasaNo.ViewModel.Account;
using BrasaNo.ViewModel.Application;
using BrasaNo.ViewModel.DeviceCodes;
using BrasaNo.ViewModel.Guide;
using BrasaNo.ViewModel.Guide.ProgramDetails;
using BrasaNo.ViewModel.Recordings;
using BrasaNo.ViewModel.Recordings.Folders;
using BrasaNo.ViewModel.Search;
using BrasaNo.ViewModel.Tuner;
using BrasaNo.ViewModel.Voice;
using BrasaNo.ViewModel.WhatsHot;
using BrasaNo.Views.AppNavigation;
using BrasaNo.Views.DeviceCodes;
using BrasaNo.Views.Recordings;
using BrasaNo.Views.Remote;
using ManageBrasaNo.ViewModel.Search;
using ManageBrasaNo.Views.Guide;
using ManageBrasaNo.Views.Guide.ProgramDetails;
using ManageBrasaNo.Views.Recordings;
using ManageBrasaNo.Views.Recordings.AddEditRecording;
using ManageBrasaNo.Views.Recordings.ListFolders;
using ManageBrasaNo.Views.Recordings.ListSeriesRules;
using ManageBrasaNo.Views.Search;
using ManageBrasaNo.Views.SetTopBox;
using ManageBrasaNo.Views.VoiceCommand;
using ManageBrasaNo.Views.WhatsHot;

namespace ManageBrasaNo
{
    /// <summary>
    /// The pages whose names don't follow the view model's, as (phone, tablet). Every other view
    /// model finds its page by the navigator's "{0}Page" convention.
    /// </summary>
    public static class ViewResolver
    {
        /// <summary>
        /// Keyed by exact type, so a subclass of a listed view model isn't found. Some tablet
        /// entries are popups or a fly-in rather than full pages.
        /// </summary>
        private static readonly Dictionary<Type, (Type Phone, Type Tablet)> _Views = new Dictionary<Type, (Type, Type)>
        {
            // Where both items are the same type, the page doesn't depend on the device.
            // SearchViewModel and TabletSearchViewModel both lead to the same tablet search page
            // on a tablet.
            [typeof(MasterDetailViewModel)] = (typeof(TVsMasterDetailPage), typeof(TVsMasterDetailPage)),
            [typeof(SplashPageViewModel)] = (typeof(SplashPage), typeof(SplashPage)),
            [typeof(GuideViewModel)] = (typeof(PhoneGuidePage), typeof(TabletGuidePage)),
            [typeof(ChannelGuideViewModel)] = (typeof(PhoneChannelGuidePage), typeof(PhoneChannelGuidePage)),
            [typeof(SearchViewModel)] = (typeof(PhoneSearchPage), typeof(RaltaTix.ManageBrasaNo.TabletSearchPage)),
            [typeof(TabletSearchViewModel)] = (typeof(RaltaTix.ManageBrasaNo.TabletSearchPage), typeof(RaltaTix.ManageBrasaNo.TabletSearchPage)),
            [typeof(WhatsHotViewModel)] = (typeof(PhoneWhatsHotPage), typeof(TabletWhatsHotPage)),
            [typeof(ProgramDetailsViewModel)] = (typeof(ProgramDetailsPage), typeof(TabletProgramDetails)),
            [typeof(VodProgramDetailsViewModel)] = (typeof(VodDetailsPage), typeof(VodDetailsPopup)),
            [typeof(UpsertRecordingViewModel)] = (typeof(PhoneAddEditRecording), typeof(TabletAddEditRecording)),
            [typeof(FoldersViewModel)] = (typeof(ListFoldersPage), typeof(ListFoldersPopup)),
            [typeof(ListSeriesRulesViewModel)] = (typeof(ListSeriesRulesPage), typeof(ListSeriesRulesPopup)),
            [typeof(SearchOptionsViewModel)] = (typeof(SearchOptionsPopup), typeof(BrasaNo.Views.Search.SearchOptionsFlyIn)),
            [typeof(ManageDevicesViewModel)] = (typeof(ManageDevicesPage), typeof(ManageDevicesPopup)),
            [typeof(RemoteViewModel)] = (typeof(PhoneRemotePage), typeof(RemotePopupPage)),
            [typeof(VoiceCommandViewModel)] = (typeof(VoiceCommandPage), typeof(VoiceCommandPopup)),
            [typeof(AccountManagementViewModel)] = (typeof(AccountManagementPopupPage), typeof(AccountManagementPopupPage)),
            [typeof(PinEntryViewModel)] = (typeof(PinNumberPage), typeof(PinNumberPage)),
            [typeof(RecordingConflictViewModel)] = (typeof(RecordingConflictPopup), typeof(RecordingConflictPopup)),
            [typeof(RecordingsViewModel)] = (typeof(RecordingsPage), typeof(RecordingsPageTablet)),
        };

        /// <summary>
        /// App.IsValidTablet is read at each call, so the choice follows its current value. For
        /// example, GuideViewModel gives TabletGuidePage when it is true and PhoneGuidePage when it
        /// is false, and an unlisted view model gives null either way.
        /// </summary>
        public static Type GetViewType(Type viewModelType) =>
            _Views.TryGetValue(viewModelType, out var view) ? (App.IsValidTablet ? view.Tablet : view.Phone) : null;
    }
}
