using System;
using System.Threading;
using System.Threading.Tasks;
using IS.Essentials;
using MediatR;
using BrasaNo.Common.Languages;
using BrasaNo.Common.Logger;
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using BrasaNo.ViewModel.Models;
using Newtonsoft.Json;

namespace BrasaNo.ViewModel.Account.Requests
{
    /// <summary>
    /// Reads saved credentials for one account from secure storage, keyed by its subscriber id.
    /// </summary>
    public static class GetAccountCredentials
    {
        public class Request: IRequest<AccountCredentials>
        {
            public SubscriberAccount Account { get; }
            /// <summary>
            /// Carried with the request but not read by the handler.
            /// </summary>
            public Version IptvVersion { get; }

            public Request(SubscriberAccount account, Version iptvVersion)
            {
                Account = account;
                IptvVersion = iptvVersion;
            }
        }

        public class RequestHandler : IRequestHandler<Request, AccountCredentials>
        {
            /// <summary>
            /// The secure storage for simple preferences.
            /// </summary>
            public ISecureStorage SecureStorage { get; }

            /// <summary>
            /// The logger instance.
            /// </summary>
            private  ILogger Logger { get; }

            /// <summary>
            /// Initializes a new instance of the <see cref="RequestHandler"/> class.
            /// </summary>
            /// <param name="secureStorage">
            /// The secure storage for simple preferences.
            /// </param>
            public RequestHandler(ISecureStorage secureStorage)
            {
                SecureStorage = secureStorage;
                Logger = new CloudLogger("GetAccountCredentials");
            }

            /// <summary>
            /// Handles a request.
            /// </summary>
            /// <param name="request">
            /// The request.
            /// </param>
            /// <param name="cancellationToken">
            /// A cancellation token.
            /// </param>
            /// <returns>
            /// A <see cref="Task"/> which will complete when the request is complete.
            /// </returns>
            public async Task<AccountCredentials> Handle(Request request, CancellationToken cancellationToken)
            {
                // The subscriber id is the storage key, so accounts sharing an id would share
                // credentials.
                var (exists, value) = await SecureStorage.TryGetValue(request.Account.SubscriberId);
                if (exists)
                {
                    Logger.Information("Using existing credentials from secure storage");
                    // Stored as JSON; deserialization exceptions are not caught here and reach the
                    // caller.
                    return JsonConvert.DeserializeObject<AccountCredentials>(value);
                }
                Logger.Information("No credentials saved, return null");
                // Callers must handle null, which means no credentials were saved for this
                // account.
                return null;
            }
        }
    }
}
