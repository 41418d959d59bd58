/*
 * Handles choosing a set-top box. The chosen box's Id is written to the first Configuration row in
 * the user-data database for the given service reference number. Then two messages are emitted:
 * one updates the selected box in state and one dismisses account management.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Interfaces.Internal;
using SQLite;
using static RaltaTix.Functional.Prelude;

namespace BrasaNo.ViewModel.Tuner.Redux
{
    public static class SelectSetTopBox
    {
        public class Msg : IMsg
        {
            public string ServiceReferenceNumber { get; }
            public SetTopBox SetTopBox { get; }

            public Msg(
                string serviceReferenceNumber, 
                SetTopBox setTopBox)
            {
                ServiceReferenceNumber = serviceReferenceNumber;
                SetTopBox = setTopBox;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public IDbFetcher DbFetcher { get; }

            public Handler(IDbFetcher dbFetcher)
            {
                DbFetcher = dbFetcher;
            }

            public IObservable<IMsg> Handle(
                IObservable<IMsg> msgs, 
                IObservable<AppState> states)
            {
                return msgs
                    .OfType<Msg>()
                    .SelectMany(msg =>
                    {
                        DbFetcher.QueryUserDataDb(msg.ServiceReferenceNumber, db =>
                        {
                            var configuration = db
                                .Table<Configuration>().FirstOrDefault();

                            // Only SelectedSetTopBoxId is changed on the fetched row, and Update
                            // then writes the whole row back.
                            configuration.SelectedSetTopBoxId = msg.SetTopBox.Id;
                            
                            db.Update(configuration);
                        });

                        // The two messages are returned together as one list, in this order. The
                        // following SelectMany flattens that list, so each message goes downstream
                        // separately and the update comes before the dismissal.
                        return Observable.Return(List<IMsg>(
                            new UpdateSelectedSetTopBox.Msg(msg.SetTopBox),
                            new BrasaNo.ViewModel.Account.Redux.DismissAccountManagement.Msg()));
                    })
                    .SelectMany(list => (IEnumerable<IMsg>)list);
            }
        }
    }
}
