/*
 * Maps remote-control buttons to uint codes. The explicit codes are scattered, with 0 as Unknown.
 * Many later members are aliases that reuse an earlier value, so turning a number back into a name
 * yields only one of its names, and a switch cannot list two aliases as separate cases.
 */
namespace BrasaNo.Common {
    public enum Gen2TvRemoteButtonCodes : uint {
        ChannelUp    = 1,
        ChannelDown  = 2,

        Unknown = 0,
        Power = 6,
        Live = 82,
        Last = 270,
        List = 77,
        SkipBack = 74,
        SkipAhead = 75,
        Rewind = 10,
        Play = 7,
        FastForward = 8,
        Stop = 9,
        Pause = 12,
        Record = 18,

        Menu = 24,
        Information = 42,

        Up = 359,//0x0167
        Left = 361,//0x0169
        Ok = 284,//0x011C
        Right = 362,//0x016A
        /// <summary>
        /// Browse shares 362 with Right, so a received 362 cannot tell the two apart.
        /// </summary>
        Browse = 362,
        Down = 364,//0x016C

        Guide = 45,
        Exit = 44,
        DayBackward = 19,
        PageUp = 33,
        PageDown = 34,
        DayForward = 16,

        Red = 20,
        Green = 21,
        Yellow = 22,
        Blue = 23,

        OnDemand = 58,

        Asterisk = 35,
        Pound = 85,

        /// <summary>
        /// Digit codes run from 48 to 57, so digit n is 48 + n; for example, Seven is 48 + 7 = 55.
        /// </summary>
        Zero = 48,
        One = 49,
        Two = 50,
        Three = 51,
        Four = 52,
        Five = 53,
        Six = 54,
        Seven = 55,
        Eight = 56,
        Nine = 57,
        NONE = Unknown,
        CH_UP = ChannelUp,
        CH_DOWN = ChannelDown,
        EXIT = Exit,
        NINE = Nine,
        PAUSE = Pause,
        PLAY = Play,
        POWER = Power,
        RECORD = Record,
        REWIND = Rewind,
        Info = Information,
        LiveTv = Live,
        WatchTv = Live,
        RECALL = Last,
        RecallList = List,
        EnterKey = Ok,
        DirectionUp = Up,
        TvMenu = Menu,
        DemandOn = OnDemand,
        RapidAdvance = FastForward,
        RapidRewind = Rewind,
        IncreasePageSkip = PageUp,
        DecreasePageSkip = PageDown,
        /// <summary>
        /// Each member after this one that has no initializer is one more than the member before
        /// it: Captions is 400, AV is 401, GO is 402 and RD_WAKE is 422. Inserting a member here
        /// shifts the values of all implicit members after it.
        /// </summary>
        CloseCaptions = 400,
        Captions = CloseCaptions,
        AV,
        INPUT = AV,
        GO,
        Mark,
        InfoChannelNumber,
        ShiftInfo,
        NowPlaying,
        StartOver,
        Recording,
        SLOW_FORWARD,
        SLOW_REWIND,
        FavoriteChannelUp,
        Weather,
        Radar,
        RADAR = Radar,
        DASHBOARD,
        Phone,
        Voicemail,
        PHONE_MIC_TOGGLE,
        VoiceButton,
        VoiceControlButton = VoiceButton,
        Def1,
        Gen2Tv,
        Tv4,
        RD_WAKE,
        Guideactions = Ok
    }
}
