/*
 * Fans one refresh request out into per-box messages. For each set-top box in the message, the
 * Handler emits a folder-data refresh carrying the service reference number and IPTV version,
 * followed by a disk-space load.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Interfaces.Internal;

namespace BrasaNo.ViewModel.Recordings.Redux
{
    public static class RefreshAllRecordingData
    {
        public class Msg : IMsg
        {
            public string ServiceReferenceNumber { get; }
            public ImmutableList<SetTopBox> DvRs { get; }
            public Version IptvVersion { get; }

            public Msg(string serviceReferenceNumber, ImmutableList<SetTopBox> dvRs, Version iptvVersion)
            {
                ServiceReferenceNumber = serviceReferenceNumber;
                DvRs = dvRs;
                IptvVersion = iptvVersion;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public Handler(IDbFetcher dbFetcher) => DbFetcher = dbFetcher;

            public IDbFetcher DbFetcher { get; }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states) =>
                msgs.OfType<Msg>().SelectMany(msg =>
                {
                    var cmds = new List<IMsg>();

                    // Emits two messages per box, interleaved, so three boxes give six messages
                    // and LoadDiskSpace is emitted three times. An empty DvRs list produces no
                    // messages.
                    foreach (var dvr in msg.DvRs)
                    {
                        cmds.Add(new RefreshRecordingFoldersData.Msg(msg.ServiceReferenceNumber, dvr, msg.IptvVersion));
                        cmds.Add(new LoadDiskSpace.Msg(true));
                    }

                    // The list is wrapped in a one-item observable and flattened by the trailing
                    // SelectMany, keeping the per-box order.
                    return Observable.Return(cmds);
                }).SelectMany(cmds => cmds);
        }
    }
}
