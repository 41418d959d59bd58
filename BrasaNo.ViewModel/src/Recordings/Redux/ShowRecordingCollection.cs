/*
 * Displays one recordings collection by storing it in the recordings state and navigating to its
 * view model.
 */
using RaltaTix.Functional;
using RaltaTix.Redux;
using IS.Redux.Navigation.Navigation;
using Msgs = IS.Redux.Navigation.Navigation.Msgs;
using BrasaNo.Common.Logger;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Recordings.Models;

namespace BrasaNo.ViewModel.Recordings.Redux
{
    public static class ShowRecordingCollection
    {
        public class Msg: IMsg
        {
            public RecordingsCollection Collection { get; }
            public Msg(RecordingsCollection collection)
            {
                Collection = collection;
            }
        }
        
        public class Handler: IMsgHandler<Msg, AppState>
        {
            /// <summary>
            /// Sets RecordingCollection to a RecordingCollectionModel built from the message and
            /// replaces NavMsgs with a single push of RecordingCollectionViewModel on the current
            /// detail root. If either step throws, the exception is written out and the state
            /// passed in is returned as is.
            /// </summary>
            public AppState Handle(AppState current, Msg msg)
            {
                try
                {
                    return current
                        .With(i => i.RecordingsState.RecordingCollection, new RecordingCollectionModel(msg.Collection))
                        .With(i => i.NavMsgs, i =>
                            Prelude.List<INavMsg>(new Msgs.PushMsg(i.NavigationState.CurrentDetailRoot, typeof(RecordingCollectionViewModel), true))
                        );
                }
                catch (System.Exception e)
                {
                    Output.WriteLine(e);
                    return current;
                }

            }
        }
    }
}
