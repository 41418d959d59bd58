/*
 * Holds the file names of image assets as string constants, grouped into posters, icons, rating
 * badges, recording states, tabs and remote-control buttons. Most values end in .png, but the
 * resolution, new, live, show and episode badges have no extension. Several file names also differ
 * from their constant names, so read each value here rather than building it from the identifier.
 */
namespace BrasaNo.Common {
  public static class ImageNames {

    public const string RoundLogo = "RoundLogo.png";

    /// <summary>
    /// Poster placeholders; DefaultPoster points at defaultBannerDark.png, which follows none of
    /// the other naming patterns in this class.
    /// </summary>
    public const string NoPosterAvailable          = "no_poster.png";
    public const string ChannelNotActivePoster     = "channel_not_active_poster.png";
    public const string AdultPoster                = "adult_poster.png";
    public const string DefaultPoster              = "defaultBannerDark.png";

    public const string FullPerson       = "ic_person.png";
    public const string HalfPerson       = "ic_person_half.png";
    public const string OutlinePerson    = "ic_person_outline.png";

    public const string MicrophoneWhite  = "ic_keyboard_voice_white.png";
    public const string WatchTV          = "ic_watch.png";
    public const string ClosedCaptioning = "ic_closed_captioning.png";
    public const string Filter           = "ic_filter.png";
    public const string FilterOn         = "ic_filter_on.png";

    /// <summary>
    /// HD is uppercase inside both file names, unlike the rest of the class, and a case-sensitive
    /// file system needs that exact case.
    /// </summary>
    public const string HDGrey    = "ic_grey_HD.png";
    public const string HDTeal    = "ic_teal_HD.png";

    public const string Movie2Frame = "ic_movie_2frame.png";
    public const string Movie3Frame = "ic_movie_3frame.png";

    /// <summary>
    /// Film rating badges named ic_mv plus the lowercase rating with punctuation dropped; for
    /// example, MVPG13 is ic_mv + pg13 + .png. The set covers MPAARatingEnum's G to NC_17, plus AO,
    /// which that enum has no member for.
    /// </summary>
    public const string MVAO    = "ic_mvao.png";
    public const string MVG     = "ic_mvg.png";
    public const string MVNC17  = "ic_mvnc17.png";
    public const string MVPG    = "ic_mvpg.png";
    public const string MVPG13  = "ic_mvpg13.png";
    public const string MVR     = "ic_mvr.png";

    /// <summary>
    /// There is no empty-star image among these names.
    /// </summary>
    public const string StarFull  = "star.png";
    public const string StarHalf  = "star_half.png";

    public const string STBActive   = "ic_stb_active.png";
    public const string STBOffline  = "ic_stb_offline.png";
    public const string STBStandby  = "ic_stb_standby.png";
    public const string STBUnknown  = "ic_stb_unknown.png";

    /// <summary>
    /// TV rating badges follow the same pattern of ic_ plus the lowercase rating plus .png; for
    /// example, TVY7FV is ic_tvy7fv.png.
    /// </summary>
    public const string TV14    = "ic_tv14.png";
    public const string TVAO    = "ic_tvao.png";
    public const string TVG     = "ic_tvg.png";
    public const string TVMA    = "ic_tvma.png";
    public const string TVPG    = "ic_tvpg.png";
    public const string TVY     = "ic_tvy.png";
    public const string TVY7    = "ic_tvy7.png";
    public const string TVY7FV  = "ic_tvy7fv.png";

    public const string IMDB = "IMDb_Logo_Rectangle_Gold.png";

    public const string TvPhone     = "ic_tvphone.png";
    public const string TvWhite     = "ic_tv_white.png";
    public const string Remote      = "ic_remote.png";
    public const string RemoteWhite = "ic_remote_white.png";

    /// <summary>
    /// Recording status icons; most use a record_ prefix, but FolderAdd, ProtectedRecording
    /// (shield_24x24.png) and RestartTv do not, so look up each value rather than composing it.
    /// </summary>
    public const string Record              = "record.png";
    public const string RecordExpire        = "record_expire.png";
    public const string RecordGrey          = "record_greyed.png";
    public const string SeriesRecord        = "record_series.png";
    public const string SeriesRecordGrey     = "record_series_greyed.png";
    public const string FailedRecord        = "record_failed.png";
    public const string RecordSuccess       = "record_success.png";
    public const string RecordWatched        = "record_watched.png";
    public const string FolderAdd           = "ic_folder_add.png";
    public const string ProtectedRecording  = "shield_24x24.png";
    public const string RestartTv           = "restarttv.png";

