/*
 * Parses a capabilities reply from a BinaryReader into up to four optional sections, chosen by the
 * request flags. SetTopBoxCapabilitiesModel reads the sections in a fixed order. Each section
 * class takes its fields straight from the shared reader, so the stream position after one section
 * is where the next begins. Every section starts with an Int32 size that is read but not used to
 * skip or bound its data, so each constructor must consume exactly its section's bytes. Running
 * out of data mid-section makes the reader throw.
 */
using System;
using System.IO;
using BrasaNo.Common;

namespace BrasaNo.ViewModel.Tuner.Models
{
    public class SetTopBoxCapabilitiesModel
    {
        public SetTopBoxInfo? SetTopBoxInfo { get; }
        public DvRCapabilities? DvRCapabilities { get; }
        public NetworkCapabilities? NetworkCapabilities { get; }
        public AvailableHardware? AvailableHardware { get; }

        public SetTopBoxCapabilitiesModel(BinaryReader binaryReader, CapabilityRequest requestedCapabilities)
        {
            // The checks run in this order because the sections are read one after another from
            // the same stream. A section whose flag is not set stays null and consumes no bytes,
            // so the flags must match the sections the reply actually contains, or later sections
            // are read from the wrong offset.
            if (requestedCapabilities.HasFlag(CapabilityRequest.SetTopBoxInfo))
                this.SetTopBoxInfo = new SetTopBoxInfo(binaryReader);
            if (requestedCapabilities.HasFlag(CapabilityRequest.DvRCapabilities))
                this.DvRCapabilities = new DvRCapabilities(binaryReader);
            if (requestedCapabilities.HasFlag(CapabilityRequest.NetworkCapabilities))
                this.NetworkCapabilities = new NetworkCapabilities(binaryReader);
            if (requestedCapabilities.HasFlag(CapabilityRequest.AvailableHardware))
                this.AvailableHardware = new AvailableHardware(binaryReader);
        }
    }

    public class AvailableHardware
    {
        public Capabilities.Hardware Hardware { get; }

        public AvailableHardware(BinaryReader binaryReader)
        {
            var subMessageSize = binaryReader.ReadInt32();
            // The raw uint is cast to the enum without checking that it is a defined value, so
            // unknown bits are kept as they are.
            this.Hardware = (Capabilities.Hardware)binaryReader.ReadUInt32();
        }
    }

    public class DvRCapabilities
    {
        public Capabilities.DvR Capabilities { get; }
        public Capabilities.DvROptions Options { get; }
        public Capabilities.Delivery Delivery { get; }

        public DvRCapabilities(BinaryReader binaryReader)
        {
            var subMessageSize = binaryReader.ReadInt32();
            this.Capabilities = (BrasaNo.Common.Capabilities.DvR)binaryReader.ReadUInt32();
            this.Options = (BrasaNo.Common.Capabilities.DvROptions)binaryReader.ReadUInt32();
            this.Delivery = (BrasaNo.Common.Capabilities.Delivery)binaryReader.ReadUInt32();
        }
    }

    public class NetworkCapabilities
    {
        public string AccessPointSSID { get; }
        public Capabilities.Network Available { get; }
        public Capabilities.Network Active { get; }

        public NetworkCapabilities(BinaryReader binaryReader)
        {
            var subMessageSize = binaryReader.ReadInt32();
            this.Available = (Capabilities.Network)binaryReader.ReadUInt32();
            this.Active = (Capabilities.Network)binaryReader.ReadUInt32();
            // BinaryReader.ReadString expects a 7-bit encoded length prefix before the string
            // bytes; the MAC and model strings in SetTopBoxInfo are read the same way.
            this.AccessPointSSID = binaryReader.ReadString();
        }
    }

    public class SetTopBoxInfo
    {
        public string MacAddress { get; }

        public string ModelString { get; }
        public int MajorVersion { get; }
        public int CoreVersion { get; }
        public int MinorVersion { get; }
        public uint Model { get; }
        public uint Vendor { get; }
        public Version Version { get; }

        public SetTopBoxInfo(BinaryReader binaryReader)
        {
            var subMessageSize = binaryReader.ReadInt32();
            this.MacAddress = binaryReader.ReadString();
            this.MajorVersion = binaryReader.ReadInt32();
            this.CoreVersion = binaryReader.ReadInt32();
            this.MinorVersion = binaryReader.ReadInt32();
            this.Model = binaryReader.ReadUInt32();
            this.ModelString = binaryReader.ReadString();
            this.Vendor = binaryReader.ReadUInt32();
            // Major, Core and Minor become Version's major, minor and build parts, so 2, 5, 7
            // gives 2.5.7; a negative part makes the Version constructor throw.
            this.Version = new Version(this.MajorVersion, this.CoreVersion, this.MinorVersion);
        }
    }
}
