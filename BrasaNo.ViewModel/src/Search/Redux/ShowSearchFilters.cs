/*
 * Declares an empty ShowSearchFilters message that carries no data.
 */
using RaltaTix.Redux;

namespace BrasaNo.ViewModel.Search.Redux
{
    public static class ShowSearchFilters
    {
        #region Msgs

        public class Msg : IMsg
        {
        }

        #endregion
    }
}
