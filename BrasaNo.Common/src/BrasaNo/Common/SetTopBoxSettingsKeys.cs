/*
 * Central set of string keys for set-top box settings. Every value is an upper-case string
 * beginning with ALREVEX_, and member names often differ from the text they hold, so lookups
 * should use the constant rather than a hand-typed key. Because these are const fields, C# copies
 * each value into every compiled caller. Changing a value therefore needs all dependent assemblies
 * rebuilt, and anything already stored under the old string would not be found through the new
 * key.
 */
namespace BrasaNo.Common
{
    /// <summary>
    /// This class just exists so we can have all default values in one place
    /// </summary>
    public static class SetTopBoxSettingsKeys
    {
        /// <summary>
        /// This is the authorization flag key; the time of the last authorization is stored
        /// separately under LastAuthorizationTime.
        /// </summary>
        public const string Authorized = "ALREVEX_AUTHORIZED";
        public const string Language = "ALREVEX_LANGUAGE";
        /// <summary>
        /// This key spells out CLOSED_CAPTION, as do ClosedCaptionOnSkip and ClosedCaptionSystem,
        /// while the appearance keys between them use the shorter CC_ form.
        /// </summary>
        public const string ClosedCaption = "ALREVEX_CLOSED_CAPTION";
        public const string ClosedCaptionBasicCaptionText = "ALREVEX_CC_BASIC_CAPTION_TEXT";
        public const string ClosedCaptionAdvancedCaptionText = "ALREVEX_CC_ADVANCED_CAPTION_TEXT";
        public const string ClosedCaptionFont = "ALREVEX_CC_FONT";
        public const string ClosedCaptionFontSize = "ALREVEX_CC_FONT_SIZE";
        public const string ClosedCaptionFontStyle = "ALREVEX_CC_FONT_STYLE";
        public const string ClosedCaptionTextColor = "ALREVEX_CC_TEXT_COLOR";
        public const string ClosedCaptionTextOpacity = "ALREVEX_CC_TEXT_OPACITY";
        public const string ClosedCaptionTextEdge = "ALREVEX_CC_TEXT_EDGE";
        public const string ClosedCaptionTextEdgeColor = "ALREVEX_CC_TEXT_EDGE_COLOR";
        public const string ClosedCaptionBackgroundColor = "ALREVEX_CC_BACKGROUND_COLOR";
        public const string ClosedCaptionBackgroundOpacity = "ALREVEX_CC_BACKGROUND_OPACITY";
        public const string ClosedCaptionOnSkip = "ALREVEX_CLOSED_CAPTION_ON_SKIP";
        public const string ClosedCaptionSystem = "ALREVEX_CLOSED_CAPTION_SYSTEM";
        public const string ShowRatedPrograms = "ALREVEX_SHOW_RATED_PROGRAMS";
        public const string ShowLockedChannel = "ALREVEX_SHOW_LOCKED_CHANNEL";
        public const string AutoDeleteOnFull = "ALREVEX_AUTO_DELETE_ON_FULL";
        public const string SubscribeRestoreNeeded = "ALREVEX_SUBSCRIBE_RESTORE_NEEDED";
        public const string HideAdultContent = "ALREVEX_HIDE_ADULT_CONTENT";
        /// <summary>
        /// The GUIDE_PAUSE_TV, GUIDE_EXIT_ON_TUNE and GUIDE_PERSISTENT_FILTER keys are separate
        /// from GuideDefault and GuideFilterIndex, which sit further down.
        /// </summary>
        public const string GuidePauseTv = "ALREVEX_GUIDE_PAUSE_TV";
        public const string GuideExitOnTune = "ALREVEX_GUIDE_EXIT_ON_TUNE";
        public const string GuidePersistentFilter = "ALREVEX_GUIDE_PERSISTENT_FILTER";
        /// <summary>
        /// The row and column values shorten NUMBER to NUM, so ALREVEX_GRID_GUIDE_NUM_ROWS is the
        /// exact text to match.
        /// </summary>
        public const string GridGuideNumberRows = "ALREVEX_GRID_GUIDE_NUM_ROWS";
        public const string GridGuideNumberColumns = "ALREVEX_GRID_GUIDE_NUM_COLUMNS";
        public const string GridGuideTimeout = "ALREVEX_GRID_GUIDE_TIMEOUT";
        public const string GridGuideScrollBehavior = "ALREVEX_GRID_GUIDE_SCROLL_BEHAVIOR";
        /// <summary>
        /// Member names write DvR, but every value in this group uses upper-case DVR, so
        /// case-sensitive comparisons need the value exactly as defined.
        /// </summary>
        public const string DvRAutoExpandSelection = "ALREVEX_DVR_AUTO_EXPAND_SELECTION";
        public const string DvRAutoReverse = "ALREVEX_DVR_AUTO_REVERSE";
        public const string DvRGroupTitles = "ALREVEX_DVR_GROUP_TITLES";
        public const string DvRShowFolders = "ALREVEX_DVR_SHOW_FOLDERS";
        public const string DvRPreferWatchNext = "ALREVEX_DVR_PREFER_WATCH_NEXT";
        public const string DvRPlaybackTimeout = "ALREVEX_DVR_PLAYBACK_TIMEOUT";
        public const string DvRSkipDisplay = "ALREVEX_DVR_SKIP_DISPLAY";
        public const string DvRSkipAheadSeconds = "ALREVEX_DVR_SKIP_AHEAD_SECONDS";
        public const string DvRSkipBackSeconds = "ALREVEX_DVR_SKIP_BACK_SECONDS";
        public const string DvRAfterStopping = "ALREVEX_DVR_AFTER_STOPPING";
        /// <summary>
        /// The other voicemail keys, for popup duration and selected mailbox id, are defined
        /// further down with the same VOICEMAIL spelling.
        /// </summary>
        public const string VoiceMailForceAccountLoad = "ALREVEX_VOICEMAIL_FORCE_ACCOUNT_LOAD";
        /// <summary>
        /// The remote-log settings are split: this enable key pairs with RemoteLogPort,
        /// RemoteLogExpiration and RemoteLogIpAddress, which are defined later.
        /// </summary>
        public const string RemoteLogEnabled = "ALREVEX_REMOTE_LOG_ENABLED";
        public const string InitialSettingsSent = "ALREVEX_INITIAL_SETTINGS_SENT";
        public const string ServiceAreaNumber = "ALREVEX_SERVICE_AREA_NUMBER";
        /// <summary>
        /// State and county codes are stored under two separate keys rather than one combined code.
        /// </summary>
        public const string FipsCodeState = "ALREVEX_FIPS_CODE_STATE";
        public const string FipsCodeCounty = "ALREVEX_FIPS_CODE_COUNTY";
        public const string RfChannelNum = "ALREVEX_RF_CHANNEL_NUM";
        public const string MotionPictureRatingLimit = "ALREVEX_MOTION_PICTURE_RATING_LIMIT";
        public const string TvRatingLimit = "ALREVEX_TV_RATING_LIMIT";
        public const string PinTimeout = "ALREVEX_PIN_TIMEOUT";
        /// <summary>
        /// The before and after amounts use two keys that differ only in their final word.
        /// </summary>
        public const string RecordTimeBefore = "ALREVEX_RECORD_TIME_BEFORE";
        public const string RecordTimeAfter = "ALREVEX_RECORD_TIME_AFTER";
        public const string TrialGroup = "ALREVEX_TRIAL_GROUP";
        public const string AllowedStreamCount = "ALREVEX_ALLOWED_STREAM_COUNT";
        public const string StandbyState = "ALREVEX_STANDBY_STATE";
        public const string AllowRecording = "ALREVEX_ALLOW_RECORDING";
        public const string AdultPPVActive = "ALREVEX_ADULT_PPV_ACTIVE";
        /// <summary>
        /// Both software keys abbreviate SOFTWARE to SW in their values.
        /// </summary>
        public const string AvailableSoftwareVersion = "ALREVEX_AVAILABLE_SW_VERSION";
        public const string ForceCoreSoftware = "ALREVEX_FORCE_CORE_SW";
        /// <summary>
        /// The three popup-duration keys share the _POPUP_DURATION suffix and differ only in the
        /// caller-id, voicemail or auto-tune part.
        /// </summary>
        public const string CallerIdPopupDuration = "ALREVEX_CALLER_ID_POPUP_DURATION";
        public const string VoiceMailPopupDuration = "ALREVEX_VOICEMAIL_POPUP_DURATION";
        public const string AutoTunePopupDuration = "ALREVEX_AUTO_TUNE_POPUP_DURATION";
        public const string InitialTunedChannel = "ALREVEX_INITIAL_TUNED_CHANNEL";
        public const string WholeHomeGroup = "ALREVEX_WHOLE_HOME_GROUP";
        public const string BandwidthGroup = "ALREVEX_BANDWIDTH_GROUP";
        public const string BandwidthProfileId = "ALREVEX_BANDWIDTH_PROFILE_ID";
        public const string MaxBandwidth = "ALREVEX_MAX_BANDWIDTH";
        public const string DefWeatherStation = "ALREVEX_DEF_WEATHER_STATION";
        public const string FusionHomeNotifyTimeout = "ALREVEX_FUSION_HOME_NOTIFY_TIMEOUT";
        public const string LastAuditTime = "ALREVEX_LAST_AUDIT_TIME";
        public const string LastAuditRequestRcvTime = "ALREVEX_LAST_AUDIT_REQUEST_RCV_TIME";
        public const string LastAuthorizationTime = "ALREVEX_LAST_AUTHORIZATION_TIME";
        /// <summary>
        /// Lookups use the string value, ALREVEX_IR_BRAND, not the member name.
        /// </summary>
        public const string IrBand = "ALREVEX_IR_BRAND";
        /// <summary>
        /// The value shortens SIMULTANEOUS to SIMUL.
        /// </summary>
        public const string MaxSimultaneousRecordings = "ALREVEX_MAX_SIMUL_RECORDINGS";
        /// <summary>
        /// A related debug override lives under the separate InactivityTimeoutOverrideDebug key
        /// below.
        /// </summary>
        public const string InactivityTimeoutDisabled = "ALREVEX_INACTIVITY_TIMEOUT_DISABLED";
        public const string NoKeyActivityTime = "ALREVEX_NO_KEY_ACTIVITY_TIME";
        public const string ZapperTimeout = "ALREVEX_ZAPPER_TIMEOUT";
        /// <summary>
        /// GuideDefault and GuideFilterIndex belong with the earlier guide keys but are not next to
        /// them.
        /// </summary>
        public const string GuideDefault = "ALREVEX_GUIDE_DEFAULT";
        public const string GuideFilterIndex = "ALREVEX_GUIDE_FILTER_INDEX";
        public const string VoiceRemoteOptIn = "ALREVEX_VOICE_REMOTE_OPT_IN";
        public const string WholeHomeTimeout = "ALREVEX_WHOLE_HOME_TIMEOUT";
        public const string VodViewMode = "ALREVEX_VOD_VIEW_MODE";
        /// <summary>
        /// Port and address for this endpoint are separate keys; the address key,
        /// UserExperienceResponseIpAddress, ends in _IP.
        /// </summary>
        public const string UserExperienceResponsePort = "ALREVEX_USER_EXPERIENCE_RESPONSE_PORT";
        /// <summary>
        /// Channel statistics use the same split: the address lives in
        /// ChannelStatisticsResponseIpAddress, whose value ends in _RESPONSE_IP.
        /// </summary>
        public const string ChannelStatisticsResponsePort = "ALREVEX_CHANNEL_STATISTICS_RESPONSE_PORT";
        /// <summary>
        /// The CIP, CUP, CSP and RUP members keep those letters unchanged as the last part of their
        /// values.
        /// </summary>
        public const string ChannelStatisticsCIP = "ALREVEX_CHANNEL_STATISTICS_CIP";
        public const string ChannelStatisticsCUP = "ALREVEX_CHANNEL_STATISTICS_CUP";
        public const string ChannelStatisticsCSP = "ALREVEX_CHANNEL_STATISTICS_CSP";
        public const string ChannelStatisticsRUP = "ALREVEX_CHANNEL_STATISTICS_RUP";
        public const string ChannelStatisticsEnabled = "ALREVEX_CHANNEL_STATISTICS_ENABLED";
        public const string ChannelStatisticsOpMode = "ALREVEX_CHANNEL_STATISTICS_OP_MODE";
        public const string ShowTimesLastTheaterId = "ALREVEX_SHOWTIMES_LAST_THEATER_ID";
        /// <summary>
        /// The value shortens FREQUENCY to FREQ.
        /// </summary>
        public const string LastKernelDisciplineFrequency = "ALREVEX_LAST_KERNEL_DISCIPLINE_FREQ";
        public const string RemoteLogPort = "ALREVEX_REMOTE_LOG_PORT";
        public const string RemoteLogExpiration = "ALREVEX_REMOTE_LOG_EXPIRATION";
        /// <summary>
        /// Members spell SetTopBox out, but this key and every other SetTopBox key store STB in the
        /// value.
        /// </summary>
        public const string SetTopBoxDisplayMode = "ALREVEX_STB_DISPLAY_MODE";
        public const string SetTopBoxTvType = "ALREVEX_STB_TV_TYPE";
        public const string HdmiAudioFormat = "ALREVEX_HDMI_AUDIO_FORMAT";
        public const string HdmiMode = "ALREVEX_HDMI_MODE";
        public const string FrontPanelSetting = "ALREVEX_FRONT_PANEL_SETTING";
        public const string SetTopBoxConnectorType = "ALREVEX_STB_CONNECTOR_TYPE";
        public const string SetTopBoxDisplayResolutionType = "ALREVEX_STB_DISPLAY_RESOLUTION_TYPE";
        public const string WiringType = "ALREVEX_WIRING_TYPE";
        /// <summary>
        /// These three keys share the ALREVEX_LAST_STB_AP_ start and differ only in their trailing
        /// part.
        /// </summary>
        public const string LastSetTopBoxAPBackupTime = "ALREVEX_LAST_STB_AP_BACKUP_TIME";
        public const string LastSetTopBoxAPRequestRCVTime = "ALREVEX_LAST_STB_AP_REQUEST_RCV_TIME";
        public const string LastSetTopBoxAPBackupCRC = "ALREVEX_LAST_STB_AP_BACKUP_CRC";
        /// <summary>
        /// All three values end in DEBUG, which keeps them apart from the ordinary timeout and
        /// standby keys.
        /// </summary>
        public const string InactivityTimeoutOverrideDebug = "ALREVEX_INACTIVITY_TIMEOUT_OVERRIDE_DEBUG";
        public const string StandbyImageTimeoutOverrideDebug = "ALREVEX_STANDBY_IMAGE_TIMEOUT_OVERRIDE_DEBUG";
        public const string ClSocketServerDebug = "ALREVEX_CL_SOCKET_SERVER_DEBUG";
        /// <summary>
        /// The playback values abbreviate to REC_PLAY and columns to COLS, except
        /// RecordingPlaybackHls, which keeps REC_PLAYBACK.
        /// </summary>
        public const string RecordingPlayFecRows = "ALREVEX_REC_PLAY_FEC_ROWS";
        public const string RecordingPlayFecColumns = "ALREVEX_REC_PLAY_FEC_COLS";
        public const string RecordingPlaybackHls = "ALREVEX_REC_PLAYBACK_HLS";
        public const string RecordingPlayBurst = "ALREVEX_REC_PLAY_BURST";
        public const string VolumeAdjust = "ALREVEX_VOL_ADJUST";
        /// <summary>
        /// PIN keys are spread out: PinTimeout is defined earlier, and LockRatingOverridePin and
        /// PurchasePin follow below.
        /// </summary>
        public const string RequirePurchasePin = "ALREVEX_REQUIRE_PURCHASE_PIN";
        public const string AudioLanguage = "ALREVEX_AUDIO_LANGUAGE";
        public const string LockRatingOverridePin = "ALREVEX_LOCK_RATING_OVERRIDE_PIN";
        public const string PurchasePin = "ALREVEX_PURCHASE_PIN";
        /// <summary>
        /// This is a different key from IpAddress near the end of the class; the value shortens
        /// ADDRESS to ADDR.
        /// </summary>
        public const string LastKnownIpAddress = "ALREVEX_LAST_KNOWN_IP_ADDR";
        public const string TimezoneBackup = "ALREVEX_TIMEZONE_BACKUP";
        public const string MiddlewareArgsBackup = "ALREVEX_MIDDLEWARE_ARGS_BACKUP";
        /// <summary>
        /// Lookups use the value's exact text, which ends in _USER.
        /// </summary>
        public const string LastFlickrUsers = "ALREVEX_LAST_FLICKR_USER";
        public const string LastFlickrSet = "ALREVEX_LAST_FLICKR_SET";
        /// <summary>
        /// These MAC keys are separate strings from WifiMac1 and WifiMac2 near the end.
        /// </summary>
        public const string LastKnownWifiDongleMAC = "ALREVEX_LAST_KNOWN_WIFI_DONGLE_MAC";
        public const string LastKnownWifiAdapterMAC = "ALREVEX_LAST_KNOWN_WIFI_ADAPTER_MAC";
        /// <summary>
        /// Window start and end are two keys, differing only in START_TIME versus END_TIME.
        /// </summary>
        public const string MaintenanceWindowStartTime = "ALREVEX_MAINTENANCE_WINDOW_START_TIME";
        public const string MaintenanceWindowEndTime = "ALREVEX_MAINTENANCE_WINDOW_END_TIME";
        public const string VoiceMailSelectedMailboxId = "ALREVEX_VOICEMAIL_SELECTED_MAILBOX_ID";
        public const string UserExperienceResponseIpAddress = "ALREVEX_USER_EXPERIENCE_RESPONSE_IP";
        public const string ChannelStatisticsResponseIpAddress = "ALREVEX_CHANNEL_STATISTICS_RESPONSE_IP";
        public const string RemoteLogIpAddress = "ALREVEX_REMOTE_LOG_IP";
        public const string SetTopBoxLocationLongitude = "ALREVEX_STB_LOCATION_LONGITUDE";
        public const string SetTopBoxLocationLatitude = "ALREVEX_STB_LOCATION_LATITUDE";
        public const string RoutedJson = "ALREVEX_ROUTED_JSON";
        public const string IpAddress = "ALREVEX_IP_ADDRESS";
        /// <summary>
        /// The trailing digit is part of each stored key string.
        /// </summary>
        public const string WifiMac1 = "ALREVEX_WIFI_MAC_1";
        public const string WifiMac2 = "ALREVEX_WIFI_MAC_2";
        public const string VerimatrixId = "ALREVEX_VMX_ID";
    }
}
