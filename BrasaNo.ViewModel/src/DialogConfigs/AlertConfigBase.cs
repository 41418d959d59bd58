/*
 * Holds the shared text of a dialog: title and message start empty, and the buttons start with
 * localized OK and Cancel labels.
 */
using BrasaNo.Common.Languages;

namespace BrasaNo.ViewModel.DialogConfigs
{
    public class AlertConfigBase
    {
        public string Title { get; set; } = string.Empty;
        public string Message { get; set; } = string.Empty;
        public string Accept { get; set; } = AppResources.OK;
        public string Cancel { get; set; } = AppResources.Cancel;
    }
}
