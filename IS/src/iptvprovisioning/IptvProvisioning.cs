/*
 * Builds the protocol buffer descriptors for the iptvprovisioning messages and caches one
 * MessageDescriptor and one FieldAccessorTable per message in internal static fields. The static
 * constructor decodes a Base64 block into a serialized file descriptor and hands it to the
 * library. The library then calls back into an assigner that stores the root descriptor and fills
 * every cached field. Any read of Descriptor or of one of the internal fields runs that
 * constructor first, so the whole build happens once, before first use. Each message is looked up
 * by its position in the descriptor's message list, and each accessor table is matched to fields
 * by the order of its property names.
 */
using pb = global::IS.Protobuf;
using pbc = global::IS.Protobuf.Collections;
using pbd = global::IS.Protobuf.Descriptors;
using scg = global::System.Collections.Generic;
#region Designer generated code

namespace iptvprovisioning {

  /// <summary>Holder for reflection information generated from Protos/IptvProvisioning.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public static class IptvProvisioning {

    #region Static variables
    /// <summary>
    /// Descriptor for FavoritesMessage. Like every field in this region, it is written only inside
    /// the assigner. Because the class has an explicit static constructor, any read from outside
    /// first runs that constructor, so a reader sees it already set unless the build threw.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_iptvprovisioning_FavoritesMessage__Descriptor;
    /// <summary>
    /// Accessor table for FavoritesMessage and its Builder. It builds its accessors from the
    /// property names listed in the assigner, so those names must exist as properties on the
    /// message and Builder types.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.FavoritesMessage, global::iptvprovisioning.FavoritesMessage.Builder> internal__static_iptvprovisioning_FavoritesMessage__FieldAccessorTable;
    /// <summary>
    /// Descriptor for ServiceMessage, taken from the second entry of the file's message list.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_iptvprovisioning_ServiceMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.ServiceMessage, global::iptvprovisioning.ServiceMessage.Builder> internal__static_iptvprovisioning_ServiceMessage__FieldAccessorTable;
    /// <summary>
    /// Descriptor for ChannelPackageMessage, the third entry of the message list.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_iptvprovisioning_ChannelPackageMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.ChannelPackageMessage, global::iptvprovisioning.ChannelPackageMessage.Builder> internal__static_iptvprovisioning_ChannelPackageMessage__FieldAccessorTable;
    /// <summary>
    /// Descriptor for CountyMsg, the fourth entry of the message list.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_iptvprovisioning_CountyMsg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.CountyMsg, global::iptvprovisioning.CountyMsg.Builder> internal__static_iptvprovisioning_CountyMsg__FieldAccessorTable;
    /// <summary>
    /// Descriptor for ServiceArea, the fifth entry of the message list.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_iptvprovisioning_ServiceArea__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.ServiceArea, global::iptvprovisioning.ServiceArea.Builder> internal__static_iptvprovisioning_ServiceArea__FieldAccessorTable;
    /// <summary>
    /// Descriptor for ChannelLineupResponse, the sixth entry of the message list.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_iptvprovisioning_ChannelLineupResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.ChannelLineupResponse, global::iptvprovisioning.ChannelLineupResponse.Builder> internal__static_iptvprovisioning_ChannelLineupResponse__FieldAccessorTable;
    /// <summary>
    /// Descriptor for SetTopBoxMessage, the seventh entry. Its accessor table below is the largest
    /// here, with 44 property names.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_iptvprovisioning_SetTopBoxMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.SetTopBoxMessage, global::iptvprovisioning.SetTopBoxMessage.Builder> internal__static_iptvprovisioning_SetTopBoxMessage__FieldAccessorTable;
    /// <summary>
    /// Descriptor for IptvsubscriberMsg, the eighth entry. Its accessor table lists 35 property
    /// names.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_iptvprovisioning_IptvsubscriberMsg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.IptvsubscriberMsg, global::iptvprovisioning.IptvsubscriberMsg.Builder> internal__static_iptvprovisioning_IptvsubscriberMsg__FieldAccessorTable;
    /// <summary>
    /// Descriptor for IptvFeatureMsg, the ninth entry of the message list.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_iptvprovisioning_IptvFeatureMsg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.IptvFeatureMsg, global::iptvprovisioning.IptvFeatureMsg.Builder> internal__static_iptvprovisioning_IptvFeatureMsg__FieldAccessorTable;
    /// <summary>
    /// Descriptor for ForceDeleteMsg, the tenth entry of the message list.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_iptvprovisioning_ForceDeleteMsg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.ForceDeleteMsg, global::iptvprovisioning.ForceDeleteMsg.Builder> internal__static_iptvprovisioning_ForceDeleteMsg__FieldAccessorTable;
    /// <summary>
    /// Descriptor for AuthStbResponse, the eleventh entry of the message list.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_iptvprovisioning_AuthStbResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.AuthStbResponse, global::iptvprovisioning.AuthStbResponse.Builder> internal__static_iptvprovisioning_AuthStbResponse__FieldAccessorTable;
    /// <summary>
    /// Descriptor for PingSTBData, the twelfth entry of the message list.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_iptvprovisioning_PingSTBData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.PingSTBData, global::iptvprovisioning.PingSTBData.Builder> internal__static_iptvprovisioning_PingSTBData__FieldAccessorTable;
    /// <summary>
    /// Descriptor for PingResponseData, the thirteenth entry of the message list.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_iptvprovisioning_PingResponseData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.PingResponseData, global::iptvprovisioning.PingResponseData.Builder> internal__static_iptvprovisioning_PingResponseData__FieldAccessorTable;
    /// <summary>
    /// Descriptor for BandwidthGroupData, the fourteenth entry of the message list.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_iptvprovisioning_BandwidthGroupData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.BandwidthGroupData, global::iptvprovisioning.BandwidthGroupData.Builder> internal__static_iptvprovisioning_BandwidthGroupData__FieldAccessorTable;
    /// <summary>
    /// Descriptor for TorralixServer, the fifteenth entry of the message list.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_iptvprovisioning_TorralixServer__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.TorralixServer, global::iptvprovisioning.TorralixServer.Builder> internal__static_iptvprovisioning_TorralixServer__FieldAccessorTable;
    /// <summary>
    /// Descriptor for Device, the sixteenth entry of the message list.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_iptvprovisioning_Device__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.Device, global::iptvprovisioning.Device.Builder> internal__static_iptvprovisioning_Device__FieldAccessorTable;
    /// <summary>
    /// Descriptor for IptvCommand, the seventeenth and last entry. It is filled last in the
    /// assigner.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_iptvprovisioning_IptvCommand__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.IptvCommand, global::iptvprovisioning.IptvCommand.Builder> internal__static_iptvprovisioning_IptvCommand__FieldAccessorTable;
    #endregion

