/*
 * Declares a message type with no data, so only its type carries meaning.
 */
using RaltaTix.Redux;

namespace BrasaNo.ViewModel.Recordings.Folders.Redux
{
    public static class ShowFoldersList
    {
        public class Msg : IMsg
        {
        }
    }
}
