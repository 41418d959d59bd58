/*
 * Signal message with no payload; its type alone tells subscribers that account management should
 * be shown.
 */
using IS.Redux.Navigation;
using RaltaTix.Redux;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Interfaces;
using System.Reactive.Linq;

namespace BrasaNo.ViewModel.Account.Redux
{
    public static class ShowAccountManagement
    {
        public class Msg : IMsg
        {
            public Msg()
            {
            }
        }
    }
}
