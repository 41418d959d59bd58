/*
 * Declares a message type that carries no data, so its type alone is the signal.
 */
using RaltaTix.Redux;

namespace BrasaNo.ViewModel.Settings.Redux
{
    public static class DismissSetTopBoxSettings
    {
        public class Msg : IMsg
        {
        }
    }
}
