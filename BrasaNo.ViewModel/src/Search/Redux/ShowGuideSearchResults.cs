/*
 * Declares an empty ShowGuideSearchResults message that carries no data.
 */
using RaltaTix.Redux;

namespace BrasaNo.ViewModel.Search.Redux
{
    public static class ShowGuideSearchResults
    {
        #region Msgs

        public class Msg : IMsg
        {
        }

        #endregion
    }
}
