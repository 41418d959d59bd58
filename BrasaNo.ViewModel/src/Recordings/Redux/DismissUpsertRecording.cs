/*
 * Message asking to dismiss the recording upsert view; DismissParent says whether its parent is
 * dismissed as well. The single delete sends it with true.
 */
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common.Logger;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Redux;

namespace BrasaNo.ViewModel.Recordings.Redux
{
    public static class DismissUpsertRecording
    {
        public class Msg : IMsg
        {
            public bool DismissParent { get; }

            public Msg(bool dismissParent)
            {
                DismissParent = dismissParent;
            }
        }
    }
}
