#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::IS.Protobuf;
using pbd = global::IS.Protobuf.Descriptors;
using scg = global::System.Collections.Generic;
namespace BrasaNo.Protos.StationProto {

  /// <summary>Holder for reflection information generated from Protos/Station.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Station {

    #region Static variables
    /// <summary>
    /// Descriptor for the message at index 0 of the file's message list, StationRecord. It stays
    /// null until the assigner delegate in the static constructor runs. Each Descriptor field in
    /// this block is followed by the FieldAccessorTable field built from it, and both are internal,
    /// so only types in this assembly can read them.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_StationProto_StationRecord__Descriptor;
    /// <summary>
    /// Accessor table for StationRecord, built from the descriptor above and 33 property names. Its
    /// two generic arguments tie it to both the message type and its Builder, so field access can
    /// target either one. It is assigned right after its descriptor and never before it, because
    /// its constructor takes that descriptor as input.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.StationRecord, global::BrasaNo.Protos.StationProto.StationRecord.Builder> internal__static_BrasaNo_Protos_StationProto_StationRecord__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_StationProto_DeleteStationRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.DeleteStationRequest, global::BrasaNo.Protos.StationProto.DeleteStationRequest.Builder> internal__static_BrasaNo_Protos_StationProto_DeleteStationRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_StationProto_DeleteStationResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.DeleteStationResponse, global::BrasaNo.Protos.StationProto.DeleteStationResponse.Builder> internal__static_BrasaNo_Protos_StationProto_DeleteStationResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_StationProto_AddOrUpdateStationRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.AddOrUpdateStationRequest, global::BrasaNo.Protos.StationProto.AddOrUpdateStationRequest.Builder> internal__static_BrasaNo_Protos_StationProto_AddOrUpdateStationRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_StationProto_AddStationResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.AddStationResponse, global::BrasaNo.Protos.StationProto.AddStationResponse.Builder> internal__static_BrasaNo_Protos_StationProto_AddStationResponse__FieldAccessorTable;
    /// <summary>
    /// Descriptor for GetStationsRequest, index 5. Its accessor table on the next line is built
    /// from an empty name list, since the message has no fields to pair with names.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_StationProto_GetStationsRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.GetStationsRequest, global::BrasaNo.Protos.StationProto.GetStationsRequest.Builder> internal__static_BrasaNo_Protos_StationProto_GetStationsRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_StationProto_GetStationsResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.GetStationsResponse, global::BrasaNo.Protos.StationProto.GetStationsResponse.Builder> internal__static_BrasaNo_Protos_StationProto_GetStationsResponse__FieldAccessorTable;
    /// <summary>
    /// Descriptor for StationAssociation, index 7. The Delete, AddOrUpdate and Get association
    /// request and response messages that follow it each list a StationAssociations name in their
    /// tables.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_StationProto_StationAssociation__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.StationAssociation, global::BrasaNo.Protos.StationProto.StationAssociation.Builder> internal__static_BrasaNo_Protos_StationProto_StationAssociation__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_StationProto_DeleteStationAssociationsRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.DeleteStationAssociationsRequest, global::BrasaNo.Protos.StationProto.DeleteStationAssociationsRequest.Builder> internal__static_BrasaNo_Protos_StationProto_DeleteStationAssociationsRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_StationProto_DeleteStationAssociationsResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.DeleteStationAssociationsResponse, global::BrasaNo.Protos.StationProto.DeleteStationAssociationsResponse.Builder> internal__static_BrasaNo_Protos_StationProto_DeleteStationAssociationsResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_StationProto_AddOrUpdateStationAssociationsRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.AddOrUpdateStationAssociationsRequest, global::BrasaNo.Protos.StationProto.AddOrUpdateStationAssociationsRequest.Builder> internal__static_BrasaNo_Protos_StationProto_AddOrUpdateStationAssociationsRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_StationProto_AddStationAssociationsResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.AddStationAssociationsResponse, global::BrasaNo.Protos.StationProto.AddStationAssociationsResponse.Builder> internal__static_BrasaNo_Protos_StationProto_AddStationAssociationsResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_StationProto_GetStationsAssociationsRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.GetStationsAssociationsRequest, global::BrasaNo.Protos.StationProto.GetStationsAssociationsRequest.Builder> internal__static_BrasaNo_Protos_StationProto_GetStationsAssociationsRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_StationProto_GetStationsAssociationsResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.GetStationsAssociationsResponse, global::BrasaNo.Protos.StationProto.GetStationsAssociationsResponse.Builder> internal__static_BrasaNo_Protos_StationProto_GetStationsAssociationsResponse__FieldAccessorTable;
    /// <summary>
    /// Descriptor for StationLogo, index 14. It is the first of the seven logo-related messages,
    /// which fill indexes 14 through 20.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_StationProto_StationLogo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.StationLogo, global::BrasaNo.Protos.StationProto.StationLogo.Builder> internal__static_BrasaNo_Protos_StationProto_StationLogo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_StationProto_AddOrUpdateLogoRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.AddOrUpdateLogoRequest, global::BrasaNo.Protos.StationProto.AddOrUpdateLogoRequest.Builder> internal__static_BrasaNo_Protos_StationProto_AddOrUpdateLogoRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_StationProto_AddOrUpdateLogoResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.AddOrUpdateLogoResponse, global::BrasaNo.Protos.StationProto.AddOrUpdateLogoResponse.Builder> internal__static_BrasaNo_Protos_StationProto_AddOrUpdateLogoResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_StationProto_DeleteLogoRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.DeleteLogoRequest, global::BrasaNo.Protos.StationProto.DeleteLogoRequest.Builder> internal__static_BrasaNo_Protos_StationProto_DeleteLogoRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_StationProto_DeleteLogoResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.DeleteLogoResponse, global::BrasaNo.Protos.StationProto.DeleteLogoResponse.Builder> internal__static_BrasaNo_Protos_StationProto_DeleteLogoResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_StationProto_GetLogosRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.GetLogosRequest, global::BrasaNo.Protos.StationProto.GetLogosRequest.Builder> internal__static_BrasaNo_Protos_StationProto_GetLogosRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_StationProto_GetLogosResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.GetLogosResponse, global::BrasaNo.Protos.StationProto.GetLogosResponse.Builder> internal__static_BrasaNo_Protos_StationProto_GetLogosResponse__FieldAccessorTable;
    /// <summary>
    /// Descriptor for StationAPI, the last message at index 21. Its accessor table lists nine
    /// names, one per request message of this file.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_StationProto_StationAPI__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.StationAPI, global::BrasaNo.Protos.StationProto.StationAPI.Builder> internal__static_BrasaNo_Protos_StationProto_StationAPI__FieldAccessorTable;
    #endregion