    /// <summary>
    /// Tab icons; TabRecordings and TabVod use record_button.png and vod_button.png rather than the
    /// tab_ prefix the other tabs share.
    /// </summary>
    public const string TabGuide        = "tab_guide.png";
    public const string TabRecordings   = "record_button.png";
    public const string TabRemote       = "tab_remote.png";
    public const string TabSearch       = "tab_search.png";
    public const string TabSettings     = "tab_settings.png";
    public const string TabWhatsHot     = "tab_whats_hot.png";
    public const string TabVod          = "vod_button.png";

    /// <summary>
    /// These names have no .png extension, unlike the rest of the class, and each badge except Live
    /// has a matching _selected variant.
    /// </summary>
    public const string Res4K             = "ic_4k";
    public const string Res4K_Selected    = "ic_4k_selected";
    public const string ResHD             = "ic_hd";
    public const string ResHD_Selected    = "ic_hd_selected";
    public const string ResSD             = "ic_sd";
    public const string ResSD_Selected    = "ic_sd_selected";
    public const string New               = "ic_new";
    public const string New_Selected      = "ic_new_selected";
    public const string Live              = "ic_live_airing";
    public const string Show              = "ic_show";
    public const string Show_Selected     = "ic_show_selected";
    public const string Episode           = "ic_episode";
    public const string Episode_Selected  = "ic_episode_selected";

    /// <summary>
    /// Remote button images, all remote_ prefixed .png files; the Ok button comes in round and
    /// square shapes.
    /// </summary>
    public const string Remote_1 = "remote_1.png";
    public const string Remote_2 = "remote_2.png";
    public const string Remote_3 = "remote_3.png";
    public const string Remote_4 = "remote_4.png";
    public const string Remote_5 = "remote_5.png";
    public const string Remote_6 = "remote_6.png";
    public const string Remote_7 = "remote_7.png";
    public const string Remote_8 = "remote_8.png";
    public const string Remote_9 = "remote_9.png";
    public const string Remote_0 = "remote_0.png";
    public const string Remote_Guide = "remote_guide.png";
    public const string Remote_Ok_Round = "remote_ok_round.png";
    public const string Remote_Ok_Square = "remote_ok_square.png";
    public const string Remote_Info = "remote_info.png";
    public const string Remote_Menu = "remote_menu.png";
    /// <summary>
    /// Remote_Mic_Off has no matching mic-on image in this set.
    /// </summary>
    public const string Remote_Mic_Off = "remote_mic_off.png";
    public const string Remote_Nav_Up = "remote_nav_up.png";
    public const string Remote_Nav_Down = "remote_nav_down.png";
    public const string Remote_Nav_Left = "remote_nav_left.png";
    public const string Remote_Nav_Right = "remote_nav_right.png";
    public const string Remote_Red = "remote_red.png";
    public const string Remote_Green = "remote_green.png";
    public const string Remote_Blue = "remote_blue.png";
    public const string Remote_Yellow = "remote_yellow.png";
    public const string Remote_Asterisk = "remote_asterisk.png";
    public const string Remote_CC = "remote_cc.png";
    /// <summary>
    /// The skip images are named remote_back.png and remote_forward.png, not after SkipBack and
    /// SkipForward.
    /// </summary>
    public const string Remote_SkipBack = "remote_back.png";
    public const string Remote_SkipForward = "remote_forward.png";
    public const string Remote_List = "remote_list.png";
    public const string Remote_Rewind = "remote_rewind.png";
    public const string Remote_FastForward = "remote_fast_forward.png";
    public const string Remote_Play = "remote_play.png";
    public const string Remote_Stop = "remote_stop.png";
    public const string Remote_Pause = "remote_pause.png";
    public const string Remote_Record = "remote_record.png";
  }
}
