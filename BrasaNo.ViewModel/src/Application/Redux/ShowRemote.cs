/*
 * Declares ShowRemote.Msg, a message with no payload whose type alone carries meaning.
 */
using IS.Redux.Navigation.Navigation;
using IS.Redux.Navigation.Navigator;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using System.Reactive.Linq;

namespace BrasaNo.ViewModel.Application.Redux
{
    public static class ShowRemote
    {
        public class Msg : IMsg
        {
        }
    }
}
