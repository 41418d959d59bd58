/*
 * Fills a Xamarin.Forms resource dictionary with remote-control gradient colors, button icon image
 * names and button codes, each under its own string key.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BrasaNo.Common;

namespace __XamlGeneratedCode__
{
    public partial class __Typee032484dad26465788a8bfca474928f6: global::Xamarin.Forms.ResourceDictionary {
        
        /// <summary>
        /// Each key must stay unique, because ResourceDictionary.Add throws on a repeated key.
        /// </summary>
        private void InitializeComponent() {
            Add("GradientStartColorDark", Color.FromRgb(34, 48, 68));
            Add("GradientStopColorDark", Color.FromRgb(17, 24, 34));
            Add("GradientStartColorLight", Color.FromRgb(103, 109, 126));
            Add("GradientStopColorLight", Color.FromRgb(25, 26, 32));
            Add("NumberPadBackgroundColorDark", Color.FromRgb(17, 24, 34));
            Add("NumberPadBackgroundColorLight", Color.FromRgb(64, 64, 75));

            Add("NumPad_0_Icon", ImageNames.Remote_0);
            Add("NumPad_1_Icon", ImageNames.Remote_1);
            Add("NumPad_2_Icon", ImageNames.Remote_2);
            Add("NumPad_3_Icon", ImageNames.Remote_3);
            Add("NumPad_4_Icon", ImageNames.Remote_4);
            Add("NumPad_5_Icon", ImageNames.Remote_5);
            Add("NumPad_6_Icon", ImageNames.Remote_6);
            Add("NumPad_7_Icon", ImageNames.Remote_7);
            Add("NumPad_8_Icon", ImageNames.Remote_8);
            Add("NumPad_9_Icon", ImageNames.Remote_9);

            Add("Red_Icon", ImageNames.Remote_Red);
            Add("Green_Icon", ImageNames.Remote_Green);
            Add("Yellow_Icon", ImageNames.Remote_Yellow);
            Add("Blue_Icon", ImageNames.Remote_Blue);

            Add("CloseCaptioning_Icon", ImageNames.ClosedCaptioning);
            Add("Ok_Round_Icon", ImageNames.Remote_Ok_Round);
            Add("Ok_Square_Icon", ImageNames.Remote_Ok_Square);
            Add("Asterisk_Square_Icon", ImageNames.Remote_Asterisk);
            Add("CC_Square_Icon", ImageNames.Remote_CC);
            Add("NavLeft_Icon", ImageNames.Remote_Nav_Left);
            Add("NavRight_Icon", ImageNames.Remote_Nav_Right);
            Add("NavUp_Icon", ImageNames.Remote_Nav_Up);
            Add("NavDown_Icon", ImageNames.Remote_Nav_Down);

            Add("SkipForward_Icon", ImageNames.Remote_SkipForward);
            Add("SkipBack_Icon", ImageNames.Remote_SkipBack);
            Add("List_Icon", ImageNames.Remote_List);
            Add("Rewind_Icon", ImageNames.Remote_Rewind);
            Add("FastForward_Icon", ImageNames.Remote_FastForward);
            Add("Play_Icon", ImageNames.Remote_Play);
            Add("Pause_Icon", ImageNames.Remote_Pause);
            Add("Stop_Icon", ImageNames.Remote_Stop);
            Add("Record_Icon", ImageNames.Remote_Record);

            Add("Guide_Icon", ImageNames.Remote_Guide);
            Add("Menu_Icon", ImageNames.Remote_Menu);
            Add("Info_Icon", ImageNames.Remote_Info);

            Add("NumPad_0_Code", Gen2TvRemoteButtonCodes.Zero);
            Add("NumPad_1_Code", Gen2TvRemoteButtonCodes.One);
            Add("NumPad_2_Code", Gen2TvRemoteButtonCodes.Two);
            Add("NumPad_3_Code", Gen2TvRemoteButtonCodes.Three);
            Add("NumPad_4_Code", Gen2TvRemoteButtonCodes.Four);
            Add("NumPad_5_Code", Gen2TvRemoteButtonCodes.Five);
            Add("NumPad_6_Code", Gen2TvRemoteButtonCodes.Six);
            Add("NumPad_7_Code", Gen2TvRemoteButtonCodes.Seven);
            Add("NumPad_8_Code", Gen2TvRemoteButtonCodes.Eight);
            Add("NumPad_9_Code", Gen2TvRemoteButtonCodes.Nine);

            Add("Red_Code", Gen2TvRemoteButtonCodes.Red);
            Add("Green_Code", Gen2TvRemoteButtonCodes.Green);
            Add("Yellow_Code", Gen2TvRemoteButtonCodes.Yellow);
            Add("Blue_Code", Gen2TvRemoteButtonCodes.Blue);

            Add("Ok_Code", Gen2TvRemoteButtonCodes.Ok);
            Add("Asterisk_Code", Gen2TvRemoteButtonCodes.Asterisk);
            Add("Pound_Code", Gen2TvRemoteButtonCodes.Pound);
            Add("ChannelUp_Code", Gen2TvRemoteButtonCodes.ChannelUp);
            Add("ChannelDown_Code", Gen2TvRemoteButtonCodes.ChannelDown);
            Add("DayForward_Code", Gen2TvRemoteButtonCodes.DayForward);
            Add("DayBackward_Code", Gen2TvRemoteButtonCodes.DayBackward);
            Add("PageUp_Code", Gen2TvRemoteButtonCodes.PageUp);
            Add("PageDown_Code", Gen2TvRemoteButtonCodes.PageDown);
            Add("NavLeft_Code", Gen2TvRemoteButtonCodes.Left);
            Add("NavRight_Code", Gen2TvRemoteButtonCodes.Right);
            Add("NavUp_Code", Gen2TvRemoteButtonCodes.Up);
            Add("NavDown_Code", Gen2TvRemoteButtonCodes.Down);

            Add("SkipForward_Code", Gen2TvRemoteButtonCodes.SkipAhead);
            Add("SkipBack_Code", Gen2TvRemoteButtonCodes.SkipBack);
            Add("List_Code", Gen2TvRemoteButtonCodes.List);
            Add("Rewind_Code", Gen2TvRemoteButtonCodes.Rewind);
            Add("FastForward_Code", Gen2TvRemoteButtonCodes.FastForward);
            Add("Play_Code", Gen2TvRemoteButtonCodes.Play);
            Add("Pause_Code", Gen2TvRemoteButtonCodes.Pause);
            Add("Stop_Code", Gen2TvRemoteButtonCodes.Stop);
            Add("Record_Code", Gen2TvRemoteButtonCodes.Record);

            Add("Live_Code", Gen2TvRemoteButtonCodes.Live);
            Add("Last_Code", Gen2TvRemoteButtonCodes.Last);
            Add("Guide_Code", Gen2TvRemoteButtonCodes.Guide);
            Add("Menu_Code", Gen2TvRemoteButtonCodes.Menu);
            Add("Info_Code", Gen2TvRemoteButtonCodes.Information);
            Add("OnDemand_Code", Gen2TvRemoteButtonCodes.OnDemand);
            Add("Exit_Code", Gen2TvRemoteButtonCodes.Exit);
        }
    }
}
