#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::IS.Protobuf;
using pbc = global::IS.Protobuf.Collections;
using pbd = global::IS.Protobuf.Descriptors;
using scg = global::System.Collections.Generic;
namespace NotifyMobile {

  /// <summary>Holder for reflection information generated from Protos/NotifyMobile.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class NotifyMobile {
    #region Extensions

    /// <summary>
    /// The body is empty, so nothing is added to the registry. The parameter is never read, which
    /// means the call leaves the registry unchanged whatever is passed in, null included.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Every message type gets a pair of fields: its MessageDescriptor, and a FieldAccessorTable
    /// built over that descriptor. All 90 fields start as null and are assigned only inside the
    /// assigner delegate of the static constructor. They are static members of this class, so the
    /// first read of any one of them from elsewhere in the assembly runs that constructor first.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_Phonebook__Descriptor;
    /// <summary>
    /// The two generic arguments bind this table to the Phonebook class and its nested Builder.
    /// Each table is therefore typed to exactly one message and its builder, and mixing tables
    /// between messages is a compile-time error.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.Phonebook, global::NotifyMobile.Phonebook.Builder> internal__static_NotifyMobile_Phonebook__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_PhonebookEntry__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.PhonebookEntry, global::NotifyMobile.PhonebookEntry.Builder> internal__static_NotifyMobile_PhonebookEntry__FieldAccessorTable;
    /// <summary>
    /// Phonebook, PhonebookEntry, Announcement, Job and Defaults take root indices 0 to 4. Judging
    /// by their names, they are the record types that the request and response messages further
    /// down carry.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_Announcement__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.Announcement, global::NotifyMobile.Announcement.Builder> internal__static_NotifyMobile_Announcement__FieldAccessorTable;
    /// <summary>
    /// Job has the widest accessor table in the file. Its descriptor is root index 3.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_Job__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.Job, global::NotifyMobile.Job.Builder> internal__static_NotifyMobile_Job__FieldAccessorTable;
    /// <summary>
    /// Defaults is index 4, the last of the record types before the request payloads begin.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_Defaults__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.Defaults, global::NotifyMobile.Defaults.Builder> internal__static_NotifyMobile_Defaults__FieldAccessorTable;
    /// <summary>
    /// This pair and the ones down to JobExceptionsDelete cover the request payload messages at
    /// root indices 5 through 29, 25 types in all. That count equals the 25 names that follow
    /// Request and Guid in the request envelope's table.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_PhonebookGetAll__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.PhonebookGetAll, global::NotifyMobile.PhonebookGetAll.Builder> internal__static_NotifyMobile_PhonebookGetAll__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_PhonebookGet__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.PhonebookGet, global::NotifyMobile.PhonebookGet.Builder> internal__static_NotifyMobile_PhonebookGet__FieldAccessorTable;
    /// <summary>
    /// The phonebook operations (get-all, get, add, delete, add-address, delete-address) occupy
    /// indices 5 to 10, in the order these fields are declared.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_PhonebookAdd__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.PhonebookAdd, global::NotifyMobile.PhonebookAdd.Builder> internal__static_NotifyMobile_PhonebookAdd__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_PhonebookDelete__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.PhonebookDelete, global::NotifyMobile.PhonebookDelete.Builder> internal__static_NotifyMobile_PhonebookDelete__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_PhonebookAddAddress__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.PhonebookAddAddress, global::NotifyMobile.PhonebookAddAddress.Builder> internal__static_NotifyMobile_PhonebookAddAddress__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_PhonebookDeleteAddress__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.PhonebookDeleteAddress, global::NotifyMobile.PhonebookDeleteAddress.Builder> internal__static_NotifyMobile_PhonebookDeleteAddress__FieldAccessorTable;
    /// <summary>
    /// The announcement operations occupy indices 11 to 16: three that carry an Announcement, then
    /// three keyed by Filename.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_AnnouncementAdd__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.AnnouncementAdd, global::NotifyMobile.AnnouncementAdd.Builder> internal__static_NotifyMobile_AnnouncementAdd__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_AnnouncementEdit__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.AnnouncementEdit, global::NotifyMobile.AnnouncementEdit.Builder> internal__static_NotifyMobile_AnnouncementEdit__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_AnnouncementDelete__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.AnnouncementDelete, global::NotifyMobile.AnnouncementDelete.Builder> internal__static_NotifyMobile_AnnouncementDelete__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_AnnouncementGetFile__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.AnnouncementGetFile, global::NotifyMobile.AnnouncementGetFile.Builder> internal__static_NotifyMobile_AnnouncementGetFile__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_AnnouncementSendFile__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.AnnouncementSendFile, global::NotifyMobile.AnnouncementSendFile.Builder> internal__static_NotifyMobile_AnnouncementSendFile__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_AnnouncementDeleteFile__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.AnnouncementDeleteFile, global::NotifyMobile.AnnouncementDeleteFile.Builder> internal__static_NotifyMobile_AnnouncementDeleteFile__FieldAccessorTable;
    /// <summary>
    /// The job operations run from index 17 (JobGetAll) to index 29 (JobExceptionsDelete), thirteen
    /// types in all.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_JobGetAll__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobGetAll, global::NotifyMobile.JobGetAll.Builder> internal__static_NotifyMobile_JobGetAll__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_JobGet__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobGet, global::NotifyMobile.JobGet.Builder> internal__static_NotifyMobile_JobGet__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_JobAdd__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobAdd, global::NotifyMobile.JobAdd.Builder> internal__static_NotifyMobile_JobAdd__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_JobDelete__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobDelete, global::NotifyMobile.JobDelete.Builder> internal__static_NotifyMobile_JobDelete__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_JobPause__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobPause, global::NotifyMobile.JobPause.Builder> internal__static_NotifyMobile_JobPause__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_JobResume__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobResume, global::NotifyMobile.JobResume.Builder> internal__static_NotifyMobile_JobResume__FieldAccessorTable;
    /// <summary>
    /// JobPause, JobResume and JobCancel sit at consecutive indices 21, 22 and 23. Each of their
    /// tables holds only the name Number.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_JobCancel__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobCancel, global::NotifyMobile.JobCancel.Builder> internal__static_NotifyMobile_JobCancel__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_JobGetStatus__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobGetStatus, global::NotifyMobile.JobGetStatus.Builder> internal__static_NotifyMobile_JobGetStatus__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_JobGetCallStatus__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobGetCallStatus, global::NotifyMobile.JobGetCallStatus.Builder> internal__static_NotifyMobile_JobGetCallStatus__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_JobResendEmail__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobResendEmail, global::NotifyMobile.JobResendEmail.Builder> internal__static_NotifyMobile_JobResendEmail__FieldAccessorTable;
    /// <summary>
    /// The three JobExceptions messages are the last request payloads, at indices 27, 28 and 29.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_JobExceptionsGet__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobExceptionsGet, global::NotifyMobile.JobExceptionsGet.Builder> internal__static_NotifyMobile_JobExceptionsGet__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_JobExceptionsAdd__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobExceptionsAdd, global::NotifyMobile.JobExceptionsAdd.Builder> internal__static_NotifyMobile_JobExceptionsAdd__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_JobExceptionsDelete__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobExceptionsDelete, global::NotifyMobile.JobExceptionsDelete.Builder> internal__static_NotifyMobile_JobExceptionsDelete__FieldAccessorTable;
    /// <summary>
    /// The request envelope sits at index 30, between the last request payload and the first
    /// response payload. Its table holds the widest name list after Job's.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_pbNotifyMobileRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.pbNotifyMobileRequest, global::NotifyMobile.pbNotifyMobileRequest.Builder> internal__static_NotifyMobile_pbNotifyMobileRequest__FieldAccessorTable;
    /// <summary>
    /// Response payload pairs start here: ten top-level messages at indices 31 to 40. The same
    /// count appears in the response envelope, as the ten names after StatusCode and ErrorString.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_PhonebookGetAllResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.PhonebookGetAllResponse, global::NotifyMobile.PhonebookGetAllResponse.Builder> internal__static_NotifyMobile_PhonebookGetAllResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_PhonebookGetResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.PhonebookGetResponse, global::NotifyMobile.PhonebookGetResponse.Builder> internal__static_NotifyMobile_PhonebookGetResponse__FieldAccessorTable;
    /// <summary>
    /// AnnouncementGetAllResponse has a descriptor and table here, but AnnouncementGetAll has no
    /// request payload pair in this class.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_AnnouncementGetAllResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.AnnouncementGetAllResponse, global::NotifyMobile.AnnouncementGetAllResponse.Builder> internal__static_NotifyMobile_AnnouncementGetAllResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_AnnouncementFileGetResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.AnnouncementFileGetResponse, global::NotifyMobile.AnnouncementFileGetResponse.Builder> internal__static_NotifyMobile_AnnouncementFileGetResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_JobGetAllResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobGetAllResponse, global::NotifyMobile.JobGetAllResponse.Builder> internal__static_NotifyMobile_JobGetAllResponse__FieldAccessorTable;
    /// <summary>
    /// JobShortVersion is nested in JobGetAllResponse, as the Types path in the generic arguments
    /// shows. Its descriptor is read from the parent's NestedTypes, not from the root. Nested types
    /// use up no root index, which is why JobGetResponse is index 36, directly after
    /// JobGetAllResponse at 35.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_JobGetAllResponse_JobShortVersion__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobGetAllResponse.Types.JobShortVersion, global::NotifyMobile.JobGetAllResponse.Types.JobShortVersion.Builder> internal__static_NotifyMobile_JobGetAllResponse_JobShortVersion__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_JobGetResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobGetResponse, global::NotifyMobile.JobGetResponse.Builder> internal__static_NotifyMobile_JobGetResponse__FieldAccessorTable;
    /// <summary>
    /// JobGetStatusResponse is index 37. Its names (JobStatus, CallsDone, CallsTotal) also appear
    /// in JobShortVersion's table, but the two messages have separate descriptors.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_JobGetStatusResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobGetStatusResponse, global::NotifyMobile.JobGetStatusResponse.Builder> internal__static_NotifyMobile_JobGetStatusResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_JobGetCallStatusResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobGetCallStatusResponse, global::NotifyMobile.JobGetCallStatusResponse.Builder> internal__static_NotifyMobile_JobGetCallStatusResponse__FieldAccessorTable;
    /// <summary>
    /// CallStatus, nested in JobGetCallStatusResponse, has five names, while the parent lists only
    /// Status. The parent's Status and the nested Status are separate entries on separate tables.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_JobGetCallStatusResponse_CallStatus__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobGetCallStatusResponse.Types.CallStatus, global::NotifyMobile.JobGetCallStatusResponse.Types.CallStatus.Builder> internal__static_NotifyMobile_JobGetCallStatusResponse_CallStatus__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_JobExceptionsGetResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobExceptionsGetResponse, global::NotifyMobile.JobExceptionsGetResponse.Builder> internal__static_NotifyMobile_JobExceptionsGetResponse__FieldAccessorTable;
    /// <summary>
    /// ExceptionsEntry is the third and last nested message. Its two names, Address and Type, also
    /// head PhonebookEntry's list, yet the two are distinct types with distinct descriptors.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_JobExceptionsGetResponse_ExceptionsEntry__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobExceptionsGetResponse.Types.ExceptionsEntry, global::NotifyMobile.JobExceptionsGetResponse.Types.ExceptionsEntry.Builder> internal__static_NotifyMobile_JobExceptionsGetResponse_ExceptionsEntry__FieldAccessorTable;
    /// <summary>
    /// DefaultsGetResponse at index 40 is the last response payload before the response envelope.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_DefaultsGetResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.DefaultsGetResponse, global::NotifyMobile.DefaultsGetResponse.Builder> internal__static_NotifyMobile_DefaultsGetResponse__FieldAccessorTable;
    /// <summary>
    /// The response envelope is the highest top-level index the assigner reads, 41. The built root
    /// must therefore expose at least 42 message types, or the delegate fails with an index error
    /// partway through filling these fields.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_NotifyMobile_pbNotifyMobileResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.pbNotifyMobileResponse, global::NotifyMobile.pbNotifyMobileResponse.Builder> internal__static_NotifyMobile_pbNotifyMobileResponse__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Returns the cached root. Reading this property from outside runs the static constructor
    /// first if it has not yet run, so callers see the value the assigner stored rather than null,
    /// provided the build call invokes the assigner before it returns.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only inside the assigner delegate and read through Descriptor. It remains null if
    /// the delegate is never invoked.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor once per application domain, before any static member is
    /// first used, and serialises it across threads, so concurrent first reads do not build the
    /// descriptor twice. If anything in it throws, this and every later access to the class raises
    /// TypeInitializationException for the life of the domain.
    /// </summary>
    static NotifyMobile() {
      // The Base64 text is split across many literals and joined with string.Concat before
      // decoding; the split does not change the resulting bytes. A single altered, added or
      // removed character can make Convert.FromBase64String throw FormatException, which then
      // surfaces as the type initializer failure described for the constructor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChlQcm90b3MvTm90aWZ5TW9iaWxlLnByb3RvEgxOb3RpZnlNb2JpbGUiRgoJ",
            "UGhvbmVib29rEg4KBk51bWJlchgBIAIoBRITCgtEZXNjcmlwdGlvbhgCIAIo",
            "CRIUCgxMYXN0TW9kaWZpZWQYAyACKAUiYwoOUGhvbmVib29rRW50cnkSDwoH",
            "QWRkcmVzcxgBIAIoCRIrCgRUeXBlGAIgAigOMhkuTm90aWZ5TW9iaWxlLkFk",
            "ZHJlc3NUeXBlOgJEThITCgtEZXNjcmlwdGlvbhgDIAEoCSJFCgxBbm5vdW5j",
            "ZW1lbnQSDgoGTnVtYmVyGAEgAigFEhAKCEZpbGVuYW1lGAIgAigJEhMKC0Rl",
            "c2NyaXB0aW9uGAMgASgJIqQHCgNKb2ISDgoGTnVtYmVyGAEgAigFEhYKDkpv",
            "YkRlc2NyaXB0aW9uGAIgAigJEhQKDEFubm91bmNlbWVudBgDIAIoCRIRCglN",
            "YXhUcnVua3MYBCABKAUSEQoJcGhvbmVCb29rGAUgAigFEhkKEUFjdGl2ZVdp",
            "bmRvd1N0YXJ0GAYgAigJEhcKD0FjdGl2ZVdpbmRvd0VuZBgHIAIoCRIUCgxD",
            "YWxsQXR0ZW1wdHMYCCACKAUSKQoGU3RhdHVzGAkgASgOMhkuTm90aWZ5TW9i",
            "aWxlLkpvYlN0YXR1c19lEg0KBUVtYWlsGAogAigIEhEKCUVtYWlsU2VudBgL",
            "IAEoCBIPCgdTdGFydGVkGAwgASgJEg8KB01pblRpbWUYDSACKAUSFQoNSm9i",
            "QmVnaW5FcG9jaBgOIAEoBRITCgtKb2JFbmRFcG9jaBgPIAEoBRISCgpUeHRN",
            "ZXNzYWdlGBAgASgJEhYKDlRlbGNvRW1haWxTZW50GBEgASgIEhYKDkVuYWJs",
            "ZVJlc3BvbnNlGBIgAigIEhcKD1RyYW5zZmVyRW5hYmxlZBgTIAIoCBIVCg1U",
            "cmFuc2ZlckRpZ2l0GBQgASgFEjYKDFRyYW5zZmVyVHlwZRgVIAEoDjIgLk5v",
            "dGlmeU1vYmlsZS5Kb2IuVHJhbnNmZXJUeXBlX2USEgoKVHJhbnNmZXJUbxgW",
            "IAEoCRIRCglVc2VPcHRPdXQYFyABKAgSEwoLT3B0T3V0RGlnaXQYGCABKAUS",
            "EwoLUmVkaWFsRGVsYXkYGSABKAUSGQoRRG91YmxlUmVkaWFsRGVsYXkYGiAB",
            "KAgSGAoQRW1haWxTdWJqZWN0TGluZRgbIAEoCRIYChBUcmFuc2ZlckVuYWJs",
            "ZWQyGBwgASgIEhYKDlRyYW5zZmVyRGlnaXQyGB0gASgFEjcKDVRyYW5zZmVy",
            "VHlwZTIYHiABKA4yIC5Ob3RpZnlNb2JpbGUuSm9iLlRyYW5zZmVyVHlwZV9l",
            "EhMKC1RyYW5zZmVyVG8yGB8gASgJEhgKEFRyYW5zZmVyRW5hYmxlZDMYICAB",
            "KAgSFgoOVHJhbnNmZXJEaWdpdDMYISABKAUSNwoNVHJhbnNmZXJUeXBlMxgi",
            "IAEoDjIgLk5vdGlmeU1vYmlsZS5Kb2IuVHJhbnNmZXJUeXBlX2USEwoLVHJh",
            "bnNmZXJUbzMYIyABKAkiIgoOVHJhbnNmZXJUeXBlX2USBgoCRE4QABIICgRH",
            "dWlkEAEi7QEKCERlZmF1bHRzEhEKCU1heFRydW5rcxgBIAIoBRIZChFBY3Rp",
            "dmVXaW5kb3dTdGFydBgCIAIoCRIXCg9BY3RpdmVXaW5kb3dFbmQYAyACKAkS",
            "FAoMQ2FsbEF0dGVtcHRzGAQgAigFEg8KB01pblRpbWUYBSACKAUSFgoORW5h",
            "YmxlUmVzcG9uc2UYBiACKAgSEQoJVXNlT3B0T3V0GAcgAigIEhMKC1JlZGlh",
            "bERlbGF5GAggAigFEhkKEURvdWJsZVJlZGlhbERlbGF5GAkgAigIEhgKEEVt",
            "YWlsU3ViamVjdExpbmUYCiACKAkiJAoPUGhvbmVib29rR2V0QWxsEhEKCVRp",
            "bWVzdGFtcBgBIAIoBSIeCgxQaG9uZWJvb2tHZXQSDgoGTnVtYmVyGAEgAigF",
            "IjMKDFBob25lYm9va0FkZBIOCgZOdW1iZXIYASACKAUSEwoLRGVzY3JpcHRp",
            "b24YAiACKAkiIQoPUGhvbmVib29rRGVsZXRlEg4KBk51bWJlchgBIAIoBSJU",
            "ChNQaG9uZWJvb2tBZGRBZGRyZXNzEg4KBk51bWJlchgBIAIoBRItCgdFbnRy",
            "aWVzGAIgAygLMhwuTm90aWZ5TW9iaWxlLlBob25lYm9va0VudHJ5IlcKFlBo",
            "b25lYm9va0RlbGV0ZUFkZHJlc3MSDgoGTnVtYmVyGAEgAigFEi0KB0VudHJp",
            "ZXMYAiADKAsyHC5Ob3RpZnlNb2JpbGUuUGhvbmVib29rRW50cnkiQwoPQW5u",
            "b3VuY2VtZW50QWRkEjAKDGFubm91bmNlbWVudBgBIAIoCzIaLk5vdGlmeU1v",
            "YmlsZS5Bbm5vdW5jZW1lbnQiRAoQQW5ub3VuY2VtZW50RWRpdBIwCgxhbm5v",
            "dW5jZW1lbnQYASACKAsyGi5Ob3RpZnlNb2JpbGUuQW5ub3VuY2VtZW50IkYK",
            "EkFubm91bmNlbWVudERlbGV0ZRIwCgxhbm5vdW5jZW1lbnQYASACKAsyGi5O",
            "b3RpZnlNb2JpbGUuQW5ub3VuY2VtZW50IicKE0Fubm91bmNlbWVudEdldEZp",
            "bGUSEAoIRmlsZW5hbWUYASACKAkiNgoUQW5ub3VuY2VtZW50U2VuZEZpbGUS",
            "EAoIRmlsZW5hbWUYASACKAkSDAoERGF0YRgCIAIoDCIqChZBbm5vdW5jZW1l",
            "bnREZWxldGVGaWxlEhAKCEZpbGVuYW1lGAEgAigJIh4KCUpvYkdldEFsbBIR",
            "CglUaW1lc3RhbXAYASACKAUiGAoGSm9iR2V0Eg4KBk51bWJlchgBIAIoBSIo",
            "CgZKb2JBZGQSHgoDam9iGAEgAigLMhEuTm90aWZ5TW9iaWxlLkpvYiIbCglK",
            "b2JEZWxldGUSDgoGTnVtYmVyGAEgAigFIhoKCEpvYlBhdXNlEg4KBk51bWJl",
            "chgBIAIoBSIbCglKb2JSZXN1bWUSDgoGTnVtYmVyGAEgAigFIhsKCUpvYkNh",
            "bmNlbBIOCgZOdW1iZXIYASACKAUiHgoMSm9iR2V0U3RhdHVzEg4KBk51bWJl",
            "chgBIAIoBSIiChBKb2JHZXRDYWxsU3RhdHVzEg4KBk51bWJlchgBIAIoBSIg",
            "Cg5Kb2JSZXNlbmRFbWFpbBIOCgZOdW1iZXIYASACKAUiIgoQSm9iRXhjZXB0",
            "aW9uc0dldBIOCgZOdW1iZXIYASACKAUiUQoQSm9iRXhjZXB0aW9uc0FkZBIO",
            "CgZOdW1iZXIYASACKAUSLQoHRW50cmllcxgCIAMoCzIcLk5vdGlmeU1vYmls",
            "ZS5QaG9uZWJvb2tFbnRyeSJUChNKb2JFeGNlcHRpb25zRGVsZXRlEg4KBk51",
            "bWJlchgBIAIoBRItCgdFbnRyaWVzGAIgAygLMhwuTm90aWZ5TW9iaWxlLlBo",
            "b25lYm9va0VudHJ5IooQChVwYk5vdGlmeU1vYmlsZVJlcXVlc3QSQAoHUmVx",
            "dWVzdBgBIAIoDjIvLk5vdGlmeU1vYmlsZS5wYk5vdGlmeU1vYmlsZVJlcXVl",
            "c3QuUmVxdWVzdFR5cGUSDAoER3VpZBgCIAIoCRI3ChBnZXRBbGxQaG9uZWJv",
            "b2tzGAMgASgLMh0uTm90aWZ5TW9iaWxlLlBob25lYm9va0dldEFsbBIwCgxn",
            "ZXRQaG9uZWJvb2sYBCABKAsyGi5Ob3RpZnlNb2JpbGUuUGhvbmVib29rR2V0",
            "EjAKDGFkZFBob25lYm9vaxgFIAEoCzIaLk5vdGlmeU1vYmlsZS5QaG9uZWJv",
            "b2tBZGQSNgoPZGVsZXRlUGhvbmVib29rGAYgASgLMh0uTm90aWZ5TW9iaWxl",
            "LlBob25lYm9va0RlbGV0ZRJAChVhZGRBZGRyZXNzVG9QaG9uZWJvb2sYByAB",
            "KAsyIS5Ob3RpZnlNb2JpbGUuUGhvbmVib29rQWRkQWRkcmVzcxJIChpkZWxl",
            "dGVBZGRyZXNzRnJvbVBob25lYm9vaxgIIAEoCzIkLk5vdGlmeU1vYmlsZS5Q",
            "aG9uZWJvb2tEZWxldGVBZGRyZXNzEjYKD2FkZEFubm91bmNlbWVudBgJIAEo",
            "CzIdLk5vdGlmeU1vYmlsZS5Bbm5vdW5jZW1lbnRBZGQSOAoQZWRpdEFubm91",
            "bmNlbWVudBgKIAEoCzIeLk5vdGlmeU1vYmlsZS5Bbm5vdW5jZW1lbnRFZGl0",
            "EjwKEmRlbGV0ZUFubm91bmNlbWVudBgLIAEoCzIgLk5vdGlmeU1vYmlsZS5B",
            "bm5vdW5jZW1lbnREZWxldGUSPgoTZ2V0QW5ub3VuY2VtZW50RmlsZRgMIAEo",
            "CzIhLk5vdGlmeU1vYmlsZS5Bbm5vdW5jZW1lbnRHZXRGaWxlEkAKFHNlbmRB",
            "bm5vdW5jZW1lbnRGaWxlGA0gASgLMiIuTm90aWZ5TW9iaWxlLkFubm91bmNl",
            "bWVudFNlbmRGaWxlEisKCmdldEFsbEpvYnMYDiABKAsyFy5Ob3RpZnlNb2Jp",
            "bGUuSm9iR2V0QWxsEiQKBmdldEpvYhgPIAEoCzIULk5vdGlmeU1vYmlsZS5K",
            "b2JHZXQSJAoGYWRkSm9iGBAgASgLMhQuTm90aWZ5TW9iaWxlLkpvYkFkZBIq",
            "CglkZWxldGVKb2IYESABKAsyFy5Ob3RpZnlNb2JpbGUuSm9iRGVsZXRlEigK",
            "CHBhdXNlSm9iGBIgASgLMhYuTm90aWZ5TW9iaWxlLkpvYlBhdXNlEioKCXJl",
            "c3VtZUpvYhgTIAEoCzIXLk5vdGlmeU1vYmlsZS5Kb2JSZXN1bWUSKgoJY2Fu",
            "Y2VsSm9iGBQgASgLMhcuTm90aWZ5TW9iaWxlLkpvYkNhbmNlbBIwCgxnZXRK",
            "b2JTdGF0dXMYFSABKAsyGi5Ob3RpZnlNb2JpbGUuSm9iR2V0U3RhdHVzEjsK",
            "E2dldENhbGxTdGF0dXNGb3JKb2IYFiABKAsyHi5Ob3RpZnlNb2JpbGUuSm9i",
            "R2V0Q2FsbFN0YXR1cxIxCgtyZXNlbmRFbWFpbBgXIAEoCzIcLk5vdGlmeU1v",
            "YmlsZS5Kb2JSZXNlbmRFbWFpbBI4ChBnZXRKb2JFeGNlcHRpb25zGBggASgL",
            "Mh4uTm90aWZ5TW9iaWxlLkpvYkV4Y2VwdGlvbnNHZXQSNwoPYWRkSm9iRXhj",
            "ZXB0aW9uGBkgASgLMh4uTm90aWZ5TW9iaWxlLkpvYkV4Y2VwdGlvbnNBZGQS",
            "PQoSZGVsZXRlSm9iRXhjZXB0aW9uGBogASgLMiEuTm90aWZ5TW9iaWxlLkpv",
            "YkV4Y2VwdGlvbnNEZWxldGUSRAoWZGVsZXRlQW5ub3VuY2VtZW50RmlsZRgb",
            "IAEoCzIkLk5vdGlmeU1vYmlsZS5Bbm5vdW5jZW1lbnREZWxldGVGaWxlIswE",
            "CgtSZXF1ZXN0VHlwZRIUChBQaG9uZWJvb2tfR2V0QWxsEAESEQoNUGhvbmVi",
            "b29rX0dldBACEhEKDVBob25lYm9va19BZGQQAxIUChBQaG9uZWJvb2tfRGVs",
            "ZXRlEAQSGAoUUGhvbmVib29rX0FkZEFkZHJlc3MQBRIbChdQaG9uZWJvb2tf",
            "RGVsZXRlQWRkcmVzcxAGEhcKE0Fubm91bmNlbWVudF9HZXRBbGwQBxIUChBB",
            "bm5vdW5jZW1lbnRfQWRkEAgSFQoRQW5ub3VuY2VtZW50X0VkaXQQCRIXChNB",
            "bm5vdW5jZW1lbnRfRGVsZXRlEAoSGQoVQW5ub3VuY2VtZW50X0dldF9GaWxl",
            "EAsSGgoWQW5ub3VuY2VtZW50X1NlbmRfRmlsZRAMEg4KCkpvYl9HZXRBbGwQ",
            "DRILCgdKb2JfR2V0EA4SCwoHSm9iX0FkZBAPEg4KCkpvYl9EZWxldGUQEBIN",
            "CglKb2JfUGF1c2UQERIOCgpKb2JfUmVzdW1lEBISDgoKSm9iX0NhbmNlbBAT",
            "EhEKDUpvYl9HZXRTdGF0dXMQFBIVChFKb2JfR2V0Q2FsbFN0YXR1cxAVEhMK",
            "D0pvYl9SZXNlbmRFbWFpbBAWEhUKEUpvYkV4Y2VwdGlvbnNfR2V0EBcSFQoR",
            "Sm9iRXhjZXB0aW9uc19BZGQQGBIYChRKb2JFeGNlcHRpb25zX0RlbGV0ZRAZ",
            "EhwKGEFubm91bmNlbWVudF9EZWxldGVfRmlsZRAaEhAKDERlZmF1bHRzX0dl",
            "dBAbIkYKF1Bob25lYm9va0dldEFsbFJlc3BvbnNlEisKClBob25lYm9va3MY",
            "ASADKAsyFy5Ob3RpZnlNb2JpbGUuUGhvbmVib29rIk4KFFBob25lYm9va0dl",
            "dFJlc3BvbnNlEjYKEFBob25lYm9va0VudHJpZXMYASADKAsyHC5Ob3RpZnlN",
            "b2JpbGUuUGhvbmVib29rRW50cnkiTwoaQW5ub3VuY2VtZW50R2V0QWxsUmVz",
            "cG9uc2USMQoNQW5ub3VuY2VtZW50cxgBIAMoCzIaLk5vdGlmeU1vYmlsZS5B",
            "bm5vdW5jZW1lbnQiKwobQW5ub3VuY2VtZW50RmlsZUdldFJlc3BvbnNlEgwK",
            "BERhdGEYASABKAwimgIKEUpvYkdldEFsbFJlc3BvbnNlEj0KBEpvYnMYASAD",
            "KAsyLy5Ob3RpZnlNb2JpbGUuSm9iR2V0QWxsUmVzcG9uc2UuSm9iU2hvcnRW",
            "ZXJzaW9uGsUBCg9Kb2JTaG9ydFZlcnNpb24SDgoGTnVtYmVyGAEgAigFEhMK",
            "C0Rlc2NyaXB0aW9uGAIgAigJEiwKCUpvYlN0YXR1cxgDIAIoDjIZLk5vdGlm",
            "eU1vYmlsZS5Kb2JTdGF0dXNfZRIRCglCZWdpblRpbWUYBCACKAkSDwoHRW5k",
            "VGltZRgFIAIoCRIRCglDYWxsc0RvbmUYBiABKAUSEgoKQ2FsbHNUb3RhbBgH",
            "IAEoBRIUCgxMYXN0TW9kaWZpZWQYCCACKAUiMAoOSm9iR2V0UmVzcG9uc2US",
            "HgoDam9iGAEgASgLMhEuTm90aWZ5TW9iaWxlLkpvYiJrChRKb2JHZXRTdGF0",
            "dXNSZXNwb25zZRIsCglKb2JTdGF0dXMYASACKA4yGS5Ob3RpZnlNb2JpbGUu",
            "Sm9iU3RhdHVzX2USEQoJQ2FsbHNEb25lGAIgASgFEhIKCkNhbGxzVG90YWwY",
            "AyABKAUiuAMKGEpvYkdldENhbGxTdGF0dXNSZXNwb25zZRJBCgZTdGF0dXMY",
            "ASADKAsyMS5Ob3RpZnlNb2JpbGUuSm9iR2V0Q2FsbFN0YXR1c1Jlc3BvbnNl",
            "LkNhbGxTdGF0dXMa2AIKCkNhbGxTdGF0dXMSDwoHQWRkcmVzcxgBIAIoCRIQ",
            "CghBdHRlbXB0cxgCIAEoBRJKCgZTdGF0dXMYAyABKA4yOi5Ob3RpZnlNb2Jp",
            "bGUuSm9iR2V0Q2FsbFN0YXR1c1Jlc3BvbnNlLkNhbGxTdGF0dXMuU3RhdHVz",
            "X2USEQoJVGltZVN0YW1wGAQgASgFEhAKCFJlc3BvbnNlGAUgASgJIrUBCghT",
            "dGF0dXNfZRIICgRJZGxlEAESDQoJQWxsb2NhdGVkEAISCwoHQ2FsbGluZxAD",
            "EgwKCEFuc3dlcmVkEAQSDwoLTGVmdE1lc3NhZ2UQBRIMCghOb0Fuc3dlchAG",
            "EgoKBkZhaWxlZBAHEgwKCENhbmNlbGVkEAgSDQoJU2VudEVtYWlsEAkSCgoG",
            "Tm9DYWxsEAoSEgoOTm9Bbm5vdW5jZW1lbnQQCxINCglEb05vdENhbGwQDCK3",
            "AQoYSm9iRXhjZXB0aW9uc0dldFJlc3BvbnNlEkoKCkV4Y2VwdGlvbnMYASAD",
            "KAsyNi5Ob3RpZnlNb2JpbGUuSm9iRXhjZXB0aW9uc0dldFJlc3BvbnNlLkV4",
            "Y2VwdGlvbnNFbnRyeRpPCg9FeGNlcHRpb25zRW50cnkSDwoHQWRkcmVzcxgB",
            "IAIoCRIrCgRUeXBlGAIgAigOMhkuTm90aWZ5TW9iaWxlLkFkZHJlc3NUeXBl",
            "OgJETiI/ChNEZWZhdWx0c0dldFJlc3BvbnNlEigKCGRlZmF1bHRzGAEgAigL",
            "MhYuTm90aWZ5TW9iaWxlLkRlZmF1bHRzIrcFChZwYk5vdGlmeU1vYmlsZVJl",
            "c3BvbnNlEigKCnN0YXR1c0NvZGUYASACKA4yFC5Ob3RpZnlNb2JpbGUuU3Rh",
            "dHVzEhMKC2Vycm9yU3RyaW5nGAIgASgJEj4KD3Bob25lYm9va0dldEFsbBgD",
            "IAEoCzIlLk5vdGlmeU1vYmlsZS5QaG9uZWJvb2tHZXRBbGxSZXNwb25zZRI4",
            "CgxwaG9uZWJvb2tHZXQYBCABKAsyIi5Ob3RpZnlNb2JpbGUuUGhvbmVib29r",
            "R2V0UmVzcG9uc2USRAoSYW5ub3VuY2VtZW50R2V0QWxsGAUgASgLMiguTm90",
            "aWZ5TW9iaWxlLkFubm91bmNlbWVudEdldEFsbFJlc3BvbnNlEkYKE2Fubm91",
            "bmNlbWVudEZpbGVHZXQYBiABKAsyKS5Ob3RpZnlNb2JpbGUuQW5ub3VuY2Vt",
            "ZW50RmlsZUdldFJlc3BvbnNlEjIKCWpvYkdldEFsbBgHIAEoCzIfLk5vdGlm",
            "eU1vYmlsZS5Kb2JHZXRBbGxSZXNwb25zZRIsCgZqb2JHZXQYCCABKAsyHC5O",
            "b3RpZnlNb2JpbGUuSm9iR2V0UmVzcG9uc2USOAoMam9iR2V0U3RhdHVzGAkg",
            "ASgLMiIuTm90aWZ5TW9iaWxlLkpvYkdldFN0YXR1c1Jlc3BvbnNlEkAKEGpv",
            "YkdldENhbGxTdGF0dXMYCiABKAsyJi5Ob3RpZnlNb2JpbGUuSm9iR2V0Q2Fs",
            "bFN0YXR1c1Jlc3BvbnNlEkAKEGpvYkV4Y2VwdGlvbnNHZXQYCyABKAsyJi5O",
            "b3RpZnlNb2JpbGUuSm9iRXhjZXB0aW9uc0dldFJlc3BvbnNlEjYKC2RlZmF1",
            "bHRzR2V0GAwgASgLMiEuTm90aWZ5TW9iaWxlLkRlZmF1bHRzR2V0UmVzcG9u",
            "c2UqZwoLSm9iU3RhdHVzX2USDQoJU2NoZWR1bGVkEAASCwoHUnVubmluZxAB",
            "EgwKCENhbmNlbGVkEAISCgoGUGF1c2VkEAMSCwoHVGltZUVuZBAEEggKBERv",
            "bmUQBRILCgdVbmtub3duEAYqKQoLQWRkcmVzc1R5cGUSBgoCRE4QABIJCgVF",
            "bWFpbBABEgcKA1NNUxACKhsKBlN0YXR1cxIGCgJPSxAAEgkKBUVycm9yEAE="));
      // The built FileDescriptor comes back to this class only through this delegate. Every
      // per-message field depends on the root it receives, so they can be filled only here and not
      // in field initializers.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This assignment must come first. Every later line reads Descriptor, which returns this
        // field, so moving it down would make Descriptor.MessageTypes throw a
        // NullReferenceException on the first lookup.
        descriptor = root;
        // Top-level messages are taken by position. If the order of messages in the decoded data
        // and these index constants ever fall out of step, a class is paired with another
        // message's descriptor.
        internal__static_NotifyMobile_Phonebook__Descriptor = Descriptor.MessageTypes[0];
        // Each table is built on the line right after its descriptor is assigned, because its
        // constructor takes that descriptor. Swapping the two statements would pass null into the
        // table.
        internal__static_NotifyMobile_Phonebook__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.Phonebook, global::NotifyMobile.Phonebook.Builder>(internal__static_NotifyMobile_Phonebook__Descriptor,
                new string[] { "Number", "Description", "LastModified", });
        // PhonebookEntry is index 1, and its table gets the three names Address, Type and
        // Description.
        internal__static_NotifyMobile_PhonebookEntry__Descriptor = Descriptor.MessageTypes[1];
        internal__static_NotifyMobile_PhonebookEntry__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.PhonebookEntry, global::NotifyMobile.PhonebookEntry.Builder>(internal__static_NotifyMobile_PhonebookEntry__Descriptor,
                new string[] { "Address", "Type", "Description", });
        // Announcement at index 2 shares two names with Phonebook, Number and Description, but
        // swaps LastModified for Filename.
        internal__static_NotifyMobile_Announcement__Descriptor = Descriptor.MessageTypes[2];
        internal__static_NotifyMobile_Announcement__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.Announcement, global::NotifyMobile.Announcement.Builder>(internal__static_NotifyMobile_Announcement__Descriptor,
                new string[] { "Number", "Filename", "Description", });
        // Job's list has 35 names. The transfer settings appear three times, first without a
        // suffix, then with suffix 2 and with suffix 3, and each set keeps the order Enabled,
        // Digit, Type, To.
        internal__static_NotifyMobile_Job__Descriptor = Descriptor.MessageTypes[3];
        internal__static_NotifyMobile_Job__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.Job, global::NotifyMobile.Job.Builder>(internal__static_NotifyMobile_Job__Descriptor,
                new string[] { "Number", "JobDescription", "Announcement", "MaxTrunks", "PhoneBook", "ActiveWindowStart", "ActiveWindowEnd", "CallAttempts", "Status", "Email", "EmailSent", "Started", "MinTime", "JobBeginEpoch", "JobEndEpoch", "TxtMessage", "TelcoEmailSent", "EnableResponse", "TransferEnabled", "TransferDigit", "TransferType", "TransferTo", "UseOptOut", "OptOutDigit", "RedialDelay", "DoubleRedialDelay", "EmailSubjectLine", "TransferEnabled2", "TransferDigit2", "TransferType2", "TransferTo2", "TransferEnabled3", "TransferDigit3", "TransferType3", "TransferTo3", });
        // Defaults lists ten names, and every one of them also appears in Job's list. The two
        // tables are built independently, so a name added to one list does not show up in the
        // other.
        internal__static_NotifyMobile_Defaults__Descriptor = Descriptor.MessageTypes[4];
        internal__static_NotifyMobile_Defaults__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.Defaults, global::NotifyMobile.Defaults.Builder>(internal__static_NotifyMobile_Defaults__Descriptor,
                new string[] { "MaxTrunks", "ActiveWindowStart", "ActiveWindowEnd", "CallAttempts", "MinTime", "EnableResponse", "UseOptOut", "RedialDelay", "DoubleRedialDelay", "EmailSubjectLine", });
        // PhonebookGetAll here and JobGetAll at index 17 are the only two tables in the file whose
        // sole name is Timestamp.
        internal__static_NotifyMobile_PhonebookGetAll__Descriptor = Descriptor.MessageTypes[5];
        internal__static_NotifyMobile_PhonebookGetAll__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.PhonebookGetAll, global::NotifyMobile.PhonebookGetAll.Builder>(internal__static_NotifyMobile_PhonebookGetAll__Descriptor,
                new string[] { "Timestamp", });
        // Indices 6, 8, 18 and 20 through 27 each get a table holding just the name Number, eleven
        // tables in all.
        internal__static_NotifyMobile_PhonebookGet__Descriptor = Descriptor.MessageTypes[6];
        internal__static_NotifyMobile_PhonebookGet__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.PhonebookGet, global::NotifyMobile.PhonebookGet.Builder>(internal__static_NotifyMobile_PhonebookGet__Descriptor,
                new string[] { "Number", });
        // PhonebookAdd lists Number and Description, two of Phonebook's three names. LastModified
        // is not among them.
        internal__static_NotifyMobile_PhonebookAdd__Descriptor = Descriptor.MessageTypes[7];
        internal__static_NotifyMobile_PhonebookAdd__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.PhonebookAdd, global::NotifyMobile.PhonebookAdd.Builder>(internal__static_NotifyMobile_PhonebookAdd__Descriptor,
                new string[] { "Number", "Description", });
        // Index 8; PhonebookDelete has the same single-name shape as PhonebookGet, and only the
        // descriptor and type arguments differ.
        internal__static_NotifyMobile_PhonebookDelete__Descriptor = Descriptor.MessageTypes[8];
        internal__static_NotifyMobile_PhonebookDelete__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.PhonebookDelete, global::NotifyMobile.PhonebookDelete.Builder>(internal__static_NotifyMobile_PhonebookDelete__Descriptor,
                new string[] { "Number", });
        // Indices 9 and 10, and later 28 and 29, all use the name pair Number and Entries. That
        // makes four tables over identical names, each with its own descriptor.
        internal__static_NotifyMobile_PhonebookAddAddress__Descriptor = Descriptor.MessageTypes[9];
        internal__static_NotifyMobile_PhonebookAddAddress__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.PhonebookAddAddress, global::NotifyMobile.PhonebookAddAddress.Builder>(internal__static_NotifyMobile_PhonebookAddAddress__Descriptor,
                new string[] { "Number", "Entries", });
        internal__static_NotifyMobile_PhonebookDeleteAddress__Descriptor = Descriptor.MessageTypes[10];
        internal__static_NotifyMobile_PhonebookDeleteAddress__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.PhonebookDeleteAddress, global::NotifyMobile.PhonebookDeleteAddress.Builder>(internal__static_NotifyMobile_PhonebookDeleteAddress__Descriptor,
                new string[] { "Number", "Entries", });
        // Indices 11, 12 and 13 each list only the name Announcement. Their tables have identical
        // shape and differ only in descriptor and type arguments.
        internal__static_NotifyMobile_AnnouncementAdd__Descriptor = Descriptor.MessageTypes[11];
        internal__static_NotifyMobile_AnnouncementAdd__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.AnnouncementAdd, global::NotifyMobile.AnnouncementAdd.Builder>(internal__static_NotifyMobile_AnnouncementAdd__Descriptor,
                new string[] { "Announcement", });
        internal__static_NotifyMobile_AnnouncementEdit__Descriptor = Descriptor.MessageTypes[12];
        internal__static_NotifyMobile_AnnouncementEdit__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.AnnouncementEdit, global::NotifyMobile.AnnouncementEdit.Builder>(internal__static_NotifyMobile_AnnouncementEdit__Descriptor,
                new string[] { "Announcement", });
        internal__static_NotifyMobile_AnnouncementDelete__Descriptor = Descriptor.MessageTypes[13];
        internal__static_NotifyMobile_AnnouncementDelete__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.AnnouncementDelete, global::NotifyMobile.AnnouncementDelete.Builder>(internal__static_NotifyMobile_AnnouncementDelete__Descriptor,
                new string[] { "Announcement", });
        // The three file messages at 14 to 16 are keyed by Filename. AnnouncementSendFile is the
        // only one that adds a second name, Data, which is also the sole name of
        // AnnouncementFileGetResponse at index 34.
        internal__static_NotifyMobile_AnnouncementGetFile__Descriptor = Descriptor.MessageTypes[14];
        internal__static_NotifyMobile_AnnouncementGetFile__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.AnnouncementGetFile, global::NotifyMobile.AnnouncementGetFile.Builder>(internal__static_NotifyMobile_AnnouncementGetFile__Descriptor,
                new string[] { "Filename", });
        internal__static_NotifyMobile_AnnouncementSendFile__Descriptor = Descriptor.MessageTypes[15];
        internal__static_NotifyMobile_AnnouncementSendFile__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.AnnouncementSendFile, global::NotifyMobile.AnnouncementSendFile.Builder>(internal__static_NotifyMobile_AnnouncementSendFile__Descriptor,
                new string[] { "Filename", "Data", });
        // AnnouncementDeleteFile at index 16 is declared last among the announcement messages, so
        // its index follows SendFile even though its shape matches GetFile.
        internal__static_NotifyMobile_AnnouncementDeleteFile__Descriptor = Descriptor.MessageTypes[16];
        internal__static_NotifyMobile_AnnouncementDeleteFile__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.AnnouncementDeleteFile, global::NotifyMobile.AnnouncementDeleteFile.Builder>(internal__static_NotifyMobile_AnnouncementDeleteFile__Descriptor,
                new string[] { "Filename", });
        // JobGetAll starts the job request block at index 17.
        internal__static_NotifyMobile_JobGetAll__Descriptor = Descriptor.MessageTypes[17];
        internal__static_NotifyMobile_JobGetAll__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobGetAll, global::NotifyMobile.JobGetAll.Builder>(internal__static_NotifyMobile_JobGetAll__Descriptor,
                new string[] { "Timestamp", });
        internal__static_NotifyMobile_JobGet__Descriptor = Descriptor.MessageTypes[18];
        internal__static_NotifyMobile_JobGet__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobGet, global::NotifyMobile.JobGet.Builder>(internal__static_NotifyMobile_JobGet__Descriptor,
                new string[] { "Number", });
        // JobAdd at index 19 is the only job request whose single name is Job rather than Number.
        // JobGetResponse at index 36 has the same single name.
        internal__static_NotifyMobile_JobAdd__Descriptor = Descriptor.MessageTypes[19];
        internal__static_NotifyMobile_JobAdd__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobAdd, global::NotifyMobile.JobAdd.Builder>(internal__static_NotifyMobile_JobAdd__Descriptor,
                new string[] { "Job", });
        internal__static_NotifyMobile_JobDelete__Descriptor = Descriptor.MessageTypes[20];
        internal__static_NotifyMobile_JobDelete__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobDelete, global::NotifyMobile.JobDelete.Builder>(internal__static_NotifyMobile_JobDelete__Descriptor,
                new string[] { "Number", });
        internal__static_NotifyMobile_JobPause__Descriptor = Descriptor.MessageTypes[21];
        internal__static_NotifyMobile_JobPause__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobPause, global::NotifyMobile.JobPause.Builder>(internal__static_NotifyMobile_JobPause__Descriptor,
                new string[] { "Number", });
        internal__static_NotifyMobile_JobResume__Descriptor = Descriptor.MessageTypes[22];
        internal__static_NotifyMobile_JobResume__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobResume, global::NotifyMobile.JobResume.Builder>(internal__static_NotifyMobile_JobResume__Descriptor,
                new string[] { "Number", });
        internal__static_NotifyMobile_JobCancel__Descriptor = Descriptor.MessageTypes[23];
        internal__static_NotifyMobile_JobCancel__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobCancel, global::NotifyMobile.JobCancel.Builder>(internal__static_NotifyMobile_JobCancel__Descriptor,
                new string[] { "Number", });
        internal__static_NotifyMobile_JobGetStatus__Descriptor = Descriptor.MessageTypes[24];
        internal__static_NotifyMobile_JobGetStatus__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobGetStatus, global::NotifyMobile.JobGetStatus.Builder>(internal__static_NotifyMobile_JobGetStatus__Descriptor,
                new string[] { "Number", });
        // JobGetCallStatus at index 25 takes Number, and the matching response,
        // JobGetCallStatusResponse, is index 38.
        internal__static_NotifyMobile_JobGetCallStatus__Descriptor = Descriptor.MessageTypes[25];
        internal__static_NotifyMobile_JobGetCallStatus__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobGetCallStatus, global::NotifyMobile.JobGetCallStatus.Builder>(internal__static_NotifyMobile_JobGetCallStatus__Descriptor,
                new string[] { "Number", });
        internal__static_NotifyMobile_JobResendEmail__Descriptor = Descriptor.MessageTypes[26];
        internal__static_NotifyMobile_JobResendEmail__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobResendEmail, global::NotifyMobile.JobResendEmail.Builder>(internal__static_NotifyMobile_JobResendEmail__Descriptor,
                new string[] { "Number", });
        internal__static_NotifyMobile_JobExceptionsGet__Descriptor = Descriptor.MessageTypes[27];
        internal__static_NotifyMobile_JobExceptionsGet__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobExceptionsGet, global::NotifyMobile.JobExceptionsGet.Builder>(internal__static_NotifyMobile_JobExceptionsGet__Descriptor,
                new string[] { "Number", });
        // JobExceptionsAdd and JobExceptionsDelete, at 28 and 29, repeat the Number and Entries
        // pair used by the phonebook address messages at 9 and 10.
        internal__static_NotifyMobile_JobExceptionsAdd__Descriptor = Descriptor.MessageTypes[28];
        internal__static_NotifyMobile_JobExceptionsAdd__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobExceptionsAdd, global::NotifyMobile.JobExceptionsAdd.Builder>(internal__static_NotifyMobile_JobExceptionsAdd__Descriptor,
                new string[] { "Number", "Entries", });
        internal__static_NotifyMobile_JobExceptionsDelete__Descriptor = Descriptor.MessageTypes[29];
        internal__static_NotifyMobile_JobExceptionsDelete__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobExceptionsDelete, global::NotifyMobile.JobExceptionsDelete.Builder>(internal__static_NotifyMobile_JobExceptionsDelete__Descriptor,
                new string[] { "Number", "Entries", });
        // The request envelope's 27 names start with Request and Guid. The remaining 25 match in
        // count the payload messages at indices 5 through 29.
        internal__static_NotifyMobile_pbNotifyMobileRequest__Descriptor = Descriptor.MessageTypes[30];
        internal__static_NotifyMobile_pbNotifyMobileRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.pbNotifyMobileRequest, global::NotifyMobile.pbNotifyMobileRequest.Builder>(internal__static_NotifyMobile_pbNotifyMobileRequest__Descriptor,
                new string[] { "Request", "Guid", "GetAllPhonebooks", "GetPhonebook", "AddPhonebook", "DeletePhonebook", "AddAddressToPhonebook", "DeleteAddressFromPhonebook", "AddAnnouncement", "EditAnnouncement", "DeleteAnnouncement", "GetAnnouncementFile", "SendAnnouncementFile", "GetAllJobs", "GetJob", "AddJob", "DeleteJob", "PauseJob", "ResumeJob", "CancelJob", "GetJobStatus", "GetCallStatusForJob", "ResendEmail", "GetJobExceptions", "AddJobException", "DeleteJobException", "DeleteAnnouncementFile", });
        // Indices 31 to 34 each carry one name: Phonebooks, PhonebookEntries, Announcements and
        // Data, in that order.
        internal__static_NotifyMobile_PhonebookGetAllResponse__Descriptor = Descriptor.MessageTypes[31];
        internal__static_NotifyMobile_PhonebookGetAllResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.PhonebookGetAllResponse, global::NotifyMobile.PhonebookGetAllResponse.Builder>(internal__static_NotifyMobile_PhonebookGetAllResponse__Descriptor,
                new string[] { "Phonebooks", });
        internal__static_NotifyMobile_PhonebookGetResponse__Descriptor = Descriptor.MessageTypes[32];
        internal__static_NotifyMobile_PhonebookGetResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.PhonebookGetResponse, global::NotifyMobile.PhonebookGetResponse.Builder>(internal__static_NotifyMobile_PhonebookGetResponse__Descriptor,
                new string[] { "PhonebookEntries", });
        internal__static_NotifyMobile_AnnouncementGetAllResponse__Descriptor = Descriptor.MessageTypes[33];
        internal__static_NotifyMobile_AnnouncementGetAllResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.AnnouncementGetAllResponse, global::NotifyMobile.AnnouncementGetAllResponse.Builder>(internal__static_NotifyMobile_AnnouncementGetAllResponse__Descriptor,
                new string[] { "Announcements", });
        internal__static_NotifyMobile_AnnouncementFileGetResponse__Descriptor = Descriptor.MessageTypes[34];
        internal__static_NotifyMobile_AnnouncementFileGetResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.AnnouncementFileGetResponse, global::NotifyMobile.AnnouncementFileGetResponse.Builder>(internal__static_NotifyMobile_AnnouncementFileGetResponse__Descriptor,
                new string[] { "Data", });
        // JobGetAllResponse has to be assigned before the next statement, because its nested
        // descriptor is read off this one. Reversing them would dereference a null descriptor.
        internal__static_NotifyMobile_JobGetAllResponse__Descriptor = Descriptor.MessageTypes[35];
        internal__static_NotifyMobile_JobGetAllResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobGetAllResponse, global::NotifyMobile.JobGetAllResponse.Builder>(internal__static_NotifyMobile_JobGetAllResponse__Descriptor,
                new string[] { "Jobs", });
        // NestedTypes[0] takes the first nested message of JobGetAllResponse, not a root index.
        // The eight names include JobStatus, CallsDone and CallsTotal, which JobGetStatusResponse
        // also carries.
        internal__static_NotifyMobile_JobGetAllResponse_JobShortVersion__Descriptor = internal__static_NotifyMobile_JobGetAllResponse__Descriptor.NestedTypes[0];
        internal__static_NotifyMobile_JobGetAllResponse_JobShortVersion__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobGetAllResponse.Types.JobShortVersion, global::NotifyMobile.JobGetAllResponse.Types.JobShortVersion.Builder>(internal__static_NotifyMobile_JobGetAllResponse_JobShortVersion__Descriptor,
                new string[] { "Number", "Description", "JobStatus", "BeginTime", "EndTime", "CallsDone", "CallsTotal", "LastModified", });
        // JobGetResponse takes index 36, so the nested type just assigned did not shift the
        // numbering.
        internal__static_NotifyMobile_JobGetResponse__Descriptor = Descriptor.MessageTypes[36];
        internal__static_NotifyMobile_JobGetResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobGetResponse, global::NotifyMobile.JobGetResponse.Builder>(internal__static_NotifyMobile_JobGetResponse__Descriptor,
                new string[] { "Job", });
        internal__static_NotifyMobile_JobGetStatusResponse__Descriptor = Descriptor.MessageTypes[37];
        internal__static_NotifyMobile_JobGetStatusResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobGetStatusResponse, global::NotifyMobile.JobGetStatusResponse.Builder>(internal__static_NotifyMobile_JobGetStatusResponse__Descriptor,
                new string[] { "JobStatus", "CallsDone", "CallsTotal", });
        // JobGetCallStatusResponse at index 38 must be set before its nested CallStatus is read on
        // the following statement.
        internal__static_NotifyMobile_JobGetCallStatusResponse__Descriptor = Descriptor.MessageTypes[38];
        internal__static_NotifyMobile_JobGetCallStatusResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobGetCallStatusResponse, global::NotifyMobile.JobGetCallStatusResponse.Builder>(internal__static_NotifyMobile_JobGetCallStatusResponse__Descriptor,
                new string[] { "Status", });
        // The same ordering rule applies as for JobShortVersion: the parent descriptor assigned
        // just above is the source of this one.
        internal__static_NotifyMobile_JobGetCallStatusResponse_CallStatus__Descriptor = internal__static_NotifyMobile_JobGetCallStatusResponse__Descriptor.NestedTypes[0];
        internal__static_NotifyMobile_JobGetCallStatusResponse_CallStatus__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobGetCallStatusResponse.Types.CallStatus, global::NotifyMobile.JobGetCallStatusResponse.Types.CallStatus.Builder>(internal__static_NotifyMobile_JobGetCallStatusResponse_CallStatus__Descriptor,
                new string[] { "Address", "Attempts", "Status", "TimeStamp", "Response", });
        // JobExceptionsGetResponse at index 39 has a single name, Exceptions, and is the parent
        // read by the next nested lookup.
        internal__static_NotifyMobile_JobExceptionsGetResponse__Descriptor = Descriptor.MessageTypes[39];
        internal__static_NotifyMobile_JobExceptionsGetResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobExceptionsGetResponse, global::NotifyMobile.JobExceptionsGetResponse.Builder>(internal__static_NotifyMobile_JobExceptionsGetResponse__Descriptor,
                new string[] { "Exceptions", });
        // This is the last nested lookup. As with the other two, it depends on the parent field
        // assigned immediately before it.
        internal__static_NotifyMobile_JobExceptionsGetResponse_ExceptionsEntry__Descriptor = internal__static_NotifyMobile_JobExceptionsGetResponse__Descriptor.NestedTypes[0];
        internal__static_NotifyMobile_JobExceptionsGetResponse_ExceptionsEntry__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.JobExceptionsGetResponse.Types.ExceptionsEntry, global::NotifyMobile.JobExceptionsGetResponse.Types.ExceptionsEntry.Builder>(internal__static_NotifyMobile_JobExceptionsGetResponse_ExceptionsEntry__Descriptor,
                new string[] { "Address", "Type", });
        // DefaultsGetResponse has one name, Defaults, which is the same word as the record type at
        // index 4.
        internal__static_NotifyMobile_DefaultsGetResponse__Descriptor = Descriptor.MessageTypes[40];
        internal__static_NotifyMobile_DefaultsGetResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.DefaultsGetResponse, global::NotifyMobile.DefaultsGetResponse.Builder>(internal__static_NotifyMobile_DefaultsGetResponse__Descriptor,
                new string[] { "Defaults", });
        // StatusCode and ErrorString lead the envelope's twelve names. The ten after them match in
        // count the response payloads at indices 31 to 40.
        internal__static_NotifyMobile_pbNotifyMobileResponse__Descriptor = Descriptor.MessageTypes[41];
        internal__static_NotifyMobile_pbNotifyMobileResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::NotifyMobile.pbNotifyMobileResponse, global::NotifyMobile.pbNotifyMobileResponse.Builder>(internal__static_NotifyMobile_pbNotifyMobileResponse__Descriptor,
                new string[] { "StatusCode", "ErrorString", "PhonebookGetAll", "PhonebookGet", "AnnouncementGetAll", "AnnouncementFileGet", "JobGetAll", "JobGet", "JobGetStatus", "JobGetCallStatus", "JobExceptionsGet", "DefaultsGet", });
        // The delegate returns null, so everything it contributes is the field assignments above.
        return null;
      };
      // Starts the build from the decoded bytes, with an empty dependency array and the assigner.
      // The static constructor completes only when this call returns, so an exception raised here,
      // or in the delegate while the constructor is running, becomes a type initialization
      // failure.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] { }, assigner);
    }
    #endregion
  }
}

#endregion Designer generated code