    #region Extension registration
    /// <summary>
    /// The body is empty, so this file adds nothing to the registry, and a null registry is never
    /// dereferenced. Calling this method still runs Station's static constructor first, like any
    /// other access to a static member.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion

    #region Descriptor
    /// <summary>File descriptor for Protos/Station.proto</summary>
    public static pbd::FileDescriptor Descriptor {
      // Returns the backing field that the assigner sets. Reading this property first runs the
      // static constructor, so callers see a built descriptor. If initialization threw, every
      // later access raises TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Backing store for Descriptor. It is written only once, as the first step of the assigner
    /// delegate.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// Because this static constructor is declared explicitly, the type is not marked
    /// beforefieldinit. The runtime therefore runs it at the first access to any static member of
    /// Station, and at most once per AppDomain.
    /// </summary>
    static Station() {
      // Joins the chunks into one Base64 string and decodes it into the serialized descriptor. The
      // chunks must be joined in the listed order, because Base64 decoding depends on position. A
      // malformed chunk makes Convert.FromBase64String throw FormatException. That exception
      // surfaces as TypeInitializationException and leaves Station unusable for the rest of the
      // AppDomain.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRQcm90b3MvU3RhdGlvbi5wcm90bxIZTXlUVnMuUHJvdG9zLlN0YXRpb25Q",
            "cm90byK9BgoNU3RhdGlvblJlY29yZBIRCglTdGF0aW9uSUQYASACKAkSEAoI",
            "VGltZVpvbmUYAiACKAkSDAoETmFtZRgDIAIoDBIQCghDYWxsU2lnbhgEIAIo",
            "CRITCgtBZmZpbGlhdGlvbhgFIAIoCRIMCgRDaXR5GAYgAigMEg0KBVN0YXRl",
            "GAcgAigJEgsKA1ppcBgIIAIoCRIPCgdDb3VudHJ5GAkgAigJEh8KF0Rlc2ln",
            "bmF0ZWRNYXJrZXRpbmdBcmVhGAogAigJEiMKG0Rlc2lnbmF0ZWRNYXJrZXRp",
            "bmdBcmVhUmFuaxgLIAIoBRIYChBGY2NDaGFubmVsTnVtYmVyGAwgAigFEhsK",
            "E01vdGlvblBpY3R1cmVSYXRpbmcYDSACKAUSEAoIVFZSYXRpbmcYDiACKAUS",
            "HgoWR3VpZGVQcm92aWRlclN0YXRpb25JRBgPIAIoBRIiChpBZGRpdGlvbmFs",
            "UmF0aW5nSW5kaWNhdG9ycxgQIAIoBRIRCglFbmNyeXB0ZWQYESACKAUSIgoa",
            "U2hvd0VtZXJnZW5jeUFsZXJ0TWVzc2FnZXMYEiACKAUSGAoQTWF4QmFuZHdp",
            "ZHRoS2JwcxgTIAIoBRIRCglWaWRlb1R5cGUYFCACKAUSEAoIQ2F0ZWdvcnkY",
            "FSACKAUSFgoORG93bmxvYWRlZE5hbWUYFiACKAwSGgoSRG93bmxvYWRlZENh",
            "bGxTaWduGBcgAigJEh4KFk5hbWVPckNhbGxTaWduTW9kaWZpZWQYGCACKAUS",
            "HgoWU2VydmljZVByb2Nlc3NpbmdGbGFncxgZIAIoBRISCgpQYXlQZXJWaWV3",
            "GBogAigFEhQKDEFkdWx0Q29udGVudBgbIAIoBRIVCg1DdXN0b21TdGF0aW9u",
            "GBwgAigFEhkKEUN1c3RvbUZpbGxlclRpdGxlGB0gAigJEh8KF0N1c3RvbUZp",
            "bGxlckRlc2NyaXB0aW9uGB4gAigJEhwKFERlZmF1bHRQUFZFdmVudFByaWNl",
            "GB8gAigFEhkKEWNEVlJSZWNvcmRpbmdUeXBlGCAgAigFEiQKHEN1c3RvbUd1",
            "aWRlUHJvdmlkZXJTdGF0aW9uSUQYISABKAUiNgoURGVsZXRlU3RhdGlvblJl",
            "cXVlc3QSHgoWR3VpZGVQcm92aWRlclN0YXRpb25JRBgBIAIoCSImChVEZWxl",
            "dGVTdGF0aW9uUmVzcG9uc2USDQoFRXJyb3IYASABKAkiVgoZQWRkT3JVcGRh",
            "dGVTdGF0aW9uUmVxdWVzdBI5CgdTdGF0aW9uGAEgAygLMiguTXlUVnMuUHJv",
            "dG9zLlN0YXRpb25Qcm90by5TdGF0aW9uUmVjb3JkIiMKEkFkZFN0YXRpb25S",
            "ZXNwb25zZRINCgVFcnJvchgBIAEoCSIUChJHZXRTdGF0aW9uc1JlcXVlc3Qi",
            "YAoTR2V0U3RhdGlvbnNSZXNwb25zZRINCgVFcnJvchgBIAEoCRI6CghTdGF0",
            "aW9ucxgCIAMoCzIoLk15VFZzLlByb3Rvcy5TdGF0aW9uUHJvdG8uU3RhdGlv",
            "blJlY29yZCJ7ChJTdGF0aW9uQXNzb2NpYXRpb24SIAoYU0RHdWlkZVByb3Zp",
            "ZGVyU3RhdGlvbklEGAEgAigFEiAKGEhER3VpZGVQcm92aWRlclN0YXRpb25J",
            "RBgCIAIoBRIhChlVSERHdWlkZVByb3ZpZGVyU3RhdGlvbklEGAMgAigFIm4K",
            "IERlbGV0ZVN0YXRpb25Bc3NvY2lhdGlvbnNSZXF1ZXN0EkoKE1N0YXRpb25B",
            "c3NvY2lhdGlvbnMYASADKAsyLS5NeVRWcy5Qcm90b3MuU3RhdGlvblByb3Rv",
            "LlN0YXRpb25Bc3NvY2lhdGlvbiIyCiFEZWxldGVTdGF0aW9uQXNzb2NpYXRp",
            "b25zUmVzcG9uc2USDQoFRXJyb3IYASABKAkicwolQWRkT3JVcGRhdGVTdGF0",
            "aW9uQXNzb2NpYXRpb25zUmVxdWVzdBJKChNTdGF0aW9uQXNzb2NpYXRpb25z",
            "GAEgAygLMi0uTXlUVnMuUHJvdG9zLlN0YXRpb25Qcm90by5TdGF0aW9uQXNz",
            "b2NpYXRpb24iLwoeQWRkU3RhdGlvbkFzc29jaWF0aW9uc1Jlc3BvbnNlEg0K",
            "BUVycm9yGAEgASgJIiAKHkdldFN0YXRpb25zQXNzb2NpYXRpb25zUmVxdWVz",
            "dCJ8Ch9HZXRTdGF0aW9uc0Fzc29jaWF0aW9uc1Jlc3BvbnNlEg0KBUVycm9y",
            "GAEgASgJEkoKE1N0YXRpb25Bc3NvY2lhdGlvbnMYAiADKAsyLS5NeVRWcy5Q",
            "cm90b3MuU3RhdGlvblByb3RvLlN0YXRpb25Bc3NvY2lhdGlvbiKHAQoLU3Rh",
            "dGlvbkxvZ28SHgoWR3VpZGVQcm92aWRlclN0YXRpb25JRBgBIAIoDRIQCghG",
            "aWxlbmFtZRgCIAEoCRISCgpSZXNvbHV0aW9uGAMgASgJEhMKC09yaWVudGF0",
            "aW9uGAQgASgFEgsKA01ENRgFIAEoCRIQCghJc0N1c3RvbRgGIAEoCCJ8ChZB",
            "ZGRPclVwZGF0ZUxvZ29SZXF1ZXN0Eh4KFkd1aWRlUHJvdmlkZXJTdGF0aW9u",
            "SUQYASACKA0SEgoKUmVzb2x1dGlvbhgCIAEoCRITCgtPcmllbnRhdGlvbhgD",
            "IAEoBRILCgNNRDUYBCABKAkSDAoERGF0YRgFIAEoDCIoChdBZGRPclVwZGF0",
            "ZUxvZ29SZXNwb25zZRINCgVFcnJvchgBIAEoCSJHChFEZWxldGVMb2dvUmVx",
            "dWVzdBIeChZHdWlkZVByb3ZpZGVyU3RhdGlvbklEGAEgAigNEhIKClJlc29s",
            "dXRpb24YAiABKAkiIwoSRGVsZXRlTG9nb1Jlc3BvbnNlEg0KBUVycm9yGAEg",
            "ASgJIhEKD0dldExvZ29zUmVxdWVzdCJXChBHZXRMb2dvc1Jlc3BvbnNlEg0K",
            "BUVycm9yGAEgASgJEjQKBExvZ28YAiADKAsyJi5NeVRWcy5Qcm90b3MuU3Rh",
            "dGlvblByb3RvLlN0YXRpb25Mb2dvIvcFCgpTdGF0aW9uQVBJEkkKEERlbGV0",
            "ZVN0YXRpb25SZXEYASABKAsyLy5NeVRWcy5Qcm90b3MuU3RhdGlvblByb3Rv",
            "LkRlbGV0ZVN0YXRpb25SZXF1ZXN0ElMKFUFkZE9yVXBkYXRlU3RhdGlvblJl",
            "cRgCIAEoCzI0Lk15VFZzLlByb3Rvcy5TdGF0aW9uUHJvdG8uQWRkT3JVcGRh",
            "dGVTdGF0aW9uUmVxdWVzdBJFCg5HZXRTdGF0aW9uc1JlcRgDIAEoCzItLk15",
            "VFZzLlByb3Rvcy5TdGF0aW9uUHJvdG8uR2V0U3RhdGlvbnNSZXF1ZXN0EmEK",
            "HERlbGV0ZVN0YXRpb25Bc3NvY2lhdGlvbnNSZXEYBCABKAsyOy5NeVRWcy5Q",
            "cm90b3MuU3RhdGlvblByb3RvLkRlbGV0ZVN0YXRpb25Bc3NvY2lhdGlvbnNS",
            "ZXF1ZXN0EmsKIUFkZE9yVXBkYXRlU3RhdGlvbkFzc29jaWF0aW9uc1JlcRgF",
            "IAEoCzJALk15VFZzLlByb3Rvcy5TdGF0aW9uUHJvdG8uQWRkT3JVcGRhdGVT",
            "dGF0aW9uQXNzb2NpYXRpb25zUmVxdWVzdBJdChpHZXRTdGF0aW9uc0Fzc29j",
            "aWF0aW9uc1JlcRgGIAEoCzI5Lk15VFZzLlByb3Rvcy5TdGF0aW9uUHJvdG8u",
            "R2V0U3RhdGlvbnNBc3NvY2lhdGlvbnNSZXF1ZXN0Ek0KEkFkZE9yVXBkYXRl",
            "TG9nb1JlcRgHIAEoCzIxLk15VFZzLlByb3Rvcy5TdGF0aW9uUHJvdG8uQWRk",
            "T3JVcGRhdGVMb2dvUmVxdWVzdBJDCg1EZWxldGVMb2dvUmVxGAggASgLMiwu",
            "TXlUVnMuUHJvdG9zLlN0YXRpb25Qcm90by5EZWxldGVMb2dvUmVxdWVzdBI/",
            "CgtHZXRMb2dvc1JlcRgJIAEoCzIqLk15VFZzLlByb3Rvcy5TdGF0aW9uUHJv",
            "dG8uR2V0TG9nb3NSZXF1ZXN0"));
      // Callback handed to the descriptor runtime. It receives the built root descriptor, stores
      // it, and derives every per-message descriptor and accessor table from it. Nothing outside
      // this delegate assigns the static fields declared above.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This must come first. Every line below reads Descriptor.MessageTypes through the
        // property, which returns this field. If the assignment were moved later, the first such
        // read would see null and throw NullReferenceException.
        descriptor = root;
        // MessageTypes follows the order in which messages are declared in the descriptor. Indexes
        // 0 through 21 here match the twenty-two static field pairs in declaration order.
        // Inserting or reordering a message in the descriptor shifts every later index, and each
        // lookup would then fetch the wrong message.
        internal__static_BrasaNo_Protos_StationProto_StationRecord__Descriptor = Descriptor.MessageTypes[0];
        // The name array is paired with the descriptor's fields by position, so the 33 names must
        // stay in field order. For example, StationID goes with the first field and
        // CustomGuideProviderStationID with the 33rd. Swapping two names would bind each field to
        // the other's property.
        internal__static_BrasaNo_Protos_StationProto_StationRecord__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.StationRecord, global::BrasaNo.Protos.StationProto.StationRecord.Builder>(internal__static_BrasaNo_Protos_StationProto_StationRecord__Descriptor,
            new string[] { "StationID", "TimeZone", "Name", "CallSign", "Affiliation", "City", "State", "Zip", "Country", "DesignatedMarketingArea", "DesignatedMarketingAreaRank", "FccChannelNumber", "MotionPictureRating", "TVRating", "GuideProviderStationID", "AdditionalRatingIndicators", "Encrypted", "ShowEmergencyAlertMessages", "MaxBandwidthKbps", "VideoType", "Category", "DownloadedName", "DownloadedCallSign", "NameOrCallSignModified", "ServiceProcessingFlags", "PayPerView", "AdultContent", "CustomStation", "CustomFillerTitle", "CustomFillerDescription", "DefaultPPVEventPrice", "CDVRRecordingType", "CustomGuideProviderStationID" });
        internal__static_BrasaNo_Protos_StationProto_DeleteStationRequest__Descriptor = Descriptor.MessageTypes[1];
        // GuideProviderStationID also appears in the StationRecord, StationLogo,
        // AddOrUpdateLogoRequest and DeleteLogoRequest tables. Each table is built separately, so
        // a name change in one message's list does not carry over to the others.
        internal__static_BrasaNo_Protos_StationProto_DeleteStationRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.DeleteStationRequest, global::BrasaNo.Protos.StationProto.DeleteStationRequest.Builder>(internal__static_BrasaNo_Protos_StationProto_DeleteStationRequest__Descriptor,
            new string[] { "GuideProviderStationID" });
        internal__static_BrasaNo_Protos_StationProto_DeleteStationResponse__Descriptor = Descriptor.MessageTypes[2];
        // Every response message in this file starts its name list with Error. The three Get
        // responses add a second name after it for the returned collection.
        internal__static_BrasaNo_Protos_StationProto_DeleteStationResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.DeleteStationResponse, global::BrasaNo.Protos.StationProto.DeleteStationResponse.Builder>(internal__static_BrasaNo_Protos_StationProto_DeleteStationResponse__Descriptor,
            new string[] { "Error" });
        internal__static_BrasaNo_Protos_StationProto_AddOrUpdateStationRequest__Descriptor = Descriptor.MessageTypes[3];
        // The one name, Station, is paired with the only field of AddOrUpdateStationRequest. The
        // response paired with this request in the next step is the message at index 4,
        // AddStationResponse.
        internal__static_BrasaNo_Protos_StationProto_AddOrUpdateStationRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.AddOrUpdateStationRequest, global::BrasaNo.Protos.StationProto.AddOrUpdateStationRequest.Builder>(internal__static_BrasaNo_Protos_StationProto_AddOrUpdateStationRequest__Descriptor,
            new string[] { "Station" });
        internal__static_BrasaNo_Protos_StationProto_AddStationResponse__Descriptor = Descriptor.MessageTypes[4];
        internal__static_BrasaNo_Protos_StationProto_AddStationResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.AddStationResponse, global::BrasaNo.Protos.StationProto.AddStationResponse.Builder>(internal__static_BrasaNo_Protos_StationProto_AddStationResponse__Descriptor,
            new string[] { "Error" });
        internal__static_BrasaNo_Protos_StationProto_GetStationsRequest__Descriptor = Descriptor.MessageTypes[5];
        // An empty name array fits a message with no fields. The table is still built, so
        // GetStationsRequest has an accessor table like every other message here.
        // GetStationsAssociationsRequest and GetLogosRequest below are handled the same way.
        internal__static_BrasaNo_Protos_StationProto_GetStationsRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.GetStationsRequest, global::BrasaNo.Protos.StationProto.GetStationsRequest.Builder>(internal__static_BrasaNo_Protos_StationProto_GetStationsRequest__Descriptor,
            new string[] { });
        internal__static_BrasaNo_Protos_StationProto_GetStationsResponse__Descriptor = Descriptor.MessageTypes[6];
        // Error comes first and Stations second, matching the order of the message's fields in the
        // descriptor.
        internal__static_BrasaNo_Protos_StationProto_GetStationsResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.GetStationsResponse, global::BrasaNo.Protos.StationProto.GetStationsResponse.Builder>(internal__static_BrasaNo_Protos_StationProto_GetStationsResponse__Descriptor,
            new string[] { "Error", "Stations" });
        internal__static_BrasaNo_Protos_StationProto_StationAssociation__Descriptor = Descriptor.MessageTypes[7];
        // Three names, one for each StationAssociation field, kept in field order: SD, then HD,
        // then UHD.
        internal__static_BrasaNo_Protos_StationProto_StationAssociation__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.StationAssociation, global::BrasaNo.Protos.StationProto.StationAssociation.Builder>(internal__static_BrasaNo_Protos_StationProto_StationAssociation__Descriptor,
            new string[] { "SDGuideProviderStationID", "HDGuideProviderStationID", "UHDGuideProviderStationID" });
        internal__static_BrasaNo_Protos_StationProto_DeleteStationAssociationsRequest__Descriptor = Descriptor.MessageTypes[8];
        // The delete and add-or-update association requests use the same single name,
        // StationAssociations. They stay distinct because each table is bound to its own
        // descriptor and message type.
        internal__static_BrasaNo_Protos_StationProto_DeleteStationAssociationsRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.DeleteStationAssociationsRequest, global::BrasaNo.Protos.StationProto.DeleteStationAssociationsRequest.Builder>(internal__static_BrasaNo_Protos_StationProto_DeleteStationAssociationsRequest__Descriptor,
            new string[] { "StationAssociations" });
        internal__static_BrasaNo_Protos_StationProto_DeleteStationAssociationsResponse__Descriptor = Descriptor.MessageTypes[9];
        internal__static_BrasaNo_Protos_StationProto_DeleteStationAssociationsResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.DeleteStationAssociationsResponse, global::BrasaNo.Protos.StationProto.DeleteStationAssociationsResponse.Builder>(internal__static_BrasaNo_Protos_StationProto_DeleteStationAssociationsResponse__Descriptor,
            new string[] { "Error" });
        internal__static_BrasaNo_Protos_StationProto_AddOrUpdateStationAssociationsRequest__Descriptor = Descriptor.MessageTypes[10];
        // Index 10 is the add-or-update association request. Its response at index 11 is named
        // AddStationAssociationsResponse, matching the naming used for AddStationResponse at index
        // 4.
        internal__static_BrasaNo_Protos_StationProto_AddOrUpdateStationAssociationsRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.AddOrUpdateStationAssociationsRequest, global::BrasaNo.Protos.StationProto.AddOrUpdateStationAssociationsRequest.Builder>(internal__static_BrasaNo_Protos_StationProto_AddOrUpdateStationAssociationsRequest__Descriptor,
            new string[] { "StationAssociations" });
        internal__static_BrasaNo_Protos_StationProto_AddStationAssociationsResponse__Descriptor = Descriptor.MessageTypes[11];
        internal__static_BrasaNo_Protos_StationProto_AddStationAssociationsResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.AddStationAssociationsResponse, global::BrasaNo.Protos.StationProto.AddStationAssociationsResponse.Builder>(internal__static_BrasaNo_Protos_StationProto_AddStationAssociationsResponse__Descriptor,
            new string[] { "Error" });
        internal__static_BrasaNo_Protos_StationProto_GetStationsAssociationsRequest__Descriptor = Descriptor.MessageTypes[12];
        internal__static_BrasaNo_Protos_StationProto_GetStationsAssociationsRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.GetStationsAssociationsRequest, global::BrasaNo.Protos.StationProto.GetStationsAssociationsRequest.Builder>(internal__static_BrasaNo_Protos_StationProto_GetStationsAssociationsRequest__Descriptor,
            new string[] { });
        internal__static_BrasaNo_Protos_StationProto_GetStationsAssociationsResponse__Descriptor = Descriptor.MessageTypes[13];
        // Same shape as GetStationsResponse: Error first, then the collection name, here
        // StationAssociations.
        internal__static_BrasaNo_Protos_StationProto_GetStationsAssociationsResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.GetStationsAssociationsResponse, global::BrasaNo.Protos.StationProto.GetStationsAssociationsResponse.Builder>(internal__static_BrasaNo_Protos_StationProto_GetStationsAssociationsResponse__Descriptor,
            new string[] { "Error", "StationAssociations" });
        internal__static_BrasaNo_Protos_StationProto_StationLogo__Descriptor = Descriptor.MessageTypes[14];
        // StationLogo's six names run from GuideProviderStationID to IsCustom, in field order.
        internal__static_BrasaNo_Protos_StationProto_StationLogo__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.StationLogo, global::BrasaNo.Protos.StationProto.StationLogo.Builder>(internal__static_BrasaNo_Protos_StationProto_StationLogo__Descriptor,
            new string[] { "GuideProviderStationID", "Filename", "Resolution", "Orientation", "MD5", "IsCustom" });
        internal__static_BrasaNo_Protos_StationProto_AddOrUpdateLogoRequest__Descriptor = Descriptor.MessageTypes[15];
        // AddOrUpdateLogoRequest shares four names with StationLogo. It has Data where StationLogo
        // has Filename and IsCustom, so the two tables cannot be used in place of each other even
        // though several names match.
        internal__static_BrasaNo_Protos_StationProto_AddOrUpdateLogoRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.AddOrUpdateLogoRequest, global::BrasaNo.Protos.StationProto.AddOrUpdateLogoRequest.Builder>(internal__static_BrasaNo_Protos_StationProto_AddOrUpdateLogoRequest__Descriptor,
            new string[] { "GuideProviderStationID", "Resolution", "Orientation", "MD5", "Data" });
        internal__static_BrasaNo_Protos_StationProto_AddOrUpdateLogoResponse__Descriptor = Descriptor.MessageTypes[16];
        internal__static_BrasaNo_Protos_StationProto_AddOrUpdateLogoResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.AddOrUpdateLogoResponse, global::BrasaNo.Protos.StationProto.AddOrUpdateLogoResponse.Builder>(internal__static_BrasaNo_Protos_StationProto_AddOrUpdateLogoResponse__Descriptor,
            new string[] { "Error" });
        internal__static_BrasaNo_Protos_StationProto_DeleteLogoRequest__Descriptor = Descriptor.MessageTypes[17];
        // DeleteLogoRequest lists two names, GuideProviderStationID and Resolution, both of which
        // also appear in StationLogo's list.
        internal__static_BrasaNo_Protos_StationProto_DeleteLogoRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.DeleteLogoRequest, global::BrasaNo.Protos.StationProto.DeleteLogoRequest.Builder>(internal__static_BrasaNo_Protos_StationProto_DeleteLogoRequest__Descriptor,
            new string[] { "GuideProviderStationID", "Resolution" });
        internal__static_BrasaNo_Protos_StationProto_DeleteLogoResponse__Descriptor = Descriptor.MessageTypes[18];
        internal__static_BrasaNo_Protos_StationProto_DeleteLogoResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.DeleteLogoResponse, global::BrasaNo.Protos.StationProto.DeleteLogoResponse.Builder>(internal__static_BrasaNo_Protos_StationProto_DeleteLogoResponse__Descriptor,
            new string[] { "Error" });
        internal__static_BrasaNo_Protos_StationProto_GetLogosRequest__Descriptor = Descriptor.MessageTypes[19];
        internal__static_BrasaNo_Protos_StationProto_GetLogosRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.GetLogosRequest, global::BrasaNo.Protos.StationProto.GetLogosRequest.Builder>(internal__static_BrasaNo_Protos_StationProto_GetLogosRequest__Descriptor,
            new string[] { });
        internal__static_BrasaNo_Protos_StationProto_GetLogosResponse__Descriptor = Descriptor.MessageTypes[20];
        // The second name is Logo, in the singular, unlike Stations and StationAssociations in the
        // other Get responses. The table uses each name exactly as it is spelled here.
        internal__static_BrasaNo_Protos_StationProto_GetLogosResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.GetLogosResponse, global::BrasaNo.Protos.StationProto.GetLogosResponse.Builder>(internal__static_BrasaNo_Protos_StationProto_GetLogosResponse__Descriptor,
            new string[] { "Error", "Logo" });
        // If the descriptor holds fewer than 22 messages, this read throws. That aborts type
        // initialization, and every static field not yet assigned stays null.
        internal__static_BrasaNo_Protos_StationProto_StationAPI__Descriptor = Descriptor.MessageTypes[21];
        // Nine names, each named after one of the request messages above: three for stations,
        // three for station associations and three for logos, in that order.
        internal__static_BrasaNo_Protos_StationProto_StationAPI__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.StationProto.StationAPI, global::BrasaNo.Protos.StationProto.StationAPI.Builder>(internal__static_BrasaNo_Protos_StationProto_StationAPI__Descriptor,
            new string[] { "DeleteStationReq", "AddOrUpdateStationReq", "GetStationsReq", "DeleteStationAssociationsReq", "AddOrUpdateStationAssociationsReq", "GetStationsAssociationsReq", "AddOrUpdateLogoReq", "DeleteLogoReq", "GetLogosReq" });
        // Returns null, so no extension registry is passed back to the runtime. This matches the
        // empty RegisterAllExtensions.
        return null;
      };
      // Builds the FileDescriptor from the decoded bytes and passes the root to the assigner. The
      // empty array means this descriptor imports no other descriptor files. The assigner runs
      // during this call, so all static fields are set once the constructor finishes.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] { }, assigner);
    }
    #endregion
    
  }
}

#endregion Designer generated code
