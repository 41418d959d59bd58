/*
 * Alert dialog settings, adding nothing beyond the shared texts.
 */
namespace BrasaNo.ViewModel.DialogConfigs
{
    public class AlertDialogConfig : AlertConfigBase
    {

    }
}
