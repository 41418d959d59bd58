/*
 * Confirmation dialog settings: the shared texts plus a destructive-action flag.
 */
namespace BrasaNo.ViewModel.DialogConfigs
{
    public class ConfirmDialogConfig : AlertConfigBase
    {
        public bool IsDestructive { get; set; }
    }
}
