/*
 * Holds the Torralix server address models returned by a server lookup. The list passed in is
 * stored as is and is not checked for null.
 */
using System.Collections.Immutable;

namespace BrasaNo.ViewModel.Account.Models
{
    public class GetTorralixServersResponseModel
    {
        public ImmutableList<TorralixSystemsAddressModel> TorralixServers { get; }

        public GetTorralixServersResponseModel(ImmutableList<TorralixSystemsAddressModel> torralixServers)
        {
            TorralixServers = torralixServers;
        }
    }
}
