/*
 * Declares an empty ShowRecordingSearchResults message that carries no data.
 */
using RaltaTix.Redux;

namespace BrasaNo.ViewModel.Search.Redux
{
    public static class ShowRecordingSearchResults
    {
        #region Msgs

        public class Msg : IMsg
        {
        }

        #endregion
    }
}
