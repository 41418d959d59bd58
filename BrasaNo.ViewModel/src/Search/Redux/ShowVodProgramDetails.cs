/*
 * Declares an empty ShowVodProgramDetails message that carries no data.
 */
using RaltaTix.Redux;

namespace BrasaNo.ViewModel.Search.Redux
{
    public static class ShowVodProgramDetails
    {
        #region Msgs

        public class Msg : IMsg
        {
        }

        #endregion
    }
}
