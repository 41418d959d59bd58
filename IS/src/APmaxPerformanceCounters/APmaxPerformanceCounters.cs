/*
 * Holds the protocol-buffer schema objects for a set of performance-counter query and response
 * messages: one file descriptor, plus a message descriptor and a field accessor table for each
 * message type. The static constructor decodes one embedded Base64 block into bytes and hands them
 * to the descriptor builder with no dependency files. In the builder's callback it stores the root
 * descriptor first, then reads fourteen top-level message descriptors by index and nine nested
 * ones from their parents. Each accessor table pairs a descriptor with a message class, its
 * Builder class and a list of property names. C# runs that constructor once, before any static
 * member here is first read, so every field is filled before anyone sees it.
 */
using pb = global::IS.Protobuf;
using pbd = global::IS.Protobuf.Descriptors;
namespace APmaxPerformanceCounters {

  #region Static class APmaxPerformanceCounters
  /// <summary>
  /// The attribute marks the whole class as non-user code, so a debugger set to Just My Code steps
  /// over its static constructor and members instead of into them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode()]
  public static class APmaxPerformanceCounters {
    #region Extension registration
    /// <summary>
    /// Adds nothing to the registry. The body is empty, so any registry passed in stays exactly as
    /// it was, and a null argument does not throw because it is never touched.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Descriptor and accessor-table fields come in pairs, one pair per message type: fourteen
    /// top-level types and nine nested types, twenty-three pairs in all. They are plain static
    /// fields, not readonly. Each stays null until the static constructor's callback assigns it,
    /// and that callback is the only place shown that writes them.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_APmaxPerformanceCounters_PBQueryAdminCpu__Descriptor;
    /// <summary>
    /// The table is typed on both the message class and its Builder class, so it ties the pair to
    /// the single descriptor in the field above it. Renaming either class means changing these type
    /// arguments as well.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryAdminCpu, global::APmaxPerformanceCounters.PBQueryAdminCpu.Builder> internal__static_APmaxPerformanceCounters_PBQueryAdminCpu__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_APmaxPerformanceCounters_PBQueryCallProcessingCpu__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryCallProcessingCpu, global::APmaxPerformanceCounters.PBQueryCallProcessingCpu.Builder> internal__static_APmaxPerformanceCounters_PBQueryCallProcessingCpu__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_APmaxPerformanceCounters_PBQueryDspCpu__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryDspCpu, global::APmaxPerformanceCounters.PBQueryDspCpu.Builder> internal__static_APmaxPerformanceCounters_PBQueryDspCpu__FieldAccessorTable;
    /// <summary>
    /// From here the three process-query types follow the three CPU-query types, in the same admin,
    /// call processing, DSP order as their indices in the constructor.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_APmaxPerformanceCounters_PBQueryAdminProcess__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryAdminProcess, global::APmaxPerformanceCounters.PBQueryAdminProcess.Builder> internal__static_APmaxPerformanceCounters_PBQueryAdminProcess__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_APmaxPerformanceCounters_PBQueryCallProcessingProcess__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryCallProcessingProcess, global::APmaxPerformanceCounters.PBQueryCallProcessingProcess.Builder> internal__static_APmaxPerformanceCounters_PBQueryCallProcessingProcess__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_APmaxPerformanceCounters_PBQueryDspProcess__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryDspProcess, global::APmaxPerformanceCounters.PBQueryDspProcess.Builder> internal__static_APmaxPerformanceCounters_PBQueryDspProcess__FieldAccessorTable;
    /// <summary>
    /// The response pairs start here. Each top-level response is followed by the pairs for its
    /// nested types, the same order in which the constructor assigns them.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_APmaxPerformanceCounters_PBQueryAdminCpuResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryAdminCpuResponse, global::APmaxPerformanceCounters.PBQueryAdminCpuResponse.Builder> internal__static_APmaxPerformanceCounters_PBQueryAdminCpuResponse__FieldAccessorTable;
    /// <summary>
    /// A nested type's field name joins the parent and child names. For example, PBAdminMemory is
    /// declared under PBQueryAdminCpuResponse.Types, and its descriptor comes from the parent's
    /// NestedTypes, not from the file's MessageTypes.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_APmaxPerformanceCounters_PBQueryAdminCpuResponse_PBAdminMemory__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryAdminCpuResponse.Types.PBAdminMemory, global::APmaxPerformanceCounters.PBQueryAdminCpuResponse.Types.PBAdminMemory.Builder> internal__static_APmaxPerformanceCounters_PBQueryAdminCpuResponse_PBAdminMemory__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_APmaxPerformanceCounters_PBQueryAdminCpuResponse_PBAdminTime__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryAdminCpuResponse.Types.PBAdminTime, global::APmaxPerformanceCounters.PBQueryAdminCpuResponse.Types.PBAdminTime.Builder> internal__static_APmaxPerformanceCounters_PBQueryAdminCpuResponse_PBAdminTime__FieldAccessorTable;
    /// <summary>
    /// The call processing CPU response has the same layout as the admin one: one top-level pair
    /// and two nested pairs, one for memory and one for time.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_APmaxPerformanceCounters_PBQueryCallProcessingCpuResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryCallProcessingCpuResponse, global::APmaxPerformanceCounters.PBQueryCallProcessingCpuResponse.Builder> internal__static_APmaxPerformanceCounters_PBQueryCallProcessingCpuResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_APmaxPerformanceCounters_PBQueryCallProcessingCpuResponse_PBCallProcessingMemory__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryCallProcessingCpuResponse.Types.PBCallProcessingMemory, global::APmaxPerformanceCounters.PBQueryCallProcessingCpuResponse.Types.PBCallProcessingMemory.Builder> internal__static_APmaxPerformanceCounters_PBQueryCallProcessingCpuResponse_PBCallProcessingMemory__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_APmaxPerformanceCounters_PBQueryCallProcessingCpuResponse_PBCallProcessingTime__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryCallProcessingCpuResponse.Types.PBCallProcessingTime, global::APmaxPerformanceCounters.PBQueryCallProcessingCpuResponse.Types.PBCallProcessingTime.Builder> internal__static_APmaxPerformanceCounters_PBQueryCallProcessingCpuResponse_PBCallProcessingTime__FieldAccessorTable;
    /// <summary>
    /// The DSP CPU response again has a memory child and a time child, so three pairs belong to it.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_APmaxPerformanceCounters_PBQueryDspCpuResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryDspCpuResponse, global::APmaxPerformanceCounters.PBQueryDspCpuResponse.Builder> internal__static_APmaxPerformanceCounters_PBQueryDspCpuResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_APmaxPerformanceCounters_PBQueryDspCpuResponse_PBDspCpuMemory__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryDspCpuResponse.Types.PBDspCpuMemory, global::APmaxPerformanceCounters.PBQueryDspCpuResponse.Types.PBDspCpuMemory.Builder> internal__static_APmaxPerformanceCounters_PBQueryDspCpuResponse_PBDspCpuMemory__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_APmaxPerformanceCounters_PBQueryDspCpuResponse_PBDspCpuTime__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryDspCpuResponse.Types.PBDspCpuTime, global::APmaxPerformanceCounters.PBQueryDspCpuResponse.Types.PBDspCpuTime.Builder> internal__static_APmaxPerformanceCounters_PBQueryDspCpuResponse_PBDspCpuTime__FieldAccessorTable;
    /// <summary>
    /// The process responses have only one nested type each, so each contributes two pairs instead
    /// of three. The names are spelled exactly like the classes in the type arguments, and those
    /// must name existing classes for this to compile.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_APmaxPerformanceCounters_PBQueryAdminProcessReponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryAdminProcessReponse, global::APmaxPerformanceCounters.PBQueryAdminProcessReponse.Builder> internal__static_APmaxPerformanceCounters_PBQueryAdminProcessReponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_APmaxPerformanceCounters_PBQueryAdminProcessReponse_PBAdminProcess__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryAdminProcessReponse.Types.PBAdminProcess, global::APmaxPerformanceCounters.PBQueryAdminProcessReponse.Types.PBAdminProcess.Builder> internal__static_APmaxPerformanceCounters_PBQueryAdminProcessReponse_PBAdminProcess__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_APmaxPerformanceCounters_PBQueryCallProcessingProcessReponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryCallProcessingProcessReponse, global::APmaxPerformanceCounters.PBQueryCallProcessingProcessReponse.Builder> internal__static_APmaxPerformanceCounters_PBQueryCallProcessingProcessReponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_APmaxPerformanceCounters_PBQueryCallProcessingProcessReponse_PBCallProcessingProcess__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryCallProcessingProcessReponse.Types.PBCallProcessingProcess, global::APmaxPerformanceCounters.PBQueryCallProcessingProcessReponse.Types.PBCallProcessingProcess.Builder> internal__static_APmaxPerformanceCounters_PBQueryCallProcessingProcessReponse_PBCallProcessingProcess__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_APmaxPerformanceCounters_PBQueryDspProcessResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryDspProcessResponse, global::APmaxPerformanceCounters.PBQueryDspProcessResponse.Builder> internal__static_APmaxPerformanceCounters_PBQueryDspProcessResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_APmaxPerformanceCounters_PBQueryDspProcessResponse_PBDspProcess__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryDspProcessResponse.Types.PBDspProcess, global::APmaxPerformanceCounters.PBQueryDspProcessResponse.Types.PBDspProcess.Builder> internal__static_APmaxPerformanceCounters_PBQueryDspProcessResponse_PBDspProcess__FieldAccessorTable;
    /// <summary>
    /// The command and response wrapper types close the list. The constructor reads their
    /// descriptors from MessageTypes indices 12 and 13.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_APmaxPerformanceCounters_PBPerformanceCountersCommand__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBPerformanceCountersCommand, global::APmaxPerformanceCounters.PBPerformanceCountersCommand.Builder> internal__static_APmaxPerformanceCounters_PBPerformanceCountersCommand__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_APmaxPerformanceCounters_PBPerformanceCountersResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBPerformanceCountersResponse, global::APmaxPerformanceCounters.PBPerformanceCountersResponse.Builder> internal__static_APmaxPerformanceCounters_PBPerformanceCountersResponse__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Public read access to the root file descriptor. It returns the private field. Outside
    /// callers never see null, because touching this property first runs the static constructor,
    /// which assigns the field.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Backing store for Descriptor. It is written once, as the first step of the build callback.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// Runs once per application domain, before the first access to any static member; the runtime
    /// makes other threads wait until it finishes. If any step throws, for example on malformed
    /// Base64 or data the builder rejects, the error surfaces as a TypeInitializationException.
    /// Every later access to this class then fails the same way.
    /// </summary>
    static APmaxPerformanceCounters() {
      // string.Concat joins the pieces with no separator, so where the literal is split across
      // lines has no effect; only the joined text is decoded. Convert.FromBase64String throws
      // FormatException on characters or padding outside the Base64 rules, so any edit to these
      // literals must keep the joined text valid Base64.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiVQcm90b3MvQVBtYXhQZXJmb3JtYW5jZUNvdW50ZXJzLnByb3RvEhhBUG1h",
            "eFBlcmZvcm1hbmNlQ291bnRlcnMiVQoPUEJRdWVyeUFkbWluQ3B1EkIKD0Nw",
            "dUNvdW50ZXJzVHlwZRgBIAMoDjIpLkFQbWF4UGVyZm9ybWFuY2VDb3VudGVy",
            "cy5DcHVDb3VudGVyc1R5cGUiXgoYUEJRdWVyeUNhbGxQcm9jZXNzaW5nQ3B1",
            "EkIKD0NwdUNvdW50ZXJzVHlwZRgBIAMoDjIpLkFQbWF4UGVyZm9ybWFuY2VD",
            "b3VudGVycy5DcHVDb3VudGVyc1R5cGUiUwoNUEJRdWVyeURzcENwdRJCCg9D",
            "cHVDb3VudGVyc1R5cGUYASADKA4yKS5BUG1heFBlcmZvcm1hbmNlQ291bnRl",
            "cnMuQ3B1Q291bnRlcnNUeXBlImYKE1BCUXVlcnlBZG1pblByb2Nlc3MSOgoL",
            "UHJvY2Vzc1R5cGUYASACKA4yJS5BUG1heFBlcmZvcm1hbmNlQ291bnRlcnMu",
            "UHJvY2Vzc1R5cGUSEwoLUHJvY2Vzc05hbWUYAiADKAkibwocUEJRdWVyeUNh",
            "bGxQcm9jZXNzaW5nUHJvY2VzcxI6CgtQcm9jZXNzVHlwZRgBIAIoDjIlLkFQ",
            "bWF4UGVyZm9ybWFuY2VDb3VudGVycy5Qcm9jZXNzVHlwZRITCgtQcm9jZXNz",
            "TmFtZRgCIAMoCSJkChFQQlF1ZXJ5RHNwUHJvY2VzcxI6CgtQcm9jZXNzVHlw",
            "ZRgBIAIoDjIlLkFQbWF4UGVyZm9ybWFuY2VDb3VudGVycy5Qcm9jZXNzVHlw",
            "ZRITCgtQcm9jZXNzTmFtZRgCIAMoCSKQAwoXUEJRdWVyeUFkbWluQ3B1UmVz",
            "cG9uc2USEwoLY3VycmVudFRpbWUYASACKAQSVAoLYWRtaW5NZW1vcnkYAiAB",
            "KAsyPy5BUG1heFBlcmZvcm1hbmNlQ291bnRlcnMuUEJRdWVyeUFkbWluQ3B1",
            "UmVzcG9uc2UuUEJBZG1pbk1lbW9yeRJQCglhZG1pblRpbWUYAyABKAsyPS5B",
            "UG1heFBlcmZvcm1hbmNlQ291bnRlcnMuUEJRdWVyeUFkbWluQ3B1UmVzcG9u",
            "c2UuUEJBZG1pblRpbWUaSQoNUEJBZG1pbk1lbW9yeRIMCgR1c2VkGAEgAigE",
            "EgwKBGZyZWUYAiACKAQSDAoEYnVmZhgDIAIoBBIOCgZjYWNoZWQYBCACKAQa",
            "bQoLUEJBZG1pblRpbWUSCwoDdXNyGAEgAigEEgsKA3N5cxgCIAIoBBIMCgRu",
            "aWNlGAMgAigEEgwKBGlkbGUYBCACKAQSCgoCaW8YBSACKAQSCwoDaXJxGAYg",
            "AigEEg8KB3NvZnRpcnEYByACKAQi1wMKIFBCUXVlcnlDYWxsUHJvY2Vzc2lu",
            "Z0NwdVJlc3BvbnNlEhMKC2N1cnJlbnRUaW1lGAEgAigEEm8KFGNhbGxQcm9j",
            "ZXNzaW5nTWVtb3J5GAIgASgLMlEuQVBtYXhQZXJmb3JtYW5jZUNvdW50ZXJz",
            "LlBCUXVlcnlDYWxsUHJvY2Vzc2luZ0NwdVJlc3BvbnNlLlBCQ2FsbFByb2Nl",
            "c3NpbmdNZW1vcnkSawoSY2FsbFByb2Nlc3NpbmdUaW1lGAMgASgLMk8uQVBt",
            "YXhQZXJmb3JtYW5jZUNvdW50ZXJzLlBCUXVlcnlDYWxsUHJvY2Vzc2luZ0Nw",
            "dVJlc3BvbnNlLlBCQ2FsbFByb2Nlc3NpbmdUaW1lGlQKFlBCQ2FsbFByb2Nl",
            "c3NpbmdNZW1vcnkSDQoFdG90YWwYASACKAQSDAoEdXNlZBgCIAIoBBIMCgRm",
            "cmVlGAMgAigEEg8KB2J1ZmZlcnMYBCACKAQaagoUUEJDYWxsUHJvY2Vzc2lu",
            "Z1RpbWUSCgoCdXMYASACKAQSCgoCc3kYAiACKAQSCgoCbmkYAyACKAQSCgoC",
            "aWQYBCACKAQSCgoCd2EYBSACKAQSCgoCaGkYBiACKAQSCgoCc2kYByACKAQi",
            "rAMKFVBCUXVlcnlEc3BDcHVSZXNwb25zZRITCgtjdXJyZW50VGltZRgBIAIo",
            "BBJUCgxkc3BDcHVNZW1vcnkYAiADKAsyPi5BUG1heFBlcmZvcm1hbmNlQ291",
            "bnRlcnMuUEJRdWVyeURzcENwdVJlc3BvbnNlLlBCRHNwQ3B1TWVtb3J5ElAK",
            "CmRzcENwdVRpbWUYAyADKAsyPC5BUG1heFBlcmZvcm1hbmNlQ291bnRlcnMu",
            "UEJRdWVyeURzcENwdVJlc3BvbnNlLlBCRHNwQ3B1VGltZRpfCg5QQkRzcENw",
            "dU1lbW9yeRIRCgljcHVOdW1iZXIYASACKA0SDQoFdG90YWwYAiACKAQSDAoE",
            "dXNlZBgDIAIoBBIMCgRmcmVlGAQgAigEEg8KB2J1ZmZlcnMYBSACKAQadQoM",
            "UEJEc3BDcHVUaW1lEhEKCWNwdU51bWJlchgBIAIoDRIKCgJ1cxgCIAIoBBIK",
            "CgJzeRgDIAIoBBIKCgJuaRgEIAIoBBIKCgJpZBgFIAIoBBIKCgJ3YRgGIAIo",
            "BBIKCgJoaRgHIAIoBBIKCgJzaRgIIAIoBCLoAQoaUEJRdWVyeUFkbWluUHJv",
            "Y2Vzc1JlcG9uc2USEwoLY3VycmVudFRpbWUYASACKAQSWQoMYWRtaW5Qcm9j",
            "ZXNzGAIgAygLMkMuQVBtYXhQZXJmb3JtYW5jZUNvdW50ZXJzLlBCUXVlcnlB",
            "ZG1pblByb2Nlc3NSZXBvbnNlLlBCQWRtaW5Qcm9jZXNzGloKDlBCQWRtaW5Q",
            "cm9jZXNzEgsKA3BpZBgBIAIoDRIMCgRzdGF0GAIgAigJEgsKA3ZzehgDIAIo",
            "DRIPCgdjcHVUaW1lGAQgAigEEg8KB2NvbW1hbmQYBSACKAkiogIKI1BCUXVl",
            "cnlDYWxsUHJvY2Vzc2luZ1Byb2Nlc3NSZXBvbnNlEhMKC2N1cnJlbnRUaW1l",
            "GAEgAigEEnQKFWNhbGxQcm9jZXNzaW5nUHJvY2VzcxgCIAMoCzJVLkFQbWF4",
            "UGVyZm9ybWFuY2VDb3VudGVycy5QQlF1ZXJ5Q2FsbFByb2Nlc3NpbmdQcm9j",
            "ZXNzUmVwb25zZS5QQkNhbGxQcm9jZXNzaW5nUHJvY2VzcxpwChdQQkNhbGxQ",
            "cm9jZXNzaW5nUHJvY2VzcxILCgNwaWQYASACKA0SDAoEdmlydBgCIAIoCRIL",
            "CgNyZXMYAyACKA0SCwoDc2hyGAQgAigNEg8KB2NwdVRpbWUYBSACKAQSDwoH",
            "Y29tbWFuZBgGIAIoCSLVAQoZUEJRdWVyeURzcFByb2Nlc3NSZXNwb25zZRIT",
            "CgtjdXJyZW50VGltZRgBIAIoBBJUCgpkc3BQcm9jZXNzGAIgAygLMkAuQVBt",
            "YXhQZXJmb3JtYW5jZUNvdW50ZXJzLlBCUXVlcnlEc3BQcm9jZXNzUmVzcG9u",
            "c2UuUEJEc3BQcm9jZXNzGk0KDFBCRHNwUHJvY2VzcxILCgNwaWQYASACKA0S",
            "DgoGbWVtb3J5GAIgAigNEg8KB2NwdVRpbWUYAyACKAQSDwoHY29tbWFuZBgE",
            "IAIoCSLhBQocUEJQZXJmb3JtYW5jZUNvdW50ZXJzQ29tbWFuZBJTCgdDb21t",
            "YW5kGAEgAygOMkIuQVBtYXhQZXJmb3JtYW5jZUNvdW50ZXJzLlBCUGVyZm9y",
            "bWFuY2VDb3VudGVyc0NvbW1hbmQuQ29tbWFuZFR5cGUSQAoNcXVlcnlBZG1p",
            "bkNwdRgCIAEoCzIpLkFQbWF4UGVyZm9ybWFuY2VDb3VudGVycy5QQlF1ZXJ5",
            "QWRtaW5DcHUSUgoWcXVlcnlDYWxsUHJvY2Vzc2luZ0NwdRgDIAEoCzIyLkFQ",
            "bWF4UGVyZm9ybWFuY2VDb3VudGVycy5QQlF1ZXJ5Q2FsbFByb2Nlc3NpbmdD",
            "cHUSPAoLcXVlcnlEc3BDcHUYBCABKAsyJy5BUG1heFBlcmZvcm1hbmNlQ291",
            "bnRlcnMuUEJRdWVyeURzcENwdRJIChFxdWVyeUFkbWluUHJvY2VzcxgFIAEo",
            "CzItLkFQbWF4UGVyZm9ybWFuY2VDb3VudGVycy5QQlF1ZXJ5QWRtaW5Qcm9j",
            "ZXNzEloKGnF1ZXJ5Q2FsbFByb2Nlc3NpbmdQcm9jZXNzGAYgASgLMjYuQVBt",
            "YXhQZXJmb3JtYW5jZUNvdW50ZXJzLlBCUXVlcnlDYWxsUHJvY2Vzc2luZ1By",
            "b2Nlc3MSRAoPcXVlcnlEc3BQcm9jZXNzGAcgASgLMisuQVBtYXhQZXJmb3Jt",
            "YW5jZUNvdW50ZXJzLlBCUXVlcnlEc3BQcm9jZXNzIqsBCgtDb21tYW5kVHlw",
            "ZRIUChBDbWRRdWVyeUFkbWluQ3B1EAASHQoZQ21kUXVlcnlDYWxsUHJvY2Vz",
            "c2luZ0NwdRABEhIKDkNtZFF1ZXJ5RHNwQ3B1EAISGAoUQ21kUXVlcnlBZG1p",
            "blByb2Nlc3MQAxIhCh1DbWRRdWVyeUNhbGxQcm9jZXNzaW5nUHJvY2VzcxAE",
            "EhYKEkNtZFF1ZXJ5RHNwUHJvY2VzcxAFIp0ECh1QQlBlcmZvcm1hbmNlQ291",
            "bnRlcnNSZXNwb25zZRJLChBhZG1pbkNwdVJlc3BvbnNlGAEgASgLMjEuQVBt",
            "YXhQZXJmb3JtYW5jZUNvdW50ZXJzLlBCUXVlcnlBZG1pbkNwdVJlc3BvbnNl",
            "El0KGWNhbGxQcm9jZXNzaW5nQ3B1UmVzcG9uc2UYAiABKAsyOi5BUG1heFBl",
            "cmZvcm1hbmNlQ291bnRlcnMuUEJRdWVyeUNhbGxQcm9jZXNzaW5nQ3B1UmVz",
            "cG9uc2USRwoOZHNwQ3B1UmVzcG9uc2UYAyABKAsyLy5BUG1heFBlcmZvcm1h",
            "bmNlQ291bnRlcnMuUEJRdWVyeURzcENwdVJlc3BvbnNlElEKE2FkbWluUHJv",
            "Y2Vzc1JlcG9uc2UYBCABKAsyNC5BUG1heFBlcmZvcm1hbmNlQ291bnRlcnMu",
            "UEJRdWVyeUFkbWluUHJvY2Vzc1JlcG9uc2USYwocY2FsbFByb2Nlc3NpbmdQ",
            "cm9jZXNzUmVwb25zZRgFIAEoCzI9LkFQbWF4UGVyZm9ybWFuY2VDb3VudGVy",
            "cy5QQlF1ZXJ5Q2FsbFByb2Nlc3NpbmdQcm9jZXNzUmVwb25zZRJPChJkc3BQ",
            "cm9jZXNzUmVzcG9uc2UYBiABKAsyMy5BUG1heFBlcmZvcm1hbmNlQ291bnRl",
            "cnMuUEJRdWVyeURzcFByb2Nlc3NSZXNwb25zZSpKCg9DcHVDb3VudGVyc1R5",
            "cGUSGgoWQ3B1Q291bnRlcnNUeXBlX01lbW9yeRAAEhsKF0NwdUNvdW50ZXJz",
            "VHlwZV9DcHVUaW1lEAEqQwoLUHJvY2Vzc1R5cGUSEwoPUHJvY2Vzc1R5cGVf",
            "QWxsEAASHwobUHJvY2Vzc1R5cGVfU3BlY2lmaWNQcm9jZXNzEAE="));
      // Builds the file descriptor from the decoded bytes. The empty array means the data is built
      // against no other descriptor files, so every type it mentions must be defined within these
      // same bytes. The lambda receives the built root and fills in this class's statics.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] { }, (root) => {
            // This assignment must come first. The lines below read Descriptor, whose getter
            // returns this field, so moving it later would make Descriptor.MessageTypes
            // dereference null and throw inside the static constructor.
            descriptor = root;
            // MessageTypes is read by position, so each index must match the order of message
            // definitions inside the encoded data; here index 0 is bound to PBQueryAdminCpu.
            // Moving a message in the data without moving these indices would bind a C# class to
            // the wrong descriptor.
            internal__static_APmaxPerformanceCounters_PBQueryAdminCpu__Descriptor = Descriptor.MessageTypes[0];
            // The accessor table gets the descriptor plus the property names to use for that
            // descriptor's fields, here the single name CpuCountersType. Each pair is assigned
            // descriptor first, because this constructor call reads the descriptor field just
            // written.
            internal__static_APmaxPerformanceCounters_PBQueryAdminCpu__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryAdminCpu, global::APmaxPerformanceCounters.PBQueryAdminCpu.Builder>(internal__static_APmaxPerformanceCounters_PBQueryAdminCpu__Descriptor,
                    new string[] { "CpuCountersType", });
            // Index 1 follows the same pattern as index 0, with its own descriptor and types and
            // the same one-name list.
            internal__static_APmaxPerformanceCounters_PBQueryCallProcessingCpu__Descriptor = Descriptor.MessageTypes[1];
            internal__static_APmaxPerformanceCounters_PBQueryCallProcessingCpu__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryCallProcessingCpu, global::APmaxPerformanceCounters.PBQueryCallProcessingCpu.Builder>(internal__static_APmaxPerformanceCounters_PBQueryCallProcessingCpu__Descriptor,
                    new string[] { "CpuCountersType", });
            // Index 2 is the DSP CPU query. With indices 0 and 1, it makes up the three CPU query
            // types, and each lists only CpuCountersType.
            internal__static_APmaxPerformanceCounters_PBQueryDspCpu__Descriptor = Descriptor.MessageTypes[2];
            internal__static_APmaxPerformanceCounters_PBQueryDspCpu__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryDspCpu, global::APmaxPerformanceCounters.PBQueryDspCpu.Builder>(internal__static_APmaxPerformanceCounters_PBQueryDspCpu__Descriptor,
                    new string[] { "CpuCountersType", });
            // From index 3 on, the process queries list two names, ProcessType then ProcessName.
            // The table lines up names with the descriptor's fields by position, so this array
            // must not be reordered on its own while the data stays the same.
            internal__static_APmaxPerformanceCounters_PBQueryAdminProcess__Descriptor = Descriptor.MessageTypes[3];
            internal__static_APmaxPerformanceCounters_PBQueryAdminProcess__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryAdminProcess, global::APmaxPerformanceCounters.PBQueryAdminProcess.Builder>(internal__static_APmaxPerformanceCounters_PBQueryAdminProcess__Descriptor,
                    new string[] { "ProcessType", "ProcessName", });
            // Index 4, the call processing process query, has the same two-name shape as index 3.
            internal__static_APmaxPerformanceCounters_PBQueryCallProcessingProcess__Descriptor = Descriptor.MessageTypes[4];
            internal__static_APmaxPerformanceCounters_PBQueryCallProcessingProcess__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryCallProcessingProcess, global::APmaxPerformanceCounters.PBQueryCallProcessingProcess.Builder>(internal__static_APmaxPerformanceCounters_PBQueryCallProcessingProcess__Descriptor,
                    new string[] { "ProcessType", "ProcessName", });
            // Index 5 completes the six request types. Indices 6 to 11 are their responses in the
            // same order: admin, call processing, DSP, with CPU before process.
            internal__static_APmaxPerformanceCounters_PBQueryDspProcess__Descriptor = Descriptor.MessageTypes[5];
            internal__static_APmaxPerformanceCounters_PBQueryDspProcess__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryDspProcess, global::APmaxPerformanceCounters.PBQueryDspProcess.Builder>(internal__static_APmaxPerformanceCounters_PBQueryDspProcess__Descriptor,
                    new string[] { "ProcessType", "ProcessName", });
            // The admin CPU response lists three names: CurrentTime, then AdminMemory and
            // AdminTime, whose types are the nested ones set up just below. The parent descriptor
            // must be stored before those lines, because they take their descriptors from its
            // NestedTypes.
            internal__static_APmaxPerformanceCounters_PBQueryAdminCpuResponse__Descriptor = Descriptor.MessageTypes[6];
            internal__static_APmaxPerformanceCounters_PBQueryAdminCpuResponse__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryAdminCpuResponse, global::APmaxPerformanceCounters.PBQueryAdminCpuResponse.Builder>(internal__static_APmaxPerformanceCounters_PBQueryAdminCpuResponse__Descriptor,
                    new string[] { "CurrentTime", "AdminMemory", "AdminTime", });
            // NestedTypes[0] is bound to the memory child, with four names: Used, Free, Buff,
            // Cached. The index counts within the parent, not the file, so it starts again at 0
            // for each parent.
            internal__static_APmaxPerformanceCounters_PBQueryAdminCpuResponse_PBAdminMemory__Descriptor = internal__static_APmaxPerformanceCounters_PBQueryAdminCpuResponse__Descriptor.NestedTypes[0];
            internal__static_APmaxPerformanceCounters_PBQueryAdminCpuResponse_PBAdminMemory__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryAdminCpuResponse.Types.PBAdminMemory, global::APmaxPerformanceCounters.PBQueryAdminCpuResponse.Types.PBAdminMemory.Builder>(internal__static_APmaxPerformanceCounters_PBQueryAdminCpuResponse_PBAdminMemory__Descriptor,
                    new string[] { "Used", "Free", "Buff", "Cached", });
            // NestedTypes[1] is bound to the time child, with seven names from Usr through
            // Softirq.
            internal__static_APmaxPerformanceCounters_PBQueryAdminCpuResponse_PBAdminTime__Descriptor = internal__static_APmaxPerformanceCounters_PBQueryAdminCpuResponse__Descriptor.NestedTypes[1];
            internal__static_APmaxPerformanceCounters_PBQueryAdminCpuResponse_PBAdminTime__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryAdminCpuResponse.Types.PBAdminTime, global::APmaxPerformanceCounters.PBQueryAdminCpuResponse.Types.PBAdminTime.Builder>(internal__static_APmaxPerformanceCounters_PBQueryAdminCpuResponse_PBAdminTime__Descriptor,
                    new string[] { "Usr", "Sys", "Nice", "Idle", "Io", "Irq", "Softirq", });
            // Index 7 mirrors index 6 for call processing: CurrentTime plus one memory child and
            // one time child.
            internal__static_APmaxPerformanceCounters_PBQueryCallProcessingCpuResponse__Descriptor = Descriptor.MessageTypes[7];
            internal__static_APmaxPerformanceCounters_PBQueryCallProcessingCpuResponse__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryCallProcessingCpuResponse, global::APmaxPerformanceCounters.PBQueryCallProcessingCpuResponse.Builder>(internal__static_APmaxPerformanceCounters_PBQueryCallProcessingCpuResponse__Descriptor,
                    new string[] { "CurrentTime", "CallProcessingMemory", "CallProcessingTime", });
            // This memory child lists Total before Used, Free and Buffers, four names in all. The
            // admin memory list has no Total and uses Buff and Cached instead.
            internal__static_APmaxPerformanceCounters_PBQueryCallProcessingCpuResponse_PBCallProcessingMemory__Descriptor = internal__static_APmaxPerformanceCounters_PBQueryCallProcessingCpuResponse__Descriptor.NestedTypes[0];
            internal__static_APmaxPerformanceCounters_PBQueryCallProcessingCpuResponse_PBCallProcessingMemory__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryCallProcessingCpuResponse.Types.PBCallProcessingMemory, global::APmaxPerformanceCounters.PBQueryCallProcessingCpuResponse.Types.PBCallProcessingMemory.Builder>(internal__static_APmaxPerformanceCounters_PBQueryCallProcessingCpuResponse_PBCallProcessingMemory__Descriptor,
                    new string[] { "Total", "Used", "Free", "Buffers", });
            // Seven two-letter time names, Us through Si. The DSP time child below repeats the
            // same seven after its CpuNumber.
            internal__static_APmaxPerformanceCounters_PBQueryCallProcessingCpuResponse_PBCallProcessingTime__Descriptor = internal__static_APmaxPerformanceCounters_PBQueryCallProcessingCpuResponse__Descriptor.NestedTypes[1];
            internal__static_APmaxPerformanceCounters_PBQueryCallProcessingCpuResponse_PBCallProcessingTime__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryCallProcessingCpuResponse.Types.PBCallProcessingTime, global::APmaxPerformanceCounters.PBQueryCallProcessingCpuResponse.Types.PBCallProcessingTime.Builder>(internal__static_APmaxPerformanceCounters_PBQueryCallProcessingCpuResponse_PBCallProcessingTime__Descriptor,
                    new string[] { "Us", "Sy", "Ni", "Id", "Wa", "Hi", "Si", });
            // Index 8, the DSP CPU response, again has CurrentTime plus a memory child and a time
            // child.
            internal__static_APmaxPerformanceCounters_PBQueryDspCpuResponse__Descriptor = Descriptor.MessageTypes[8];
            internal__static_APmaxPerformanceCounters_PBQueryDspCpuResponse__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryDspCpuResponse, global::APmaxPerformanceCounters.PBQueryDspCpuResponse.Builder>(internal__static_APmaxPerformanceCounters_PBQueryDspCpuResponse__Descriptor,
                    new string[] { "CurrentTime", "DspCpuMemory", "DspCpuTime", });
            // The DSP memory child puts CpuNumber ahead of the four call processing memory names,
            // five names in all.
            internal__static_APmaxPerformanceCounters_PBQueryDspCpuResponse_PBDspCpuMemory__Descriptor = internal__static_APmaxPerformanceCounters_PBQueryDspCpuResponse__Descriptor.NestedTypes[0];
            internal__static_APmaxPerformanceCounters_PBQueryDspCpuResponse_PBDspCpuMemory__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryDspCpuResponse.Types.PBDspCpuMemory, global::APmaxPerformanceCounters.PBQueryDspCpuResponse.Types.PBDspCpuMemory.Builder>(internal__static_APmaxPerformanceCounters_PBQueryDspCpuResponse_PBDspCpuMemory__Descriptor,
                    new string[] { "CpuNumber", "Total", "Used", "Free", "Buffers", });
            // Likewise, CpuNumber comes before the same seven time names, eight names in all.
            internal__static_APmaxPerformanceCounters_PBQueryDspCpuResponse_PBDspCpuTime__Descriptor = internal__static_APmaxPerformanceCounters_PBQueryDspCpuResponse__Descriptor.NestedTypes[1];
            internal__static_APmaxPerformanceCounters_PBQueryDspCpuResponse_PBDspCpuTime__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryDspCpuResponse.Types.PBDspCpuTime, global::APmaxPerformanceCounters.PBQueryDspCpuResponse.Types.PBDspCpuTime.Builder>(internal__static_APmaxPerformanceCounters_PBQueryDspCpuResponse_PBDspCpuTime__Descriptor,
                    new string[] { "CpuNumber", "Us", "Sy", "Ni", "Id", "Wa", "Hi", "Si", });
            // Index 9, the first process response, lists CurrentTime plus AdminProcess. Its parent
            // has one nested type, not two, so only NestedTypes[0] is read below.
            internal__static_APmaxPerformanceCounters_PBQueryAdminProcessReponse__Descriptor = Descriptor.MessageTypes[9];
            internal__static_APmaxPerformanceCounters_PBQueryAdminProcessReponse__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryAdminProcessReponse, global::APmaxPerformanceCounters.PBQueryAdminProcessReponse.Builder>(internal__static_APmaxPerformanceCounters_PBQueryAdminProcessReponse__Descriptor,
                    new string[] { "CurrentTime", "AdminProcess", });
            // Five names per admin process child: Pid, Stat, Vsz, CpuTime, Command.
            internal__static_APmaxPerformanceCounters_PBQueryAdminProcessReponse_PBAdminProcess__Descriptor = internal__static_APmaxPerformanceCounters_PBQueryAdminProcessReponse__Descriptor.NestedTypes[0];
            internal__static_APmaxPerformanceCounters_PBQueryAdminProcessReponse_PBAdminProcess__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryAdminProcessReponse.Types.PBAdminProcess, global::APmaxPerformanceCounters.PBQueryAdminProcessReponse.Types.PBAdminProcess.Builder>(internal__static_APmaxPerformanceCounters_PBQueryAdminProcessReponse_PBAdminProcess__Descriptor,
                    new string[] { "Pid", "Stat", "Vsz", "CpuTime", "Command", });
            // Index 10 has the same shape as index 9: CurrentTime plus one child.
            internal__static_APmaxPerformanceCounters_PBQueryCallProcessingProcessReponse__Descriptor = Descriptor.MessageTypes[10];
            internal__static_APmaxPerformanceCounters_PBQueryCallProcessingProcessReponse__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryCallProcessingProcessReponse, global::APmaxPerformanceCounters.PBQueryCallProcessingProcessReponse.Builder>(internal__static_APmaxPerformanceCounters_PBQueryCallProcessingProcessReponse__Descriptor,
                    new string[] { "CurrentTime", "CallProcessingProcess", });
            // The call processing process child has six names, with Virt, Res and Shr where the
            // admin child has Stat and Vsz.
            internal__static_APmaxPerformanceCounters_PBQueryCallProcessingProcessReponse_PBCallProcessingProcess__Descriptor = internal__static_APmaxPerformanceCounters_PBQueryCallProcessingProcessReponse__Descriptor.NestedTypes[0];
            internal__static_APmaxPerformanceCounters_PBQueryCallProcessingProcessReponse_PBCallProcessingProcess__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryCallProcessingProcessReponse.Types.PBCallProcessingProcess, global::APmaxPerformanceCounters.PBQueryCallProcessingProcessReponse.Types.PBCallProcessingProcess.Builder>(internal__static_APmaxPerformanceCounters_PBQueryCallProcessingProcessReponse_PBCallProcessingProcess__Descriptor,
                    new string[] { "Pid", "Virt", "Res", "Shr", "CpuTime", "Command", });
            // Index 11, the DSP process response, closes the response types.
            internal__static_APmaxPerformanceCounters_PBQueryDspProcessResponse__Descriptor = Descriptor.MessageTypes[11];
            internal__static_APmaxPerformanceCounters_PBQueryDspProcessResponse__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryDspProcessResponse, global::APmaxPerformanceCounters.PBQueryDspProcessResponse.Builder>(internal__static_APmaxPerformanceCounters_PBQueryDspProcessResponse__Descriptor,
                    new string[] { "CurrentTime", "DspProcess", });
            // Four names for the DSP process child: Pid, Memory, CpuTime, Command.
            internal__static_APmaxPerformanceCounters_PBQueryDspProcessResponse_PBDspProcess__Descriptor = internal__static_APmaxPerformanceCounters_PBQueryDspProcessResponse__Descriptor.NestedTypes[0];
            internal__static_APmaxPerformanceCounters_PBQueryDspProcessResponse_PBDspProcess__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBQueryDspProcessResponse.Types.PBDspProcess, global::APmaxPerformanceCounters.PBQueryDspProcessResponse.Types.PBDspProcess.Builder>(internal__static_APmaxPerformanceCounters_PBQueryDspProcessResponse_PBDspProcess__Descriptor,
                    new string[] { "Pid", "Memory", "CpuTime", "Command", });
            // Index 12 lists Command first, then one slot per query type in the order of indices 0
            // to 5, seven names in all. These names must stay in step with the fields of that
            // descriptor.
            internal__static_APmaxPerformanceCounters_PBPerformanceCountersCommand__Descriptor = Descriptor.MessageTypes[12];
            internal__static_APmaxPerformanceCounters_PBPerformanceCountersCommand__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBPerformanceCountersCommand, global::APmaxPerformanceCounters.PBPerformanceCountersCommand.Builder>(internal__static_APmaxPerformanceCounters_PBPerformanceCountersCommand__Descriptor,
                    new string[] { "Command", "QueryAdminCpu", "QueryCallProcessingCpu", "QueryDspCpu", "QueryAdminProcess", "QueryCallProcessingProcess", "QueryDspProcess", });
            // Index 13, the last message type read, lists one slot per response type in the order
            // of indices 6 to 11, six names in all. MessageTypes must hold at least fourteen
            // entries for every index here to resolve; otherwise the indexer throws during type
            // initialization.
            internal__static_APmaxPerformanceCounters_PBPerformanceCountersResponse__Descriptor = Descriptor.MessageTypes[13];
            internal__static_APmaxPerformanceCounters_PBPerformanceCountersResponse__FieldAccessorTable =
                new pb::FieldAccess.FieldAccessorTable<global::APmaxPerformanceCounters.PBPerformanceCountersResponse, global::APmaxPerformanceCounters.PBPerformanceCountersResponse.Builder>(internal__static_APmaxPerformanceCounters_PBPerformanceCountersResponse__Descriptor,
                    new string[] { "AdminCpuResponse", "CallProcessingCpuResponse", "DspCpuResponse", "AdminProcessReponse", "CallProcessingProcessReponse", "DspProcessResponse", });
            // The callback returns null, so it hands no object back to the builder.
            return null;
          });
    }
    #endregion
  }
  #endregion
  
}
