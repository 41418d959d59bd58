/*
 * Declares a message type with no data, so handlers act on its type alone.
 */
using RaltaTix.Redux;

namespace BrasaNo.ViewModel.Recordings.Redux
{
    public static class ShowRecordingsList
    {
        public class Msg : IMsg { }
    }
}
