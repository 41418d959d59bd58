using System.Collections.Generic;
using BrasaNo.Common;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.Base;
using BrasaNo.Interfaces;
using Xamarin.Forms;

namespace BrasaNo.Helpers
{
    /// <summary>
    /// How a toolbar item of a state action looks: an image file name (it has a dot), a glyph of
    /// the MaterialFontFamily font, or no icon and a text.
    /// </summary>
    public class ToolbarItemData
    {
        public ToolbarItemData(string icon, string text = null)
        {
            Icon = icon;
            Text = text;
        }

        public string Icon { get; }

        public string Text { get; }
    }

    public static class ToolbarItemConstants
    {
        public static readonly Dictionary<StateActionType, ToolbarItemData> ActionTypeToToolbarItemData = new Dictionary<StateActionType, ToolbarItemData>
        {
            [StateActionType.SetTopBox] = new ToolbarItemData(ImageNames.TvWhite),
            [StateActionType.Remote] = new ToolbarItemData(ImageNames.RemoteWhite),
            [StateActionType.Guide] = new ToolbarItemData(ImageNames.TabGuide),
            [StateActionType.Voice] = new ToolbarItemData(ImageNames.MicrophoneWhite),
            [StateActionType.NotificationOn] = new ToolbarItemData("\ue7f4"),
            [StateActionType.NotificationOff] = new ToolbarItemData("\ue7f6"),
            [StateActionType.Refresh] = new ToolbarItemData("\ue5d5"),
            [StateActionType.Add] = new ToolbarItemData("\ue145"),
            [StateActionType.AddFolder] = new ToolbarItemData(ImageNames.FolderAdd),
            [StateActionType.Cancel] = new ToolbarItemData(null, AppResources.Cancel),
            [StateActionType.Save] = new ToolbarItemData(null, AppResources.Save),
            [StateActionType.Cast] = new ToolbarItemData("\ue307"),
        };
    }

    /// <summary>
    /// A toolbar item that gives a short vibration when tapped.
    /// </summary>
    public class HapticToolbarItem : ToolbarItem
    {
        public HapticToolbarItem()
        {
            Clicked += (s, e) => DependencyService.Get<IHapticFeedbackGenerator>()?.Vibrate();
        }
    }
}
