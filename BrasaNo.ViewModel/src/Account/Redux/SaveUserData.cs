/*
 * Reducer that stores the service area, the IPTV and streaming flags, the device code and the
 * address list from one message into the account state.
 */
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using BrasaNo.ViewModel.Databases.BrasaNoContext;
using System.Collections.Immutable;
using System.Linq.Expressions;
using System.Reactive.Linq;
using BrasaNo.ViewModel.Account.Models;
using BrasaNo.ViewModel.Models;
using RaltaTix.Functional;

namespace BrasaNo.ViewModel.Account.Redux
{
    public static class SaveUserData
    {
        /// <summary>
        /// Holds the values the reducer copies; every property is read-only and set once in the
        /// constructor.
        /// </summary>
        public class Msg : IMsg
        {
            public ServiceAreaInfo ServiceAreaInfo { get; }
            public bool HasIptv { get; }
            public bool HasStreaming { get; }
            public string DeviceCode { get; }
            public ImmutableList<TorralixSystemsAddressModel> TorraLixSystemsAddresses { get; }

            public Msg(ServiceAreaInfo serviceAreaInfo, bool hasIptv, bool hasStreaming, string deviceCode, ImmutableList<TorralixSystemsAddressModel> torraLixSystemsAddresses)
            {
                ServiceAreaInfo = serviceAreaInfo;
                HasIptv = hasIptv;
                HasStreaming = hasStreaming;
                TorraLixSystemsAddresses = torraLixSystemsAddresses;
                DeviceCode = deviceCode;
            }
        }

        public class Handler : IMsgHandler<Msg, AppState>
        {
            /// <summary>
            /// Each With call sets one AccountState property path to the matching message field and
            /// passes the result on to the next call. All five fields are therefore replaced
            /// together, with null values too if the message carries them.
            /// </summary>
            public AppState Handle(AppState current, Msg msg) => current
                .With(i => i.AccountState.ServiceAreaInfo, msg.ServiceAreaInfo)
                .With(i => i.AccountState.HasIptv, msg.HasIptv)
                .With(i => i.AccountState.HasStreaming, msg.HasStreaming)
                .With(i => i.AccountState.DeviceCode, msg.DeviceCode)
                .With(i => i.AccountState.TorraLixSystemsAddresses, msg.TorraLixSystemsAddresses);
        }
    }
}
