/*
 * Maps server address data from two source shapes into one model. Both constructors copy the same
 * fields and differ only in source property names: IPAddress rather than IpAddress, and ServerID
 * rather than SystemId. In both, a bad address string becomes IPAddress.None instead of throwing.
 */
using System.Net;
using static BrasaNo.ViewModel.Requests.GetTorralixServers;

namespace BrasaNo.ViewModel.Account.Models
{
    public class TorralixSystemsAddressModel
    {
        public uint ControlServerNumber { get; }
        public IPAddress IpAddress { get; }
        public uint ConfigurationState { get; }
        public string? SystemId { get; }
        public string? ExternalAddress { get; }

        public TorralixSystemsAddressModel(TorralixServer torraLixSystemsAddress)
        {
            ControlServerNumber = torraLixSystemsAddress.ControlServerNumber;
            // TryParse returns false for null or unparseable text such as "abc", so IpAddress
            // falls back to IPAddress.None. A caller spots a bad entry by comparing against None.
            IpAddress = IPAddress.TryParse(torraLixSystemsAddress.IpAddress, out var ip)
                            ? ip
                            : IPAddress.None;
            ConfigurationState = torraLixSystemsAddress.ConfigurationState;
            SystemId = torraLixSystemsAddress.SystemId;
            ExternalAddress = torraLixSystemsAddress.ExternalAddress;
        }

        public TorralixSystemsAddressModel(TorralixServerInfo torraLixSystemsAddress)
        {
            ControlServerNumber = torraLixSystemsAddress.ControlServerNumber;
            IpAddress = IPAddress.TryParse(torraLixSystemsAddress.IPAddress, out var ip)
                            ? ip
                            : IPAddress.None;
            ConfigurationState = torraLixSystemsAddress.ConfigurationState;
            // In this source, ServerID is what fills SystemId.
            SystemId = torraLixSystemsAddress.ServerID;
            ExternalAddress = torraLixSystemsAddress.ExternalAddress;
        }
    }
}
