/*
 * Shared constants kept in static classes and enums, with no state and no call order. Each public
 * const is copied into calling code at compile time, so a changed value reaches other assemblies
 * only after they are rebuilt. Most enums give several names to one number: those aliases compare
 * equal, and turning such a value into text may give any of its names, so code should compare
 * values, not names.
 */
using System;
namespace BrasaNo.Common
{
    public static class AccessControlConstants
    {
        /// <summary>
        /// Equals UInt32.MaxValue, 4294967295, the value with all 32 bits set.
        /// </summary>
        public const UInt32 InHome = UInt32.MaxValue;
    }

    public static class AccountConstants
    {
        public const int MaxAllowed = 5;
    }

    public static class AddressTypes
    {
        /// Must match VOD_STB_ROOT in dataHub.h
        public const int Vod = 5; 
    }

    public static class Animations
    {
        public const string Loading = "loading_spinner.json";
    }

    /// <summary>
    /// Flags use these, based on powers of 2.
    /// </summary>
    [Flags]
    public enum CapabilityRequest
    {
        None       = 0, 
        /// <summary>
        /// Each base flag has its own bit (1, 2, 4 and 8), and the longer names below reuse those
        /// bits without adding new ones.
        /// </summary>
        StbInfo    = 1 << 0,
        DvR        = 1 << 1,
        Network    = 1 << 2,
        AvailableHw= 1 << 3,
        SetTopBoxInfo = StbInfo,
        DvRCapabilities = DvR,
        NetworkCapabilities = Network,
        AvailableHardware = AvailableHw,
        /// <summary>
        /// Combines all four bits, 1|2|4|8 = 15, so HasFlag(Harmony) is true only when every base
        /// flag is set, while HasFlag(None) is true for any value because None is 0.
        /// </summary>
        Harmony = StbInfo | DvR | Network | AvailableHw
    }

    [Flags]
    public enum ChannelPrimaryFilterFlags : int
    {
        /// <summary>
        /// Unlike CapabilityRequest, None here is the bit 1 and Any is 0, so HasFlag(Any) is true
        /// for every value; for example Favorites|Subscribed is 6, and HasFlag(None) on it is
        /// false.
        /// </summary>
        None = 1 << 0,
        Favorites = 1 << 1,
        Subscribed = 1 << 2,
        HD = 1 << 3,
        New = 1 << 4,
        Any = 0
    }

    public enum ChannelSecondaryFilter
    {
        /// <summary>
        /// Numbering starts at 1, so default(ChannelSecondaryFilter), which is 0, matches no named
        /// member.
        /// </summary>
        ALL = 1,
        Sports = 2,
        Movies = 3,
        Any = ALL
    }

    public static class ColorIds
    {
        public const string BlueAccent = "ColorBlueAccent";
        public const string BlueHighlight = "ColorBlueHighlight";
    }

    public static class Colors
    {
        public const string Theme = "#445e88";
        public const string Invalid = "#8B0000";
        public const string Accent = "#007AFF";
        public const string Red = "#FF0000";
        public const string Black = "#000000";
    }

