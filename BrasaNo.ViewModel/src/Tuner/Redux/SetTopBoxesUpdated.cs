/*
 * Reducer that replaces the set-top box lists and the selected box id in the app state with the
 * values carried in one message. The Msg is built elsewhere with the full and split lists; the
 * Handler copies all five values into SetTopBoxState in one step.
 */
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using System.Collections.Immutable;

namespace BrasaNo.ViewModel.Tuner.Redux
{
    public static class SetTopBoxesUpdated
    {
        /// <summary>
        /// Carries a complete snapshot: all boxes, the home, cloud and DVR subsets, and the id of
        /// the selected box.
        /// </summary>
        public class Msg : IMsg
        {
            public ImmutableList<SetTopBox> SetTopBoxes { get; }
           
            public ImmutableList<SetTopBox> HomeSetTopBoxes { get; }

            public ImmutableList<SetTopBox> CloudSetTopBoxes { get; }

            public ImmutableList<SetTopBox> DvRs { get; }

            public string SelectedSetTopBoxId { get; }
  
            public Msg(ImmutableList<SetTopBox> setTopBoxes, ImmutableList<SetTopBox> homeSetTopBoxes, ImmutableList<SetTopBox> cloudSetTopBoxes, ImmutableList<SetTopBox> dvRs, string selectedSetTopBoxId)
            {
                SetTopBoxes = setTopBoxes;
                HomeSetTopBoxes = homeSetTopBoxes;
                CloudSetTopBoxes = cloudSetTopBoxes;
                DvRs = dvRs;
                SelectedSetTopBoxId = selectedSetTopBoxId;
            }
        }

        /// <summary>
        /// Every field of the message overwrites its counterpart, including null values, so a
        /// partial update would blank the fields it leaves out.
        /// </summary>
        public class Handler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg) =>
                current
                    .With(i => i.SetTopBoxState.SetTopBoxes, msg.SetTopBoxes)
                    .With(i => i.SetTopBoxState.HomeSetTopBoxes, msg.HomeSetTopBoxes)
                    .With(i => i.SetTopBoxState.CloudSetTopBoxes, msg.CloudSetTopBoxes)
                    .With(i => i.SetTopBoxState.DvRs, msg.DvRs)
                    .With(i => i.SetTopBoxState.SelectedSetTopBoxId, msg.SelectedSetTopBoxId);
        }
    }
}