    #region Descriptor
    /// <summary>
    /// Adds nothing to the registry, so calling it leaves the registry unchanged. A null argument
    /// is never dereferenced here.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    /// <summary>
    /// Reading this property runs the static constructor first, so after a successful build it
    /// never returns null.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set exactly once, as the assigner's first step, to the root descriptor passed in by the
    /// library.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first access to any static member. If decoding or building throws, the
    /// type cannot be initialized, and later accesses raise TypeInitializationException.
    /// </summary>
    static IptvProvisioning() {
      // The Base64 text is split into fragments, joined with string.Concat and then decoded. The
      // resulting bytes define the messages, their order and their fields. Changing them without
      // updating the indices and name lists below breaks the mapping.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch1Qcm90b3MvSXB0dlByb3Zpc2lvbmluZy5wcm90bxIQaXB0dnByb3Zpc2lv",
            "bmluZyJ7ChBGYXZvcml0ZXNNZXNzYWdlEhAKCEZpbGVuYW1lGAEgASgJEhMK",
            "C0Rpc3BsYXlOYW1lGAIgASgJEhIKCk1hY2FkZHJlc3MYAyABKAkSEwoLU3Ri",
            "TG9jYXRpb24YBCABKAkSFwoPVGV4dEVuY29kZWRGaWxlGAUgASgJIjUKDlNl",
            "cnZpY2VNZXNzYWdlEhEKCVNlcnZpY2VJZBgBIAEoCRIQCghTeXN0ZW1JZBgC",
            "IAEoCSI/ChVDaGFubmVsUGFja2FnZU1lc3NhZ2USEwoLUGFja2FnZU5hbWUY",
            "ASABKAkSEQoJUGFja2FnZUlkGAIgASgJIjIKCUNvdW50eU1zZxIRCglTdGF0",
            "ZUNvZGUYASACKA0SEgoKQ291bnR5Q29kZRgCIAIoDSLFAQoLU2VydmljZUFy",
            "ZWESFQoNU2VydmljZUFyZWFJRBgBIAEoCRIXCg9TZXJ2aWNlQXJlYU5hbWUY",
            "AiABKAkSEAoIVGltZXpvbmUYAyABKAkSDQoFSW5kZXgYBCABKA0SOAoHQ2hh",
            "bm5lbBgFIAMoCzInLmlwdHZwcm92aXNpb25pbmcuQ2hhbm5lbFBhY2thZ2VN",
            "ZXNzYWdlEisKBkNvdW50eRgGIAMoCzIbLmlwdHZwcm92aXNpb25pbmcuQ291",
            "bnR5TXNnIlMKFUNoYW5uZWxMaW5ldXBSZXNwb25zZRIrCgRBcmVhGAEgAygL",
            "Mh0uaXB0dnByb3Zpc2lvbmluZy5TZXJ2aWNlQXJlYRINCgVFcnJvchgCIAEo",
            "CSKzCAoQU2V0VG9wQm94TWVzc2FnZRISCgpNYWNhZGRyZXNzGAEgAigJEhYK",
            "DldpZmlNYWNhZGRyZXNzGAIgASgJEhEKCUlwYWRkcmVzcxgDIAEoCRIvCgpG",
            "aXBzY291bnR5GAQgASgLMhsuaXB0dnByb3Zpc2lvbmluZy5Db3VudHlNc2cS",
            "EAoIU3RibW9kZWwYBSABKAkSEwoLU3RibG9jYXRpb24YBiABKAkSGAoQRW5o",
            "YW5jZWRzZXJ2aWNlcxgHIAEoDRIZChFNYXhiYW5kd2lkdGhfa2JwcxgIIAEo",
            "DRISCgpUcmlhbEdyb3VwGAkgASgNEhIKCkF1dGhvcml6ZWQYCiABKAgSEwoL",
            "SW5zdGFsbERhdGUYCyABKA0SEwoLQXNwZWN0UmF0aW8YDCABKA0SFgoOQ29u",
            "dmVyc2lvbk1vZGUYDSABKA0SDgoGSGRNb2RlGA4gASgNEhEKCUluU3RhbmRi",
            "eRgPIAEoCBIWCg5NaWRkbGV3YXJlVHlwZRgQIAEoDRIOCgZUdlR5cGUYESAB",
            "KA0SFQoNQ29ubmVjdG9yVHlwZRgSIAEoDRITCgtEaXNwbGF5TW9kZRgTIAEo",
            "DRIZChFEaXNwbGF5UmVzb2x1dGlvbhgUIAEoDRITCgtQdXJjaGFzZVBJThgV",
            "IAEoCRISCgpSYXRpbmdzUElOGBYgASgJEhoKEkFsbG93ZWRTdHJlYW1Db3Vu",
            "dBgXIAEoDRIRCglSRkNoYW5uZWwYGCABKA0SFgoOV2hvbGVIb21lR3JvdXAY",
            "GSABKA0SFgoOQmFuZHdpZHRoR3JvdXAYGiABKA0SGAoQUmVjb3JkaW5nQWxs",
            "b3dlZBgbIAEoDRIaChJEaXNjb250aW51aXR5Q291bnQYHCABKA0SGAoQVHZW",
            "aWV3aW5nTWludXRlcxgdIAEoDRIWCg5TZXJpZXNSZWNDb3VudBgeIAEoDRId",
            "ChVGdXR1cmVPbmVUaW1lUmVjQ291bnQYHyABKA0SFwoPVWVtTXNnU2VudFRv",
            "ZGF5GCAgASgNEhsKE1VlbU1zZ1NlbnRZZXN0ZXJkYXkYISABKA0SDgoGSXJC",
            "YW5kGCIgASgNEiEKGU1heFNpbXVsdGFuZW91c1JlY29yZGluZ3MYIyABKA0S",
            "FQoNQ2FsbGVySURQaG9uZRgkIAMoCRIeChZFeGNsdWRlZENoYW5uZWxQYWNr",
            "YWdlGCUgAygJEhQKDFNlcmlhbG51bWJlchgmIAIoCRIjChtjbGVhckV4Y2x1",
            "ZGVkQ2hhbm5lbFBhY2thZ2UYJyABKAgSGgoSY2xlYXJDYWxsZXJJRFBob25l",
            "GCggASgIEhoKEkluYWN0aXZpdHlPdmVycmlkZRgpIAEoCBIQCghIZG1pTW9k",
            "ZRgqIAEoDRISCgpXaXJpbmdUeXBlGCsgASgNEg8KB1N0Yk5hbWUYLCABKAki",
            "kAgKEUlwdHZzdWJzY3JpYmVyTXNnEhQKDFN1YnNjcmliZXJJRBgBIAEoCRIV",
            "Cg1BY2NvdW50TnVtYmVyGAIgASgJEhMKC0FjY291bnREZXNjGAMgASgJEg4K",
            "BkFjdGl2ZRgEIAEoCBIYChBEZWFjdGl2YXRlUmVhc29uGAUgASgJEhMKC1B1",
            "cmNoYXNlUElOGAYgASgJEhEKCVJhdGluZ1BJThgHIAEoCRIYChBNYXhDaGFy",
            "Z2luZ0xpbWl0GAggASgNEhwKFEN1cnJlbnRBbW91bnRDaGFyZ2VkGAkgASgN",
            "EhgKEE1heEJhbmR3aWR0aEticHMYCiABKA0SFQoNU2VydmljZUFyZWFJRBgL",
            "IAEoCRIvCgpGaXBzQ291bnR5GAwgASgLMhsuaXB0dnByb3Zpc2lvbmluZy5D",
            "b3VudHlNc2cSFwoPRmlwc0RhdGFDaGFuZ2VkGA0gASgIEhYKDk1heEFsbG93",
            "ZWRTdGJzGA4gASgNEiQKHERlZmF1bHRBY2NvdW50TWlkZGxld2FyZVR5cGUY",
            "DyABKA0SHgoWTmV4dE1vbnRoQW1vdW50Q2hhcmdlZBgQIAEoDRIZChFIaWRl",
            "QWR1bHRDaGFubmVscxgRIAEoCBIkChxIaWRlQWR1bHRDaGFubmVsc0ZsYWdD",
            "aGFuZ2VkGBIgASgIEhsKE0FkdWx0Q2hhbm5lbHNBY3RpdmUYEyABKA0SIgoa",
            "QWR1bHRDaGFubmVsc0FjdGl2ZUNoYW5nZWQYFCABKAgSNQoJU2V0VG9wQm94",
            "GBUgAygLMiIuaXB0dnByb3Zpc2lvbmluZy5TZXRUb3BCb3hNZXNzYWdlEhYK",
            "DkNoYW5uZWxQYWNrYWdlGBYgAygJEgwKBE5hbWUYFyABKAkSFgoOQWxhY2Fy",
            "dENoYW5uZWwYGCADKA0SMQoHU2VydmljZRgZIAMoCzIgLmlwdHZwcm92aXNp",
            "b25pbmcuU2VydmljZU1lc3NhZ2USNAoIRmF2b3JpdGUYGiADKAsyIi5pcHR2",
            "cHJvdmlzaW9uaW5nLkZhdm9yaXRlc01lc3NhZ2USGAoQQ2xlYXJTZXRUb3BC",
            "b3hlcxgbIAEoCBIcChRDbGVhckNoYW5uZWxQYWNrYWdlcxgcIAEoCBIcChRD",
            "bGVhckFsYWNhcnRjaGFubmVscxgdIAEoCBIVCg1DbGVhclNlcnZpY2VzGB4g",
            "ASgIEhYKDkNsZWFyRmF2b3JpdGVzGCggASgIEhIKClJvdXRlX3BvcnQYKSAB",
            "KAkSDwoHQ29tbWVudBgqIAEoCRIZChFNYXhBbGxvd2VkRGV2aWNlcxgrIAEo",
            "DRIxCg9FeHRlcm5hbERldmljZXMYLCADKAsyGC5pcHR2cHJvdmlzaW9uaW5n",
            "LkRldmljZSKBAQoOSXB0dkZlYXR1cmVNc2cSFAoMUmVzb3VyY2VHdWlkGAEg",
            "AigJEhQKDENvbnN1bWVyR3VpZBgCIAIoCRIMCgROYW1lGAMgASgJEhkKEUZl",
            "YXR1cmVPcHRpb25UeXBlGAQgASgNEhoKEkZlYXR1cmVPcHRpb25WYWx1ZRgF",
            "IAEoCSI1Cg5Gb3JjZURlbGV0ZU1zZxISCgpTdWJzY3JpYmVyGAEgAigJEg8K",
            "B0FjY291bnQYAiACKAkiRQoPQXV0aFN0YlJlc3BvbnNlEhIKCk1hY2FkZHJl",
            "c3MYASACKAkSDwoHU3VjY2VzcxgCIAIoCBINCgVFcnJvchgDIAEoCSJKCgtQ",
            "aW5nU1RCRGF0YRIVCg1BY2NvdW50TnVtYmVyGAEgAigJEhEKCUlwYWRkcmVz",
            "cxgCIAMoCRIRCglVc3RpbWVvdXQYAyABKA0iXwoQUGluZ1Jlc3BvbnNlRGF0",
            "YRIQCghUYXJnZXRpcBgBIAIoCRIUCgxUYXJnZXRvbmxpbmUYAiACKAgSFAoM",
            "UmVzcG9uc2V0aW1lGAMgAigNEg0KBUVycm9yGAQgASgJIjYKEkJhbmR3aWR0",
            "aEdyb3VwRGF0YRIRCglQcm9maWxlSUQYASACKA0SDQoFR3JvdXAYAiACKA0i",
            "cAoQSW5ub3N0cmVhbVNlcnZlchIQCghTeXN0ZW1JRBgBIAIoCRIbChNDb250",
            "cm9sU2VydmVyTnVtYmVyGAIgAigNEhoKEkNvbmZpZ3VyYXRpb25TdGF0ZRgD",
            "IAEoDRIRCglJUEFkZHJlc3MYBCABKAkiugEKBkRldmljZRIQCghEZXZpY2VJ",
            "RBgBIAEoCRISCgpEZXZpY2VDb2RlGAIgASgJEhcKD0RldmljZU1vZGVsSW5m",
            "bxgDIAEoCRIRCglPU1ZlcnNpb24YBCABKAkSGgoSQXBwbGljYXRpb25WZXJz",
            "aW9uGAUgASgJEhIKCkRldmljZU5hbWUYBiABKAkSFgoOTGFzdEFjY2Vzc1Rp",
            "bWUYByABKA0SFgoOV2hvbGVIb21lR3JvdXAYCCABKA0ilwcKC0lwdHZDb21t",
            "YW5kEjoKB0NvbW1hbmQYASACKA4yKS5pcHR2cHJvdmlzaW9uaW5nLklwdHZD",
            "b21tYW5kLkNvbW1hbmRUeXBlEg8KB0FjY291bnQYAiABKAkSNwoKU3Vic2Ny",
            "aWJlchgDIAEoCzIjLmlwdHZwcm92aXNpb25pbmcuSXB0dnN1YnNjcmliZXJN",
            "c2cSDQoFRXJyb3IYBCABKAkSNAoKRGVsZXRlSW5mbxgFIAEoCzIgLmlwdHZw",
            "cm92aXNpb25pbmcuRm9yY2VEZWxldGVNc2cSNgoMSXB0dmZlYXR1cmVzGAYg",
            "AygLMiAuaXB0dnByb3Zpc2lvbmluZy5JcHR2RmVhdHVyZU1zZxIVCg1TdGJt",
            "YWNhZGRyZXNzGAcgAygJEjwKEUF1dGhvcml6ZVJlc3BvbnNlGAggAygLMiEu",
            "aXB0dnByb3Zpc2lvbmluZy5BdXRoU3RiUmVzcG9uc2USLwoIUGluZ0RhdGEY",
            "CSABKAsyHS5pcHR2cHJvdmlzaW9uaW5nLlBpbmdTVEJEYXRhEjgKDFBpbmdS",
            "ZXNwb25zZRgKIAMoCzIiLmlwdHZwcm92aXNpb25pbmcuUGluZ1Jlc3BvbnNl",
            "RGF0YRIUCgxTdWJzY3JpYmVySUQYCyABKAkSPwoRQmFuZHdpZHRoUmVzcG9u",
            "c2UYDCADKAsyJC5pcHR2cHJvdmlzaW9uaW5nLkJhbmR3aWR0aEdyb3VwRGF0",
            "YRI3CgZMaW5ldXAYDSABKAsyJy5pcHR2cHJvdmlzaW9uaW5nLkNoYW5uZWxM",
            "aW5ldXBSZXNwb25zZRI9ChFJbm5vc3RyZWFtU2VydmVycxgOIAMoCzIiLmlw",
            "dHZwcm92aXNpb25pbmcuSW5ub3N0cmVhbVNlcnZlciL1AQoLQ29tbWFuZFR5",
            "cGUSGgoWRm9yY2VEZWxldGVJUFRWQWNjb3VudBABEhIKDlNldElQVFZBY2Nv",
            "dW50EAISEgoOR2V0SVBUVkFjY291bnQQAxILCgdQaW5nU1RCEAQSGgoWR2V0",
            "SXB0dlNlcnZpY2VGZWF0dXJlcxAFEg8KC0F0aG9yaXplU1RCEAYSEgoORGVh",
            "dXRob3JpemVTVEIQBxIkCiBMb2FkQmFuZHdpZHRoUHJvZmlsZUFzc2lnbmVt",
            "ZW50cxAIEhQKEEdldENoYW5uZWxMaW5ldXAQCRIYChRHZXRJbm5vc3RyZWFt",
            "U2VydmVycxAK"));
      // Callback that the library calls with the finished root descriptor. The static fields stay
      // unset until the build reaches this point.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Must come first: every following line reads Descriptor, which returns this field, and
        // would otherwise dereference null.
        descriptor = root;
        // Every MessageTypes index in this callback, 0 through 16, assumes the messages appear in
        // the descriptor data in that same order. If a message were inserted at position 0,
        // FavoritesMessage would receive the wrong descriptor and every later index would be
        // shifted by one.
        internal__static_iptvprovisioning_FavoritesMessage__Descriptor = Descriptor.MessageTypes[0];
        // The table pairs each name, in order, with a field of the descriptor: Filename with the
        // first field and TextEncodedFile with the fifth. Adding or reordering fields therefore
        // requires changing this array to match.
        internal__static_iptvprovisioning_FavoritesMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.FavoritesMessage, global::iptvprovisioning.FavoritesMessage.Builder>(internal__static_iptvprovisioning_FavoritesMessage__Descriptor,
                new string[] { "Filename", "DisplayName", "Macaddress", "StbLocation", "TextEncodedFile", });
        internal__static_iptvprovisioning_ServiceMessage__Descriptor = Descriptor.MessageTypes[1];
        // Two names, so ServiceId pairs with the first field of index 1 and SystemId with the
        // second.
        internal__static_iptvprovisioning_ServiceMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.ServiceMessage, global::iptvprovisioning.ServiceMessage.Builder>(internal__static_iptvprovisioning_ServiceMessage__Descriptor,
                new string[] { "ServiceId", "SystemId", });
        internal__static_iptvprovisioning_ChannelPackageMessage__Descriptor = Descriptor.MessageTypes[2];
        // PackageName pairs with the first field of the ChannelPackageMessage descriptor, and
        // PackageId with the second.
        internal__static_iptvprovisioning_ChannelPackageMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.ChannelPackageMessage, global::iptvprovisioning.ChannelPackageMessage.Builder>(internal__static_iptvprovisioning_ChannelPackageMessage__Descriptor,
                new string[] { "PackageName", "PackageId", });
        internal__static_iptvprovisioning_CountyMsg__Descriptor = Descriptor.MessageTypes[3];
        // StateCode pairs with the first field of CountyMsg, and CountyCode with the second;
        // swapping them would swap which property each accessor reads.
        internal__static_iptvprovisioning_CountyMsg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.CountyMsg, global::iptvprovisioning.CountyMsg.Builder>(internal__static_iptvprovisioning_CountyMsg__Descriptor,
                new string[] { "StateCode", "CountyCode", });
        internal__static_iptvprovisioning_ServiceArea__Descriptor = Descriptor.MessageTypes[4];
        // Six names; Channel and County are the fifth and sixth, so they must stay the last two
        // fields of ServiceArea in that order.
        internal__static_iptvprovisioning_ServiceArea__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.ServiceArea, global::iptvprovisioning.ServiceArea.Builder>(internal__static_iptvprovisioning_ServiceArea__Descriptor,
                new string[] { "ServiceAreaID", "ServiceAreaName", "Timezone", "Index", "Channel", "County", });
        internal__static_iptvprovisioning_ChannelLineupResponse__Descriptor = Descriptor.MessageTypes[5];
        // Area pairs with the first field of ChannelLineupResponse, and Error with the second.
        internal__static_iptvprovisioning_ChannelLineupResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.ChannelLineupResponse, global::iptvprovisioning.ChannelLineupResponse.Builder>(internal__static_iptvprovisioning_ChannelLineupResponse__Descriptor,
                new string[] { "Area", "Error", });
        internal__static_iptvprovisioning_SetTopBoxMessage__Descriptor = Descriptor.MessageTypes[6];
        // The longest list here, with 44 names: Macaddress pairs with the first field of
        // SetTopBoxMessage and StbName with the 44th. A field inserted in the middle would shift
        // every later pairing unless this list changes with it.
        internal__static_iptvprovisioning_SetTopBoxMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.SetTopBoxMessage, global::iptvprovisioning.SetTopBoxMessage.Builder>(internal__static_iptvprovisioning_SetTopBoxMessage__Descriptor,
                new string[] { "Macaddress", "WifiMacaddress", "Ipaddress", "Fipscounty", "Stbmodel", "Stblocation", "Enhancedservices", "MaxbandwidthKbps", "TrialGroup", "Authorized", "InstallDate", "AspectRatio", "ConversionMode", "HdMode", "InStandby", "MiddlewareType", "TvType", "ConnectorType", "DisplayMode", "DisplayResolution", "PurchasePIN", "RatingsPIN", "AllowedStreamCount", "RFChannel", "WholeHomeGroup", "BandwidthGroup", "RecordingAllowed", "DiscontinuityCount", "TvViewingMinutes", "SeriesRecCount", "FutureOneTimeRecCount", "UemMsgSentToday", "UemMsgSentYesterday", "IrBand", "MaxSimultaneousRecordings", "CallerIDPhone", "ExcludedChannelPackage", "Serialnumber", "ClearExcludedChannelPackage", "ClearCallerIDPhone", "InactivityOverride", "HdmiMode", "WiringType", "StbName", });
        internal__static_iptvprovisioning_IptvsubscriberMsg__Descriptor = Descriptor.MessageTypes[7];
        // 35 names, from SubscriberID to ExternalDevices. The Clear-prefixed entries sit among
        // them as ordinary properties, each with its own position.
        internal__static_iptvprovisioning_IptvsubscriberMsg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.IptvsubscriberMsg, global::iptvprovisioning.IptvsubscriberMsg.Builder>(internal__static_iptvprovisioning_IptvsubscriberMsg__Descriptor,
                new string[] { "SubscriberID", "AccountNumber", "AccountDesc", "Active", "DeactivateReason", "PurchasePIN", "RatingPIN", "MaxChargingLimit", "CurrentAmountCharged", "MaxBandwidthKbps", "ServiceAreaID", "FipsCounty", "FipsDataChanged", "MaxAllowedStbs", "DefaultAccountMiddlewareType", "NextMonthAmountCharged", "HideAdultChannels", "HideAdultChannelsFlagChanged", "AdultChannelsActive", "AdultChannelsActiveChanged", "SetTopBox", "ChannelPackage", "Name", "AlacartChannel", "Service", "Favorite", "ClearSetTopBoxes", "ClearChannelPackages", "ClearAlacartchannels", "ClearServices", "ClearFavorites", "RoutePort", "Comment", "MaxAllowedDevices", "ExternalDevices", });
        internal__static_iptvprovisioning_IptvFeatureMsg__Descriptor = Descriptor.MessageTypes[8];
        // Five names for IptvFeatureMsg: ResourceGuid pairs with the first field and
        // FeatureOptionValue with the fifth.
        internal__static_iptvprovisioning_IptvFeatureMsg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.IptvFeatureMsg, global::iptvprovisioning.IptvFeatureMsg.Builder>(internal__static_iptvprovisioning_IptvFeatureMsg__Descriptor,
                new string[] { "ResourceGuid", "ConsumerGuid", "Name", "FeatureOptionType", "FeatureOptionValue", });
        internal__static_iptvprovisioning_ForceDeleteMsg__Descriptor = Descriptor.MessageTypes[9];
        // Subscriber pairs with the first field of ForceDeleteMsg, and Account with the second.
        internal__static_iptvprovisioning_ForceDeleteMsg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.ForceDeleteMsg, global::iptvprovisioning.ForceDeleteMsg.Builder>(internal__static_iptvprovisioning_ForceDeleteMsg__Descriptor,
                new string[] { "Subscriber", "Account", });
        internal__static_iptvprovisioning_AuthStbResponse__Descriptor = Descriptor.MessageTypes[10];
        // Three names for AuthStbResponse: Macaddress, then Success, then Error, matched to its
        // fields in that order.
        internal__static_iptvprovisioning_AuthStbResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.AuthStbResponse, global::iptvprovisioning.AuthStbResponse.Builder>(internal__static_iptvprovisioning_AuthStbResponse__Descriptor,
                new string[] { "Macaddress", "Success", "Error", });
        internal__static_iptvprovisioning_PingSTBData__Descriptor = Descriptor.MessageTypes[11];
        // Three names for PingSTBData, with Ustimeout paired to the third field.
        internal__static_iptvprovisioning_PingSTBData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.PingSTBData, global::iptvprovisioning.PingSTBData.Builder>(internal__static_iptvprovisioning_PingSTBData__Descriptor,
                new string[] { "AccountNumber", "Ipaddress", "Ustimeout", });
        internal__static_iptvprovisioning_PingResponseData__Descriptor = Descriptor.MessageTypes[12];
        // Four names for PingResponseData, ending with Error as the fourth field.
        internal__static_iptvprovisioning_PingResponseData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.PingResponseData, global::iptvprovisioning.PingResponseData.Builder>(internal__static_iptvprovisioning_PingResponseData__Descriptor,
                new string[] { "Targetip", "Targetonline", "Responsetime", "Error", });
        internal__static_iptvprovisioning_BandwidthGroupData__Descriptor = Descriptor.MessageTypes[13];
        // ProfileID pairs with the first field of BandwidthGroupData, and Group with the second.
        internal__static_iptvprovisioning_BandwidthGroupData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.BandwidthGroupData, global::iptvprovisioning.BandwidthGroupData.Builder>(internal__static_iptvprovisioning_BandwidthGroupData__Descriptor,
                new string[] { "ProfileID", "Group", });
        // TorralixServer requires SystemID and ControlServerNumber.
        internal__static_iptvprovisioning_TorralixServer__Descriptor = Descriptor.MessageTypes[14];
        // Four names; ConfigurationState and IPAddress pair with the third and fourth fields.
        internal__static_iptvprovisioning_TorralixServer__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.TorralixServer, global::iptvprovisioning.TorralixServer.Builder>(internal__static_iptvprovisioning_TorralixServer__Descriptor,
                new string[] { "SystemID", "ControlServerNumber", "ConfigurationState", "IPAddress", });
        // Device is the sixteenth message, at index 15.
        internal__static_iptvprovisioning_Device__Descriptor = Descriptor.MessageTypes[15];
        // Eight names, from DeviceID paired with the first field through WholeHomeGroup with the
        // eighth.
        internal__static_iptvprovisioning_Device__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.Device, global::iptvprovisioning.Device.Builder>(internal__static_iptvprovisioning_Device__Descriptor,
                new string[] { "DeviceID", "DeviceCode", "DeviceModelInfo", "OSVersion", "ApplicationVersion", "DeviceName", "LastAccessTime", "WholeHomeGroup", });
        // IptvCommand is the last message, at index 16. An index past the end of MessageTypes
        // would throw inside the type initializer, during the build.
        internal__static_iptvprovisioning_IptvCommand__Descriptor = Descriptor.MessageTypes[16];
        // Fourteen names: Command pairs with the first field of IptvCommand and TorralixServers
        // with the fourteenth.
        internal__static_iptvprovisioning_IptvCommand__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::iptvprovisioning.IptvCommand, global::iptvprovisioning.IptvCommand.Builder>(internal__static_iptvprovisioning_IptvCommand__Descriptor,
                new string[] { "Command", "Account", "Subscriber", "Error", "DeleteInfo", "Iptvfeatures", "Stbmacaddress", "AuthorizeResponse", "PingData", "PingResponse", "SubscriberID", "BandwidthResponse", "Lineup", "TorralixServers", });
        // Returning null hands back no extension registry, consistent with RegisterAllExtensions
        // adding nothing.
        return null;
      };
      // Builds the FileDescriptor from the decoded bytes with an empty dependency array, so the
      // data is resolved without any other file descriptor, then invokes the assigner with the
      // result.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] { }, assigner);
    }
    #endregion
  }
}

#endregion Designer generated code
