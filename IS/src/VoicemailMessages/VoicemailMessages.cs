/*
 * Builds, once per application domain, the descriptor for the voicemail protocol messages and the
 * per-type lookup tables that other classes in the assembly read through the internal static
 * fields. The static constructor decodes the embedded Base64 data. It then hands the bytes, an
 * empty dependency list and an assigner delegate to InternalBuildGeneratedFileFrom. The delegate
 * stores the root FileDescriptor and fills each descriptor and FieldAccessorTable pair, taking
 * top-level types from MessageTypes by index and PBMessageInfo's two inner types from NestedTypes.
 * Because all of this happens in the static constructor, the first touch of any static member
 * triggers the whole build, so the indices, the name arrays and the encoded data must stay in
 * step.
 */
namespace VoicemailMessages {

  /// <summary>Holder for reflection information generated from Protos/VoicemailMessages.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class VoicemailMessages {
    #region Static variables
    /// <summary>
    /// Each message type gets a descriptor field and a FieldAccessorTable field declared side by
    /// side, in the same order as the MessageTypes indices used by the assigner, with
    /// PBMessageInfo's two inner types right after their parent. Both fields of each pair are null
    /// until the assigner delegate sets them, and nothing in this class writes them again
    /// afterwards.
    /// </summary>
    internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_VoicemailMessages_PBMessageInfo__Descriptor;
    /// <summary>
    /// The table is typed by both the message class and its Builder. It is created from the
    /// descriptor above plus an accessor name list in the static constructor, so it can only be
    /// built after that descriptor is set.
    /// </summary>
    internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBMessageInfo, PBMessageInfo.Builder> internal__static_VoicemailMessages_PBMessageInfo__FieldAccessorTable;
    /// <summary>
    /// PBEnvelopeData and PBAddressInfo are inner types of PBMessageInfo, reached as
    /// PBMessageInfo.Types, and their descriptors come from PBMessageInfo's descriptor rather than
    /// from the file's top-level list.
    /// </summary>
    internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_VoicemailMessages_PBMessageInfo_PBEnvelopeData__Descriptor;
    internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBMessageInfo.Types.PBEnvelopeData, PBMessageInfo.Types.PBEnvelopeData.Builder> internal__static_VoicemailMessages_PBMessageInfo_PBEnvelopeData__FieldAccessorTable;
    internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_VoicemailMessages_PBMessageInfo_PBAddressInfo__Descriptor;
    internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBMessageInfo.Types.PBAddressInfo, PBMessageInfo.Types.PBAddressInfo.Builder> internal__static_VoicemailMessages_PBMessageInfo_PBAddressInfo__FieldAccessorTable;
    /// <summary>
    /// PBQuerySpecificMessage, PBQueryAllMessages and PBQueryMessagesNewer all list MailboxID and
    /// Queryoption among their accessor names; the first adds MessageID and the last adds
    /// DeliveryTime.
    /// </summary>
    internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_VoicemailMessages_PBQuerySpecificMessage__Descriptor;
    internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBQuerySpecificMessage, PBQuerySpecificMessage.Builder> internal__static_VoicemailMessages_PBQuerySpecificMessage__FieldAccessorTable;
    internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_VoicemailMessages_PBQueryAllMessages__Descriptor;
    internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBQueryAllMessages, PBQueryAllMessages.Builder> internal__static_VoicemailMessages_PBQueryAllMessages__FieldAccessorTable;
    internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_VoicemailMessages_PBQueryMessagesNewer__Descriptor;
    internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBQueryMessagesNewer, PBQueryMessagesNewer.Builder> internal__static_VoicemailMessages_PBQueryMessagesNewer__FieldAccessorTable;
    internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_VoicemailMessages_PBMessageQueryResponse__Descriptor;
    internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBMessageQueryResponse, PBMessageQueryResponse.Builder> internal__static_VoicemailMessages_PBMessageQueryResponse__FieldAccessorTable;
    /// <summary>
    /// PBMarkRead and PBMarkDeleted list the same two accessor names, MailboxID and MessageID, and
    /// the two reply types declared after them add Error as a third.
    /// </summary>
    internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_VoicemailMessages_PBMarkRead__Descriptor;
    internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBMarkRead, PBMarkRead.Builder> internal__static_VoicemailMessages_PBMarkRead__FieldAccessorTable;
    internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_VoicemailMessages_PBMarkDeleted__Descriptor;
    internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBMarkDeleted, PBMarkDeleted.Builder> internal__static_VoicemailMessages_PBMarkDeleted__FieldAccessorTable;
    internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_VoicemailMessages_PBMarkReadResponse__Descriptor;
    internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBMarkReadResponse, PBMarkReadResponse.Builder> internal__static_VoicemailMessages_PBMarkReadResponse__FieldAccessorTable;
    internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_VoicemailMessages_PBMarkDeletedReponse__Descriptor;
    internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBMarkDeletedReponse, PBMarkDeletedReponse.Builder> internal__static_VoicemailMessages_PBMarkDeletedReponse__FieldAccessorTable;
    /// <summary>
    /// Three device-update types follow: PBUpdateAppleDeviceToken listing SubscriberId and Token,
    /// PBUpdateAppleDeviceToken2 listing MDN and Token, and PBUpdateAndroidRegistrationId listing
    /// MDN, RegistrationId and SubscriberId.
    /// </summary>
    internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_VoicemailMessages_PBUpdateAppleDeviceToken__Descriptor;
    internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBUpdateAppleDeviceToken, PBUpdateAppleDeviceToken.Builder> internal__static_VoicemailMessages_PBUpdateAppleDeviceToken__FieldAccessorTable;
    internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_VoicemailMessages_PBUpdateAppleDeviceToken2__Descriptor;
    internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBUpdateAppleDeviceToken2, PBUpdateAppleDeviceToken2.Builder> internal__static_VoicemailMessages_PBUpdateAppleDeviceToken2__FieldAccessorTable;
    internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_VoicemailMessages_PBUpdateAndroidRegistrationId__Descriptor;
    internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBUpdateAndroidRegistrationId, PBUpdateAndroidRegistrationId.Builder> internal__static_VoicemailMessages_PBUpdateAndroidRegistrationId__FieldAccessorTable;
    /// <summary>
    /// PBChangePIN lists MailboxId and PIN; its reply type below lists Success and Error.
    /// </summary>
    internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_VoicemailMessages_PBChangePIN__Descriptor;
    internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBChangePIN, PBChangePIN.Builder> internal__static_VoicemailMessages_PBChangePIN__FieldAccessorTable;
    internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_VoicemailMessages_PBChangePINResponse__Descriptor;
    internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBChangePINResponse, PBChangePINResponse.Builder> internal__static_VoicemailMessages_PBChangePINResponse__FieldAccessorTable;
    /// <summary>
    /// The greeting group runs from PBTemporaryGreeting through PBChangeGreetingResponse and
    /// occupies MessageTypes indices 14 to 20 in the assigner.
    /// </summary>
    internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_VoicemailMessages_PBTemporaryGreeting__Descriptor;
    internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBTemporaryGreeting, PBTemporaryGreeting.Builder> internal__static_VoicemailMessages_PBTemporaryGreeting__FieldAccessorTable;
    internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_VoicemailMessages_PBGreeting__Descriptor;
    internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBGreeting, PBGreeting.Builder> internal__static_VoicemailMessages_PBGreeting__FieldAccessorTable;
    internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_VoicemailMessages_PBChangeGreeting__Descriptor;
    internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBChangeGreeting, PBChangeGreeting.Builder> internal__static_VoicemailMessages_PBChangeGreeting__FieldAccessorTable;
    internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_VoicemailMessages_PBGreetingToQuery__Descriptor;
    internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBGreetingToQuery, PBGreetingToQuery.Builder> internal__static_VoicemailMessages_PBGreetingToQuery__FieldAccessorTable;
    internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_VoicemailMessages_PBQueryGreetingCmd__Descriptor;
    internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBQueryGreetingCmd, PBQueryGreetingCmd.Builder> internal__static_VoicemailMessages_PBQueryGreetingCmd__FieldAccessorTable;
    internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_VoicemailMessages_PBQueryGreetingResponse__Descriptor;
    internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBQueryGreetingResponse, PBQueryGreetingResponse.Builder> internal__static_VoicemailMessages_PBQueryGreetingResponse__FieldAccessorTable;
    internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_VoicemailMessages_PBChangeGreetingResponse__Descriptor;
    internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBChangeGreetingResponse, PBChangeGreetingResponse.Builder> internal__static_VoicemailMessages_PBChangeGreetingResponse__FieldAccessorTable;
    /// <summary>
    /// The test-message reply sits at index 21, three slots before its request PBInsertTestMessage
    /// at 24, so request and reply pairs are not always adjacent in the index order.
    /// </summary>
    internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_VoicemailMessages_PBInsertTestMessageResponse__Descriptor;
    internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBInsertTestMessageResponse, PBInsertTestMessageResponse.Builder> internal__static_VoicemailMessages_PBInsertTestMessageResponse__FieldAccessorTable;
    /// <summary>
    /// PBMailboxInfo lists MailboxId, MailboxType, AllowRecording and Directory;
    /// PBUpdateDeviceResponse lists MailboxInfo as its only accessor name.
    /// </summary>
    internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_VoicemailMessages_PBMailboxInfo__Descriptor;
    internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBMailboxInfo, PBMailboxInfo.Builder> internal__static_VoicemailMessages_PBMailboxInfo__FieldAccessorTable;
    internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_VoicemailMessages_PBUpdateDeviceResponse__Descriptor;
    internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBUpdateDeviceResponse, PBUpdateDeviceResponse.Builder> internal__static_VoicemailMessages_PBUpdateDeviceResponse__FieldAccessorTable;
    internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_VoicemailMessages_PBInsertTestMessage__Descriptor;
    internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBInsertTestMessage, PBInsertTestMessage.Builder> internal__static_VoicemailMessages_PBInsertTestMessage__FieldAccessorTable;
    /// <summary>
    /// PBMailboxCommand and PBMailboxResponse are the last two top-level types, at indices 25 and
    /// 26; their name lists hold 16 and 10 entries, one per request or reply member.
    /// </summary>
    internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_VoicemailMessages_PBMailboxCommand__Descriptor;
    internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBMailboxCommand, PBMailboxCommand.Builder> internal__static_VoicemailMessages_PBMailboxCommand__FieldAccessorTable;
    internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_VoicemailMessages_PBMailboxResponse__Descriptor;
    internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBMailboxResponse, PBMailboxResponse.Builder> internal__static_VoicemailMessages_PBMailboxResponse__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// The body is empty, so any registry passed in is left unchanged and the parameter is never
    /// read. Calling it still makes the runtime run the static constructor first if it has not run
    /// yet.
    /// </summary>
    public static void RegisterAllExtensions(global::IS.Protobuf.ExtensionRegistry registry) {
    }
    /// <summary>
    /// Reading this property forces the static constructor to run before the value is returned. The
    /// assigner itself reads this property right after setting the backing field, so the order
    /// inside the delegate matters.
    /// </summary>
    public static global::IS.Protobuf.Descriptors.FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Written only inside the assigner delegate; every descriptor and table field above is taken
    /// from this root.
    /// </summary>
    private static global::IS.Protobuf.Descriptors.FileDescriptor descriptor;
    /// <summary>
    /// The runtime runs this once, before the first access to any static member of the class. If
    /// anything inside throws, such as a malformed Base64 chunk, the failure surfaces as a
    /// TypeInitializationException on that access and again on every later one, leaving the class
    /// unusable for the rest of the application domain.
    /// </summary>
    static VoicemailMessages() {
      // The serialized descriptor is split into short literal chunks that string.Concat joins
      // before Convert.FromBase64String decodes them. A chunk edited, dropped or reordered by hand
      // either fails decoding with a FormatException or yields bytes that no longer match the
      // indices and names below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch5Qcm90b3MvVm9pY2VtYWlsTWVzc2FnZXMucHJvdG8SEVZvaWNlbWFpbE1l",
            "c3NhZ2VzIpcGCg1QQk1lc3NhZ2VJbmZvEkEKCGVudmVsb3BlGAEgASgLMi8u",
            "Vm9pY2VtYWlsTWVzc2FnZXMuUEJNZXNzYWdlSW5mby5QQkVudmVsb3BlRGF0",
            "YRIVCg10cmFuc2NyaXB0aW9uGAIgASgJEg0KBWF1ZGlvGAMgASgMEhAKCGZp",
            "bGVJbmZvGAQgASgJEhEKCW1lc3NhZ2VpZBgFIAIoCRq1AgoOUEJFbnZlbG9w",
            "ZURhdGESUgoLbWVzc2FnZXR5cGUYASACKA4yLC5Wb2ljZW1haWxNZXNzYWdl",
            "cy5QQk1lc3NhZ2VJbmZvLk1lc3NhZ2VUeXBlOg9NZXNzYWdlVHlwZV9OZXcS",
            "XgoObWVzc2FnZXVyZ2VuY3kYAiACKA4yLy5Wb2ljZW1haWxNZXNzYWdlcy5Q",
            "Qk1lc3NhZ2VJbmZvLk1lc3NhZ2VVcmdlbmN5OhVNZXNzYWdlVXJnZW5jeV9O",
            "b3JtYWwSQgoKb3JpZ2luYXRvchgDIAIoCzIuLlZvaWNlbWFpbE1lc3NhZ2Vz",
            "LlBCTWVzc2FnZUluZm8uUEJBZGRyZXNzSW5mbxIUCgxkZWxpdmVyeVRpbWUY",
            "BCACKA0SFQoNbWVzc2FnZUxlbmd0aBgFIAIoDRpgCg1QQkFkZHJlc3NJbmZv",
            "Eg8KB2FkZHJlc3MYASACKAkSPgoEdHlwZRgCIAEoDjIsLlZvaWNlbWFpbE1l",
            "c3NhZ2VzLlBCTWVzc2FnZUluZm8uQWRkcmVzc1R5cGU6AkROIjgKC01lc3Nh",
            "Z2VUeXBlEhMKD01lc3NhZ2VUeXBlX05ldxAAEhQKEE1lc3NhZ2VUeXBlX1Jl",
            "YWQQASJGCg5NZXNzYWdlVXJnZW5jeRIZChVNZXNzYWdlVXJnZW5jeV9Ob3Jt",
            "YWwQABIZChVNZXNzYWdlVXJnZW5jeV9VcmdlbnQQASJcCgtBZGRyZXNzVHlw",
            "ZRILCgdVbmtub3duEAASBgoCRE4QARIJCgVBbm5JRBACEg0KCUVtYWlsQWRk",
            "chADEgsKB1NpcEFkZHIQBBIRCg1NYWlsYm94TnVtYmVyEAUidAoWUEJRdWVy",
            "eVNwZWNpZmljTWVzc2FnZRIRCgltYWlsYm94SUQYASACKAkSEQoJbWVzc2Fn",
            "ZUlEGAIgAigJEjQKC3F1ZXJ5b3B0aW9uGAMgAygOMh8uVm9pY2VtYWlsTWVz",
            "c2FnZXMuUXVlcnlPcHRpb25zIl0KElBCUXVlcnlBbGxNZXNzYWdlcxIRCglt",
            "YWlsYm94SUQYASACKAkSNAoLcXVlcnlvcHRpb24YAiADKA4yHy5Wb2ljZW1h",
            "aWxNZXNzYWdlcy5RdWVyeU9wdGlvbnMidQoUUEJRdWVyeU1lc3NhZ2VzTmV3",
            "ZXISEQoJbWFpbGJveElEGAEgAigJEhQKDGRlbGl2ZXJ5VGltZRgCIAIoDRI0",
            "CgtxdWVyeW9wdGlvbhgDIAMoDjIfLlZvaWNlbWFpbE1lc3NhZ2VzLlF1ZXJ5",
            "T3B0aW9ucyKIAQoWUEJNZXNzYWdlUXVlcnlSZXNwb25zZRIRCgltYWlsYm94",
            "SUQYASACKAkSMQoHTWVzc2FnZRgCIAMoCzIgLlZvaWNlbWFpbE1lc3NhZ2Vz",
            "LlBCTWVzc2FnZUluZm8SDQoFZXJyb3IYAyABKAkSGQoRdG90YWxNZXNzYWdl",
            "Q291bnQYBCABKA0iMgoKUEJNYXJrUmVhZBIRCgltYWlsYm94SUQYASACKAkS",
            "EQoJbWVzc2FnZUlEGAIgAygJIjUKDVBCTWFya0RlbGV0ZWQSEQoJbWFpbGJv",
            "eElEGAEgAigJEhEKCW1lc3NhZ2VJRBgCIAMoCSJJChJQQk1hcmtSZWFkUmVz",
            "cG9uc2USEQoJbWFpbGJveElEGAEgAigJEhEKCW1lc3NhZ2VJRBgCIAMoCRIN",
            "CgVlcnJvchgDIAEoCSJLChRQQk1hcmtEZWxldGVkUmVwb25zZRIRCgltYWls",
            "Ym94SUQYASACKAkSEQoJbWVzc2FnZUlEGAIgAygJEg0KBWVycm9yGAMgASgJ",
            "Ij8KGFBCVXBkYXRlQXBwbGVEZXZpY2VUb2tlbhIUCgxzdWJzY3JpYmVySWQY",
            "ASACKAkSDQoFdG9rZW4YAiACKAkiNwoZUEJVcGRhdGVBcHBsZURldmljZVRv",
            "a2VuMhILCgNNRE4YASACKAkSDQoFdG9rZW4YAiACKAkiWgodUEJVcGRhdGVB",
            "bmRyb2lkUmVnaXN0cmF0aW9uSWQSCwoDTUROGAEgASgJEhYKDnJlZ2lzdHJh",
            "dGlvbklkGAIgAigJEhQKDHN1YnNjcmliZXJJZBgDIAEoCSItCgtQQkNoYW5n",
            "ZVBJThIRCgltYWlsYm94SWQYASACKAkSCwoDUElOGAIgAigJIjUKE1BCQ2hh",
            "bmdlUElOUmVzcG9uc2USDwoHc3VjY2VzcxgBIAIoCBINCgVlcnJvchgCIAEo",
            "CSKHAQoTUEJUZW1wb3JhcnlHcmVldGluZxITCgtkZXNjcmlwdGlvbhgBIAIo",
            "CRIQCghmaWxlbmFtZRgCIAEoCRISCgplcG9jaHN0YXJ0GAMgAigNEhEKCWVw",
            "b2Noc3RvcBgEIAIoDRINCgVhdWRpbxgFIAEoDBITCgtlcnJvcnN0cmluZxgG",
            "IAEoCSJmCgpQQkdyZWV0aW5nEg0KBWluZGV4GAEgASgNEhMKC2Rlc2NyaXB0",
            "aW9uGAIgASgJEhAKCGZpbGVuYW1lGAMgASgJEg0KBWF1ZGlvGAQgASgMEhMK",
            "C2Vycm9yc3RyaW5nGAUgASgJIs4BChBQQkNoYW5nZUdyZWV0aW5nEhYKDmFj",
            "dGl2ZUdyZWV0aW5nGAEgASgNEkEKEXRlbXBvcmFyeUdyZWV0aW5nGAIgASgL",
            "MiYuVm9pY2VtYWlsTWVzc2FnZXMuUEJUZW1wb3JhcnlHcmVldGluZxIyCgtu",
            "ZXdHcmVldGluZxgDIAEoCzIdLlZvaWNlbWFpbE1lc3NhZ2VzLlBCR3JlZXRp",
            "bmcSGAoQZ3JlZXRpbmdUb0RlbGV0ZRgEIAEoDRIRCgltYWlsYm94aWQYBSAC",
            "KAkiWwoRUEJHcmVldGluZ1RvUXVlcnkSDQoFaW5kZXgYASACKA0SNwoGb3B0",
            "aW9uGAIgAigOMicuVm9pY2VtYWlsTWVzc2FnZXMuR3JlZXRpbmdRdWVyeU9w",
            "dGlvbnMivAEKElBCUXVlcnlHcmVldGluZ0NtZBIUCgxBbGxHcmVldGluZ3MY",
            "ASABKAgSPgoQU3BlY2lmaWNHcmVldGluZxgCIAEoCzIkLlZvaWNlbWFpbE1l",
            "c3NhZ2VzLlBCR3JlZXRpbmdUb1F1ZXJ5Ej0KDFRlbXBHcmVldGluZxgDIAEo",
            "DjInLlZvaWNlbWFpbE1lc3NhZ2VzLkdyZWV0aW5nUXVlcnlPcHRpb25zEhEK",
            "CW1haWxib3hpZBgEIAIoCSK9AQoXUEJRdWVyeUdyZWV0aW5nUmVzcG9uc2US",
            "FgoOYWN0aXZlR3JlZXRpbmcYASACKA0SFgoOYWxsb3dUZW1wb3JhcnkYAiAC",
            "KAgSQQoRdGVtcG9yYXJ5R3JlZXRpbmcYBCABKAsyJi5Wb2ljZW1haWxNZXNz",
            "YWdlcy5QQlRlbXBvcmFyeUdyZWV0aW5nEi8KCGdyZWV0aW5nGAUgAygLMh0u",
            "Vm9pY2VtYWlsTWVzc2FnZXMuUEJHcmVldGluZyJAChhQQkNoYW5nZUdyZWV0",
            "aW5nUmVzcG9uc2USDwoHc3VjY2VzcxgBIAIoCBITCgtlcnJvcnN0cmluZxgC",
            "IAEoCSIuChtQQkluc2VydFRlc3RNZXNzYWdlUmVzcG9uc2USDwoHc3VjY2Vz",
            "cxgBIAIoCCKCAQoNUEJNYWlsYm94SW5mbxIRCgltYWlsYm94SWQYASACKAkS",
            "MwoLbWFpbGJveFR5cGUYAiACKA4yHi5Wb2ljZW1haWxNZXNzYWdlcy5NYWls",
            "Ym94VHlwZRIWCg5hbGxvd1JlY29yZGluZxgDIAIoCBIRCglkaXJlY3RvcnkY",
            "BCABKAkiTwoWUEJVcGRhdGVEZXZpY2VSZXNwb25zZRI1CgttYWlsYm94SW5m",
            "bxgBIAMoCzIgLlZvaWNlbWFpbE1lc3NhZ2VzLlBCTWFpbGJveEluZm8iYwoT",
            "UEJJbnNlcnRUZXN0TWVzc2FnZRIRCgltYWlsYm94SUQYASACKAkSOQoPdGVz",
            "dG1lc3NhZ2VkYXRhGAIgAygLMiAuVm9pY2VtYWlsTWVzc2FnZXMuUEJNZXNz",
            "YWdlSW5mbyLzCQoQUEJNYWlsYm94Q29tbWFuZBJACgdDb21tYW5kGAEgAygO",
            "Mi8uVm9pY2VtYWlsTWVzc2FnZXMuUEJNYWlsYm94Q29tbWFuZC5Db21tYW5k",
            "VHlwZRJHChRxdWVyeVNwZWNpZmljTWVzc2FnZRgCIAEoCzIpLlZvaWNlbWFp",
            "bE1lc3NhZ2VzLlBCUXVlcnlTcGVjaWZpY01lc3NhZ2USPwoQcXVlcnlBbGxN",
            "ZXNzYWdlcxgDIAEoCzIlLlZvaWNlbWFpbE1lc3NhZ2VzLlBCUXVlcnlBbGxN",
            "ZXNzYWdlcxIvCghtYXJrUmVhZBgEIAEoCzIdLlZvaWNlbWFpbE1lc3NhZ2Vz",
            "LlBCTWFya1JlYWQSNQoLbWFya0RlbGV0ZWQYBSABKAsyIC5Wb2ljZW1haWxN",
            "ZXNzYWdlcy5QQk1hcmtEZWxldGVkEkUKEHVwZGF0ZUFwcGxlVG9rZW4YBiAB",
            "KAsyKy5Wb2ljZW1haWxNZXNzYWdlcy5QQlVwZGF0ZUFwcGxlRGV2aWNlVG9r",
            "ZW4SQwoScXVlcnlNZXNzYWdlc05ld2VyGAcgASgLMicuVm9pY2VtYWlsTWVz",
            "c2FnZXMuUEJRdWVyeU1lc3NhZ2VzTmV3ZXISVQobdXBkYXRlQW5kcm9pZFJl",
            "Z2lzdHJhdGlvbklkGAggASgLMjAuVm9pY2VtYWlsTWVzc2FnZXMuUEJVcGRh",
            "dGVBbmRyb2lkUmVnaXN0cmF0aW9uSWQSEAoIcGFzc3dvcmQYCyACKAkSEgoK",
            "ZGV2aWNlbmFtZRgMIAIoCRIQCghkZXZpY2VpZBgNIAIoCRIxCgljaGFuZ2VQ",
            "aW4YDiABKAsyHi5Wb2ljZW1haWxNZXNzYWdlcy5QQkNoYW5nZVBJThI7Cg5j",
            "aGFuZ2VHcmVldGluZxgPIAEoCzIjLlZvaWNlbWFpbE1lc3NhZ2VzLlBCQ2hh",
            "bmdlR3JlZXRpbmcSPAoNcXVlcnlHcmVldGluZxgQIAEoCzIlLlZvaWNlbWFp",
            "bE1lc3NhZ2VzLlBCUXVlcnlHcmVldGluZ0NtZBIxCgptYXJrVW5yZWFkGBEg",
            "ASgLMh0uVm9pY2VtYWlsTWVzc2FnZXMuUEJNYXJrUmVhZBI7Cgt0ZXN0TWVz",
            "c2FnZRgSIAEoCzImLlZvaWNlbWFpbE1lc3NhZ2VzLlBCSW5zZXJ0VGVzdE1l",
            "c3NhZ2Ui8QIKC0NvbW1hbmRUeXBlEhcKE0NtZFF1ZXJ5QWxsTWVzc2FnZXMQ",
            "ABIbChdDbWRRdWVyeVNwZWNpZmljTWVzc2FnZRABEhkKFUNtZFF1ZXJ5TWVz",
            "c2FnZXNOZXdlchACEhYKEkNtZE1hcmtNZXNzYWdlUmVhZBADEhQKEENtZERl",
            "bGV0ZU1lc3NhZ2UQBBIYChRDbWRVcGRhdGVBcHBsZURldmljZRAFEhoKFkNt",
            "ZFVwZGF0ZUFuZHJvaWREZXZpY2UQBhIcChhDbWRVcGRhdGVBcHBsZURldmlj",
            "ZUJ5RE4QBxIQCgxDbWRDaGFuZ2VQSU4QCRIVChFDbWRDaGFuZ2VHcmVldGlu",
            "ZxAKEhQKEENtZFF1ZXJ5R3JlZXRpbmcQCxIYChRDbWRNYXJrTWVzc2FnZVVu",
            "cmVhZBAMEhYKEkNtZEdldE1lc3NhZ2VDb3VudBANEh4KGkNtZEluc2VydE1l",
            "c3NhZ2VGb3JUZXN0aW5nEA4ipgUKEVBCTWFpbGJveFJlc3BvbnNlEkAKDXF1",
            "ZXJ5UmVzcG9uc2UYASABKAsyKS5Wb2ljZW1haWxNZXNzYWdlcy5QQk1lc3Nh",
            "Z2VRdWVyeVJlc3BvbnNlEj8KEG1hcmtSZWFkUmVzcG9uc2UYAiABKAsyJS5W",
            "b2ljZW1haWxNZXNzYWdlcy5QQk1hcmtSZWFkUmVzcG9uc2USQwoSbWFya0Rl",
            "bGV0ZWRSZXBvbnNlGAMgASgLMicuVm9pY2VtYWlsTWVzc2FnZXMuUEJNYXJr",
            "RGVsZXRlZFJlcG9uc2USRwoUdXBkYXRlRGV2aWNlUmVzcG9uc2UYBCABKAsy",
            "KS5Wb2ljZW1haWxNZXNzYWdlcy5QQlVwZGF0ZURldmljZVJlc3BvbnNlEhUK",
            "DUVycm9yUmVzcG9uc2UYBSABKAkSQQoRY2hhbmdlUGluUmVzcG9uc2UYBiAB",
            "KAsyJi5Wb2ljZW1haWxNZXNzYWdlcy5QQkNoYW5nZVBJTlJlc3BvbnNlEksK",
            "FmNoYW5nZUdyZWV0aW5nUmVzcG9uc2UYByABKAsyKy5Wb2ljZW1haWxNZXNz",
            "YWdlcy5QQkNoYW5nZUdyZWV0aW5nUmVzcG9uc2USSQoVcXVlcnlHcmVldGlu",
            "Z1Jlc3BvbnNlGAggASgLMiouVm9pY2VtYWlsTWVzc2FnZXMuUEJRdWVyeUdy",
            "ZWV0aW5nUmVzcG9uc2USQQoSbWFya1VucmVhZFJlc3BvbnNlGAkgASgLMiUu",
            "Vm9pY2VtYWlsTWVzc2FnZXMuUEJNYXJrUmVhZFJlc3BvbnNlEksKE3Rlc3RN",
            "ZXNzYWdlUmVzcG9uc2UYCiABKAsyLi5Wb2ljZW1haWxNZXNzYWdlcy5QQklu",
            "c2VydFRlc3RNZXNzYWdlUmVzcG9uc2UqSAoMUXVlcnlPcHRpb25zEgwKCEVu",
            "dmVsb3BlEAASCQoFQXVkaW8QARIMCghGaWxlSW5mbxACEhEKDVRyYW5zY3Jp",
            "cHRpb24QAyq3AQoLTWFpbGJveFR5cGUSFQoRbWFpbGJveHR5cGVOT1JNQUwQ",
            "ABIVChFtYWlsYm94dHlwZUZBTUlMWRABEhYKEm1haWxib3h0eXBlUk9VVElO",
            "RxACEhsKF21haWxib3h0eXBlRkFNSUxZX0NISUxEEAMSIQodbWFpbGJveHR5",
            "cGVBVVRPQVRURU5EQU5UX1JPT1QQBBIiCh5tYWlsYm94dHlwZUFVVE9BVFRF",
            "TkRBTlRfQ0hJTEQQBSo3ChRHcmVldGluZ1F1ZXJ5T3B0aW9ucxIMCghtZXRh",
            "RGF0YRAAEhEKDUdyZWV0aW5nQXVkaW8QAQ=="));
      // The delegate takes the root FileDescriptor as its parameter and fills every static field
      // from it. It is only passed to InternalBuildGeneratedFileFrom at the end of the
      // constructor, so none of its body runs until that call supplies a root.
      global::IS.Protobuf.Descriptors.FileDescriptor.InternalDescriptorAssigner assigner = delegate(global::IS.Protobuf.Descriptors.FileDescriptor root) {
        // This must come first: every following top-level lookup goes through the Descriptor
        // property, which returns this field. If the line were moved lower, those lookups would
        // dereference null and the static constructor would fail.
        descriptor = root;
        // MessageTypes is indexed by position among the top-level messages, starting at 0 with
        // PBMessageInfo; the indices used here run from 0 to 26 with no gaps, 27 types in all.
        internal__static_VoicemailMessages_PBMessageInfo__Descriptor = Descriptor.MessageTypes[0];
        // The five names are paired with the fields of the descriptor just assigned, so the list
        // has to match those fields in count and order. Adding a field to PBMessageInfo means
        // adding its accessor name here in the same position.
        internal__static_VoicemailMessages_PBMessageInfo__FieldAccessorTable =
            new global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBMessageInfo, PBMessageInfo.Builder>(internal__static_VoicemailMessages_PBMessageInfo__Descriptor,
                new string[] { "Envelope", "Transcription", "Audio", "FileInfo", "Messageid", });
        // Inner types are found through the parent descriptor, so PBMessageInfo's descriptor must
        // already be set. NestedTypes[0] is taken for PBEnvelopeData and NestedTypes[1] for
        // PBAddressInfo; swapping them would pair the five-name envelope table with the descriptor
        // whose table here lists only Address and Type.
        internal__static_VoicemailMessages_PBMessageInfo_PBEnvelopeData__Descriptor = internal__static_VoicemailMessages_PBMessageInfo__Descriptor.NestedTypes[0];
        // Like every table here, it is typed by both the inner message type and its nested
        // Builder, PBMessageInfo.Types.PBEnvelopeData.Builder.
        internal__static_VoicemailMessages_PBMessageInfo_PBEnvelopeData__FieldAccessorTable =
            new global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBMessageInfo.Types.PBEnvelopeData, PBMessageInfo.Types.PBEnvelopeData.Builder>(internal__static_VoicemailMessages_PBMessageInfo_PBEnvelopeData__Descriptor,
                new string[] { "Messagetype", "Messageurgency", "Originator", "DeliveryTime", "MessageLength", });
        internal__static_VoicemailMessages_PBMessageInfo_PBAddressInfo__Descriptor = internal__static_VoicemailMessages_PBMessageInfo__Descriptor.NestedTypes[1];
        internal__static_VoicemailMessages_PBMessageInfo_PBAddressInfo__FieldAccessorTable =
            new global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBMessageInfo.Types.PBAddressInfo, PBMessageInfo.Types.PBAddressInfo.Builder>(internal__static_VoicemailMessages_PBMessageInfo_PBAddressInfo__Descriptor,
                new string[] { "Address", "Type", });
        // Top-level numbering resumes at 1 after the inner types, because NestedTypes has its own
        // numbering under PBMessageInfo and does not take MessageTypes slots.
        internal__static_VoicemailMessages_PBQuerySpecificMessage__Descriptor = Descriptor.MessageTypes[1];
        internal__static_VoicemailMessages_PBQuerySpecificMessage__FieldAccessorTable =
            new global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBQuerySpecificMessage, PBQuerySpecificMessage.Builder>(internal__static_VoicemailMessages_PBQuerySpecificMessage__Descriptor,
                new string[] { "MailboxID", "MessageID", "Queryoption", });
        // Index 2; its name list is the index 1 list without MessageID.
        internal__static_VoicemailMessages_PBQueryAllMessages__Descriptor = Descriptor.MessageTypes[2];
        internal__static_VoicemailMessages_PBQueryAllMessages__FieldAccessorTable =
            new global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBQueryAllMessages, PBQueryAllMessages.Builder>(internal__static_VoicemailMessages_PBQueryAllMessages__Descriptor,
                new string[] { "MailboxID", "Queryoption", });
        // Index 3; DeliveryTime takes the middle position that MessageID holds at index 1, so the
        // name order differs between the three query types and the arrays cannot be copied between
        // them.
        internal__static_VoicemailMessages_PBQueryMessagesNewer__Descriptor = Descriptor.MessageTypes[3];
        internal__static_VoicemailMessages_PBQueryMessagesNewer__FieldAccessorTable =
            new global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBQueryMessagesNewer, PBQueryMessagesNewer.Builder>(internal__static_VoicemailMessages_PBQueryMessagesNewer__Descriptor,
                new string[] { "MailboxID", "DeliveryTime", "Queryoption", });
        // Index 4; its four names, ending with TotalMessageCount, must track this reply's fields
        // in the same way as every other list.
        internal__static_VoicemailMessages_PBMessageQueryResponse__Descriptor = Descriptor.MessageTypes[4];
        internal__static_VoicemailMessages_PBMessageQueryResponse__FieldAccessorTable =
            new global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBMessageQueryResponse, PBMessageQueryResponse.Builder>(internal__static_VoicemailMessages_PBMessageQueryResponse__Descriptor,
                new string[] { "MailboxID", "Message", "Error", "TotalMessageCount", });
        // Indices 5 and 6 hold PBMarkRead and PBMarkDeleted, whose tables list the same two names.
        internal__static_VoicemailMessages_PBMarkRead__Descriptor = Descriptor.MessageTypes[5];
        internal__static_VoicemailMessages_PBMarkRead__FieldAccessorTable =
            new global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBMarkRead, PBMarkRead.Builder>(internal__static_VoicemailMessages_PBMarkRead__Descriptor,
                new string[] { "MailboxID", "MessageID", });
        internal__static_VoicemailMessages_PBMarkDeleted__Descriptor = Descriptor.MessageTypes[6];
        internal__static_VoicemailMessages_PBMarkDeleted__FieldAccessorTable =
            new global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBMarkDeleted, PBMarkDeleted.Builder>(internal__static_VoicemailMessages_PBMarkDeleted__Descriptor,
                new string[] { "MailboxID", "MessageID", });
        // Indices 7 and 8 are the matching replies; each appends Error as a third name after
        // MailboxID and MessageID.
        internal__static_VoicemailMessages_PBMarkReadResponse__Descriptor = Descriptor.MessageTypes[7];
        internal__static_VoicemailMessages_PBMarkReadResponse__FieldAccessorTable =
            new global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBMarkReadResponse, PBMarkReadResponse.Builder>(internal__static_VoicemailMessages_PBMarkReadResponse__Descriptor,
                new string[] { "MailboxID", "MessageID", "Error", });
        internal__static_VoicemailMessages_PBMarkDeletedReponse__Descriptor = Descriptor.MessageTypes[8];
        internal__static_VoicemailMessages_PBMarkDeletedReponse__FieldAccessorTable =
            new global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBMarkDeletedReponse, PBMarkDeletedReponse.Builder>(internal__static_VoicemailMessages_PBMarkDeletedReponse__Descriptor,
                new string[] { "MailboxID", "MessageID", "Error", });
        // Indices 9 to 11 cover the device updates; the two Apple variants list two names each,
        // with SubscriberId or MDN before Token.
        internal__static_VoicemailMessages_PBUpdateAppleDeviceToken__Descriptor = Descriptor.MessageTypes[9];
        internal__static_VoicemailMessages_PBUpdateAppleDeviceToken__FieldAccessorTable =
            new global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBUpdateAppleDeviceToken, PBUpdateAppleDeviceToken.Builder>(internal__static_VoicemailMessages_PBUpdateAppleDeviceToken__Descriptor,
                new string[] { "SubscriberId", "Token", });
        internal__static_VoicemailMessages_PBUpdateAppleDeviceToken2__Descriptor = Descriptor.MessageTypes[10];
        internal__static_VoicemailMessages_PBUpdateAppleDeviceToken2__FieldAccessorTable =
            new global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBUpdateAppleDeviceToken2, PBUpdateAppleDeviceToken2.Builder>(internal__static_VoicemailMessages_PBUpdateAppleDeviceToken2__Descriptor,
                new string[] { "MDN", "Token", });
        // Index 11 lists three names in the order MDN, RegistrationId, SubscriberId, so MDN and
        // SubscriberId do not hold the same positions they hold in the Apple lists.
        internal__static_VoicemailMessages_PBUpdateAndroidRegistrationId__Descriptor = Descriptor.MessageTypes[11];
        internal__static_VoicemailMessages_PBUpdateAndroidRegistrationId__FieldAccessorTable =
            new global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBUpdateAndroidRegistrationId, PBUpdateAndroidRegistrationId.Builder>(internal__static_VoicemailMessages_PBUpdateAndroidRegistrationId__Descriptor,
                new string[] { "MDN", "RegistrationId", "SubscriberId", });
        // Indices 12 and 13 pair the PIN change with its reply.
        internal__static_VoicemailMessages_PBChangePIN__Descriptor = Descriptor.MessageTypes[12];
        internal__static_VoicemailMessages_PBChangePIN__FieldAccessorTable =
            new global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBChangePIN, PBChangePIN.Builder>(internal__static_VoicemailMessages_PBChangePIN__Descriptor,
                new string[] { "MailboxId", "PIN", });
        internal__static_VoicemailMessages_PBChangePINResponse__Descriptor = Descriptor.MessageTypes[13];
        internal__static_VoicemailMessages_PBChangePINResponse__FieldAccessorTable =
            new global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBChangePINResponse, PBChangePINResponse.Builder>(internal__static_VoicemailMessages_PBChangePINResponse__Descriptor,
                new string[] { "Success", "Error", });
        // Greeting types start at index 14. PBTemporaryGreeting's six names and PBGreeting's five
        // names share Description, Filename, Audio and Errorstring, but at different positions, so
        // the two arrays are not interchangeable.
        internal__static_VoicemailMessages_PBTemporaryGreeting__Descriptor = Descriptor.MessageTypes[14];
        internal__static_VoicemailMessages_PBTemporaryGreeting__FieldAccessorTable =
            new global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBTemporaryGreeting, PBTemporaryGreeting.Builder>(internal__static_VoicemailMessages_PBTemporaryGreeting__Descriptor,
                new string[] { "Description", "Filename", "Epochstart", "Epochstop", "Audio", "Errorstring", });
        internal__static_VoicemailMessages_PBGreeting__Descriptor = Descriptor.MessageTypes[15];
        internal__static_VoicemailMessages_PBGreeting__FieldAccessorTable =
            new global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBGreeting, PBGreeting.Builder>(internal__static_VoicemailMessages_PBGreeting__Descriptor,
                new string[] { "Index", "Description", "Filename", "Audio", "Errorstring", });
        // Index 16; keep each array's spelling as it stands, since the casing of the mailbox name
        // differs between types: Mailboxid here and at index 18, MailboxId at 12 and 22, MailboxID
        // elsewhere.
        internal__static_VoicemailMessages_PBChangeGreeting__Descriptor = Descriptor.MessageTypes[16];
        internal__static_VoicemailMessages_PBChangeGreeting__FieldAccessorTable =
            new global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBChangeGreeting, PBChangeGreeting.Builder>(internal__static_VoicemailMessages_PBChangeGreeting__Descriptor,
                new string[] { "ActiveGreeting", "TemporaryGreeting", "NewGreeting", "GreetingToDelete", "Mailboxid", });
        // Indices 17 and 18: PBGreetingToQuery lists Index and Option, and PBQueryGreetingCmd
        // lists AllGreetings, SpecificGreeting, TempGreeting and Mailboxid.
        internal__static_VoicemailMessages_PBGreetingToQuery__Descriptor = Descriptor.MessageTypes[17];
        internal__static_VoicemailMessages_PBGreetingToQuery__FieldAccessorTable =
            new global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBGreetingToQuery, PBGreetingToQuery.Builder>(internal__static_VoicemailMessages_PBGreetingToQuery__Descriptor,
                new string[] { "Index", "Option", });
        internal__static_VoicemailMessages_PBQueryGreetingCmd__Descriptor = Descriptor.MessageTypes[18];
        internal__static_VoicemailMessages_PBQueryGreetingCmd__FieldAccessorTable =
            new global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBQueryGreetingCmd, PBQueryGreetingCmd.Builder>(internal__static_VoicemailMessages_PBQueryGreetingCmd__Descriptor,
                new string[] { "AllGreetings", "SpecificGreeting", "TempGreeting", "Mailboxid", });
        // Index 19; ActiveGreeting and AllowTemporary come before the TemporaryGreeting and
        // Greeting names in its list.
        internal__static_VoicemailMessages_PBQueryGreetingResponse__Descriptor = Descriptor.MessageTypes[19];
        internal__static_VoicemailMessages_PBQueryGreetingResponse__FieldAccessorTable =
            new global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBQueryGreetingResponse, PBQueryGreetingResponse.Builder>(internal__static_VoicemailMessages_PBQueryGreetingResponse__Descriptor,
                new string[] { "ActiveGreeting", "AllowTemporary", "TemporaryGreeting", "Greeting", });
        // Index 20 ends the greeting group with Success and Errorstring; index 21, the
        // test-message reply, lists Success alone.
        internal__static_VoicemailMessages_PBChangeGreetingResponse__Descriptor = Descriptor.MessageTypes[20];
        internal__static_VoicemailMessages_PBChangeGreetingResponse__FieldAccessorTable =
            new global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBChangeGreetingResponse, PBChangeGreetingResponse.Builder>(internal__static_VoicemailMessages_PBChangeGreetingResponse__Descriptor,
                new string[] { "Success", "Errorstring", });
        internal__static_VoicemailMessages_PBInsertTestMessageResponse__Descriptor = Descriptor.MessageTypes[21];
        internal__static_VoicemailMessages_PBInsertTestMessageResponse__FieldAccessorTable =
            new global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBInsertTestMessageResponse, PBInsertTestMessageResponse.Builder>(internal__static_VoicemailMessages_PBInsertTestMessageResponse__Descriptor,
                new string[] { "Success", });
        // Index 22 lists four names; index 23, PBUpdateDeviceResponse, lists only MailboxInfo.
        internal__static_VoicemailMessages_PBMailboxInfo__Descriptor = Descriptor.MessageTypes[22];
        internal__static_VoicemailMessages_PBMailboxInfo__FieldAccessorTable =
            new global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBMailboxInfo, PBMailboxInfo.Builder>(internal__static_VoicemailMessages_PBMailboxInfo__Descriptor,
                new string[] { "MailboxId", "MailboxType", "AllowRecording", "Directory", });
        internal__static_VoicemailMessages_PBUpdateDeviceResponse__Descriptor = Descriptor.MessageTypes[23];
        internal__static_VoicemailMessages_PBUpdateDeviceResponse__FieldAccessorTable =
            new global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBUpdateDeviceResponse, PBUpdateDeviceResponse.Builder>(internal__static_VoicemailMessages_PBUpdateDeviceResponse__Descriptor,
                new string[] { "MailboxInfo", });
        // Index 24 lists MailboxID and Testmessagedata for the test insert request.
        internal__static_VoicemailMessages_PBInsertTestMessage__Descriptor = Descriptor.MessageTypes[24];
        internal__static_VoicemailMessages_PBInsertTestMessage__FieldAccessorTable =
            new global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBInsertTestMessage, PBInsertTestMessage.Builder>(internal__static_VoicemailMessages_PBInsertTestMessage__Descriptor,
                new string[] { "MailboxID", "Testmessagedata", });
        // PBMailboxCommand is read from slot 25 because 25 top-level types come before it in the
        // data. If one message were inserted ahead of it there, this lookup would need 26,
        // PBMailboxResponse would need 27, and every index from the insertion point on would shift
        // by one.
        internal__static_VoicemailMessages_PBMailboxCommand__Descriptor = Descriptor.MessageTypes[25];
        // Sixteen names: Command first, then one member per operation request, with Password,
        // Devicename and Deviceid placed between UpdateAndroidRegistrationId and ChangePin. A new
        // operation's name has to go where its field falls in the command's field order.
        internal__static_VoicemailMessages_PBMailboxCommand__FieldAccessorTable =
            new global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBMailboxCommand, PBMailboxCommand.Builder>(internal__static_VoicemailMessages_PBMailboxCommand__Descriptor,
                new string[] { "Command", "QuerySpecificMessage", "QueryAllMessages", "MarkRead", "MarkDeleted", "UpdateAppleToken", "QueryMessagesNewer", "UpdateAndroidRegistrationId", "Password", "Devicename", "Deviceid", "ChangePin", "ChangeGreeting", "QueryGreeting", "MarkUnread", "TestMessage", });
        // The final top-level type. With 27 types at indices 0 through 26, any further message
        // would take index 27 and also need its own descriptor and table fields declared above.
        internal__static_VoicemailMessages_PBMailboxResponse__Descriptor = Descriptor.MessageTypes[26];
        // Ten names, one per reply member plus ErrorResponse, which sits fifth between
        // UpdateDeviceResponse and ChangePinResponse; MarkDeletedReponse keeps the spelling used
        // throughout the class.
        internal__static_VoicemailMessages_PBMailboxResponse__FieldAccessorTable =
            new global::IS.Protobuf.FieldAccess.FieldAccessorTable<PBMailboxResponse, PBMailboxResponse.Builder>(internal__static_VoicemailMessages_PBMailboxResponse__Descriptor,
                new string[] { "QueryResponse", "MarkReadResponse", "MarkDeletedReponse", "UpdateDeviceResponse", "ErrorResponse", "ChangePinResponse", "ChangeGreetingResponse", "QueryGreetingResponse", "MarkUnreadResponse", "TestMessageResponse", });
        // All of the delegate's work is the static field assignments above; it hands back null as
        // its result.
        return null;
      };
      // The decoded bytes, an empty dependency array and the assigner are handed over together.
      // The empty array means the descriptor is built without any other file descriptor, so every
      // message or enum type the data refers to has to be defined in these same bytes. If this
      // call throws, the static constructor fails as described above.
      global::IS.Protobuf.Descriptors.FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new global::IS.Protobuf.Descriptors.FileDescriptor[] {
          }, assigner);
    }
    #endregion
  }
}
