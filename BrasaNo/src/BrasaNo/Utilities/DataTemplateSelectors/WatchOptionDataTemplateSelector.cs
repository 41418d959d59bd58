/*
 * Maps a WatchOption to a template by the message it carries. Tune messages get TuneTemplate, and
 * channel and recording stream messages both get StreamTemplate.
 */
using BrasaNo.ViewModel.Guide.ProgramDetails.Models;
using Xamarin.Forms;
using StreamChannelMsg = BrasaNo.ViewModel.StreamingTv.Redux.StreamChannel.Msg;
using StreamRecordingMsg = BrasaNo.ViewModel.StreamingTv.Redux.StreamRecording.Msg;
using TuneToMsg = BrasaNo.ViewModel.Tuner.Redux.TuneTo.Msg;

namespace BrasaNo.Utilities.DataTemplateSelectors
{
    public class WatchOptionDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate TuneTemplate { get; set; }
        public DataTemplate StreamTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // Returns null for items that are not a WatchOption, and for a WatchOption whose
            // Message matches none of the three types, including a null Message.
            return item is WatchOption watchOptionResultWrapper
                ? watchOptionResultWrapper.Message switch
                {
                    TuneToMsg _ => TuneTemplate,
                    StreamChannelMsg _ => StreamTemplate,
                    StreamRecordingMsg _ => StreamTemplate,
                    _ => null
                }
                : null;
        }
    }
}
