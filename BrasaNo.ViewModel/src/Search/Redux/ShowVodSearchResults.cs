/*
 * Declares an empty ShowVodSearchResults message that carries no data.
 */
using RaltaTix.Redux;

namespace BrasaNo.ViewModel.Search.Redux
{
    public static class ShowVodSearchResults
    {
        #region Msgs

        public class Msg : IMsg
        {
        }

        #endregion
    }
}
