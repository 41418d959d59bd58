/*
 * Wraps one recording or one series rule, plus its channel, for display, exposing a name, a
 * details line and image addresses. One constructor sets Recording and leaves SeriesRule null; the
 * other does the reverse. GetName and GetDetails check Recording first and fall back to the rule,
 * returning the localized invalid text whenever the chosen value is null.
 */
using System.ComponentModel;

using Xamarin.Forms;

using BrasaNo.Common.Languages;

using BrasaNo.ViewModel.Databases.ImageContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.SeriesRules.Models;

namespace BrasaNo.ViewModel.Recordings
{
    public class RecordingItem
        : INotifyPropertyChanged
    {
        public RecordingModel Recording { get; }
        public SeriesRuleModel SeriesRule { get; }
        public ChannelModel Channel { get; }
        public bool Deleted { get; }

        private string _imageUrl;
        public string ImageUrl
        {
            get { return _imageUrl; }
            set { _imageUrl = value; OnPropertyChanged(nameof(ImageUrl)); }
        }
        /// <summary>
        /// Holds the station logo address given to the constructor, which may be null; unlike
        /// ImageUrl, setting it raises no change notification.
        /// </summary>
        public string ErrorImageUrl { get; set; }

        /// <summary>
        /// Uses the ungrouped form, so a recording shows its title together with its episode.
        /// </summary>
        public string Name { get { return GetName(false); } }
        public string Details { get { return GetDetails(); } }

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public RecordingItem(RecordingModel recording, ChannelModel channel, string logoUrl, bool deleted)
        {
            Recording = recording;
            SeriesRule = null;
            Channel = channel;
            // The recording argument must not be null, because its ImageUrl is read here.
            ImageUrl = Recording.ImageUrl;
            ErrorImageUrl = logoUrl;
            Deleted = deleted;
        }

        public RecordingItem(SeriesRuleModel seriesRule, ChannelModel channel, string logoUrl)
        {
            Recording = null;
            SeriesRule = seriesRule;
            Channel = channel;

            // The seriesRule argument must not be null, because its ImageUrl is read here.
            ImageUrl = SeriesRule.ImageUrl;
            ErrorImageUrl = logoUrl;

            // Items built from series rules are never marked deleted.
            Deleted = false;
        }

        /// <summary>
        /// With grouped true, a recording yields only its Title, which RecordingsCollection uses as
        /// a heading when it holds more than one item; with false it yields TitleAndEpisode. For a
        /// series rule the flag is ignored.
        /// </summary>
        public string GetName(bool grouped)
        {
            if (Recording != null)
            {
                if (grouped)
                    return Recording.Title ?? AppResources.Invalid;
                else
                    return Recording.TitleAndEpisode ?? AppResources.Invalid;
            }
            return SeriesRule?.Name ?? AppResources.Invalid;
        }

        public string GetDetails()
        {
            if (Recording != null)
                return Recording.ShelfDetails ?? AppResources.Invalid;
            return SeriesRule?.Details ?? AppResources.Invalid;
        }
    }
}
