/*
 * Labels the recording action Record when the bound recording is null and Edit when one exists.
 * AllowNulls lets the null case reach Convert.
 */
using IS.Widgets.Converters;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.Recordings.Models;

namespace BrasaNo.Converters
{
    public class RecordingToTextConverter : ConverterBase<RecordingModel, string>
    {
        protected override bool AllowNulls => true;

        protected override string Convert(RecordingModel value)
        {
            return value == null ? AppResources.Record : AppResources.Edit;
        }
    }
}
