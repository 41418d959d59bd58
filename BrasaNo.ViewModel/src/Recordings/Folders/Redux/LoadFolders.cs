/*
 * Loads the saved folders for a set of DvRs from the user-data database and writes them into
 * FolderState. Handler queries the Folder table once per DvR under the given service reference,
 * groups the rows into a dictionary keyed by DvR id, and emits a Finished.Msg. Finished.Handler
 * then replaces each listed DvR's folder list in AppState and leaves DvRs not named in the message
 * untouched.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Interfaces.Internal;
using BrasaNo.ViewModel.Recordings.Folders.Models;

namespace BrasaNo.ViewModel.Recordings.Folders.Redux
{
    public static class LoadFolders
    {
        public class Msg : IMsg
        {
            public string ServiceReferenceNumber { get; }
            public ImmutableList<SetTopBox> DvRs { get; }

            public Msg(string serviceReferenceNumber, ImmutableList<SetTopBox> dvRs)
            {
                ServiceReferenceNumber = serviceReferenceNumber;
                DvRs = dvRs;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public IDbFetcher DbFetcher { get; }

            public Handler(IDbFetcher dbFetcher)
            {
                DbFetcher = dbFetcher;
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states) =>
                msgs.OfType<Msg>()
                    .SelectMany(msg =>
                    {
                            // Filled inside the QueryUserDataDb callback and read right after that
                            // call returns, so it holds whatever the callback has added by then.
                            ImmutableDictionary<string, ImmutableList<FolderModel>> foldersData = ImmutableDictionary<string, ImmutableList<FolderModel>>.Empty;

                            DbFetcher.QueryUserDataDb(msg.ServiceReferenceNumber, (db) =>
                            {
                                foreach (var dvR in msg.DvRs)
                                {
                                    var categories = db
                                        .Table<Folder>()
                                        .Where(i => i.DvRId == dvR.Id)
                                        .ToList();

                                    // Every DvR gets an entry, with an empty list when it has no
                                    // folders; a DvR listed twice in msg.DvRs makes Add throw,
                                    // since a new list goes in under a key that already exists.
                                    foldersData = foldersData.Add(dvR.Id,
                                        categories
                                        .Select(i => new FolderModel(i))
                                        .ToImmutableList());
                                }

                            });

                            return Observable.Return(new Finished.Msg(foldersData));
                    });

        }

        public static class Finished
        {
            public class Msg : IMsg
            {
                public ImmutableDictionary<string, ImmutableList<FolderModel>> FoldersData { get; }

                public Msg(ImmutableDictionary<string, ImmutableList<FolderModel>> foldersData)
                {
                    FoldersData = foldersData;
                }
            }

            public class Handler : IMsgHandler<Msg, AppState>
            {
                public AppState Handle(AppState current, Msg msg)
                {
                    // Folders for a DvR missing from the message stay as they are; for example,
                    // state {A:[x]} with message {A:[], B:[y]} becomes {A:[], B:[y]}. An empty
                    // dictionary leaves the state unchanged.
                    foreach (var data in msg.FoldersData)
                    {
                        var folders = current.FolderState.Folders;
                        // Remove comes first so that Add does not fail when the DvR already has an
                        // entry.
                        folders = folders.Remove(data.Key);
                        folders = folders.Add(data.Key, data.Value);

                        current = current.With(i => i.FolderState.Folders, folders);
                    }
                 
                    return current;
                }

            }

        }
    }
}
