/*
 * Declares ShowGuide.Msg, a message with no payload; only its type carries meaning when
 * dispatched.
 */
using IS.Redux.Navigation.Navigation;
using RaltaTix.Redux;
using RaltaTix.Functional;
using BrasaNo.ViewModel.AppStates;
using System.Reactive.Linq;
using BrasaNo.ViewModel.Extensions;
using IS.Redux.Navigation.Navigator;

namespace BrasaNo.ViewModel.Application.Redux
{
    public static class ShowGuide
    {
        public class Msg : IMsg
        {
        }
    }
}
