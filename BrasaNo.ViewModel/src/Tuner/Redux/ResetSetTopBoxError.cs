/*
 * A reducer that resets one set-top box's error count to zero and sets its state to the one in the
 * message. When the box has no status entry yet, it starts from SetTopBoxStatusState.Empty. It
 * returns a new AppState holding the updated status map.
 */
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Helpers;
using SQLite;
using static RaltaTix.Functional.Prelude;

namespace BrasaNo.ViewModel.Tuner.Redux
{
    public static class ResetSetTopBoxError
    {
        public class Msg : IMsg
        {
            public SetTopBox SetTopBox { get; }
            public StbState State { get; }

            public Msg(SetTopBox setTopBox, StbState state)
            {
                SetTopBox = setTopBox;
                State = state;
            }
        }

        public class Handler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg)
            {
                var statuses = current.SetTopBoxState.Statuses;

                if (!statuses.TryGetValue(msg.SetTopBox.Id, out var status))
                {
                    status = SetTopBoxStatusState.Empty;
                }

                status = status
                    .With(i => i.ErrorCount, 0)
                    .With(i => i.State, msg.State);

                // Removing the id first means the Add below never meets an existing key, so the
                // same two steps serve both new and existing entries.
                statuses = statuses.Remove(msg.SetTopBox.Id);
                statuses = statuses.Add(msg.SetTopBox.Id, status);
                
                return current.With(i => i.SetTopBoxState.Statuses, statuses);
            }
        }
    }
}
