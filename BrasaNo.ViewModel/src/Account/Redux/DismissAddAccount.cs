/*
 * Empty message for dismissing the add-account flow; only its type is meaningful.
 */
using RaltaTix.Redux;
using BrasaNo.ViewModel.Models;
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using BrasaNo.ViewModel.AppStates;

namespace BrasaNo.ViewModel.Account.Redux
{
    public static class DismissAddAccount
    {
        public class Msg: IMsg
        {
        }
    }
}
