/*
 * A cached image view that picks a bundled icon file from whichever model is bound to it, either a
 * series rule or a recording. Both bindable properties share one static change handler, which
 * looks at the new value's runtime type rather than at which property changed. For a recording,
 * protection takes precedence over expiring-soon, and only then do the recording type and status
 * choose the icon, with the viewed flag overriding some statuses. When no case yields an icon, the
 * image source is cleared.
 */
using System.Collections.Immutable;
using CLProtoMessages;
using FFImageLoading.Forms;
using IS.ErrorHandling.Interfaces;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.SeriesRules.Models;
using Xamarin.Forms;

namespace ManageBrasaNo.Views.Recordings
{
    public class RecordingImage : CachedImage
    {
        /// <summary>
        /// Two-way bound; any change, including to null, reruns HandlePropertyChanged and resets
        /// the image source.
        /// </summary>
        public static readonly BindableProperty RecordingProperty =
            BindableProperty.Create(nameof(Recording), typeof(RecordingModel), typeof(RecordingImage), null, BindingMode.TwoWay, null, HandlePropertyChanged);

        public RecordingModel Recording
        {
            get => (RecordingModel) GetValue(RecordingProperty);
            set => SetValue(RecordingProperty, value);
        }
        
        /// <summary>
        /// Shares the change handler with RecordingProperty, so whichever of the two was set last
        /// decides the icon.
        /// </summary>
        public static readonly BindableProperty SeriesRuleProperty =
            BindableProperty.Create(nameof(SeriesRule), typeof(SeriesRuleModel), typeof(RecordingImage), null, BindingMode.TwoWay, null, HandlePropertyChanged);

        public SeriesRuleModel SeriesRule
        {
            get => (SeriesRuleModel) GetValue(SeriesRuleProperty);
            set => SetValue(SeriesRuleProperty, value);
        }

        
        /// <summary>
        /// Ignores oldvalue and the other property, so setting either property to null clears the
        /// image even if the other still holds a model.
        /// </summary>
        private static void HandlePropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            var recordingImage = (RecordingImage) bindable;

            string icon = null;
            
            // A series rule always shows the series icon, whatever else is bound.
            if (newvalue is SeriesRuleModel seriesRuleModel)
            {
                icon = "record_series.png";
            }
            else if (newvalue is RecordingModel recording)
            {
                // Checks run in priority order: protected, then expiring-soon, then the type and
                // status mapping; a protected recording that is also expiring shows the shield.
                if (recording.Options.Protected)
                {
                    icon = "shield_24x24.png";
                }
                else if (recording.IsExpiringSoon)
                {
                    icon = "record_expire.png";
                }
                else
                {
                    // Types other than None, Single and Series match no case, leaving icon null so
                    // the source is cleared.
                    switch (recording.Type)
                    {
                        case RecordingType.None:
                        case RecordingType.Single:
                            // The viewed flag only affects None, Scheduled and Success; failed,
                            // blocked, cancelled and deleted icons appear whether or not the
                            // recording was watched.
                            switch (recording.Status)
                            {
                                case RecordingStatus.None:
                                    // Comparing the nullable result with true turns it into a
                                    // plain bool, so a missing value counts as not watched.
                                    icon = recording.Options?.Viewed == true ? "record_watched.png" : "record.png";
                                    break;
                                case RecordingStatus.Scheduled:
                                    icon = recording.Options?.Viewed == true ? "record_watched.png" : "record.png";
                                    break;                                
                                case RecordingStatus.Success:
                                    icon = recording.Options?.Viewed == true ? "record_watched.png" : "record_success.png";
                                    break;
                                case RecordingStatus.Failed:
                                    icon = "record_failed.png";
                                    break;
                                case RecordingStatus.Cancelled:
                                    icon = "record_greyed.png";
                                    break;
                                case RecordingStatus.Deleted:
                                    icon = "record_greyed.png";
                                    break;
                                case RecordingStatus.Blocked:
                                    icon = "record_failed.png";
                                    break;
                                // Any status not listed above falls back to the plain recording
                                // icon.
                                default:
                                    icon = "record.png";
                                    break;
                            }
                            break;
                        // Same mapping as single recordings, except unwatched pending and unlisted
                        // statuses show the series icon and cancelled or deleted use the greyed
                        // series icon.
                        case RecordingType.Series:
                            switch (recording.Status)
                            {
                                case RecordingStatus.None:
                                    icon = recording.Options?.Viewed == true ? "record_watched.png" : "record_series.png";
                                    break;
                                case RecordingStatus.Scheduled:
                                    icon = recording.Options?.Viewed == true ? "record_watched.png" : "record_series.png";
                                    break;                                
                                case RecordingStatus.Success:
                                    icon = recording.Options?.Viewed == true ? "record_watched.png" : "record_success.png";
                                    break;
                                case RecordingStatus.Failed:
                                    icon = "record_failed.png";
                                    break;
                                case RecordingStatus.Cancelled:
                                    icon = "record_series_greyed.png";
                                    break;
                                case RecordingStatus.Deleted:
                                    icon = "record_series_greyed.png";
                                    break;
                                case RecordingStatus.Blocked:
                                    icon = "record_failed.png";
                                    break;
                                default:
                                    icon = "record_series.png";
                                    break;
                            }
                            break;
                    }
                }
            }

            // A null or empty name sets Source to null instead of loading a file; otherwise the
            // name is loaded through ImageSource.FromFile.
            recordingImage.Source = !string.IsNullOrEmpty(icon) ? ImageSource.FromFile(icon) : null;
        }

    }
}
