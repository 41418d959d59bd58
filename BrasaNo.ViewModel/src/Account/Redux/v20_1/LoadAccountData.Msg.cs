/*
 * Defines the message that starts loading account data, carrying the subscriber account, user
 * name, token, device name and whether this load is a refresh.
 */
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using RaltaTix.Redux;

namespace BrasaNo.ViewModel.Account.Redux.v20_1
{
    public static partial class LoadAccountData
    {
        public class Msg : IMsg
        {
            public SubscriberAccount Account { get; }
            public string UserName { get; }
            public string Token { get; }
            /// <summary>
            /// The AccountLoaded and Succeeded messages carry the same kind of flag, and their
            /// handlers leave state untouched when it is true.
            /// </summary>
            public bool IsRefresh { get; }
            public string DeviceName { get; }

            public Msg(SubscriberAccount account, string userName, string token, bool isRefresh, string deviceName)
            {
                Account = account;
                UserName = userName;
                Token = token;
                IsRefresh = isRefresh;
                DeviceName = deviceName;
            }
        }
    }
}
