/*
 * Holds the protocol buffer schema for the HLS packager API and exposes it as one root file
 * descriptor, plus one message descriptor and one field accessor table for each of the 43 message
 * types. The static constructor joins an embedded Base64 block, decodes it into bytes and passes
 * them to FileDescriptor.InternalBuildGeneratedFileFrom together with an assigner delegate. The
 * delegate first stores the built root, then reads Descriptor.MessageTypes at indexes 0 through 42
 * and fills each static pair in turn. Every static field here therefore stays null until that
 * constructor has finished. The fields are internal, so only code in the same assembly can reach
 * them.
 */
using pb = global::IS.Protobuf;
using pbd = global::IS.Protobuf.Descriptors;

namespace BrasaNo.Protos.HlsPackagerApiProto {

  /// <summary>
  /// DebuggerNonUserCode marks the whole class as non-user code, so debuggers step over its static
  /// constructor and property instead of stopping inside them; the class is static and holds only
  /// schema state shared by the whole process.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class HlsPackagerApi {
    #region Static variables
    /// <summary>
    /// The fields come in pairs, a descriptor and an accessor table for each message, declared in
    /// the same order in which the assigner fills them; all 86 are written once, inside the
    /// assigner, and are null before that. This pair is for StreamInfo, message type 0.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_StreamInfo__Descriptor;
    /// <summary>
    /// The table is generic over the message type and its Builder, so one table serves both the
    /// built message and the builder being filled; it is created from the descriptor above and a
    /// list of property names.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.StreamInfo, global::BrasaNo.Protos.HlsPackagerApiProto.StreamInfo.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_StreamInfo__FieldAccessorTable;
    /// <summary>
    /// HlsPackageInfo, message type 1, the message with the most fields in this schema.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_HlsPackageInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.HlsPackageInfo, global::BrasaNo.Protos.HlsPackagerApiProto.HlsPackageInfo.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_HlsPackageInfo__FieldAccessorTable;
    /// <summary>
    /// ChannelInfo, message type 2, a small two-property record.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_ChannelInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.ChannelInfo, global::BrasaNo.Protos.HlsPackagerApiProto.ChannelInfo.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_ChannelInfo__FieldAccessorTable;
    /// <summary>
    /// From here the pairs mostly run as request then response for one operation; this one is
    /// GetAllHlsPackagesRequest, message type 3.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllHlsPackagesRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.GetAllHlsPackagesRequest, global::BrasaNo.Protos.HlsPackagerApiProto.GetAllHlsPackagesRequest.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllHlsPackagesRequest__FieldAccessorTable;
    /// <summary>
    /// GetAllHlsPackagesResponse, message type 4.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllHlsPackagesResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.GetAllHlsPackagesResponse, global::BrasaNo.Protos.HlsPackagerApiProto.GetAllHlsPackagesResponse.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllHlsPackagesResponse__FieldAccessorTable;
    /// <summary>
    /// AddOrUpdateHlsPackageRequest and its response follow as types 5 and 6.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddOrUpdateHlsPackageRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.AddOrUpdateHlsPackageRequest, global::BrasaNo.Protos.HlsPackagerApiProto.AddOrUpdateHlsPackageRequest.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddOrUpdateHlsPackageRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddOrUpdateHlsPackageResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.AddOrUpdateHlsPackageResponse, global::BrasaNo.Protos.HlsPackagerApiProto.AddOrUpdateHlsPackageResponse.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddOrUpdateHlsPackageResponse__FieldAccessorTable;
    /// <summary>
    /// DeleteHlsPackageRequest and its response, types 7 and 8.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteHlsPackageRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.DeleteHlsPackageRequest, global::BrasaNo.Protos.HlsPackagerApiProto.DeleteHlsPackageRequest.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteHlsPackageRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteHlsPackageResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.DeleteHlsPackageResponse, global::BrasaNo.Protos.HlsPackagerApiProto.DeleteHlsPackageResponse.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteHlsPackageResponse__FieldAccessorTable;
    /// <summary>
    /// Stream-level operations inside a package: add-or-update as types 9 and 10, delete as types
    /// 11 and 12.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddOrUpdatePackageStreamRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.AddOrUpdatePackageStreamRequest, global::BrasaNo.Protos.HlsPackagerApiProto.AddOrUpdatePackageStreamRequest.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddOrUpdatePackageStreamRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddOrUpdatePackageStreamResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.AddOrUpdatePackageStreamResponse, global::BrasaNo.Protos.HlsPackagerApiProto.AddOrUpdatePackageStreamResponse.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddOrUpdatePackageStreamResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeletePackageStreamRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.DeletePackageStreamRequest, global::BrasaNo.Protos.HlsPackagerApiProto.DeletePackageStreamRequest.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeletePackageStreamRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeletePackageStreamResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.DeletePackageStreamResponse, global::BrasaNo.Protos.HlsPackagerApiProto.DeletePackageStreamResponse.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeletePackageStreamResponse__FieldAccessorTable;
    /// <summary>
    /// GetAllIPTVChannelsRequest and its response, types 13 and 14.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllIPTVChannelsRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.GetAllIPTVChannelsRequest, global::BrasaNo.Protos.HlsPackagerApiProto.GetAllIPTVChannelsRequest.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllIPTVChannelsRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllIPTVChannelsResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.GetAllIPTVChannelsResponse, global::BrasaNo.Protos.HlsPackagerApiProto.GetAllIPTVChannelsResponse.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllIPTVChannelsResponse__FieldAccessorTable;
    /// <summary>
    /// AllowedIpRange (type 15) and AccessControl (type 16) are the two data messages used by the
    /// IP range and ACL operations declared after them.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_AllowedIpRange__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.AllowedIpRange, global::BrasaNo.Protos.HlsPackagerApiProto.AllowedIpRange.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_AllowedIpRange__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_AccessControl__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.AccessControl, global::BrasaNo.Protos.HlsPackagerApiProto.AccessControl.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_AccessControl__FieldAccessorTable;
    /// <summary>
    /// IP range operations take types 17 to 22: get all, add, delete, each as a request and
    /// response pair.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllAllowedIpRangesRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.GetAllAllowedIpRangesRequest, global::BrasaNo.Protos.HlsPackagerApiProto.GetAllAllowedIpRangesRequest.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllAllowedIpRangesRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllAllowedIpRangesResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.GetAllAllowedIpRangesResponse, global::BrasaNo.Protos.HlsPackagerApiProto.GetAllAllowedIpRangesResponse.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllAllowedIpRangesResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddAllowedIpRangeRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.AddAllowedIpRangeRequest, global::BrasaNo.Protos.HlsPackagerApiProto.AddAllowedIpRangeRequest.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddAllowedIpRangeRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddAllowedIpRangeResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.AddAllowedIpRangeResponse, global::BrasaNo.Protos.HlsPackagerApiProto.AddAllowedIpRangeResponse.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddAllowedIpRangeResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteAllowedIpRangeRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.DeleteAllowedIpRangeRequest, global::BrasaNo.Protos.HlsPackagerApiProto.DeleteAllowedIpRangeRequest.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteAllowedIpRangeRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteAllowedIpRangeResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.DeleteAllowedIpRangeResponse, global::BrasaNo.Protos.HlsPackagerApiProto.DeleteAllowedIpRangeResponse.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteAllowedIpRangeResponse__FieldAccessorTable;
    /// <summary>
    /// ACL add and delete take types 23 to 26.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddAclRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.AddAclRequest, global::BrasaNo.Protos.HlsPackagerApiProto.AddAclRequest.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddAclRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddAclResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.AddAclResponse, global::BrasaNo.Protos.HlsPackagerApiProto.AddAclResponse.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddAclResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteAclRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.DeleteAclRequest, global::BrasaNo.Protos.HlsPackagerApiProto.DeleteAclRequest.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteAclRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteAclResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.DeleteAclResponse, global::BrasaNo.Protos.HlsPackagerApiProto.DeleteAclResponse.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteAclResponse__FieldAccessorTable;
    /// <summary>
    /// Widevine info set and get take types 27 to 30.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_SetWidevineInfoRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.SetWidevineInfoRequest, global::BrasaNo.Protos.HlsPackagerApiProto.SetWidevineInfoRequest.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_SetWidevineInfoRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_SetWidevineInfoResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.SetWidevineInfoResponse, global::BrasaNo.Protos.HlsPackagerApiProto.SetWidevineInfoResponse.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_SetWidevineInfoResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetWidevineInfoRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.GetWidevineInfoRequest, global::BrasaNo.Protos.HlsPackagerApiProto.GetWidevineInfoRequest.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetWidevineInfoRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetWidevineInfoResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.GetWidevineInfoResponse, global::BrasaNo.Protos.HlsPackagerApiProto.GetWidevineInfoResponse.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetWidevineInfoResponse__FieldAccessorTable;
    /// <summary>
    /// User agent whitelist get all, add and delete take types 31 to 36.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllUaWhitelistRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.GetAllUaWhitelistRequest, global::BrasaNo.Protos.HlsPackagerApiProto.GetAllUaWhitelistRequest.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllUaWhitelistRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllUaWhitelistResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.GetAllUaWhitelistResponse, global::BrasaNo.Protos.HlsPackagerApiProto.GetAllUaWhitelistResponse.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllUaWhitelistResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddUaWhitelistRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.AddUaWhitelistRequest, global::BrasaNo.Protos.HlsPackagerApiProto.AddUaWhitelistRequest.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddUaWhitelistRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddUaWhitelistResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.AddUaWhitelistResponse, global::BrasaNo.Protos.HlsPackagerApiProto.AddUaWhitelistResponse.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddUaWhitelistResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteUaWhitelistRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.DeleteUaWhitelistRequest, global::BrasaNo.Protos.HlsPackagerApiProto.DeleteUaWhitelistRequest.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteUaWhitelistRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteUaWhitelistResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.DeleteUaWhitelistResponse, global::BrasaNo.Protos.HlsPackagerApiProto.DeleteUaWhitelistResponse.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteUaWhitelistResponse__FieldAccessorTable;
    /// <summary>
    /// AuthOpts, type 37, is the data message that the get and set auth option pairs, types 38 to
    /// 41, carry.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_AuthOpts__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.AuthOpts, global::BrasaNo.Protos.HlsPackagerApiProto.AuthOpts.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_AuthOpts__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAuthOptsRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.GetAuthOptsRequest, global::BrasaNo.Protos.HlsPackagerApiProto.GetAuthOptsRequest.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAuthOptsRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAuthOptsResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.GetAuthOptsResponse, global::BrasaNo.Protos.HlsPackagerApiProto.GetAuthOptsResponse.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAuthOptsResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_SetAuthOptsRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.SetAuthOptsRequest, global::BrasaNo.Protos.HlsPackagerApiProto.SetAuthOptsRequest.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_SetAuthOptsRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_SetAuthOptsResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.SetAuthOptsResponse, global::BrasaNo.Protos.HlsPackagerApiProto.SetAuthOptsResponse.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_SetAuthOptsResponse__FieldAccessorTable;
    /// <summary>
    /// HlsPackagerAPI, type 42, the last index in the schema; its table lists one property for each
    /// request kind above.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_HlsPackagerApiProto_HlsPackagerAPI__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.HlsPackagerAPI, global::BrasaNo.Protos.HlsPackagerApiProto.HlsPackagerAPI.Builder> internal__static_BrasaNo_Protos_HlsPackagerApiProto_HlsPackagerAPI__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// The body is empty, so a call leaves the registry exactly as it was passed in; this matches
    /// the assigner below returning null instead of a registry.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    /// <summary>
    /// Root file descriptor, written only by the assigner delegate and read through the Descriptor
    /// property below.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    /// <summary>
    /// Returns the stored root. Because the class has a static constructor, C# runs it before the
    /// first access to any static member, so callers outside the class see the root already set; if
    /// building it throws, every later access to the class throws TypeInitializationException
    /// instead.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Runs once per application domain. The order is fixed: decode the bytes, define the assigner,
    /// then build; the build step is what calls the assigner, and that call is the only place where
    /// the static fields get values.
    /// </summary>
    static HlsPackagerApi() {
      // The quoted pieces are joined in the order listed and then decoded as one Base64 string
      // into the serialized schema bytes; reordering, dropping or editing a piece corrupts the
      // data, and a malformed string makes FromBase64String throw FormatException, which then
      // surfaces as a type initialization failure.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChtQcm90b3MvSGxzUGFja2FnZXJBcGkucHJvdG8SIE15VFZzLlByb3Rvcy5I",
            "bHNQYWNrYWdlckFwaVByb3RvIoIBCgpTdHJlYW1JbmZvEhEKCVN0cmVhbUtl",
            "eRgBIAIoCRISCgpTdHJlYW1OYW1lGAIgAigJEhMKC0Rlc2NyaXB0aW9uGAMg",
            "AigJEhUKDUluZ2VzdEFkZHJlc3MYBCACKAkSDwoHQml0UmF0ZRgFIAIoDRIQ",
            "CghEaXNhYmxlZBgGIAEoCCLjAgoOSGxzUGFja2FnZUluZm8SEgoKUGFja2Fn",
            "ZUtleRgBIAIoCRITCgtQYWNrYWdlTmFtZRgCIAIoCRITCgtEZXNjcmlwdGlv",
            "bhgDIAEoCRISCgpJbmdlc3RUeXBlGAQgASgNEhYKDlRhcmdldER1cmF0aW9u",
            "GAUgASgNEhMKC01heFNlZ21lbnRzGAYgASgNEkAKClN1YlN0cmVhbXMYByAD",
            "KAsyLC5NeVRWcy5Qcm90b3MuSGxzUGFja2FnZXJBcGlQcm90by5TdHJlYW1J",
            "bmZvEhUKDUVuYWJsZVJlc3RhcnQYCCABKAgSFgoOR3VpZGVTdGF0aW9uSUQY",
            "CSABKA0SDwoHRW5jVHlwZRgKIAEoDRIYChBSb3RhdGlvbkludGVydmFsGAsg",
            "ASgNEhUKDUVuYWJsZURlY3J5cHQYDCABKAgSDQoFQWNsSWQYDSABKA0SEAoI",
            "RGlzYWJsZWQYDiABKAgiQgoLQ2hhbm5lbEluZm8SEwoLQ2hhbm5lbE5hbWUY",
            "AiACKAkSHgoWR3VpZGVQcm92aWRlclN0YXRpb25JRBgDIAIoDSIaChhHZXRB",
            "bGxIbHNQYWNrYWdlc1JlcXVlc3QibgoZR2V0QWxsSGxzUGFja2FnZXNSZXNw",
            "b25zZRJCCghQYWNrYWdlcxgBIAMoCzIwLk15VFZzLlByb3Rvcy5IbHNQYWNr",
            "YWdlckFwaVByb3RvLkhsc1BhY2thZ2VJbmZvEg0KBUVycm9yGAIgASgJImUK",
            "HEFkZE9yVXBkYXRlSGxzUGFja2FnZVJlcXVlc3QSRQoLUGFja2FnZUluZm8Y",
            "ASACKAsyMC5NeVRWcy5Qcm90b3MuSGxzUGFja2FnZXJBcGlQcm90by5IbHNQ",
            "YWNrYWdlSW5mbyIuCh1BZGRPclVwZGF0ZUhsc1BhY2thZ2VSZXNwb25zZRIN",
            "CgVFcnJvchgBIAEoCSItChdEZWxldGVIbHNQYWNrYWdlUmVxdWVzdBISCgpQ",
            "YWNrYWdlS2V5GAEgAigJIikKGERlbGV0ZUhsc1BhY2thZ2VSZXNwb25zZRIN",
            "CgVFcnJvchgBIAEoCSKIAQofQWRkT3JVcGRhdGVQYWNrYWdlU3RyZWFtUmVx",
            "dWVzdBISCgpQYWNrYWdlS2V5GAEgAigJEjwKBlN0cmVhbRgCIAIoCzIsLk15",
            "VFZzLlByb3Rvcy5IbHNQYWNrYWdlckFwaVByb3RvLlN0cmVhbUluZm8SEwoL",
            "SXNOZXdSZWNvcmQYAyACKAgiMQogQWRkT3JVcGRhdGVQYWNrYWdlU3RyZWFt",
            "UmVzcG9uc2USDQoFRXJyb3IYASABKAkiQwoaRGVsZXRlUGFja2FnZVN0cmVh",
            "bVJlcXVlc3QSEgoKUGFja2FnZUtleRgBIAIoCRIRCglTdHJlYW1LZXkYAiAC",
            "KAkiLAobRGVsZXRlUGFja2FnZVN0cmVhbVJlc3BvbnNlEg0KBUVycm9yGAEg",
            "ASgJIhsKGUdldEFsbElQVFZDaGFubmVsc1JlcXVlc3QibAoaR2V0QWxsSVBU",
            "VkNoYW5uZWxzUmVzcG9uc2USPwoIQ2hhbm5lbHMYASADKAsyLS5NeVRWcy5Q",
            "cm90b3MuSGxzUGFja2FnZXJBcGlQcm90by5DaGFubmVsSW5mbxINCgVFcnJv",
            "chgCIAEoCSIuCg5BbGxvd2VkSXBSYW5nZRIOCgZpcGFkZHIYASABKAkSDAoE",
            "bWFzaxgCIAEoCSJxCg1BY2Nlc3NDb250cm9sEg4KBmFjbF9pZBgBIAEoBBIM",
            "CgRuYW1lGAIgASgJEkIKCGlwcmFuZ2VzGAMgAygLMjAuTXlUVnMuUHJvdG9z",
            "Lkhsc1BhY2thZ2VyQXBpUHJvdG8uQWxsb3dlZElwUmFuZ2UiHgocR2V0QWxs",
            "QWxsb3dlZElwUmFuZ2VzUmVxdWVzdCJsCh1HZXRBbGxBbGxvd2VkSXBSYW5n",
            "ZXNSZXNwb25zZRI8CgNhY2wYASADKAsyLy5NeVRWcy5Qcm90b3MuSGxzUGFj",
            "a2FnZXJBcGlQcm90by5BY2Nlc3NDb250cm9sEg0KBUVycm9yGAIgASgJIm0K",
            "GEFkZEFsbG93ZWRJcFJhbmdlUmVxdWVzdBIOCgZhY2xfaWQYASABKAQSQQoH",
            "aXByYW5nZRgCIAEoCzIwLk15VFZzLlByb3Rvcy5IbHNQYWNrYWdlckFwaVBy",
            "b3RvLkFsbG93ZWRJcFJhbmdlIioKGUFkZEFsbG93ZWRJcFJhbmdlUmVzcG9u",
            "c2USDQoFRXJyb3IYASABKAkicAobRGVsZXRlQWxsb3dlZElwUmFuZ2VSZXF1",
            "ZXN0Eg4KBmFjbF9pZBgBIAEoBBJBCgdpcHJhbmdlGAIgASgLMjAuTXlUVnMu",
            "UHJvdG9zLkhsc1BhY2thZ2VyQXBpUHJvdG8uQWxsb3dlZElwUmFuZ2UiLQoc",
            "RGVsZXRlQWxsb3dlZElwUmFuZ2VSZXNwb25zZRINCgVFcnJvchgBIAEoCSId",
            "Cg1BZGRBY2xSZXF1ZXN0EgwKBG5hbWUYASABKAkiLwoOQWRkQWNsUmVzcG9u",
            "c2USDgoGYWNsX2lkGAEgASgEEg0KBUVycm9yGAIgASgJIiIKEERlbGV0ZUFj",
            "bFJlcXVlc3QSDgoGYWNsX2lkGAEgASgEIiIKEURlbGV0ZUFjbFJlc3BvbnNl",
            "Eg0KBUVycm9yGAEgASgJIngKFlNldFdpZGV2aW5lSW5mb1JlcXVlc3QSDQoF",
            "dmFsaWQYASABKAgSDgoGcG9ydGFsGAIgASgJEhIKCmxpY2Vuc2VVcmwYAyAB",
            "KAkSEgoKY29udGVudFVybBgEIAEoCRIKCgJpdhgFIAEoCRILCgNrZXkYBiAB",
            "KAkiKAoXU2V0V2lkZXZpbmVJbmZvUmVzcG9uc2USDQoFRXJyb3IYASABKAki",
            "GAoWR2V0V2lkZXZpbmVJbmZvUmVxdWVzdCKOAQoXR2V0V2lkZXZpbmVJbmZv",
            "UmVzcG9uc2USDQoFRXJyb3IYASABKAkSEwoLdmFsaWRjb25maWcYAiABKAgS",
            "DgoGcG9ydGFsGAMgASgJEhIKCmxpY2Vuc2VVcmwYBCABKAkSEgoKY29udGVu",
            "dFVybBgFIAEoCRIKCgJpdhgGIAEoCRILCgNrZXkYByABKAkiGgoYR2V0QWxs",
            "VWFXaGl0ZWxpc3RSZXF1ZXN0Ij4KGUdldEFsbFVhV2hpdGVsaXN0UmVzcG9u",
            "c2USEgoKYWxsb3dlZF91YRgBIAMoCRINCgVFcnJvchgCIAEoCSIrChVBZGRV",
            "YVdoaXRlbGlzdFJlcXVlc3QSEgoKYWxsb3dlZF91YRgBIAEoCSInChZBZGRV",
            "YVdoaXRlbGlzdFJlc3BvbnNlEg0KBUVycm9yGAEgASgJIi4KGERlbGV0ZVVh",
            "V2hpdGVsaXN0UmVxdWVzdBISCgphbGxvd2VkX3VhGAEgASgJIioKGURlbGV0",
            "ZVVhV2hpdGVsaXN0UmVzcG9uc2USDQoFRXJyb3IYASABKAkiLQoIQXV0aE9w",
            "dHMSIQoZRW5hYmxlRGV2aWNlSURIZWFkZXJDaGVjaxgBIAEoCCIUChJHZXRB",
            "dXRoT3B0c1JlcXVlc3QiYQoTR2V0QXV0aE9wdHNSZXNwb25zZRINCgVFcnJv",
            "chgBIAEoCRI7CgdvcHRpb25zGAIgASgLMiouTXlUVnMuUHJvdG9zLkhsc1Bh",
            "Y2thZ2VyQXBpUHJvdG8uQXV0aE9wdHMiUQoSU2V0QXV0aE9wdHNSZXF1ZXN0",
            "EjsKB29wdGlvbnMYASABKAsyKi5NeVRWcy5Qcm90b3MuSGxzUGFja2FnZXJB",
            "cGlQcm90by5BdXRoT3B0cyIkChNTZXRBdXRoT3B0c1Jlc3BvbnNlEg0KBUVy",
            "cm9yGAEgASgJIsAMCg5IbHNQYWNrYWdlckFQSRJYChRHZXRBbGxIbHNQYWNr",
            "YWdlc1JlcRgBIAEoCzI6Lk15VFZzLlByb3Rvcy5IbHNQYWNrYWdlckFwaVBy",
            "b3RvLkdldEFsbEhsc1BhY2thZ2VzUmVxdWVzdBJgChhBZGRPclVwZGF0ZUhs",
            "c1BhY2thZ2VSZXEYAiABKAsyPi5NeVRWcy5Qcm90b3MuSGxzUGFja2FnZXJB",
            "cGlQcm90by5BZGRPclVwZGF0ZUhsc1BhY2thZ2VSZXF1ZXN0ElYKE0RlbGV0",
            "ZUhsc1BhY2thZ2VSZXEYAyABKAsyOS5NeVRWcy5Qcm90b3MuSGxzUGFja2Fn",
            "ZXJBcGlQcm90by5EZWxldGVIbHNQYWNrYWdlUmVxdWVzdBJmChtBZGRPclVw",
            "ZGF0ZVBhY2thZ2VTdHJlYW1SZXEYBCABKAsyQS5NeVRWcy5Qcm90b3MuSGxz",
            "UGFja2FnZXJBcGlQcm90by5BZGRPclVwZGF0ZVBhY2thZ2VTdHJlYW1SZXF1",
            "ZXN0ElwKFkRlbGV0ZVBhY2thZ2VTdHJlYW1SZXEYBSABKAsyPC5NeVRWcy5Q",
            "cm90b3MuSGxzUGFja2FnZXJBcGlQcm90by5EZWxldGVQYWNrYWdlU3RyZWFt",
            "UmVxdWVzdBJaChVHZXRBbGxJUFRWQ2hhbm5lbHNSZXEYBiABKAsyOy5NeVRW",
            "cy5Qcm90b3MuSGxzUGFja2FnZXJBcGlQcm90by5HZXRBbGxJUFRWQ2hhbm5l",
            "bHNSZXF1ZXN0EmAKGEdldEFsbEFsbG93ZWRJcFJhbmdlc1JlcRgHIAEoCzI+",
            "Lk15VFZzLlByb3Rvcy5IbHNQYWNrYWdlckFwaVByb3RvLkdldEFsbEFsbG93",
            "ZWRJcFJhbmdlc1JlcXVlc3QSWAoUQWRkQWxsb3dlZElwUmFuZ2VSZXEYCCAB",
            "KAsyOi5NeVRWcy5Qcm90b3MuSGxzUGFja2FnZXJBcGlQcm90by5BZGRBbGxv",
            "d2VkSXBSYW5nZVJlcXVlc3QSXgoXRGVsZXRlQWxsb3dlZElwUmFuZ2VSZXEY",
            "CSABKAsyPS5NeVRWcy5Qcm90b3MuSGxzUGFja2FnZXJBcGlQcm90by5EZWxl",
            "dGVBbGxvd2VkSXBSYW5nZVJlcXVlc3QSQgoJQWRkQWNsUmVxGAogASgLMi8u",
            "TXlUVnMuUHJvdG9zLkhsc1BhY2thZ2VyQXBpUHJvdG8uQWRkQWNsUmVxdWVz",
            "dBJICgxEZWxldGVBY2xSZXEYCyABKAsyMi5NeVRWcy5Qcm90b3MuSGxzUGFj",
            "a2FnZXJBcGlQcm90by5EZWxldGVBY2xSZXF1ZXN0ElQKElNldFdpZGV2aW5l",
            "SW5mb1JlcRgMIAEoCzI4Lk15VFZzLlByb3Rvcy5IbHNQYWNrYWdlckFwaVBy",
            "b3RvLlNldFdpZGV2aW5lSW5mb1JlcXVlc3QSVAoSR2V0V2lkZXZpbmVJbmZv",
            "UmVxGA0gASgLMjguTXlUVnMuUHJvdG9zLkhsc1BhY2thZ2VyQXBpUHJvdG8u",
            "R2V0V2lkZXZpbmVJbmZvUmVxdWVzdBJYChRHZXRBbGxVQVdoaXRlbGlzdFJl",
            "cRgOIAEoCzI6Lk15VFZzLlByb3Rvcy5IbHNQYWNrYWdlckFwaVByb3RvLkdl",
            "dEFsbFVhV2hpdGVsaXN0UmVxdWVzdBJSChFBZGRVYVdoaXRlbGlzdFJlcRgP",
            "IAEoCzI3Lk15VFZzLlByb3Rvcy5IbHNQYWNrYWdlckFwaVByb3RvLkFkZFVh",
            "V2hpdGVsaXN0UmVxdWVzdBJYChREZWxldGVVYVdoaXRlbGlzdFJlcRgQIAEo",
            "CzI6Lk15VFZzLlByb3Rvcy5IbHNQYWNrYWdlckFwaVByb3RvLkRlbGV0ZVVh",
            "V2hpdGVsaXN0UmVxdWVzdBJMCg5HZXRBdXRoT3B0c1JlcRgRIAEoCzI0Lk15",
            "VFZzLlByb3Rvcy5IbHNQYWNrYWdlckFwaVByb3RvLkdldEF1dGhPcHRzUmVx",
            "dWVzdBJMCg5TZXRBdXRoT3B0c1JlcRgSIAEoCzI0Lk15VFZzLlByb3Rvcy5I",
            "bHNQYWNrYWdlckFwaVByb3RvLlNldEF1dGhPcHRzUmVxdWVzdA=="));
      // The assigner receives the fully built root. Its body assumes a fixed order of message
      // types in the schema: each MessageTypes[k] is bound to the C# type named beside it, so
      // inserting a message into the schema without moving every later index here would pair
      // descriptors with the wrong classes.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This assignment must come first: every later line reads the Descriptor property, which
        // returns this field, so moving it lower would make Descriptor.MessageTypes throw
        // NullReferenceException on the first read.
        descriptor = root;
        // Index 0 is StreamInfo. Each table below is built from the descriptor assigned just
        // before it, so within a pair the descriptor line must precede the table line, or the
        // table would be built from null.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_StreamInfo__Descriptor = Descriptor.MessageTypes[0];
        // Six property names for StreamInfo: StreamKey, StreamName, Description, IngestAddress,
        // BitRate and Disabled; the names are given in the order the message declares its fields.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_StreamInfo__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.StreamInfo, global::BrasaNo.Protos.HlsPackagerApiProto.StreamInfo.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_StreamInfo__Descriptor,
                new string[] { "StreamKey", "StreamName", "Description", "IngestAddress", "BitRate", "Disabled", });
        // Index 1 is HlsPackageInfo, which has the longest property list of any table here.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_HlsPackageInfo__Descriptor = Descriptor.MessageTypes[1];
        // Fourteen names: SubStreams is the seventh, between MaxSegments and EnableRestart, and
        // AclId is the thirteenth, just before Disabled; adding a field to the message means
        // adding its name at the matching position.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_HlsPackageInfo__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.HlsPackageInfo, global::BrasaNo.Protos.HlsPackagerApiProto.HlsPackageInfo.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_HlsPackageInfo__Descriptor,
                new string[] { "PackageKey", "PackageName", "Description", "IngestType", "TargetDuration", "MaxSegments", "SubStreams", "EnableRestart", "GuideStationID", "EncType", "RotationInterval", "EnableDecrypt", "AclId", "Disabled", });
        // Index 2 is ChannelInfo, whose table holds only ChannelName and GuideProviderStationID.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_ChannelInfo__Descriptor = Descriptor.MessageTypes[2];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_ChannelInfo__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.ChannelInfo, global::BrasaNo.Protos.HlsPackagerApiProto.ChannelInfo.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_ChannelInfo__Descriptor,
                new string[] { "ChannelName", "GuideProviderStationID", });
        // Index 3 is GetAllHlsPackagesRequest. Its name array is empty because the request has no
        // properties; every get-all request below follows the same pattern.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllHlsPackagesRequest__Descriptor = Descriptor.MessageTypes[3];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllHlsPackagesRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.GetAllHlsPackagesRequest, global::BrasaNo.Protos.HlsPackagerApiProto.GetAllHlsPackagesRequest.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllHlsPackagesRequest__Descriptor,
                new string[] { });
        // Index 4 is GetAllHlsPackagesResponse, which pairs the Packages property with Error.
        // Error, alone or beside a payload, appears in every response table in this constructor.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllHlsPackagesResponse__Descriptor = Descriptor.MessageTypes[4];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllHlsPackagesResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.GetAllHlsPackagesResponse, global::BrasaNo.Protos.HlsPackagerApiProto.GetAllHlsPackagesResponse.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllHlsPackagesResponse__Descriptor,
                new string[] { "Packages", "Error", });
        // Index 5 is AddOrUpdateHlsPackageRequest, a one-property wrapper around PackageInfo.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddOrUpdateHlsPackageRequest__Descriptor = Descriptor.MessageTypes[5];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddOrUpdateHlsPackageRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.AddOrUpdateHlsPackageRequest, global::BrasaNo.Protos.HlsPackagerApiProto.AddOrUpdateHlsPackageRequest.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddOrUpdateHlsPackageRequest__Descriptor,
                new string[] { "PackageInfo", });
        // Index 6 is the matching response, whose only property is Error.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddOrUpdateHlsPackageResponse__Descriptor = Descriptor.MessageTypes[6];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddOrUpdateHlsPackageResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.AddOrUpdateHlsPackageResponse, global::BrasaNo.Protos.HlsPackagerApiProto.AddOrUpdateHlsPackageResponse.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddOrUpdateHlsPackageResponse__Descriptor,
                new string[] { "Error", });
        // Index 7 is DeleteHlsPackageRequest. Its one property, PackageKey, matches the first name
        // listed for HlsPackageInfo at index 1.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteHlsPackageRequest__Descriptor = Descriptor.MessageTypes[7];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteHlsPackageRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.DeleteHlsPackageRequest, global::BrasaNo.Protos.HlsPackagerApiProto.DeleteHlsPackageRequest.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteHlsPackageRequest__Descriptor,
                new string[] { "PackageKey", });
        // Index 8 is the delete response, again holding only Error.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteHlsPackageResponse__Descriptor = Descriptor.MessageTypes[8];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteHlsPackageResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.DeleteHlsPackageResponse, global::BrasaNo.Protos.HlsPackagerApiProto.DeleteHlsPackageResponse.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteHlsPackageResponse__Descriptor,
                new string[] { "Error", });
        // Index 9 is AddOrUpdatePackageStreamRequest. It names three properties, PackageKey,
        // Stream and IsNewRecord, so a single request carries both the parent key and the stream.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddOrUpdatePackageStreamRequest__Descriptor = Descriptor.MessageTypes[9];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddOrUpdatePackageStreamRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.AddOrUpdatePackageStreamRequest, global::BrasaNo.Protos.HlsPackagerApiProto.AddOrUpdatePackageStreamRequest.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddOrUpdatePackageStreamRequest__Descriptor,
                new string[] { "PackageKey", "Stream", "IsNewRecord", });
        // Index 10 is its response, with Error only.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddOrUpdatePackageStreamResponse__Descriptor = Descriptor.MessageTypes[10];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddOrUpdatePackageStreamResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.AddOrUpdatePackageStreamResponse, global::BrasaNo.Protos.HlsPackagerApiProto.AddOrUpdatePackageStreamResponse.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddOrUpdatePackageStreamResponse__Descriptor,
                new string[] { "Error", });
        // Index 11 is DeletePackageStreamRequest, which needs two keys, PackageKey and StreamKey;
        // StreamKey matches the first name in the StreamInfo table at index 0.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeletePackageStreamRequest__Descriptor = Descriptor.MessageTypes[11];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeletePackageStreamRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.DeletePackageStreamRequest, global::BrasaNo.Protos.HlsPackagerApiProto.DeletePackageStreamRequest.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeletePackageStreamRequest__Descriptor,
                new string[] { "PackageKey", "StreamKey", });
        // Index 12 is the stream delete response, with Error only.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeletePackageStreamResponse__Descriptor = Descriptor.MessageTypes[12];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeletePackageStreamResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.DeletePackageStreamResponse, global::BrasaNo.Protos.HlsPackagerApiProto.DeletePackageStreamResponse.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeletePackageStreamResponse__Descriptor,
                new string[] { "Error", });
        // Index 13 is GetAllIPTVChannelsRequest, which has no properties.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllIPTVChannelsRequest__Descriptor = Descriptor.MessageTypes[13];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllIPTVChannelsRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.GetAllIPTVChannelsRequest, global::BrasaNo.Protos.HlsPackagerApiProto.GetAllIPTVChannelsRequest.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllIPTVChannelsRequest__Descriptor,
                new string[] { });
        // Index 14 is GetAllIPTVChannelsResponse, listing Channels and then Error, the same
        // payload-then-error order as index 4.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllIPTVChannelsResponse__Descriptor = Descriptor.MessageTypes[14];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllIPTVChannelsResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.GetAllIPTVChannelsResponse, global::BrasaNo.Protos.HlsPackagerApiProto.GetAllIPTVChannelsResponse.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllIPTVChannelsResponse__Descriptor,
                new string[] { "Channels", "Error", });
        // Index 15 is AllowedIpRange, whose table holds Ipaddr and Mask.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_AllowedIpRange__Descriptor = Descriptor.MessageTypes[15];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_AllowedIpRange__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.AllowedIpRange, global::BrasaNo.Protos.HlsPackagerApiProto.AllowedIpRange.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_AllowedIpRange__Descriptor,
                new string[] { "Ipaddr", "Mask", });
        // Index 16 is AccessControl: AclId, Name and Ipranges, in that order.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_AccessControl__Descriptor = Descriptor.MessageTypes[16];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_AccessControl__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.AccessControl, global::BrasaNo.Protos.HlsPackagerApiProto.AccessControl.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_AccessControl__Descriptor,
                new string[] { "AclId", "Name", "Ipranges", });
        // Index 17 is GetAllAllowedIpRangesRequest, with no properties.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllAllowedIpRangesRequest__Descriptor = Descriptor.MessageTypes[17];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllAllowedIpRangesRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.GetAllAllowedIpRangesRequest, global::BrasaNo.Protos.HlsPackagerApiProto.GetAllAllowedIpRangesRequest.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllAllowedIpRangesRequest__Descriptor,
                new string[] { });
        // Index 18 is its response, which lists Acl before Error.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllAllowedIpRangesResponse__Descriptor = Descriptor.MessageTypes[18];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllAllowedIpRangesResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.GetAllAllowedIpRangesResponse, global::BrasaNo.Protos.HlsPackagerApiProto.GetAllAllowedIpRangesResponse.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllAllowedIpRangesResponse__Descriptor,
                new string[] { "Acl", "Error", });
        // Index 19 is AddAllowedIpRangeRequest, which takes AclId and Iprange.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddAllowedIpRangeRequest__Descriptor = Descriptor.MessageTypes[19];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddAllowedIpRangeRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.AddAllowedIpRangeRequest, global::BrasaNo.Protos.HlsPackagerApiProto.AddAllowedIpRangeRequest.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddAllowedIpRangeRequest__Descriptor,
                new string[] { "AclId", "Iprange", });
        // Index 20 is the add response, holding Error only.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddAllowedIpRangeResponse__Descriptor = Descriptor.MessageTypes[20];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddAllowedIpRangeResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.AddAllowedIpRangeResponse, global::BrasaNo.Protos.HlsPackagerApiProto.AddAllowedIpRangeResponse.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddAllowedIpRangeResponse__Descriptor,
                new string[] { "Error", });
        // Index 21 is DeleteAllowedIpRangeRequest. Its names are the same as those at index 19,
        // AclId and Iprange, so add and delete address a range the same way.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteAllowedIpRangeRequest__Descriptor = Descriptor.MessageTypes[21];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteAllowedIpRangeRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.DeleteAllowedIpRangeRequest, global::BrasaNo.Protos.HlsPackagerApiProto.DeleteAllowedIpRangeRequest.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteAllowedIpRangeRequest__Descriptor,
                new string[] { "AclId", "Iprange", });
        // Index 22 is the delete response, holding Error only.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteAllowedIpRangeResponse__Descriptor = Descriptor.MessageTypes[22];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteAllowedIpRangeResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.DeleteAllowedIpRangeResponse, global::BrasaNo.Protos.HlsPackagerApiProto.DeleteAllowedIpRangeResponse.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteAllowedIpRangeResponse__Descriptor,
                new string[] { "Error", });
        // Index 23 is AddAclRequest, whose only property is Name.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddAclRequest__Descriptor = Descriptor.MessageTypes[23];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddAclRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.AddAclRequest, global::BrasaNo.Protos.HlsPackagerApiProto.AddAclRequest.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddAclRequest__Descriptor,
                new string[] { "Name", });
        // Index 24 is AddAclResponse. Unlike most responses it has a payload, AclId, listed before
        // Error.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddAclResponse__Descriptor = Descriptor.MessageTypes[24];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddAclResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.AddAclResponse, global::BrasaNo.Protos.HlsPackagerApiProto.AddAclResponse.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddAclResponse__Descriptor,
                new string[] { "AclId", "Error", });
        // Index 25 is DeleteAclRequest, which holds only AclId.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteAclRequest__Descriptor = Descriptor.MessageTypes[25];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteAclRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.DeleteAclRequest, global::BrasaNo.Protos.HlsPackagerApiProto.DeleteAclRequest.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteAclRequest__Descriptor,
                new string[] { "AclId", });
        // Index 26 is DeleteAclResponse, with Error only.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteAclResponse__Descriptor = Descriptor.MessageTypes[26];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteAclResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.DeleteAclResponse, global::BrasaNo.Protos.HlsPackagerApiProto.DeleteAclResponse.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteAclResponse__Descriptor,
                new string[] { "Error", });
        // Index 27 is SetWidevineInfoRequest, which has six properties: Valid, Portal, LicenseUrl,
        // ContentUrl, Iv and Key.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_SetWidevineInfoRequest__Descriptor = Descriptor.MessageTypes[27];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_SetWidevineInfoRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.SetWidevineInfoRequest, global::BrasaNo.Protos.HlsPackagerApiProto.SetWidevineInfoRequest.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_SetWidevineInfoRequest__Descriptor,
                new string[] { "Valid", "Portal", "LicenseUrl", "ContentUrl", "Iv", "Key", });
        // Index 28 is its response, holding Error only.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_SetWidevineInfoResponse__Descriptor = Descriptor.MessageTypes[28];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_SetWidevineInfoResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.SetWidevineInfoResponse, global::BrasaNo.Protos.HlsPackagerApiProto.SetWidevineInfoResponse.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_SetWidevineInfoResponse__Descriptor,
                new string[] { "Error", });
        // Index 29 is GetWidevineInfoRequest, which has no properties.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetWidevineInfoRequest__Descriptor = Descriptor.MessageTypes[29];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetWidevineInfoRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.GetWidevineInfoRequest, global::BrasaNo.Protos.HlsPackagerApiProto.GetWidevineInfoRequest.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetWidevineInfoRequest__Descriptor,
                new string[] { });
        // Index 30 is GetWidevineInfoResponse. It lists Error first and then Validconfig where the
        // set request has Valid; the remaining five names match index 27 in order.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetWidevineInfoResponse__Descriptor = Descriptor.MessageTypes[30];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetWidevineInfoResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.GetWidevineInfoResponse, global::BrasaNo.Protos.HlsPackagerApiProto.GetWidevineInfoResponse.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetWidevineInfoResponse__Descriptor,
                new string[] { "Error", "Validconfig", "Portal", "LicenseUrl", "ContentUrl", "Iv", "Key", });
        // Index 31 is GetAllUaWhitelistRequest, which has no properties.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllUaWhitelistRequest__Descriptor = Descriptor.MessageTypes[31];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllUaWhitelistRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.GetAllUaWhitelistRequest, global::BrasaNo.Protos.HlsPackagerApiProto.GetAllUaWhitelistRequest.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllUaWhitelistRequest__Descriptor,
                new string[] { });
        // Index 32 is its response, which lists AllowedUa before Error.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllUaWhitelistResponse__Descriptor = Descriptor.MessageTypes[32];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllUaWhitelistResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.GetAllUaWhitelistResponse, global::BrasaNo.Protos.HlsPackagerApiProto.GetAllUaWhitelistResponse.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAllUaWhitelistResponse__Descriptor,
                new string[] { "AllowedUa", "Error", });
        // Index 33 is AddUaWhitelistRequest, which carries a single AllowedUa property.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddUaWhitelistRequest__Descriptor = Descriptor.MessageTypes[33];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddUaWhitelistRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.AddUaWhitelistRequest, global::BrasaNo.Protos.HlsPackagerApiProto.AddUaWhitelistRequest.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddUaWhitelistRequest__Descriptor,
                new string[] { "AllowedUa", });
        // Index 34 is the add response, holding Error only.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddUaWhitelistResponse__Descriptor = Descriptor.MessageTypes[34];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddUaWhitelistResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.AddUaWhitelistResponse, global::BrasaNo.Protos.HlsPackagerApiProto.AddUaWhitelistResponse.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_AddUaWhitelistResponse__Descriptor,
                new string[] { "Error", });
        // Index 35 is DeleteUaWhitelistRequest, which reuses the AllowedUa property name.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteUaWhitelistRequest__Descriptor = Descriptor.MessageTypes[35];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteUaWhitelistRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.DeleteUaWhitelistRequest, global::BrasaNo.Protos.HlsPackagerApiProto.DeleteUaWhitelistRequest.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteUaWhitelistRequest__Descriptor,
                new string[] { "AllowedUa", });
        // Index 36 is the delete response, holding Error only.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteUaWhitelistResponse__Descriptor = Descriptor.MessageTypes[36];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteUaWhitelistResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.DeleteUaWhitelistResponse, global::BrasaNo.Protos.HlsPackagerApiProto.DeleteUaWhitelistResponse.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_DeleteUaWhitelistResponse__Descriptor,
                new string[] { "Error", });
        // Index 37 is AuthOpts, whose only property is EnableDeviceIDHeaderCheck.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_AuthOpts__Descriptor = Descriptor.MessageTypes[37];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_AuthOpts__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.AuthOpts, global::BrasaNo.Protos.HlsPackagerApiProto.AuthOpts.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_AuthOpts__Descriptor,
                new string[] { "EnableDeviceIDHeaderCheck", });
        // Index 38 is GetAuthOptsRequest, which has no properties.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAuthOptsRequest__Descriptor = Descriptor.MessageTypes[38];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAuthOptsRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.GetAuthOptsRequest, global::BrasaNo.Protos.HlsPackagerApiProto.GetAuthOptsRequest.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAuthOptsRequest__Descriptor,
                new string[] { });
        // Index 39 is GetAuthOptsResponse. Here Error comes before Options, the reverse of the
        // payload-then-error order used at indexes 4, 14, 18 and 32.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAuthOptsResponse__Descriptor = Descriptor.MessageTypes[39];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAuthOptsResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.GetAuthOptsResponse, global::BrasaNo.Protos.HlsPackagerApiProto.GetAuthOptsResponse.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_GetAuthOptsResponse__Descriptor,
                new string[] { "Error", "Options", });
        // Index 40 is SetAuthOptsRequest, which carries only Options.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_SetAuthOptsRequest__Descriptor = Descriptor.MessageTypes[40];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_SetAuthOptsRequest__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.SetAuthOptsRequest, global::BrasaNo.Protos.HlsPackagerApiProto.SetAuthOptsRequest.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_SetAuthOptsRequest__Descriptor,
                new string[] { "Options", });
        // Index 41 is SetAuthOptsResponse, holding Error only.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_SetAuthOptsResponse__Descriptor = Descriptor.MessageTypes[41];
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_SetAuthOptsResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.SetAuthOptsResponse, global::BrasaNo.Protos.HlsPackagerApiProto.SetAuthOptsResponse.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_SetAuthOptsResponse__Descriptor,
                new string[] { "Error", });
        // Index 42, the final type, is HlsPackagerAPI. After this line every static field declared
        // above holds a value.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_HlsPackagerAPI__Descriptor = Descriptor.MessageTypes[42];
        // The table lists eighteen names, one for each request kind, in the same order as the
        // request types appear from index 3 onward; GetAllUAWhitelistReq is spelled with an
        // upper-case UA and has to match the property name exactly as written here.
        internal__static_BrasaNo_Protos_HlsPackagerApiProto_HlsPackagerAPI__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.HlsPackagerApiProto.HlsPackagerAPI, global::BrasaNo.Protos.HlsPackagerApiProto.HlsPackagerAPI.Builder>(internal__static_BrasaNo_Protos_HlsPackagerApiProto_HlsPackagerAPI__Descriptor,
                new string[] { "GetAllHlsPackagesReq", "AddOrUpdateHlsPackageReq", "DeleteHlsPackageReq", "AddOrUpdatePackageStreamReq", "DeletePackageStreamReq", "GetAllIPTVChannelsReq", "GetAllAllowedIpRangesReq", "AddAllowedIpRangeReq", "DeleteAllowedIpRangeReq", "AddAclReq", "DeleteAclReq", "SetWidevineInfoReq", "GetWidevineInfoReq", "GetAllUAWhitelistReq", "AddUaWhitelistReq", "DeleteUaWhitelistReq", "GetAuthOptsReq", "SetAuthOptsReq", });
        // Returning null hands back no extension registry, which matches the empty
        // RegisterAllExtensions.
        return null;
      };
      // Builds the root from the decoded bytes with an empty array of dependencies, so only names
      // that the bytes themselves define can be resolved. The library then calls the assigner with
      // the result, and the assigner fills the fields.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] { }, assigner);
    }
    #endregion

  }
}