    public enum CommandLink2CommandType
    {
        /// <summary>
        /// Values are explicit and sparse, so casting an arbitrary int can give a value with no
        /// name unless Enum.IsDefined checks it first.
        /// </summary>
        PassThrough                           = 11,
        SendGen2TVRemoteButtonCodes           = 14,
        DeleteRecording                       = 19,
        DeleteSeriesRule                      = 21,
        EditSeriesRulePriorities              = 30,
        AddSeriesRule                         = 43,
        EditSeriesRule                        = 45,
        AddRecording                          = 47,
        GetSeriesRules                        = 50,
        AddFolder                             = 51,
        DeleteFolder                          = 53,
        EditFolder                            = 55,
        GetFolderList                         = 57,
        UpdateRecording                       = 68,
        MoveRecording                         = 70,
        ProtectRecording                      = 74,
        GetCurrentTunerInformation            = 114,
        PlayRecording                         = 129,
        GetChannelPackages                    = 147,
        ChangeTunedChannelV2                  = 149,
        GetWhatsHotChannels                   = 153,
        GetWhatsHotRecordings                 = 155,
        GetWhatsHotSeries                     = 157,
        AddRestartTVRecording                 = 160,
        GetRecordingListV4                    = 172,
        GetSetTopBoxCapabilities              = 206,
        /// <summary>
        /// These aliases reuse the numbers above; ChangeChannel and ChangeTunedChannelV2 are both
        /// 149, so one switch cannot have a case for each without a duplicate-label compile error.
        /// </summary>
        AddFromRestartRecording = AddRestartTVRecording,
        AddRecordingRequest = AddRecording,
        C2_PLAY_RECORDING_1 = PlayRecording,
        COMMAND_ADD_SERIES_RULE = AddSeriesRule,
        COMMAND_DELETE_SERIES_RULE = DeleteSeriesRule,
        COMMAND_GET_SERIES_RULES = GetSeriesRules,
        COMMAND_UPDATE_SERIES_RULE = EditSeriesRule,
        ChangeChannel = ChangeTunedChannelV2,
        GetCapabilities = GetSetTopBoxCapabilities,
        GetCurrentlyWatching = GetCurrentTunerInformation,
        GetListOfRecordings = GetRecordingListV4,
        SvHDeleteFolder = DeleteFolder,
        SvHGetAllFolders = GetFolderList,
        SvHSaveFolder = EditFolder,
        UpdateRecordingLocation = MoveRecording,
        UpdateRecordingProtected = ProtectRecording,
        UpdateSeriesRulePriorities = EditSeriesRulePriorities
    }

    public enum CommandLink2TransferType
    {
        /// <summary>
        /// Invalid is 0, UDP 1, TCP 2 and Proto 3, so default(CommandLink2TransferType) is Invalid,
        /// and every later name is an alias of TCP or Proto.
        /// </summary>
        Invalid,
        UDP,
        TCP,
        Proto,
        API = TCP,
        COMMANDER_TO_STB = TCP,
        CTRL_ACKREQ = TCP,
        Command = TCP,
        Control = TCP,
        Lan = TCP,
        RequestResponse = TCP,
        SendAcknowledge = TCP,
        Api = Proto,
        Binary = Proto,
        CLProto = Proto,
        COMMANDER_TO_STB_PROTO = Proto,
        CommandLink2 = Proto,
        CrClProtocolMsg = Proto,
        Direct2Stb = Proto,
        Get = Proto,
        Mail = Proto,
        MessagePack = Proto,
        NormalRequest = Proto,
        Proto3 = Proto,
        ProtoBuf = Proto,
        ProtoControl = Proto,
        ProtobufTcpMessage = Proto,
        RemoteStbManagement = Proto,
        Standard = Proto,
        StbQuery = Proto,
        TunerControl = Proto,
        ViaBird = Proto,
        WiFiDirect = Proto
    }

    public enum CommandResponseStatus
    {
        /// <summary>
        /// TunerCommunicationError is 0, so an unset status reads as it and as its alias Unknown;
        /// Success is 1, ActionRequired 2, TunerError 3 and Error 4.
        /// </summary>
        TunerCommunicationError,
        Success,
        ActionRequired,
        TunerError,
        Error,
        Succeeded = Success,
        Failed = Error,
        Unknown = TunerCommunicationError,
        Success_With_Status = ActionRequired
    }

    public static class DateFormats
    {
        /// <summary>
        /// These are custom .NET format strings: ddd is the culture's short day name, M and d have
        /// no leading zero, h is a 12-hour clock and tt the AM/PM mark, so 14:05 becomes 2:05 PM in
        /// an English culture.
        /// </summary>
        public const string Day = "ddd M/d";
        public const string HalfHour = "h:mm tt";
    }

    public static class DeviceConstants
    {
        public const string Authenticate = "Authenticate";
        public const string FreeDevice = "FreeDevice";
        public const string UseDevice = "UseDevice";
    }

    public enum DismissResult
    {
        /// <summary>
        /// Apply is 0, so default(DismissResult) is Apply, and ButtonPress also counts as Apply.
        /// </summary>
        Apply,
        Cancel,
        Accept = Apply,
        Accepted = Apply,
        Affirmative = Apply,
        Confirmed = Apply,
        Canceled = Cancel,
        Dismissed = Cancel,
        HardwareBack = Cancel,
        ButtonPress = Apply
    }
}
