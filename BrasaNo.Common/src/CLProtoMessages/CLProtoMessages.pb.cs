#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::IS.Protobuf;
using pbc = global::IS.Protobuf.Collections;
using pbd = global::IS.Protobuf.Descriptors;
using scg = global::System.Collections.Generic;
namespace CLProtoMessages {

  /// <summary>Holder for reflection information generated from Protos/CLProtoMessages.proto</summary>
  public static partial class CLProtoMessages {

    #region Descriptor
    /// <summary>
    /// Runs once, before the first use of any static member of CLProtoMessages, as C# guarantees
    /// for a static constructor, and the runtime lets only one thread run it. Every descriptor and
    /// accessor-table field set below is therefore filled once per application domain. If anything
    /// in here throws, such as a FormatException from the Base64 decode or a failure inside the
    /// assigner, the runtime wraps it in a TypeInitializationException. Every later access to the
    /// class then fails the same way, so the encoded text and the name lists in the assigner must
    /// stay consistent with each other.
    /// </summary>
    static CLProtoMessages() {
      // string.Concat joins the literal pieces with no separator, so together they form one
      // continuous Base64 text; a piece may be split or rejoined only if no character is added or
      // lost. Convert.FromBase64String turns that text into the byte array that
      // InternalBuildGeneratedFileFrom parses at the end of this constructor. A malformed piece
      // raises FormatException here, during type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChxQcm90b3MvQ0xQcm90b01lc3NhZ2VzLnByb3RvEg9DTFByb3RvTWVzc2Fn",
            "ZXMiowIKHURpc3BsYXlPcGVyYXRvck1lc3NhZ2VSZXF1ZXN0EgoKAmlkGAEg",
            "ASgFEhIKCmV4cGlyYXRpb24YAiABKAMSDwoEdHlwZRgDIAEoDToBMBIXCg9h",
            "bGxvd19kaXNtaXNzYWwYBCABKAgSGgoSZGlzbWlzc193aG9sZV9ob21lGAUg",
            "ASgIEhQKDHBpbl9yZXF1aXJlZBgGIAEoCBIPCgdjYXB0aW9uGAcgASgJEgwK",
            "BHRleHQYCCABKAkSDQoFaW1hZ2UYCSABKAwSFwoPc2hvd19pbl9oaXN0b3J5",
            "GAogASgIEhQKDGRpc3BsYXlfdGltZRgLIAEoDRITCgtzY2FsZV92aWRlbxgM",
            "IAEoCBIUCgxjaGFubmVsX2xpc3QYDSADKA0iIAoeRGlzcGxheU9wZXJhdG9y",
            "TWVzc2FnZVJlc3BvbnNlIhcKFVF1ZXJ5QXV0aG9yaXplUmVxdWVzdCIYChZR",
            "dWVyeUF1dGhvcml6ZVJlc3BvbnNlIhwKGlNlbmRTdGJHZW5lcmljQXVkaXRS",
            "ZXF1ZXN0Ih0KG1NlbmRTdGJHZW5lcmljQXVkaXRSZXNwb25zZSJFChZFeGVj",
            "dXRlQ29tbWFuZHNSZXF1ZXN0EhAKCGNvbW1hbmRzGAEgASgJEhkKCnRpbWVv",
            "dXRfbXMYAiABKAU6BTMwMDAwIjEKF0V4ZWN1dGVDb21tYW5kc1Jlc3BvbnNl",
            "EhYKDmNvbW1hbmRfb3V0cHV0GAIgASgJIjEKElVwZGF0ZVNldHRpbmdzUGFp",
            "chIMCgRuYW1lGAEgASgJEg0KBXZhbHVlGAIgASgJIk4KFVVwZGF0ZVNldHRp",
            "bmdzUmVxdWVzdBI1CghzZXR0aW5ncxgBIAMoCzIjLkNMUHJvdG9NZXNzYWdl",
            "cy5VcGRhdGVTZXR0aW5nc1BhaXIiGAoWVXBkYXRlU2V0dGluZ3NSZXNwb25z",
            "ZSIqChxDYW5jZWxPcGVyYXRvck1lc3NhZ2VSZXF1ZXN0EgoKAmlkGAEgASgF",
            "Ih8KHUNhbmNlbE9wZXJhdG9yTWVzc2FnZVJlc3BvbnNlIg8KDVJlYm9vdFJl",
            "cXVlc3QiEAoOUmVib290UmVzcG9uc2UivwEKEVNlcmllc1J1bGVPcHRpb25z",
            "EhAKCG5ld19vbmx5GAEgASgIEhUKDXN0YXJ0X3BhZGRpbmcYAiABKAUSEwoL",
            "ZW5kX3BhZGRpbmcYAyABKAUSEwoLZm9sZGVyX25hbWUYBCABKAkSHAoUbnVt",
            "X2VwaXNvZGVzX3RvX2tlZXAYBSABKA0SEAoIcHJpb3JpdHkYBiABKA0SEQoJ",
            "YXV0b190dW5lGAcgASgIEhQKDGRheXNfdG9fa2VlcBgIIAEoDSLdAQoKU2Vy",
            "aWVzUnVsZRIKCgJpZBgBIAEoDRIWCg5jaGFubmVsX251bWJlchgCIAEoDRIh",
            "ChlndWlkZV9wcm92aWRlcl9zdGF0aW9uX2lkGAMgASgNEhYKDnByb2dyYW1f",
            "bnVtYmVyGAQgASgNEgwKBG5hbWUYBSABKAkSFQoJZm9sZGVyX2lkGAYgASgF",
            "OgItMRIWCg5sYXN0X2dlbmVyYXRlZBgHIAEoAxIzCgdvcHRpb25zGAggASgL",
            "MiIuQ0xQcm90b01lc3NhZ2VzLlNlcmllc1J1bGVPcHRpb25zIh0KG0dldExp",
            "c3RPZlNlcmllc1J1bGVzUmVxdWVzdCJRChxHZXRMaXN0T2ZTZXJpZXNSdWxl",
            "c1Jlc3BvbnNlEjEKDHNlcmllc19ydWxlcxgBIAMoCzIbLkNMUHJvdG9NZXNz",
            "YWdlcy5TZXJpZXNSdWxlIlEKCVByb2dyYW1JRBIUCgxwcm9ncmFtX3R5cGUY",
            "ASABKAkSFgoOcHJvZ3JhbV9udW1iZXIYAiABKA0SFgoOZXBpc29kZV9udW1i",
            "ZXIYAyABKA0i2QEKEFJlY29yZGluZ09wdGlvbnMSFwoPc3RhcnRfZGF0ZV90",
            "aW1lGAEgASgDEhUKDWVuZF9kYXRlX3RpbWUYAiABKAMSEQoJYXV0b190dW5l",
            "GAMgASgIEhYKDnByb3RlY3RlZF9mbGFnGAQgASgIEg4KBnZpZXdlZBgFIAEo",
            "CBIVCg1sYXN0X3Bvc2l0aW9uGAYgASgNEhMKC2ZvbGRlcl9uYW1lGAcgASgJ",
            "EhQKDGRheXNfdG9fa2VlcBgIIAEoDRIYChBkZWxldGVfZGF0ZV90aW1lGAkg",
            "ASgDIqcECglSZWNvcmRpbmcSCgoCaWQYASABKA0SLgoKcHJvZ3JhbV9pZBgC",
            "IAEoCzIaLkNMUHJvdG9NZXNzYWdlcy5Qcm9ncmFtSUQSDAoEdHlwZRgDIAEo",
            "DRIOCgZzdGF0dXMYBCABKA0SDQoFdGl0bGUYBSABKAkSFQoNZXBpc29kZV90",
            "aXRsZRgGIAEoCRIWCg5jaGFubmVsX251bWJlchgHIAEoDRISCgpjaGFubmVs",
            "X2lkGAggASgJEhUKDWRpc2tfbG9jYXRpb24YCSABKAkSGQoRb3JpZ2luYWxf",
            "YWlyX2RhdGUYCiABKAkSHwoXcHJvZ3JhbV9zdGFydF9kYXRlX3RpbWUYCyAB",
            "KAMSHQoVcHJvZ3JhbV9lbmRfZGF0ZV90aW1lGAwgASgDEhMKC21wYWFfcmF0",
            "aW5nGA0gASgNEhEKCXR2X3JhdGluZxgOIAEoDRIZChFhZGRpdGlvbmFsX3Jh",
            "dGluZxgPIAEoDRIaCg5zZXJpZXNfcnVsZV9pZBgQIAEoBToCLTESEAoIbmV3",
            "X2ZsYWcYESABKA0SFQoJZm9sZGVyX2lkGBIgASgFOgItMRIVCg1kZWxpdmVy",
            "eV90eXBlGBMgASgNEjIKB29wdGlvbnMYFCABKAsyIS5DTFByb3RvTWVzc2Fn",
            "ZXMuUmVjb3JkaW5nT3B0aW9ucxITCgtzdGFyX3JhdGluZxgVIAEoDRIUCgxv",
            "dHRfZGlzYWJsZWQYFiABKAgiiQEKGkdldExpc3RPZlJlY29yZGluZ3NSZXF1",
            "ZXN0EhUKDWNoYW5nZXNfYWZ0ZXIYASABKAMSHAoOZ2V0X3JlY29yZGluZ3MY",
            "AiABKAg6BHRydWUSGgoLZ2V0X2RldGFpbHMYAyABKAg6BWZhbHNlEhoKC2dl",
            "dF9kZWxldGVkGAQgASgIOgVmYWxzZSLPAQobR2V0TGlzdE9mUmVjb3JkaW5n",
            "c1Jlc3BvbnNlEi4KCnJlY29yZGluZ3MYASADKAsyGi5DTFByb3RvTWVzc2Fn",
            "ZXMuUmVjb3JkaW5nEh8KF3VuY2hhbmdlZF9yZWNvcmRpbmdfaWRzGAIgAygN",
            "EjIKB2RldGFpbHMYAyADKAsyIS5DTFByb3RvTWVzc2FnZXMuUmVjb3JkaW5n",
            "RGV0YWlscxIrCgdkZWxldGVkGAQgAygLMhouQ0xQcm90b01lc3NhZ2VzLlJl",
            "Y29yZGluZyKPAQoQUmVjb3JkaW5nRGV0YWlscxIKCgJpZBgBIAEoDRIQCghz",
            "eW5vcHNpcxgCIAEoCRIWCg5mYWlsdXJlX3JlYXNvbhgDIAEoCRIVCg1kaXNr",
            "X2xvY2F0aW9uGAQgASgJEhUKDXNlYXNvbl9udW1iZXIYBSABKA0SFwoPc2Vh",
            "c29uX3NlcXVlbmNlGAYgASgNIk0KE0dldFJlY29yZGluZ1JlcXVlc3QSCgoC",
            "aWQYASABKA0SFQoNZ2V0X3JlY29yZGluZxgCIAEoCBITCgtnZXRfZGV0YWls",
            "cxgDIAEoCCKDAQoUR2V0UmVjb3JkaW5nUmVzcG9uc2USLQoJcmVjb3JkaW5n",
            "GAEgASgLMhouQ0xQcm90b01lc3NhZ2VzLlJlY29yZGluZxI8ChFyZWNvcmRp",
            "bmdfZGV0YWlscxgCIAEoCzIhLkNMUHJvdG9NZXNzYWdlcy5SZWNvcmRpbmdE",
            "ZXRhaWxzIugBChNBZGRSZWNvcmRpbmdSZXF1ZXN0EhYKDmNoYW5uZWxfbnVt",
            "YmVyGAEgASgNEi4KCnByb2dyYW1faWQYAiABKAsyGi5DTFByb3RvTWVzc2Fn",
            "ZXMuUHJvZ3JhbUlEEh8KF3Byb2dyYW1fc3RhcnRfZGF0ZV90aW1lGAMgASgD",
            "Eh0KFXByb2dyYW1fZW5kX2RhdGVfdGltZRgEIAEoAxIVCg1kZWxpdmVyeV90",
            "eXBlGAUgASgNEjIKB29wdGlvbnMYBiABKAsyIS5DTFByb3RvTWVzc2FnZXMu",
            "UmVjb3JkaW5nT3B0aW9ucyJCChRBZGRSZWNvcmRpbmdSZXNwb25zZRIeChZj",
            "b25mbGljdF9yZWNvcmRpbmdfaWRzGAEgAygNEgoKAmlkGAIgASgNIlgKFlVw",
            "ZGF0ZVJlY29yZGluZ1JlcXVlc3QSCgoCaWQYASABKA0SMgoHb3B0aW9ucxgC",
            "IAEoCzIhLkNMUHJvdG9NZXNzYWdlcy5SZWNvcmRpbmdPcHRpb25zIhkKF1Vw",
            "ZGF0ZVJlY29yZGluZ1Jlc3BvbnNlIiQKFkRlbGV0ZVJlY29yZGluZ1JlcXVl",
            "c3QSCgoCaWQYASABKA0iGQoXRGVsZXRlUmVjb3JkaW5nUmVzcG9uc2UiJQoX",
            "UmVzdG9yZVJlY29yZGluZ1JlcXVlc3QSCgoCaWQYASABKA0iGgoYUmVzdG9y",
            "ZVJlY29yZGluZ1Jlc3BvbnNlIscBChRBZGRTZXJpZXNSdWxlUmVxdWVzdBIW",
            "Cg5jaGFubmVsX251bWJlchgBIAEoDRIhChlndWlkZV9wcm92aWRlcl9zdGF0",
            "aW9uX2lkGAIgASgNEhYKDnByb2dyYW1fbnVtYmVyGAMgASgNEgwKBG5hbWUY",
            "BCABKAkSMwoHb3B0aW9ucxgFIAEoCzIiLkNMUHJvdG9NZXNzYWdlcy5TZXJp",
            "ZXNSdWxlT3B0aW9ucxIZChFyZXN0YXJ0X2F2YWlsYWJsZRgGIAEoCCIjChVB",
            "ZGRTZXJpZXNSdWxlUmVzcG9uc2USCgoCaWQYASABKA0iWgoXVXBkYXRlU2Vy",
            "aWVzUnVsZVJlcXVlc3QSCgoCaWQYASABKA0SMwoHb3B0aW9ucxgCIAEoCzIi",
            "LkNMUHJvdG9NZXNzYWdlcy5TZXJpZXNSdWxlT3B0aW9ucyIaChhVcGRhdGVT",
            "ZXJpZXNSdWxlUmVzcG9uc2UiJQoXRGVsZXRlU2VyaWVzUnVsZVJlcXVlc3QS",
            "CgoCaWQYASABKA0iGgoYRGVsZXRlU2VyaWVzUnVsZVJlc3BvbnNlIiAKElNl",
            "cmllc1J1bGVQcmlvcml0eRIKCgJpZBgBIAEoDSJcCiFVcGRhdGVTZXJpZXNS",
            "dWxlUHJpb3JpdGllc1JlcXVlc3QSNwoKcHJpb3JpdGllcxgBIAMoCzIjLkNM",
            "UHJvdG9NZXNzYWdlcy5TZXJpZXNSdWxlUHJpb3JpdHkiJAoiVXBkYXRlU2Vy",
            "aWVzUnVsZVByaW9yaXRpZXNSZXNwb25zZSIgChBBZGRGb2xkZXJSZXF1ZXN0",
            "EgwKBG5hbWUYASABKAkiHwoRQWRkRm9sZGVyUmVzcG9uc2USCgoCaWQYASAB",
            "KA0iIwoTRGVsZXRlRm9sZGVyUmVxdWVzdBIMCgRuYW1lGAEgASgJIhYKFERl",
            "bGV0ZUZvbGRlclJlc3BvbnNlIiIKBkZvbGRlchIKCgJpZBgBIAEoDRIMCgRu",
            "YW1lGAIgASgJIhkKF0dldExpc3RPZkZvbGRlcnNSZXF1ZXN0IkQKGEdldExp",
            "c3RPZkZvbGRlcnNSZXNwb25zZRIoCgdmb2xkZXJzGAEgAygLMhcuQ0xQcm90",
            "b01lc3NhZ2VzLkZvbGRlciI1ChNSZW5hbWVGb2xkZXJSZXF1ZXN0EgwKBG5h",
            "bWUYASABKAkSEAoIbmV3X25hbWUYAiABKAkiFgoUUmVuYW1lRm9sZGVyUmVz",
            "cG9uc2UiPAoZQXVkaW9UcmFuc2NyaXB0aW9uUmVxdWVzdBIMCgR0eXBlGAEg",
            "ASgFEhEKCWF1ZGlvX3dhdhgCIAEoDCJcChpBdWRpb1RyYW5zY3JpcHRpb25S",
            "ZXNwb25zZRIVCg10cmFuc2NyaXB0aW9uGAEgASgJEg8KB2NvbW1hbmQYAiAB",
            "KAUSFgoOY29tbWFuZF90YXJnZXQYAyABKAkiNgocQ2hhbm5lbFN0YXRpc3Rp",
            "Y3NVcGRhdGVFbnRyeRIWCg5jaGFubmVsX251bWJlchgBIAEoDSJQCh5SZWNv",
            "cmRpbmdTdGF0aXN0aWNzVXBkYXRlRW50cnkSLgoKcHJvZ3JhbV9pZBgBIAEo",
            "CzIaLkNMUHJvdG9NZXNzYWdlcy5Qcm9ncmFtSUQiUQofU2VyaWVzUnVsZVN0",
            "YXRpc3RpY3NVcGRhdGVFbnRyeRIWCg5jaGFubmVsX251bWJlchgBIAEoDRIW",
            "Cg5wcm9ncmFtX251bWJlchgCIAEoDSKZAgoeQ2hhbm5lbFN0YXRpc3RpY3NV",
            "cGRhdGVNZXNzYWdlEhQKDHNlcnZpY2VfYXJlYRgBIAEoDRJGCg9jaGFubmVs",
            "X2VudHJpZXMYAiADKAsyLS5DTFByb3RvTWVzc2FnZXMuQ2hhbm5lbFN0YXRp",
            "c3RpY3NVcGRhdGVFbnRyeRJKChFyZWNvcmRpbmdfZW50cmllcxgDIAMoCzIv",
            "LkNMUHJvdG9NZXNzYWdlcy5SZWNvcmRpbmdTdGF0aXN0aWNzVXBkYXRlRW50",
            "cnkSTQoTc2VyaWVzX3J1bGVfZW50cmllcxgEIAMoCzIwLkNMUHJvdG9NZXNz",
            "YWdlcy5TZXJpZXNSdWxlU3RhdGlzdGljc1VwZGF0ZUVudHJ5IjgKHUNoYW5u",
            "ZWxTdGF0aXN0aWNzUXVlcnlSZXF1ZXN0EhcKD2V4cGlyYXRpb25fdGltZRgB",
            "IAEoAyJyCh5DaGFubmVsU3RhdGlzdGljc1F1ZXJ5UmVzcG9uc2USUAoXY2hh",
            "bm5lbF9zdGF0dXNfcmVzcG9uc2UYASABKAsyLy5DTFByb3RvTWVzc2FnZXMu",
            "Q2hhbm5lbFN0YXRpc3RpY3NVcGRhdGVNZXNzYWdlIkYKFkNoYW5uZWxTdGF0",
            "aXN0aWNzRW50cnkSFgoOY2hhbm5lbF9udW1iZXIYASABKA0SFAoMdmlld2Vy",
            "X2NvdW50GAIgASgNInAKGENoYW5uZWxTdGF0aXN0aWNzTWVzc2FnZRIaChJ0",
            "b3RhbF92aWV3ZXJfY291bnQYASABKA0SOAoHZW50cmllcxgCIAMoCzInLkNM",
            "UHJvdG9NZXNzYWdlcy5DaGFubmVsU3RhdGlzdGljc0VudHJ5ImAKGFJlY29y",
            "ZGluZ1N0YXRpc3RpY3NFbnRyeRIuCgpwcm9ncmFtX2lkGAEgASgLMhouQ0xQ",
            "cm90b01lc3NhZ2VzLlByb2dyYW1JRBIUCgx2aWV3ZXJfY291bnQYAiABKA0i",
            "dAoaUmVjb3JkaW5nU3RhdGlzdGljc01lc3NhZ2USGgoSdG90YWxfdmlld2Vy",
            "X2NvdW50GAEgASgNEjoKB2VudHJpZXMYAiADKAsyKS5DTFByb3RvTWVzc2Fn",
            "ZXMuUmVjb3JkaW5nU3RhdGlzdGljc0VudHJ5ImEKGVNlcmllc1J1bGVTdGF0",
            "aXN0aWNzRW50cnkSFgoOY2hhbm5lbF9udW1iZXIYASABKA0SFgoOcHJvZ3Jh",
            "bV9udW1iZXIYAiABKA0SFAoMdmlld2VyX2NvdW50GAMgASgNInYKG1Nlcmll",
            "c1J1bGVTdGF0aXN0aWNzTWVzc2FnZRIaChJ0b3RhbF92aWV3ZXJfY291bnQY",
            "ASABKA0SOwoHZW50cmllcxgCIAMoCzIqLkNMUHJvdG9NZXNzYWdlcy5TZXJp",
            "ZXNSdWxlU3RhdGlzdGljc0VudHJ5IksKG0dldENoYW5uZWxTdGF0aXN0aWNz",
            "UmVxdWVzdBIUCgxzZXJ2aWNlX2FyZWEYASABKA0SFgoOY2hhbm5lbF9udW1i",
            "ZXIYAiABKA0i/gEKHEdldENoYW5uZWxTdGF0aXN0aWNzUmVzcG9uc2USRQoS",
            "Y2hhbm5lbF9zdGF0aXN0aWNzGAEgASgLMikuQ0xQcm90b01lc3NhZ2VzLkNo",
            "YW5uZWxTdGF0aXN0aWNzTWVzc2FnZRJJChRyZWNvcmRpbmdfc3RhdGlzdGlj",
            "cxgCIAEoCzIrLkNMUHJvdG9NZXNzYWdlcy5SZWNvcmRpbmdTdGF0aXN0aWNz",
            "TWVzc2FnZRJMChZzZXJpZXNfcnVsZV9zdGF0aXN0aWNzGAMgASgLMiwuQ0xQ",
            "cm90b01lc3NhZ2VzLlNlcmllc1J1bGVTdGF0aXN0aWNzTWVzc2FnZSJOChxV",
            "cGRhdGVTZXJpZXNSdWxlQ2hhbm5lbEVudHJ5EhYKDm9sZF9jaGFubmVsX2lk",
            "GAEgASgJEhYKDm5ld19jaGFubmVsX2lkGAIgASgJInQKHlVwZGF0ZVNlcmll",
            "c1J1bGVDaGFubmVsUmVxdWVzdBJSCht1cGRhdGVfcnVsZV9jaGFubmVsX2Vu",
            "dHJpZXMYASADKAsyLS5DTFByb3RvTWVzc2FnZXMuVXBkYXRlU2VyaWVzUnVs",
            "ZUNoYW5uZWxFbnRyeSJDCh9VcGRhdGVTZXJpZXNSdWxlQ2hhbm5lbFJlc3Bv",
            "bnNlEiAKGHRvdGFsX251bWJlcl9ydWxlc19tb3ZlZBgBIAEoDSIaChhHZXRQ",
            "bGF0Zm9ybVZvbHVtZVJlcXVlc3QiMwoZR2V0UGxhdGZvcm1Wb2x1bWVSZXNw",
            "b25zZRIWCg52b2x1bWVfcGVyY2VudBgBIAEoDSIyChhTZXRQbGF0Zm9ybVZv",
            "bHVtZVJlcXVlc3QSFgoOdm9sdW1lX3BlcmNlbnQYASABKA0iGwoZU2V0UGxh",
            "dGZvcm1Wb2x1bWVSZXNwb25zZSIZChdHZXRGcmVlRGlza1NwYWNlUmVxdWVz",
            "dCJzChhHZXRGcmVlRGlza1NwYWNlUmVzcG9uc2USFgoOdG90YWxfc3BhY2Vf",
            "a2IYASABKAQSFQoNZnJlZV9zcGFjZV9rYhgCIAEoBBIUCgxmcmVlX3BlcmNl",
            "bnQYAyABKA0SEgoKZnJlZV9ob3VycxgEIAEoASJOChBXaWZpQXBTaWduYWxJ",
            "bmZvEg8KB3F1YWxpdHkYASABKA0SDQoFbGV2ZWwYAiABKAUSDQoFbm9pc2UY",
            "AyABKAUSCwoDc25yGAQgASgFIukBCgpXaWZpQXBJbmZvEhsKE2FkYXB0ZXJf",
            "bWFjX2FkZHJlc3MYASABKAkSDAoEc3NpZBgCIAEoCRIRCglmcmVxdWVuY3kY",
            "AyABKA0SDwoHY2hhbm5lbBgEIAEoDRIRCgliYW5kd2lkdGgYBSABKA0SMQoG",
            "c2lnbmFsGAYgASgLMiEuQ0xQcm90b01lc3NhZ2VzLldpZmlBcFNpZ25hbElu",
            "Zm8SFgoOc2VjdXJpdHlfbW9kZXMYByADKA0SGwoTY29uZmlndXJhdGlvbl9z",
            "dGF0ZRgIIAEoDRIRCgl3cHNfbW9kZXMYCSADKA0ilgEKCldpZmlBcFNjYW4S",
            "EQoJc2Nhbl90eXBlGAEgASgNEhsKE3ByaW1hcnlfbWFjX2FkZHJlc3MYAiAB",
            "KAkSEQoJc2Nhbl90aW1lGAMgASgDEhIKCnNjYW5fZXJyb3IYBCABKAkSMQoM",
            "c2Nhbl9yZXN1bHRzGAUgAygLMhsuQ0xQcm90b01lc3NhZ2VzLldpZmlBcElu",
            "Zm8iOwobU2NhbldpZmlBY2Nlc3NQb2ludHNSZXF1ZXN0EhwKFGZvcmNlX2lt",
            "bWVkaWF0ZV9zY2FuGAEgASgIIkwKHFNjYW5XaWZpQWNjZXNzUG9pbnRzUmVz",
            "cG9uc2USLAoHcmVzdWx0cxgBIAMoCzIbLkNMUHJvdG9NZXNzYWdlcy5XaWZp",
            "QXBTY2FuIt8BChBXaWZpTmV0d29ya1N0YXRzEg8KB3BhY2tldHMYASABKA0S",
            "DwoHZGlzY2FyZBgCIAEoDRISCgp3aWZpX2Ryb3BzGAMgASgNEg4KBmVycm9y",
            "cxgEIAEoDRIPCgdyZXRyaWVzGAUgASgNEhEKCXdpZmlfcmF0ZRgGIAEoDRIL",
            "CgNNQ1MYByABKA0SGgoScGFja2V0c19wZXJfbWludXRlGAggASgNEhgKEGJ5",
            "dGVzX3Blcl9taW51dGUYCSABKA0SHgoWcGVyY2VudF9yZXRyaWVzX3JlY2Vu",
            "dBgKIAEoDSLcAgoYV2lmaUNsaWVudENvbm5lY3Rpb25JbmZvEhsKE2FkYXB0",
            "ZXJfbWFjX2FkZHJlc3MYASABKAkSGwoTcHJpbWFyeV9tYWNfYWRkcmVzcxgC",
            "IAEoCRIRCgliYW5kd2lkdGgYAyABKA0SDwoHcXVhbGl0eRgEIAEoBRINCgVs",
            "ZXZlbBgFIAEoBRINCgVub2lzZRgGIAEoBRIVCg1zZWN1cml0eV9tb2RlGAcg",
            "ASgJEg8KB2NoYW5uZWwYCCABKA0SFAoMZnJlZV9haXJ0aW1lGAkgASgFEhwK",
            "FGFpcnRpbWVfaW50ZXJmZXJlbmNlGAogASgFEjMKCHR4X3N0YXRzGAsgASgL",
            "MiEuQ0xQcm90b01lc3NhZ2VzLldpZmlOZXR3b3JrU3RhdHMSMwoIcnhfc3Rh",
            "dHMYDCABKAsyIS5DTFByb3RvTWVzc2FnZXMuV2lmaU5ldHdvcmtTdGF0cyJt",
            "ChNXaWZpQXBDaGFubmVsQ2hhbmdlEhEKCXRpbWVzdGFtcBgBIAEoAxITCgtu",
            "ZXdfY2hhbm5lbBgCIAEoDRIOCgZyZWFzb24YAyABKAkSHgoWYXNzb2NpYXRl",
            "ZF9tYWNfYWRkcmVzcxgEIAEoCSKlBAoUV2lmaUFwQ29ubmVjdGlvbkluZm8S",
            "GwoTYWRhcHRlcl9tYWNfYWRkcmVzcxgBIAEoCRIbChNwcmltYXJ5X21hY19h",
            "ZGRyZXNzGAIgASgJEg4KBnN0YXR1cxgDIAEoDRIRCgliYW5kd2lkdGgYBCAB",
            "KA0SDwoHcXVhbGl0eRgFIAEoBRINCgVsZXZlbBgGIAEoBRINCgVub2lzZRgH",
            "IAEoBRIVCg1zZWN1cml0eV9tb2RlGAggASgJEhoKEmNvbmZpZ3VyZWRfY2hh",
            "bm5lbBgJIAEoDRIWCg5hY3RpdmVfY2hhbm5lbBgKIAEoDRIdChVhbHRlcm5h",
            "dGVfZGZzX2NoYW5uZWwYCyABKA0SFAoMZnJlZV9haXJ0aW1lGAwgASgFEhwK",
            "FGFpcnRpbWVfaW50ZXJmZXJlbmNlGA0gASgFEjMKCHR4X3N0YXRzGA4gASgL",
            "MiEuQ0xQcm90b01lc3NhZ2VzLldpZmlOZXR3b3JrU3RhdHMSMwoIcnhfc3Rh",
            "dHMYDyABKAsyIS5DTFByb3RvTWVzc2FnZXMuV2lmaU5ldHdvcmtTdGF0cxI6",
            "CgdjbGllbnRzGBAgAygLMikuQ0xQcm90b01lc3NhZ2VzLldpZmlDbGllbnRD",
            "b25uZWN0aW9uSW5mbxI9Cg9jaGFubmVsX2NoYW5nZXMYESADKAsyJC5DTFBy",
            "b3RvTWVzc2FnZXMuV2lmaUFwQ2hhbm5lbENoYW5nZSIeChxHZXRXaWZpQ29u",
            "bmVjdGlvbkluZm9SZXF1ZXN0Ir8BCh1HZXRXaWZpQ29ubmVjdGlvbkluZm9S",
            "ZXNwb25zZRIOCgZzdGF0dXMYASABKAkSDAoEc3NpZBgCIAEoCRJAChFhY2Nl",
            "c3NfcG9pbnRfaW5mbxgDIAEoCzIlLkNMUHJvdG9NZXNzYWdlcy5XaWZpQXBD",
            "b25uZWN0aW9uSW5mbxI+CgtjbGllbnRfaW5mbxgEIAEoCzIpLkNMUHJvdG9N",
            "ZXNzYWdlcy5XaWZpQ2xpZW50Q29ubmVjdGlvbkluZm8iNgoWRGlzcGxheUNh",
            "bGxlcklkUmVxdWVzdBIMCgRuYW1lGAEgASgJEg4KBm51bWJlchgCIAEoCSIZ",
            "ChdEaXNwbGF5Q2FsbGVySWRSZXNwb25zZSI6CiBEaXNwbGF5Vm9pY2VtYWls",
            "SW5kaWNhdG9yUmVxdWVzdBIWCg5udW1fdm9pY2VtYWlscxgBIAEoDSIjCiFE",
            "aXNwbGF5Vm9pY2VtYWlsSW5kaWNhdG9yUmVzcG9uc2UiTAoXU2V0UmVtb3Rl",
            "TG9nZ2luZ1JlcXVlc3QSDwoHZW5hYmxlZBgBIAEoCBISCgppcF9hZGRyZXNz",
            "GAIgASgJEgwKBHBvcnQYAyABKA0iGgoYU2V0UmVtb3RlTG9nZ2luZ1Jlc3Bv",
            "bnNlImAKC1N0YXRpb25JbmZvEhcKD2xvZ2ljYWxfc3RhdGlvbhgBIAIoDRIM",
            "CgR1bml0GAIgASgNEhQKDHdlYXRoZXJfdHlwZRgDIAEoDRIUCgxzdGF0aW9u",
            "X25hbWUYBCABKAkiOwofR2V0TGlzdE9mV2VhdGhlclN0YXRpb25zUmVxdWVz",
            "dBIYChBzZXJ2aWNlX2FyZWFfaWR4GAEgASgNIlYKIEdldExpc3RPZldlYXRo",
            "ZXJTdGF0aW9uc1Jlc3BvbnNlEjIKDHN0YXRpb25fbGlzdBgBIAMoCzIcLkNM",
            "UHJvdG9NZXNzYWdlcy5TdGF0aW9uSW5mbyK5AwoSQ3VycmVudE9ic2VydmF0",
            "aW9uEgwKBFVuaXQYASABKA0SFgoOTG9naWNhbFN0YXRpb24YAiABKA0SEwoL",
            "V2VhdGhlclR5cGUYAyABKA0SEwoLVGVtcGVyYXR1cmUYBCABKA0SEQoJSGVh",
            "dEluZGV4GAUgASgNEhEKCVdpbmRTcGVlZBgGIAEoDRIVCg1XaW5kRGlyZWN0",
            "aW9uGAcgASgNEhEKCVdpbmRDaGlsbBgIIAEoDRIQCghXaW5kR3VzdBgJIAEo",
            "DRIaChJCYXJvbWV0cmljUHJlc3N1cmUYCiABKA0SFwoPQmFyb21ldHJpY1Ry",
            "ZW5kGAsgASgNEhAKCEh1bWlkaXR5GAwgASgNEhAKCERld1BvaW50GA0gASgN",
            "EhEKCVRvdGFsUmFpbhgOIAEoDRIRCglEYWlseVJhaW4YDyABKA0SDwoHVVZJ",
            "bmRleBgQIAEoDRIYChBDdXJyZW50Q29uZGl0aW9uGBEgASgJEhsKE0N1cnJl",
            "bnRDb25kaXRpb25WYWwYEiABKA0SEgoKVmlzaWJpbGl0eRgTIAEoCRIWCg5M",
            "YXN0VXBkYXRlVGltZRgUIAEoDSKVAQoMRm9yZWNhc3RJbmZvEhIKClBlcmlv",
            "ZE5hbWUYASABKAkSFwoPVGVtcGVyYXR1cmVUeXBlGAIgASgNEhMKC1RlbXBl",
            "cmF0dXJlGAMgASgNEiAKGFByZWNpcGl0YXRpb25Qcm9iYWJpbGl0eRgEIAEo",
            "DRIPCgdTdW1tYXJ5GAUgASgJEhAKCExvbmdUZXh0GAYgASgJInQKCUFsZXJ0",
            "SW5mbxISCgpBbGVydFRpdGxlGAEgASgJEhMKC0FsZXJ0U3RhdHVzGAIgASgJ",
            "Eg8KB1VyZ2VuY3kYAyABKAkSFQoNQXJlYXNBZmZlY3RlZBgEIAEoCRIWCg5M",
            "YXN0VXBkYXRlVGltZRgFIAEoCSJsChdHZXRXZWF0aGVyVXBkYXRlUmVxdWVz",
            "dBIWCg5Mb2dpY2FsU3RhdGlvbhgBIAIoDRITCgtXZWF0aGVyVHlwZRgCIAIo",
            "DRISCgpVbml0U3lzdGVtGAMgAigNEhAKCExhbmd1YWdlGAQgASgJItIBChhH",
            "ZXRXZWF0aGVyVXBkYXRlUmVzcG9uc2USOAoLQ3Vyck9ic0luZm8YASABKAsy",
            "Iy5DTFByb3RvTWVzc2FnZXMuQ3VycmVudE9ic2VydmF0aW9uEhMKC0lzRGF0",
            "YVZhbGlkGAIgASgIEjcKEFNldmVuRGF5Rm9yZWNhc3QYAyADKAsyHS5DTFBy",
            "b3RvTWVzc2FnZXMuRm9yZWNhc3RJbmZvEi4KCkFsZXJ0c0RhdGEYBCADKAsy",
            "Gi5DTFByb3RvTWVzc2FnZXMuQWxlcnRJbmZvInMKDVJhZGFyRmlsZUluZm8S",
            "FgoOTGFzdFVwZGF0ZVRpbWUYASABKA0SNgoLSW1hZ2VGb3JtYXQYAiABKA4y",
            "IS5DTFByb3RvTWVzc2FnZXMuUmFkYXJJbWFnZUZvcm1hdBISCgpSYWRhcklt",
            "YWdlGAMgASgMIkkKFEdldFJhZGFySW1hZ2VSZXF1ZXN0EhYKDkxvZ2ljYWxT",
            "dGF0aW9uGAEgAigNEhkKEU1heE51bWJlck9mSW1hZ2VzGAIgASgNIkoKFUdl",
            "dFJhZGFySW1hZ2VSZXNwb25zZRIxCglSYWRhckluZm8YASADKAsyHi5DTFBy",
            "b3RvTWVzc2FnZXMuUmFkYXJGaWxlSW5mbyJVCg9Tb2Z0d2FyZVZlcnNpb24S",
            "FQoNbWFqb3JfdmVyc2lvbhgBIAEoDRIUCgxjb3JlX3ZlcnNpb24YAiABKA0S",
            "FQoNbWlub3JfdmVyc2lvbhgDIAEoDSLhAgoUSGFyZERyaXZlSW5mb3JtYXRp",
            "b24SJgoEdHlwZRgBIAEoDjIYLkNMUHJvdG9NZXNzYWdlcy5IZGRUeXBlEhYK",
            "DnRvdGFsX3NwYWNlX2tiGAIgASgNEhUKDWZyZWVfc3BhY2Vfa2IYAyABKA0S",
            "FAoMZnJlZV9wZXJjZW50GAQgASgNEjsKEXNtYXJ0X2hlYWx0aF9jb2RlGAUg",
            "ASgOMiAuQ0xQcm90b01lc3NhZ2VzLlNtYXJ0SGVhbHRoQ29kZRITCgtlcnJv",
            "cl9jb3VudBgGIAEoDRIXCg9sYXN0X2Vycm9yX3RpbWUYByABKAMSFAoMY3Vy",
            "cmVudF90ZW1wGAggASgNEhQKDG1pbmltdW1fdGVtcBgJIAEoDRIUCgxtYXhp",
            "bXVtX3RlbXAYCiABKA0SFgoOcG93ZXJfb25faG91cnMYCyABKA0SFwoPbGFz",
            "dF9lcnJvcl9ob3VyGAwgASgNIhgKFkdldEdlbmVyaWNBdWRpdFJlcXVlc3Qi",
            "5AgKF0dldEdlbmVyaWNBdWRpdFJlc3BvbnNlEjkKD2N1cnJlbnRfdmVyc2lv",
            "bhgBIAEoCzIgLkNMUHJvdG9NZXNzYWdlcy5Tb2Z0d2FyZVZlcnNpb24SOwoR",
            "YXZhaWxhYmxlX3ZlcnNpb24YAiABKAsyIC5DTFByb3RvTWVzc2FnZXMuU29m",
            "dHdhcmVWZXJzaW9uEjAKC3RyaWFsX2dyb3VwGAMgASgOMhsuQ0xQcm90b01l",
            "c3NhZ2VzLlRyaWFsR3JvdXASGwoTc2VydmljZV9hcmVhX251bWJlchgEIAEo",
            "DRIVCg1pc19pbl9zdGFuZGJ5GAUgASgIEhgKEGxhc3RfcmVib290X3RpbWUY",
            "BiABKAMSFwoPbGFzdF9hdWRpdF90aW1lGAcgASgDEhIKCmlwX2FkZHJlc3MY",
            "CCABKAkSFQoNaXNfYXV0aG9yaXplZBgJIAEoCBIhChl2aWRlb19kaXNjb250",
            "aW51aXR5X2NvdW50GAogASgNEhkKEXR2X3ZpZXdpbmdfdGltZV9zGAsgASgN",
            "EiQKHHNlcmllc19yZWNvcmRpbmdfcnVsZXNfY291bnQYDCABKA0SJgoeZnV0",
            "dXJlX29uZXRpbWVfcmVjb3JkaW5nX2NvdW50GA0gASgNEh4KFm51bV9yZWNv",
            "cmRpbmdzX29uX2Rpc2sYDiABKA0SHgoWbnVtX2RiX29ubHlfcmVjb3JkaW5n",
            "cxgPIAEoDRIhChludW1fbWlzbWF0Y2hlZF9yZWNvcmRpbmdzGBAgASgNEiMK",
            "G251bV91ZW1fbWVzc2FnZXNfc2VudF90b2RheRgRIAEoDRInCh9udW1fdWVt",
            "X21lc3NhZ2VzX3NlbnRfeWVzdGVyZGF5GBIgASgNEjcKCGhkZF9pbmZvGBMg",
            "ASgLMiUuQ0xQcm90b01lc3NhZ2VzLkhhcmREcml2ZUluZm9ybWF0aW9uEiUK",
            "HXNpX3N0cmVhbV9kaXNjb250aW51aXR5X2NvdW50GBQgASgNEjUKDnRpbWVf",
            "c3luY19tb2RlGBUgASgOMh0uQ0xQcm90b01lc3NhZ2VzLlRpbWVTeW5jTW9k",
            "ZRIeChZ0aW1lX2F2ZXJhZ2Vfb2Zmc2V0X3VzGBYgASgFEh4KFnRpbWVfYXZl",
            "cmFnZV9qaXR0ZXJfdXMYFyABKAUSGAoQdGltZV9udHBfc3VjY2VzcxgYIAEo",
            "CBIaChJ0aW1lX250cF9vZmZzZXRfdXMYGSABKAUSFgoOZnJlZV9tZW1vcnlf",
            "a2IYGiABKA0SGQoRY3B1X3VzYWdlX3BlcmNlbnQYGyABKA0SHAoUY2hhbm5l",
            "bF9wYWNrYWdlX2hhc2gYHCABKAkSHwoXYV9sYV9jYXJ0ZV9jaGFubmVsX2hh",
            "c2gYHSABKAkSGQoRdmVyaW1hdHJpeF9zdGJfaWQYHiABKAkSFQoNc2VyaWFs",
            "X251bWJlchgfIAEoCRIfChduZXR3b3JrX2Nvbm5lY3Rpb25fbW9kZRggIAEo",
            "BSIiChJHZXRTZXR0aW5nc1JlcXVlc3QSDAoEa2V5cxgBIAMoCSJMChNHZXRT",
            "ZXR0aW5nc1Jlc3BvbnNlEjUKCHNldHRpbmdzGAEgAygLMiMuQ0xQcm90b01l",
            "c3NhZ2VzLlVwZGF0ZVNldHRpbmdzUGFpciJUChtTZXR0aW5nc1VwZGF0ZWRO",
            "b3RpZmljYXRpb24SNQoIc2V0dGluZ3MYASADKAsyIy5DTFByb3RvTWVzc2Fn",
            "ZXMuVXBkYXRlU2V0dGluZ3NQYWlyIhkKF1NldHRpbmdzVXBkYXRlZFJlc3Bv",
            "bnNlIicKFFZpcnR1YWxSZW1vdGVNZXNzYWdlEg8KB2tleUNvZGUYASADKA0i",
            "FwoVVmlydHVhbFJlbW90ZVJlc3BvbnNlIkUKE0NoYW5uZWxTdWJzY3JpcHRp",
            "b24SGgoSY2hhbm5lbF9wYWNrYWdlX2lkGAEgASgJEhIKCmNoYW5uZWxfaWQY",
            "AiABKAkifAoPUFBWU3Vic2NyaXB0aW9uEhIKCmF1dGhvcml6ZWQYASABKAgS",
            "EQoJYWlyaW5nX2lkGAIgASgJEhUKDWFpcl9kYXRlX3RpbWUYAyABKAMSFQoN",
            "ZW5kX2RhdGVfdGltZRgEIAEoAxIUCgxwdXJjaGFzZV9tYWMYBSABKAkiuQQK",
            "GEF1dGhvcml6YXRpb25JbmZvcm1hdGlvbhI0CgZzdGF0dXMYASABKA4yJC5D",
            "TFByb3RvTWVzc2FnZXMuQXV0aG9yaXphdGlvblN0YXR1cxIUCgxzZXJ2aWNl",
            "X2FyZWEYAiABKAUSMAoLdHJpYWxfZ3JvdXAYAyABKA4yGy5DTFByb3RvTWVz",
            "c2FnZXMuVHJpYWxHcm91cBIXCg9maXBzX3N0YXRlX2NvZGUYBCABKAUSGAoQ",
            "Zmlwc19jb3VudHlfY29kZRgFIAEoBRIRCgl0aW1lX3pvbmUYBiABKAkSQwoV",
            "Y2hhbm5lbF9zdWJzY3JpcHRpb25zGAcgAygLMiQuQ0xQcm90b01lc3NhZ2Vz",
            "LkNoYW5uZWxTdWJzY3JpcHRpb24SOwoRcHB2X3N1YnNjcmlwdGlvbnMYCCAD",
            "KAsyIC5DTFByb3RvTWVzc2FnZXMuUFBWU3Vic2NyaXB0aW9uEhkKEXJlY29y",
            "ZGluZ19lbmFibGVkGAkgASgIEkwKHmV4Y2x1ZGVkX2NoYW5uZWxfc3Vic2Ny",
            "aXB0aW9ucxgKIAMoCzIkLkNMUHJvdG9NZXNzYWdlcy5DaGFubmVsU3Vic2Ny",
            "aXB0aW9uEhgKEHdob2xlX2hvbWVfZ3JvdXAYCyABKA0SFwoPYmFuZHdpZHRo",
            "X2dyb3VwGAwgASgNEjsKDmF1eGlsaWFyeV9pbmZvGA0gAygLMiMuQ0xQcm90",
            "b01lc3NhZ2VzLlVwZGF0ZVNldHRpbmdzUGFpciJxChpBdXRob3JpemF0aW9u",
            "U3RhdHVzUmVxdWVzdBI4CgpzdGJfc3RhdHVzGAEgASgOMiQuQ0xQcm90b01l",
            "c3NhZ2VzLkF1dGhvcml6YXRpb25TdGF0dXMSGQoRc2VydmljZV9yZWZlcmVu",
            "Y2UYAiABKAkilQEKG0F1dGhvcml6YXRpb25TdGF0dXNSZXNwb25zZRI0CgZz",
            "dGF0dXMYASABKA4yJC5DTFByb3RvTWVzc2FnZXMuQXV0aG9yaXphdGlvblN0",
            "YXR1cxJACg1hdXRob3JpemF0aW9uGAIgASgLMikuQ0xQcm90b01lc3NhZ2Vz",
            "LkF1dGhvcml6YXRpb25JbmZvcm1hdGlvbiKJAgoXTmV3QXV0aG9yaXphdGlv",
            "blJlcXVlc3QSFQoNdGVjaG5pY2lhbl9pZBgBIAEoCRIZChFzZXJ2aWNlX3Jl",
            "ZmVyZW5jZRgCIAEoCRIwCgt0cmlhbF9ncm91cBgDIAEoDjIbLkNMUHJvdG9N",
            "ZXNzYWdlcy5UcmlhbEdyb3VwEhEKCXJvb21fbmFtZRgEIAEoCRITCgt3aXJp",
            "bmdfdHlwZRgGIAEoDRIYChB3aG9sZV9ob21lX2dyb3VwGAcgASgNEhcKD2Jh",
            "bmR3aWR0aF9ncm91cBgIIAEoDRIVCg1zZXJpYWxfbnVtYmVyGAkgASgJEhgK",
            "EHN0Yl9tb2RlbF9zdHJpbmcYCiABKAkiXAoYTmV3QXV0aG9yaXphdGlvblJl",
            "c3BvbnNlEkAKDWF1dGhvcml6YXRpb24YASABKAsyKS5DTFByb3RvTWVzc2Fn",
            "ZXMuQXV0aG9yaXphdGlvbkluZm9ybWF0aW9uIl4KGlVwZGF0ZUF1dGhvcml6",
            "YXRpb25SZXF1ZXN0EkAKDWF1dGhvcml6YXRpb24YASABKAsyKS5DTFByb3Rv",
            "TWVzc2FnZXMuQXV0aG9yaXphdGlvbkluZm9ybWF0aW9uIh0KG1VwZGF0ZUF1",
            "dGhvcml6YXRpb25SZXNwb25zZSJnChxFeGNsdWRlQ2hhbm5lbFBhY2thZ2VS",
            "ZXF1ZXN0EkcKGWV4Y2x1ZGVkX2NoYW5uZWxfcGFja2FnZXMYASADKAsyJC5D",
            "TFByb3RvTWVzc2FnZXMuQ2hhbm5lbFN1YnNjcmlwdGlvbiJhCh1FeGNsdWRl",
            "Q2hhbm5lbFBhY2thZ2VSZXNwb25zZRJACg1hdXRob3JpemF0aW9uGAEgASgL",
            "MikuQ0xQcm90b01lc3NhZ2VzLkF1dGhvcml6YXRpb25JbmZvcm1hdGlvbiKE",
            "AQoTRGF0YWJhc2VJbmZvcm1hdGlvbhIrCgR0eXBlGAEgASgOMh0uQ0xQcm90",
            "b01lc3NhZ2VzLkRhdGFiYXNlVHlwZRIPCgd2ZXJzaW9uGAIgASgNEg4KBm1k",
            "NXN1bRgDIAEoCRIMCgR1cmxzGAQgAygJEhEKCWZpbGVfc2l6ZRgFIAEoBCJw",
            "ChNTb2Z0d2FyZUluZm9ybWF0aW9uEhUKDW1ham9yX3ZlcnNpb24YASABKA0S",
            "FAoMY29yZV92ZXJzaW9uGAIgASgNEhUKDW1pbm9yX3ZlcnNpb24YAyABKA0S",
            "FQoNZmlybXdhcmVfdXJscxgEIAMoCSJ2ChtHZXRVcGRhdGVJbmZvcm1hdGlv",
            "blJlcXVlc3QSFAoMc2VydmljZV9hcmVhGAEgASgNEhMKC3RyaWFsX2dyb3Vw",
            "GAIgASgNEiwKCXN0Yl9tb2RlbBgDIAEoDjIZLkNMUHJvdG9NZXNzYWdlcy5T",
            "dGJNb2RlbCKYAQocR2V0VXBkYXRlSW5mb3JtYXRpb25SZXNwb25zZRI7Cg1k",
            "YXRhYmFzZV9pbmZvGAEgAygLMiQuQ0xQcm90b01lc3NhZ2VzLkRhdGFiYXNl",
            "SW5mb3JtYXRpb24SOwoNc29mdHdhcmVfaW5mbxgCIAEoCzIkLkNMUHJvdG9N",
            "ZXNzYWdlcy5Tb2Z0d2FyZUluZm9ybWF0aW9uIpkBCh1VcGRhdGVJbmZvcm1h",
            "dGlvbk5vdGlmaWNhdGlvbhI7Cg1kYXRhYmFzZV9pbmZvGAEgAygLMiQuQ0xQ",
            "cm90b01lc3NhZ2VzLkRhdGFiYXNlSW5mb3JtYXRpb24SOwoNc29mdHdhcmVf",
            "aW5mbxgCIAEoCzIkLkNMUHJvdG9NZXNzYWdlcy5Tb2Z0d2FyZUluZm9ybWF0",
            "aW9uIhsKGVVwZGF0ZUluZm9ybWF0aW9uUmVzcG9uc2UiEwoRVWRweHlTdGF0",
            "c1JlcXVlc3QiOAoNVWRwcHJveHlTdGF0cxISCgpmaWVsZF9uYW1lGAEgASgJ",
            "EhMKC2ZpZWxkX3ZhbHVlGAIgASgJItgBChNVZHB4eUNvbm5lY3Rpb25JbmZv",
            "Eh0KFXJlbW90ZV9zdGJfaXBfYWRkcmVzcxgBIAEoCRIfChd2aWRlb19tdWx0",
            "aWNhc3RfYWRkcmVzcxgCIAEoCRIZChF0Y3BfcmV0cmFuc19jb3VudBgDIAEo",
            "DRIWCg50Y3BfZHJvcF9jb3VudBgEIAEoDRIWCg50Y3BfZHJvcF9ieXRlcxgF",
            "IAEoDRI2Cg51ZHBwcm94eV9zdGF0cxgGIAMoCzIeLkNMUHJvdG9NZXNzYWdl",
            "cy5VZHBwcm94eVN0YXRzIlIKElVkcHh5U3RhdHNSZXNwb25zZRI8Cg51ZHBw",
            "cm94eV9zdGF0cxgBIAMoCzIkLkNMUHJvdG9NZXNzYWdlcy5VZHB4eUNvbm5l",
            "Y3Rpb25JbmZvIo0CCgdQZWVyU3RiEhsKE2ludGVybmFsX2lwX2FkZHJlc3MY",
            "ASABKAkSGwoTZXh0ZXJuYWxfaXBfYWRkcmVzcxgCIAEoCRIcChRpbm5vc3Ry",
            "ZWFtX3N5c3RlbV9pZBgDIAEoCRIbChNwcmltYXJ5X21hY19hZGRyZXNzGAQg",
            "ASgJEiwKCXN0Yl9tb2RlbBgFIAEoDjIZLkNMUHJvdG9NZXNzYWdlcy5TdGJN",
            "b2RlbBIRCglyb29tX25hbWUYBiABKAkSGAoQd2hvbGVfaG9tZV9ncm91cBgH",
            "IAEoDRIXCg9iYW5kd2lkdGhfZ3JvdXAYCCABKA0SGQoRcmVjb3JkaW5nX2Vu",
            "YWJsZWQYCSABKAgiRAoVVXBkYXRlUGVlckxpc3RSZXF1ZXN0EisKCXBlZXJf",
            "c3RicxgBIAMoCzIYLkNMUHJvdG9NZXNzYWdlcy5QZWVyU3RiIhgKFlVwZGF0",
            "ZVBlZXJMaXN0UmVzcG9uc2Ui3wIKFFNjcmVlbkNhcHR1cmVSZXF1ZXN0ElAK",
            "EGNvbXByZXNzaW9uX3R5cGUYASABKA4yNi5DTFByb3RvTWVzc2FnZXMuU2Ny",
            "ZWVuQ2FwdHVyZVJlcXVlc3QuQ29tcHJlc3Npb25UeXBlcxJSChFvdXRwdXRf",
            "cmVzb2x1dGlvbhgCIAEoDjI3LkNMUHJvdG9NZXNzYWdlcy5TY3JlZW5DYXB0",
            "dXJlUmVxdWVzdC5PdXRwdXRSZXNvbHV0aW9ucyJHChBDb21wcmVzc2lvblR5",
            "cGVzEh8KG1NDUkVFTl9DQVBfUExBVEZPUk1fREVGQVVMVBAAEhIKDlNDUkVF",
            "Tl9DQVBfUE5HEAEiWAoRT3V0cHV0UmVzb2x1dGlvbnMSIQodU0NSRUVOX0NB",
            "UF9ERUZBVUxUX1JFU09MVVRJT04QABIgChxTQ1JFRU5fQ0FQX05BVElWRV9S",
            "RVNPTFVUSU9OEAEiLAoVU2NyZWVuQ2FwdHVyZVJlc3BvbnNlEhMKC2ltYWdl",
            "X2J5dGVzGAEgASgMIucCChZOZXR3b3JrSW50ZXJmYWNlQ291bnRzEhYKDmlu",
            "dGVyZmFjZV9uYW1lGAEgASgJEhAKCHJ4X2J5dGVzGAIgASgEEhIKCnJ4X3Bh",
            "Y2tldHMYAyABKAQSEQoJcnhfZXJyb3JzGAQgASgEEg8KB3J4X2Ryb3AYBSAB",
            "KAQSDwoHcnhfZmlmbxgGIAEoBBIQCghyeF9mcmFtZRgHIAEoBBIVCg1yeF9j",
            "b21wcmVzc2VkGAggASgEEhQKDHJ4X211bHRpY2FzdBgJIAEoBBIQCgh0eF9i",
            "eXRlcxgKIAEoBBISCgp0eF9wYWNrZXRzGAsgASgEEhEKCXR4X2Vycm9ycxgM",
            "IAEoBBIPCgd0eF9kcm9wGA0gASgEEg8KB3R4X2ZpZm8YDiABKAQSFQoNdHhf",
            "Y29sbGlzaW9ucxgPIAEoBBISCgp0eF9jYXJyaWVyGBAgASgEEhUKDXR4X2Nv",
            "bXByZXNzZWQYESABKAQiFgoUTmV0d29ya0NvdW50c1JlcXVlc3QiYgoVTmV0",
            "d29ya0NvdW50c1Jlc3BvbnNlEkkKGG5ldHdvcmtfaW50ZXJmYWNlX2NvdW50",
            "cxgBIAMoCzInLkNMUHJvdG9NZXNzYWdlcy5OZXR3b3JrSW50ZXJmYWNlQ291",
            "bnRzIiwKE0xhdW5jaFNlYXJjaFJlcXVlc3QSFQoNc2VhcmNoX3N0cmluZxgB",
            "IAEoCSIWChRMYXVuY2hTZWFyY2hSZXNwb25zZSLeAQoUT3BlblNzaFR1bm5l",
            "bFJlcXVlc3QSDwoHYWRkcmVzcxgBIAEoCRIMCgRwb3J0GAIgASgNEgwKBGhv",
            "c3QYAyABKAkSEQoJaG9zdF9wb3J0GAQgASgNEhUKDXdlYnNvY2tldF91cmwY",
            "BSABKAkSFgoOd2Vic29ja2V0X3VzZXIYBiABKAkSGgoSd2Vic29ja2V0X3Bh",
            "c3N3b3JkGAcgASgJEhAKCHVzZXJuYW1lGAggASgJEhAKCHBhc3N3b3JkGAkg",
            "ASgJEhcKD2V4cGlyYXRpb25fdGltZRgKIAEoAyI/ChVPcGVuU3NoVHVubmVs",
            "UmVzcG9uc2USDgoGb3V0cHV0GAEgASgJEhYKDmZvcndhcmRlZF9wb3J0GAIg",
            "ASgNIhcKFUNsb3NlU3NoVHVubmVsUmVxdWVzdCJLChZDbG9zZVNzaFR1bm5l",
            "bFJlc3BvbnNlEhkKEXNzaF90dW5uZWxfY2xvc2VkGAEgASgIEhYKDmZvcndh",
            "cmRlZF9wb3J0GAIgASgNIiUKI0dldFN1YnNjcmliZWRDaGFubmVsUGFja2Fn",
            "ZXNSZXF1ZXN0IrkBCiRHZXRTdWJzY3JpYmVkQ2hhbm5lbFBhY2thZ2VzUmVz",
            "cG9uc2USQwoVY2hhbm5lbF9zdWJzY3JpcHRpb25zGAEgAygLMiQuQ0xQcm90",
            "b01lc3NhZ2VzLkNoYW5uZWxTdWJzY3JpcHRpb24STAoeZXhjbHVkZWRfY2hh",
            "bm5lbF9zdWJzY3JpcHRpb25zGAIgAygLMiQuQ0xQcm90b01lc3NhZ2VzLkNo",
            "YW5uZWxTdWJzY3JpcHRpb24i9wIKDUdlbmVyYWxDb3VudHMSNAoNc3RhbmRi",
            "eV9zdGF0ZRgBIAEoDjIdLkNMUHJvdG9NZXNzYWdlcy5TdGFuZGJ5U3RhdGUS",
            "GwoTbGFzdF9ib290X3RpbWVzdGFtcBgCIAEoAxI3CghoZGRfaW5mbxgDIAEo",
            "CzIlLkNMUHJvdG9NZXNzYWdlcy5IYXJkRHJpdmVJbmZvcm1hdGlvbhIjChts",
            "YXN0X3NpbWFuYWdlcl9lcnJvcl9zdHJpbmcYBCABKAkSHwoXbGFzdF9hdWRp",
            "dF9yZXF1ZXN0X3RpbWUYBSABKAMSHAoUbGFzdF9hdWRpdF94bWl0X3RpbWUY",
            "BiABKAMSOQoPY3VycmVudF92ZXJzaW9uGAcgASgLMiAuQ0xQcm90b01lc3Nh",
            "Z2VzLlNvZnR3YXJlVmVyc2lvbhI7ChFhdmFpbGFibGVfdmVyc2lvbhgIIAEo",
            "CzIgLkNMUHJvdG9NZXNzYWdlcy5Tb2Z0d2FyZVZlcnNpb24izQMKDkNMU29j",
            "a2V0Q291bnRzEhgKEHNlcnZlcl9hZGRyZXNzZXMYASADKAkSEQoJY29ubmVj",
            "dGVkGAIgASgIEhcKD2Nvbm5lY3Rpb25fdGltZRgDIAEoAxIZChFjb25uZWN0",
            "ZWRfYWRkcmVzcxgEIAEoCRIXCg9wcmltYXJ5X2FkZHJlc3MYBSABKAkSGAoQ",
            "c2VuZF9idWZmZXJfc2l6ZRgGIAEoBRIbChNyZWNlaXZlX2J1ZmZlcl9zaXpl",
            "GAcgASgFEhsKE2Nvbm5lY3Rpb25fYXR0ZW1wdHMYCCABKA0SGAoQcHJpbWFy",
            "eV9jb25uZWN0cxgJIAEoDRIZChFmYWlsb3Zlcl9jb25uZWN0cxgKIAEoDRIc",
            "ChRsYXN0X2Nvbm5lY3RfZmFpbHVyZRgLIAEoAxIcChRsYXN0X2Nvbm5lY3Rf",
            "c3VjY2VzcxgMIAEoAxIXCg9sYXN0X2Rpc2Nvbm5lY3QYDSABKAMSJQodbWlk",
            "ZGxld2FyZV9mYWlsb3Zlcl9hZGRyZXNzZXMYDiADKAkSGAoQc2VydmVyX3N5",
            "c3RlbV9pZBgPIAEoDRIiChpzZXJ2ZXJfYWx0ZXJuYXRlX2FkZHJlc3NlcxgQ",
            "IAMoCSLCAwoMTWVtb3J5Q291bnRzEhEKCW1lbV90b3RhbBgBIAEoBRIQCght",
            "ZW1fZnJlZRgCIAEoBRIPCgdidWZmZXJzGAMgASgFEg4KBmNhY2hlZBgEIAEo",
            "BRITCgtzd2FwX2NhY2hlZBgFIAEoBRIOCgZhY3RpdmUYBiABKAUSEAoIaW5h",
            "Y3RpdmUYByABKAUSEgoKaGlnaF90b3RhbBgIIAEoBRIRCgloaWdoX2ZyZWUY",
            "CSABKAUSEQoJbG93X3RvdGFsGAogASgFEhAKCGxvd19mcmVlGAsgASgFEhIK",
            "CnN3YXBfdG90YWwYDCABKAUSEQoJc3dhcF9mcmVlGA0gASgFEg0KBWRpcnR5",
            "GA4gASgFEhEKCXdyaXRlYmFjaxgPIAEoBRIOCgZtYXBwZWQYECABKAUSDAoE",
            "c2xhYhgRIAEoBRIUCgxjb21taXRfbGltaXQYEiABKAUSEwoLY29tbWl0ZWRf",
            "YXMYEyABKAUSEwoLcGFnZV90YWJsZXMYFCABKAUSFQoNdm1hbGxvY190b3Rh",
            "bBgVIAEoBRIUCgx2bWFsbG9jX3VzZWQYFiABKAUSFQoNdm1hbGxvY19jaHVu",
            "axgXIAEoBSLHCAoIQVZDb3VudHMSFwoPY3Vycl9zdHJlYW1fdXJsGAEgASgJ",
            "EhkKEWN1cnJfc3RyZWFtX3N0YXJ0GAIgASgDEhwKFGZpcnN0X3B0c19zaW5j",
            "ZV90dW5lGAMgASgDEhsKE2xhc3RfcHRzX3NpbmNlX3R1bmUYBCABKAMSGAoQ",
            "c2tpcHNfc2luY2VfdHVuZRgFIAEoAxIiChphdWRpb19vdmVyZmxvd3Nfc2lu",
            "Y2VfdHVuZRgGIAEoAxIjChthdWRpb191bmRlcmZsb3dzX3NpbmNlX3R1bmUY",
            "ByABKAMSIQoZYXVkaW9fZGlzY29udHNfc2luY2VfdHVuZRgIIAEoAxIoCiBh",
            "dWRpb19zZXF1ZW5jZV9lcnJvcnNfc2luY2VfdHVuZRgJIAEoAxIiChp2aWRl",
            "b19vdmVyZmxvd3Nfc2luY2VfdHVuZRgKIAEoAxIjCht2aWRlb191bmRlcmZs",
            "b3dzX3NpbmNlX3R1bmUYCyABKAMSIQoZdmlkZW9fZGlzY29udHNfc2luY2Vf",
            "dHVuZRgMIAEoAxIoCiB2aWRlb19zZXF1ZW5jZV9lcnJvcnNfc2luY2VfdHVu",
            "ZRgNIAEoAxIlCh1zdWJ0aXRsZXNfZGlzY29udHNfc2luY2VfdHVuZRgOIAEo",
            "AxIcChRhdWRpb19kaXNjb250c190b3RhbBgPIAEoAxIcChR2aWRlb19kaXNj",
            "b250c190b3RhbBgQIAEoAxIaChJ2aWRlb19sYXN0X2Rpc2NvbnQYESABKAMS",
            "HwoXc3VidGl0bGVfZGlzY29udHNfdG90YWwYEiABKAMSEwoLc2tpcHNfdG90",
            "YWwYEyABKAMSHQoVYXVkaW9fb3ZlcmZsb3dzX3RvdGFsGBQgASgDEh4KFmF1",
            "ZGlvX3VuZGVyZmxvd3NfdG90YWwYFSABKAMSIwobYXVkaW9fc2VxdWVuY2Vf",
            "ZXJyb3JzX3RvdGFsGBYgASgDEh0KFXZpZGVvX292ZXJmbG93c190b3RhbBgX",
            "IAEoAxIeChZ2aWRlb191bmRlcmZsb3dzX3RvdGFsGBggASgDEiMKG3ZpZGVv",
            "X3NlcXVlbmNlX2Vycm9yc190b3RhbBgZIAEoAxIbChNsYXN0X2Jvb3RfdGlt",
            "ZXN0YW1wGBogASgDEhQKDHVwdGltZV90b3RhbBgbIAEoAxIjChtobHNfYnVm",
            "ZmVyX2NvdW50X3NpbmNlX3R1bmUYHCABKAMSJwofaGxzX2J1ZmZlcl90aW1l",
            "X3NlY3Nfc2luY2VfdHVuZRgdIAEoAxIaChJhY3RpdmVfY2hhbm5lbF9udW0Y",
            "HiABKAMSHAoUb3JpZ2luYWxfY2hhbm5lbF9udW0YHyABKAMSGwoTaGxzX2J1",
            "ZmZlcl9mdWxsbmVzcxggIAEoAxIUCgxobHNfYml0cmF0ZXMYISADKAMSGwoT",
            "aGxzX3NlZ21lbnRfYml0cmF0ZRgiIAEoAyJEChNHZXRTdGJDb3VudHNSZXF1",
            "ZXN0Ei0KBXR5cGVzGAEgAygOMh4uQ0xQcm90b01lc3NhZ2VzLlN0YkNvdW50",
            "c1R5cGUitwIKFEdldFN0YkNvdW50c1Jlc3BvbnNlEjYKDmdlbmVyYWxfY291",
            "bnRzGAEgASgLMh4uQ0xQcm90b01lc3NhZ2VzLkdlbmVyYWxDb3VudHMSSQoY",
            "bmV0d29ya19pbnRlcmZhY2VfY291bnRzGAIgAygLMicuQ0xQcm90b01lc3Nh",
            "Z2VzLk5ldHdvcmtJbnRlcmZhY2VDb3VudHMSOAoPY2xzb2NrZXRfY291bnRz",
            "GAMgAygLMh8uQ0xQcm90b01lc3NhZ2VzLkNMU29ja2V0Q291bnRzEjQKDW1l",
            "bW9yeV9jb3VudHMYBCABKAsyHS5DTFByb3RvTWVzc2FnZXMuTWVtb3J5Q291",
            "bnRzEiwKCWF2X2NvdW50cxgFIAEoCzIZLkNMUHJvdG9NZXNzYWdlcy5BVkNv",
            "dW50cyIiCg5HZXRGaWxlUmVxdWVzdBIQCghmaWxlbmFtZRgBIAEoCSIfCg9H",
            "ZXRGaWxlUmVzcG9uc2USDAoEZmlsZRgBIAEoDCIUChJHZXRQZWVyTGlzdFJl",
            "cXVlc3QiQgoTR2V0UGVlckxpc3RSZXNwb25zZRIrCglwZWVyX3N0YnMYASAD",
            "KAsyGC5DTFByb3RvTWVzc2FnZXMuUGVlclN0YiI2ChZVbml2ZXJzYWxTZWFy",
            "Y2hSZXF1ZXN0EhwKFHVuaXZlcnNhbF9zZWFyY2hfYXBpGAEgASgMIkAKF1Vu",
            "aXZlcnNhbFNlYXJjaFJlc3BvbnNlEiUKHXVuaXZlcnNhbF9zZWFyY2hfcmVz",
            "cG9uc2VfYXBpGAEgASgMIkMKFEFkZFN0YlJvb3RLZXlSZXF1ZXN0Eg0KBXN0",
            "YmlkGAEgASgMEg0KBWhhc2gxGAIgASgMEg0KBWhhc2gyGAMgASgMIhcKFUFk",
            "ZFN0YlJvb3RLZXlSZXNwb25zZSLBSgoSQ0xQcm90b01lc3NhZ2VzQVBJEg4K",
            "BWVycm9yGOgHIAEoCRITCgplcnJvcl9jb2RlGOkHIAEoBRJYCiBkaXNwbGF5",
            "X29wZXJhdG9yX21lc3NhZ2VfcmVxdWVzdBgBIAEoCzIuLkNMUHJvdG9NZXNz",
            "YWdlcy5EaXNwbGF5T3BlcmF0b3JNZXNzYWdlUmVxdWVzdBJaCiFkaXNwbGF5",
            "X29wZXJhdG9yX21lc3NhZ2VfcmVzcG9uc2UYAiABKAsyLy5DTFByb3RvTWVz",
            "c2FnZXMuRGlzcGxheU9wZXJhdG9yTWVzc2FnZVJlc3BvbnNlEkcKF3F1ZXJ5",
            "X2F1dGhvcml6ZV9yZXF1ZXN0GAMgASgLMiYuQ0xQcm90b01lc3NhZ2VzLlF1",
            "ZXJ5QXV0aG9yaXplUmVxdWVzdBJJChhxdWVyeV9hdXRob3JpemVfcmVzcG9u",
            "c2UYBCABKAsyJy5DTFByb3RvTWVzc2FnZXMuUXVlcnlBdXRob3JpemVSZXNw",
            "b25zZRJTCh5zZW5kX3N0Yl9nZW5lcmljX2F1ZGl0X3JlcXVlc3QYBSABKAsy",
            "Ky5DTFByb3RvTWVzc2FnZXMuU2VuZFN0YkdlbmVyaWNBdWRpdFJlcXVlc3QS",
            "VQofc2VuZF9zdGJfZ2VuZXJpY19hdWRpdF9yZXNwb25zZRgGIAEoCzIsLkNM",
            "UHJvdG9NZXNzYWdlcy5TZW5kU3RiR2VuZXJpY0F1ZGl0UmVzcG9uc2USSQoY",
            "ZXhlY3V0ZV9jb21tYW5kc19yZXF1ZXN0GAcgASgLMicuQ0xQcm90b01lc3Nh",
            "Z2VzLkV4ZWN1dGVDb21tYW5kc1JlcXVlc3QSSwoZZXhlY3V0ZV9jb21tYW5k",
            "c19yZXNwb25zZRgIIAEoCzIoLkNMUHJvdG9NZXNzYWdlcy5FeGVjdXRlQ29t",
            "bWFuZHNSZXNwb25zZRJHChd1cGRhdGVfc2V0dGluZ3NfcmVxdWVzdBgJIAEo",
            "CzImLkNMUHJvdG9NZXNzYWdlcy5VcGRhdGVTZXR0aW5nc1JlcXVlc3QSSQoY",
            "dXBkYXRlX3NldHRpbmdzX3Jlc3BvbnNlGAogASgLMicuQ0xQcm90b01lc3Nh",
            "Z2VzLlVwZGF0ZVNldHRpbmdzUmVzcG9uc2USVgofY2FuY2VsX29wZXJhdG9y",
            "X21lc3NhZ2VfcmVxdWVzdBgLIAEoCzItLkNMUHJvdG9NZXNzYWdlcy5DYW5j",
            "ZWxPcGVyYXRvck1lc3NhZ2VSZXF1ZXN0ElgKIGNhbmNlbF9vcGVyYXRvcl9t",
            "ZXNzYWdlX3Jlc3BvbnNlGAwgASgLMi4uQ0xQcm90b01lc3NhZ2VzLkNhbmNl",
            "bE9wZXJhdG9yTWVzc2FnZVJlc3BvbnNlEjYKDnJlYm9vdF9yZXF1ZXN0GA0g",
            "ASgLMh4uQ0xQcm90b01lc3NhZ2VzLlJlYm9vdFJlcXVlc3QSOAoPcmVib290",
            "X3Jlc3BvbnNlGA4gASgLMh8uQ0xQcm90b01lc3NhZ2VzLlJlYm9vdFJlc3Bv",
            "bnNlElYKIGdldF9saXN0X29mX3Nlcmllc19ydWxlc19yZXF1ZXN0GA8gASgL",
            "MiwuQ0xQcm90b01lc3NhZ2VzLkdldExpc3RPZlNlcmllc1J1bGVzUmVxdWVz",
            "dBJYCiFnZXRfbGlzdF9vZl9zZXJpZXNfcnVsZXNfcmVzcG9uc2UYECABKAsy",
            "LS5DTFByb3RvTWVzc2FnZXMuR2V0TGlzdE9mU2VyaWVzUnVsZXNSZXNwb25z",
            "ZRJTCh5nZXRfbGlzdF9vZl9yZWNvcmRpbmdzX3JlcXVlc3QYESABKAsyKy5D",
            "TFByb3RvTWVzc2FnZXMuR2V0TGlzdE9mUmVjb3JkaW5nc1JlcXVlc3QSVQof",
            "Z2V0X2xpc3Rfb2ZfcmVjb3JkaW5nc19yZXNwb25zZRgSIAEoCzIsLkNMUHJv",
            "dG9NZXNzYWdlcy5HZXRMaXN0T2ZSZWNvcmRpbmdzUmVzcG9uc2USQwoVZ2V0",
            "X3JlY29yZGluZ19yZXF1ZXN0GBMgASgLMiQuQ0xQcm90b01lc3NhZ2VzLkdl",
            "dFJlY29yZGluZ1JlcXVlc3QSRQoWZ2V0X3JlY29yZGluZ19yZXNwb25zZRgU",
            "IAEoCzIlLkNMUHJvdG9NZXNzYWdlcy5HZXRSZWNvcmRpbmdSZXNwb25zZRJD",
            "ChVhZGRfcmVjb3JkaW5nX3JlcXVlc3QYFSABKAsyJC5DTFByb3RvTWVzc2Fn",
            "ZXMuQWRkUmVjb3JkaW5nUmVxdWVzdBJFChZhZGRfcmVjb3JkaW5nX3Jlc3Bv",
            "bnNlGBYgASgLMiUuQ0xQcm90b01lc3NhZ2VzLkFkZFJlY29yZGluZ1Jlc3Bv",
            "bnNlEkkKGHVwZGF0ZV9yZWNvcmRpbmdfcmVxdWVzdBgXIAEoCzInLkNMUHJv",
            "dG9NZXNzYWdlcy5VcGRhdGVSZWNvcmRpbmdSZXF1ZXN0EksKGXVwZGF0ZV9y",
            "ZWNvcmRpbmdfcmVzcG9uc2UYGCABKAsyKC5DTFByb3RvTWVzc2FnZXMuVXBk",
            "YXRlUmVjb3JkaW5nUmVzcG9uc2USSQoYZGVsZXRlX3JlY29yZGluZ19yZXF1",
            "ZXN0GBkgASgLMicuQ0xQcm90b01lc3NhZ2VzLkRlbGV0ZVJlY29yZGluZ1Jl",
            "cXVlc3QSSwoZZGVsZXRlX3JlY29yZGluZ19yZXNwb25zZRgaIAEoCzIoLkNM",
            "UHJvdG9NZXNzYWdlcy5EZWxldGVSZWNvcmRpbmdSZXNwb25zZRJGChdhZGRf",
            "c2VyaWVzX3J1bGVfcmVxdWVzdBgbIAEoCzIlLkNMUHJvdG9NZXNzYWdlcy5B",
            "ZGRTZXJpZXNSdWxlUmVxdWVzdBJIChhhZGRfc2VyaWVzX3J1bGVfcmVzcG9u",
            "c2UYHCABKAsyJi5DTFByb3RvTWVzc2FnZXMuQWRkU2VyaWVzUnVsZVJlc3Bv",
            "bnNlEkwKGnVwZGF0ZV9zZXJpZXNfcnVsZV9yZXF1ZXN0GB0gASgLMiguQ0xQ",
            "cm90b01lc3NhZ2VzLlVwZGF0ZVNlcmllc1J1bGVSZXF1ZXN0Ek4KG3VwZGF0",
            "ZV9zZXJpZXNfcnVsZV9yZXNwb25zZRgeIAEoCzIpLkNMUHJvdG9NZXNzYWdl",
            "cy5VcGRhdGVTZXJpZXNSdWxlUmVzcG9uc2USTAoaZGVsZXRlX3Nlcmllc19y",
            "dWxlX3JlcXVlc3QYHyABKAsyKC5DTFByb3RvTWVzc2FnZXMuRGVsZXRlU2Vy",
            "aWVzUnVsZVJlcXVlc3QSTgobZGVsZXRlX3Nlcmllc19ydWxlX3Jlc3BvbnNl",
            "GCAgASgLMikuQ0xQcm90b01lc3NhZ2VzLkRlbGV0ZVNlcmllc1J1bGVSZXNw",
            "b25zZRJhCiV1cGRhdGVfc2VyaWVzX3J1bGVfcHJpb3JpdGllc19yZXF1ZXN0",
            "GCEgASgLMjIuQ0xQcm90b01lc3NhZ2VzLlVwZGF0ZVNlcmllc1J1bGVQcmlv",
            "cml0aWVzUmVxdWVzdBJjCiZ1cGRhdGVfc2VyaWVzX3J1bGVfcHJpb3JpdGll",
            "c19yZXNwb25zZRgiIAEoCzIzLkNMUHJvdG9NZXNzYWdlcy5VcGRhdGVTZXJp",
            "ZXNSdWxlUHJpb3JpdGllc1Jlc3BvbnNlEj0KEmFkZF9mb2xkZXJfcmVxdWVz",
            "dBgjIAEoCzIhLkNMUHJvdG9NZXNzYWdlcy5BZGRGb2xkZXJSZXF1ZXN0Ej8K",
            "E2FkZF9mb2xkZXJfcmVzcG9uc2UYJCABKAsyIi5DTFByb3RvTWVzc2FnZXMu",
            "QWRkRm9sZGVyUmVzcG9uc2USQwoVZGVsZXRlX2ZvbGRlcl9yZXF1ZXN0GCUg",
            "ASgLMiQuQ0xQcm90b01lc3NhZ2VzLkRlbGV0ZUZvbGRlclJlcXVlc3QSRQoW",
            "ZGVsZXRlX2ZvbGRlcl9yZXNwb25zZRgmIAEoCzIlLkNMUHJvdG9NZXNzYWdl",
            "cy5EZWxldGVGb2xkZXJSZXNwb25zZRJNChtnZXRfbGlzdF9vZl9mb2xkZXJz",
            "X3JlcXVlc3QYJyABKAsyKC5DTFByb3RvTWVzc2FnZXMuR2V0TGlzdE9mRm9s",
            "ZGVyc1JlcXVlc3QSTwocZ2V0X2xpc3Rfb2ZfZm9sZGVyc19yZXNwb25zZRgo",
            "IAEoCzIpLkNMUHJvdG9NZXNzYWdlcy5HZXRMaXN0T2ZGb2xkZXJzUmVzcG9u",
            "c2USQwoVcmVuYW1lX2ZvbGRlcl9yZXF1ZXN0GCkgASgLMiQuQ0xQcm90b01l",
            "c3NhZ2VzLlJlbmFtZUZvbGRlclJlcXVlc3QSRQoWcmVuYW1lX2ZvbGRlcl9y",
            "ZXNwb25zZRgqIAEoCzIlLkNMUHJvdG9NZXNzYWdlcy5SZW5hbWVGb2xkZXJS",
            "ZXNwb25zZRJPChthdWRpb190cmFuc2NyaXB0aW9uX3JlcXVlc3QYKyABKAsy",
            "Ki5DTFByb3RvTWVzc2FnZXMuQXVkaW9UcmFuc2NyaXB0aW9uUmVxdWVzdBJR",
            "ChxhdWRpb190cmFuc2NyaXB0aW9uX3Jlc3BvbnNlGCwgASgLMisuQ0xQcm90",
            "b01lc3NhZ2VzLkF1ZGlvVHJhbnNjcmlwdGlvblJlc3BvbnNlElgKIGNoYW5u",
            "ZWxfc3RhdGlzdGljc19xdWVyeV9yZXF1ZXN0GC0gASgLMi4uQ0xQcm90b01l",
            "c3NhZ2VzLkNoYW5uZWxTdGF0aXN0aWNzUXVlcnlSZXF1ZXN0EloKIWNoYW5u",
            "ZWxfc3RhdGlzdGljc19xdWVyeV9yZXNwb25zZRguIAEoCzIvLkNMUHJvdG9N",
            "ZXNzYWdlcy5DaGFubmVsU3RhdGlzdGljc1F1ZXJ5UmVzcG9uc2USVAoeZ2V0",
            "X2NoYW5uZWxfc3RhdGlzdGljc19yZXF1ZXN0GC8gASgLMiwuQ0xQcm90b01l",
            "c3NhZ2VzLkdldENoYW5uZWxTdGF0aXN0aWNzUmVxdWVzdBJWCh9nZXRfY2hh",
            "bm5lbF9zdGF0aXN0aWNzX3Jlc3BvbnNlGDAgASgLMi0uQ0xQcm90b01lc3Nh",
            "Z2VzLkdldENoYW5uZWxTdGF0aXN0aWNzUmVzcG9uc2USWwoidXBkYXRlX3Nl",
            "cmllc19ydWxlX2NoYW5uZWxfcmVxdWVzdBgxIAEoCzIvLkNMUHJvdG9NZXNz",
            "YWdlcy5VcGRhdGVTZXJpZXNSdWxlQ2hhbm5lbFJlcXVlc3QSXQojdXBkYXRl",
            "X3Nlcmllc19ydWxlX2NoYW5uZWxfcmVzcG9uc2UYMiABKAsyMC5DTFByb3Rv",
            "TWVzc2FnZXMuVXBkYXRlU2VyaWVzUnVsZUNoYW5uZWxSZXNwb25zZRJOChtn",
            "ZXRfcGxhdGZvcm1fdm9sdW1lX3JlcXVlc3QYMyABKAsyKS5DTFByb3RvTWVz",
            "c2FnZXMuR2V0UGxhdGZvcm1Wb2x1bWVSZXF1ZXN0ElAKHGdldF9wbGF0Zm9y",
            "bV92b2x1bWVfcmVzcG9uc2UYNCABKAsyKi5DTFByb3RvTWVzc2FnZXMuR2V0",
            "UGxhdGZvcm1Wb2x1bWVSZXNwb25zZRJOChtzZXRfcGxhdGZvcm1fdm9sdW1l",
            "X3JlcXVlc3QYNSABKAsyKS5DTFByb3RvTWVzc2FnZXMuU2V0UGxhdGZvcm1W",
            "b2x1bWVSZXF1ZXN0ElAKHHNldF9wbGF0Zm9ybV92b2x1bWVfcmVzcG9uc2UY",
            "NiABKAsyKi5DTFByb3RvTWVzc2FnZXMuU2V0UGxhdGZvcm1Wb2x1bWVSZXNw",
            "b25zZRJNChtnZXRfZnJlZV9kaXNrX3NwYWNlX3JlcXVlc3QYNyABKAsyKC5D",
            "TFByb3RvTWVzc2FnZXMuR2V0RnJlZURpc2tTcGFjZVJlcXVlc3QSTwocZ2V0",
            "X2ZyZWVfZGlza19zcGFjZV9yZXNwb25zZRg4IAEoCzIpLkNMUHJvdG9NZXNz",
            "YWdlcy5HZXRGcmVlRGlza1NwYWNlUmVzcG9uc2USVQofc2Nhbl93aWZpX2Fj",
            "Y2Vzc19wb2ludHNfcmVxdWVzdBg5IAEoCzIsLkNMUHJvdG9NZXNzYWdlcy5T",
            "Y2FuV2lmaUFjY2Vzc1BvaW50c1JlcXVlc3QSVwogc2Nhbl93aWZpX2FjY2Vz",
            "c19wb2ludHNfcmVzcG9uc2UYOiABKAsyLS5DTFByb3RvTWVzc2FnZXMuU2Nh",
            "bldpZmlBY2Nlc3NQb2ludHNSZXNwb25zZRJXCiBnZXRfd2lmaV9jb25uZWN0",
            "aW9uX2luZm9fcmVxdWVzdBg7IAEoCzItLkNMUHJvdG9NZXNzYWdlcy5HZXRX",
            "aWZpQ29ubmVjdGlvbkluZm9SZXF1ZXN0ElkKIWdldF93aWZpX2Nvbm5lY3Rp",
            "b25faW5mb19yZXNwb25zZRg8IAEoCzIuLkNMUHJvdG9NZXNzYWdlcy5HZXRX",
            "aWZpQ29ubmVjdGlvbkluZm9SZXNwb25zZRJKChlkaXNwbGF5X2NhbGxlcl9p",
            "ZF9yZXF1ZXN0GD0gASgLMicuQ0xQcm90b01lc3NhZ2VzLkRpc3BsYXlDYWxs",
            "ZXJJZFJlcXVlc3QSTAoaZGlzcGxheV9jYWxsZXJfaWRfcmVzcG9uc2UYPiAB",
            "KAsyKC5DTFByb3RvTWVzc2FnZXMuRGlzcGxheUNhbGxlcklkUmVzcG9uc2US",
            "XgojZGlzcGxheV92b2ljZW1haWxfaW5kaWNhdG9yX3JlcXVlc3QYPyABKAsy",
            "MS5DTFByb3RvTWVzc2FnZXMuRGlzcGxheVZvaWNlbWFpbEluZGljYXRvclJl",
            "cXVlc3QSYAokZGlzcGxheV92b2ljZW1haWxfaW5kaWNhdG9yX3Jlc3BvbnNl",
            "GEAgASgLMjIuQ0xQcm90b01lc3NhZ2VzLkRpc3BsYXlWb2ljZW1haWxJbmRp",
            "Y2F0b3JSZXNwb25zZRJMChpzZXRfcmVtb3RlX2xvZ2dpbmdfcmVxdWVzdBhB",
            "IAEoCzIoLkNMUHJvdG9NZXNzYWdlcy5TZXRSZW1vdGVMb2dnaW5nUmVxdWVz",
            "dBJOChtzZXRfcmVtb3RlX2xvZ2dpbmdfcmVzcG9uc2UYQiABKAsyKS5DTFBy",
            "b3RvTWVzc2FnZXMuU2V0UmVtb3RlTG9nZ2luZ1Jlc3BvbnNlElUKG2dldF9s",
            "aXN0X29mX3N0YXRpb25fcmVxdWVzdBhDIAEoCzIwLkNMUHJvdG9NZXNzYWdl",
            "cy5HZXRMaXN0T2ZXZWF0aGVyU3RhdGlvbnNSZXF1ZXN0ElcKHGdldF9saXN0",
            "X29mX3N0YXRpb25fcmVzcG9uc2UYRCABKAsyMS5DTFByb3RvTWVzc2FnZXMu",
            "R2V0TGlzdE9mV2VhdGhlclN0YXRpb25zUmVzcG9uc2USTAoaZ2V0X3dlYXRo",
            "ZXJfdXBkYXRlX3JlcXVlc3QYRSABKAsyKC5DTFByb3RvTWVzc2FnZXMuR2V0",
            "V2VhdGhlclVwZGF0ZVJlcXVlc3QSTgobZ2V0X3dlYXRoZXJfdXBkYXRlX3Jl",
            "c3BvbnNlGEYgASgLMikuQ0xQcm90b01lc3NhZ2VzLkdldFdlYXRoZXJVcGRh",
            "dGVSZXNwb25zZRJGChdnZXRfcmFkYXJfaW1hZ2VfcmVxdWVzdBhHIAEoCzIl",
            "LkNMUHJvdG9NZXNzYWdlcy5HZXRSYWRhckltYWdlUmVxdWVzdBJIChhnZXRf",
            "cmFkYXJfaW1hZ2VfcmVzcG9uc2UYSCABKAsyJi5DTFByb3RvTWVzc2FnZXMu",
            "R2V0UmFkYXJJbWFnZVJlc3BvbnNlEkoKGWdldF9nZW5lcmljX2F1ZGl0X3Jl",
            "cXVlc3QYSSABKAsyJy5DTFByb3RvTWVzc2FnZXMuR2V0R2VuZXJpY0F1ZGl0",
            "UmVxdWVzdBJMChpnZXRfZ2VuZXJpY19hdWRpdF9yZXNwb25zZRhKIAEoCzIo",
            "LkNMUHJvdG9NZXNzYWdlcy5HZXRHZW5lcmljQXVkaXRSZXNwb25zZRJBChRn",
            "ZXRfc2V0dGluZ3NfcmVxdWVzdBhLIAEoCzIjLkNMUHJvdG9NZXNzYWdlcy5H",
            "ZXRTZXR0aW5nc1JlcXVlc3QSQwoVZ2V0X3NldHRpbmdzX3Jlc3BvbnNlGEwg",
            "ASgLMiQuQ0xQcm90b01lc3NhZ2VzLkdldFNldHRpbmdzUmVzcG9uc2USUwod",
            "c2V0dGluZ3NfdXBkYXRlZF9ub3RpZmljYXRpb24YTSABKAsyLC5DTFByb3Rv",
            "TWVzc2FnZXMuU2V0dGluZ3NVcGRhdGVkTm90aWZpY2F0aW9uEksKGXNldHRp",
            "bmdzX3VwZGF0ZWRfcmVzcG9uc2UYTiABKAsyKC5DTFByb3RvTWVzc2FnZXMu",
            "U2V0dGluZ3NVcGRhdGVkUmVzcG9uc2USRQoWdmlydHVhbF9yZW1vdGVfbWVz",
            "c2FnZRhPIAEoCzIlLkNMUHJvdG9NZXNzYWdlcy5WaXJ0dWFsUmVtb3RlTWVz",
            "c2FnZRJHChd2aXJ0dWFsX3JlbW90ZV9yZXNwb25zZRhQIAEoCzImLkNMUHJv",
            "dG9NZXNzYWdlcy5WaXJ0dWFsUmVtb3RlUmVzcG9uc2USUQocYXV0aG9yaXph",
            "dGlvbl9zdGF0dXNfcmVxdWVzdBhRIAEoCzIrLkNMUHJvdG9NZXNzYWdlcy5B",
            "dXRob3JpemF0aW9uU3RhdHVzUmVxdWVzdBJTCh1hdXRob3JpemF0aW9uX3N0",
            "YXR1c19yZXNwb25zZRhSIAEoCzIsLkNMUHJvdG9NZXNzYWdlcy5BdXRob3Jp",
            "emF0aW9uU3RhdHVzUmVzcG9uc2USSwoZbmV3X2F1dGhvcml6YXRpb25fcmVx",
            "dWVzdBhTIAEoCzIoLkNMUHJvdG9NZXNzYWdlcy5OZXdBdXRob3JpemF0aW9u",
            "UmVxdWVzdBJNChpuZXdfYXV0aG9yaXphdGlvbl9yZXNwb25zZRhUIAEoCzIp",
            "LkNMUHJvdG9NZXNzYWdlcy5OZXdBdXRob3JpemF0aW9uUmVzcG9uc2USUQoc",
            "dXBkYXRlX2F1dGhvcml6YXRpb25fcmVxdWVzdBhVIAEoCzIrLkNMUHJvdG9N",
            "ZXNzYWdlcy5VcGRhdGVBdXRob3JpemF0aW9uUmVxdWVzdBJTCh11cGRhdGVf",
            "YXV0aG9yaXphdGlvbl9yZXNwb25zZRhWIAEoCzIsLkNMUHJvdG9NZXNzYWdl",
            "cy5VcGRhdGVBdXRob3JpemF0aW9uUmVzcG9uc2USVgofZXhjbHVkZV9jaGFu",
            "bmVsX3BhY2thZ2VfcmVxdWVzdBhXIAEoCzItLkNMUHJvdG9NZXNzYWdlcy5F",
            "eGNsdWRlQ2hhbm5lbFBhY2thZ2VSZXF1ZXN0ElgKIGV4Y2x1ZGVfY2hhbm5l",
            "bF9wYWNrYWdlX3Jlc3BvbnNlGFggASgLMi4uQ0xQcm90b01lc3NhZ2VzLkV4",
            "Y2x1ZGVDaGFubmVsUGFja2FnZVJlc3BvbnNlElQKHmdldF91cGRhdGVfaW5m",
            "b3JtYXRpb25fcmVxdWVzdBhZIAEoCzIsLkNMUHJvdG9NZXNzYWdlcy5HZXRV",
            "cGRhdGVJbmZvcm1hdGlvblJlcXVlc3QSVgofZ2V0X3VwZGF0ZV9pbmZvcm1h",
            "dGlvbl9yZXNwb25zZRhaIAEoCzItLkNMUHJvdG9NZXNzYWdlcy5HZXRVcGRh",
            "dGVJbmZvcm1hdGlvblJlc3BvbnNlElcKH3VwZGF0ZV9pbmZvcm1hdGlvbl9u",
            "b3RpZmljYXRpb24YWyABKAsyLi5DTFByb3RvTWVzc2FnZXMuVXBkYXRlSW5m",
            "b3JtYXRpb25Ob3RpZmljYXRpb24STwobdXBkYXRlX2luZm9ybWF0aW9uX3Jl",
            "c3BvbnNlGFwgASgLMiouQ0xQcm90b01lc3NhZ2VzLlVwZGF0ZUluZm9ybWF0",
            "aW9uUmVzcG9uc2USPwoTdWRweHlfc3RhdHNfcmVxdWVzdBhdIAEoCzIiLkNM",
            "UHJvdG9NZXNzYWdlcy5VZHB4eVN0YXRzUmVxdWVzdBJBChR1ZHB4eV9zdGF0",
            "c19yZXNwb25zZRheIAEoCzIjLkNMUHJvdG9NZXNzYWdlcy5VZHB4eVN0YXRz",
            "UmVzcG9uc2USSAoYdXBkYXRlX3BlZXJfbGlzdF9yZXF1ZXN0GF8gASgLMiYu",
            "Q0xQcm90b01lc3NhZ2VzLlVwZGF0ZVBlZXJMaXN0UmVxdWVzdBJKChl1cGRh",
            "dGVfcGVlcl9saXN0X3Jlc3BvbnNlGGAgASgLMicuQ0xQcm90b01lc3NhZ2Vz",
            "LlVwZGF0ZVBlZXJMaXN0UmVzcG9uc2USRQoWc2NyZWVuX2NhcHR1cmVfcmVx",
            "dWVzdBhhIAEoCzIlLkNMUHJvdG9NZXNzYWdlcy5TY3JlZW5DYXB0dXJlUmVx",
            "dWVzdBJHChdzY3JlZW5fY2FwdHVyZV9yZXNwb25zZRhiIAEoCzImLkNMUHJv",
            "dG9NZXNzYWdlcy5TY3JlZW5DYXB0dXJlUmVzcG9uc2USSQoaZ2V0X25ldHdv",
            "cmtfY291bnRzX3JlcXVlc3QYYyABKAsyJS5DTFByb3RvTWVzc2FnZXMuTmV0",
            "d29ya0NvdW50c1JlcXVlc3QSSwobZ2V0X25ldHdvcmtfY291bnRzX3Jlc3Bv",
            "bnNlGGQgASgLMiYuQ0xQcm90b01lc3NhZ2VzLk5ldHdvcmtDb3VudHNSZXNw",
            "b25zZRJDChVsYXVuY2hfc2VhcmNoX3JlcXVlc3QYZSABKAsyJC5DTFByb3Rv",
            "TWVzc2FnZXMuTGF1bmNoU2VhcmNoUmVxdWVzdBJFChZsYXVuY2hfc2VhcmNo",
            "X3Jlc3BvbnNlGGYgASgLMiUuQ0xQcm90b01lc3NhZ2VzLkxhdW5jaFNlYXJj",
            "aFJlc3BvbnNlEkYKF29wZW5fc3NoX3R1bm5lbF9yZXF1ZXN0GGcgASgLMiUu",
            "Q0xQcm90b01lc3NhZ2VzLk9wZW5Tc2hUdW5uZWxSZXF1ZXN0EkgKGG9wZW5f",
            "c3NoX3R1bm5lbF9yZXNwb25zZRhoIAEoCzImLkNMUHJvdG9NZXNzYWdlcy5P",
            "cGVuU3NoVHVubmVsUmVzcG9uc2USSAoYY2xvc2Vfc3NoX3R1bm5lbF9yZXF1",
            "ZXN0GGkgASgLMiYuQ0xQcm90b01lc3NhZ2VzLkNsb3NlU3NoVHVubmVsUmVx",
            "dWVzdBJKChljbG9zZV9zc2hfdHVubmVsX3Jlc3BvbnNlGGogASgLMicuQ0xQ",
            "cm90b01lc3NhZ2VzLkNsb3NlU3NoVHVubmVsUmVzcG9uc2USZQonZ2V0X3N1",
            "YnNjcmliZWRfY2hhbm5lbF9wYWNrYWdlc19yZXF1ZXN0GGsgASgLMjQuQ0xQ",
            "cm90b01lc3NhZ2VzLkdldFN1YnNjcmliZWRDaGFubmVsUGFja2FnZXNSZXF1",
            "ZXN0EmcKKGdldF9zdWJzY3JpYmVkX2NoYW5uZWxfcGFja2FnZXNfcmVzcG9u",
            "c2UYbCABKAsyNS5DTFByb3RvTWVzc2FnZXMuR2V0U3Vic2NyaWJlZENoYW5u",
            "ZWxQYWNrYWdlc1Jlc3BvbnNlEkQKFmdldF9zdGJfY291bnRzX3JlcXVlc3QY",
            "bSABKAsyJC5DTFByb3RvTWVzc2FnZXMuR2V0U3RiQ291bnRzUmVxdWVzdBJG",
            "ChdnZXRfc3RiX2NvdW50c19yZXNwb25zZRhuIAEoCzIlLkNMUHJvdG9NZXNz",
            "YWdlcy5HZXRTdGJDb3VudHNSZXNwb25zZRI5ChBnZXRfZmlsZV9yZXF1ZXN0",
            "GG8gASgLMh8uQ0xQcm90b01lc3NhZ2VzLkdldEZpbGVSZXF1ZXN0EjsKEWdl",
            "dF9maWxlX3Jlc3BvbnNlGHAgASgLMiAuQ0xQcm90b01lc3NhZ2VzLkdldEZp",
            "bGVSZXNwb25zZRJCChVnZXRfcGVlcl9saXN0X3JlcXVlc3QYcSABKAsyIy5D",
            "TFByb3RvTWVzc2FnZXMuR2V0UGVlckxpc3RSZXF1ZXN0EkQKFmdldF9wZWVy",
            "X2xpc3RfcmVzcG9uc2UYciABKAsyJC5DTFByb3RvTWVzc2FnZXMuR2V0UGVl",
            "ckxpc3RSZXNwb25zZRJJChh1bml2ZXJzYWxfc2VhcmNoX3JlcXVlc3QYcyAB",
            "KAsyJy5DTFByb3RvTWVzc2FnZXMuVW5pdmVyc2FsU2VhcmNoUmVxdWVzdBJL",
            "Chl1bml2ZXJzYWxfc2VhcmNoX3Jlc3BvbnNlGHQgASgLMiguQ0xQcm90b01l",
            "c3NhZ2VzLlVuaXZlcnNhbFNlYXJjaFJlc3BvbnNlEkcKGGFkZF9zdGJfcm9v",
            "dF9rZXlfcmVxdWVzdBh1IAEoCzIlLkNMUHJvdG9NZXNzYWdlcy5BZGRTdGJS",
            "b290S2V5UmVxdWVzdBJJChlhZGRfc3RiX3Jvb3Rfa2V5X3Jlc3BvbnNlGHYg",
            "ASgLMiYuQ0xQcm90b01lc3NhZ2VzLkFkZFN0YlJvb3RLZXlSZXNwb25zZRJL",
            "ChlyZXN0b3JlX3JlY29yZGluZ19yZXF1ZXN0GHcgASgLMiguQ0xQcm90b01l",
            "c3NhZ2VzLlJlc3RvcmVSZWNvcmRpbmdSZXF1ZXN0Ek0KGnJlc3RvcmVfcmVj",
            "b3JkaW5nX3Jlc3BvbnNlGHggASgLMikuQ0xQcm90b01lc3NhZ2VzLlJlc3Rv",
            "cmVSZWNvcmRpbmdSZXNwb25zZSrWIQoMTWVzc2FnZVR5cGVzEg4KCkNMX1VO",
            "S05PV04QABInCiNDTF9ESVNQTEFZX09QRVJBVE9SX01FU1NBR0VfUkVRVUVT",
            "VBABEigKJENMX0RJU1BMQVlfT1BFUkFUT1JfTUVTU0FHRV9SRVNQT05TRRAC",
            "Eh4KGkNMX1FVRVJZX0FVVEhPUklaRV9SRVFVRVNUEAMSHwobQ0xfUVVFUllf",
            "QVVUSE9SSVpFX1JFU1BPTlNFEAQSJQohQ0xfU0VORF9TVEJfR0VORVJJQ19B",
            "VURJVF9SRVFVRVNUEAUSJgoiQ0xfU0VORF9TVEJfR0VORVJJQ19BVURJVF9S",
            "RVNQT05TRRAGEh8KG0NMX0VYRUNVVEVfQ09NTUFORFNfUkVRVUVTVBAHEiAK",
            "HENMX0VYRUNVVEVfQ09NTUFORFNfUkVTUE9OU0UQCBIeChpDTF9VUERBVEVf",
            "U0VUVElOR1NfUkVRVUVTVBAJEh8KG0NMX1VQREFURV9TRVRUSU5HU19SRVNQ",
            "T05TRRAKEiYKIkNMX0NBTkNFTF9PUEVSQVRPUl9NRVNTQUdFX1JFUVVFU1QQ",
            "CxInCiNDTF9DQU5DRUxfT1BFUkFUT1JfTUVTU0FHRV9SRVNQT05TRRAMEhUK",
            "EUNMX1JFQk9PVF9SRVFVRVNUEA0SFgoSQ0xfUkVCT09UX1JFU1BPTlNFEA4S",
            "JwojQ0xfR0VUX0xJU1RfT0ZfU0VSSUVTX1JVTEVTX1JFUVVFU1QQDxIoCiRD",
            "TF9HRVRfTElTVF9PRl9TRVJJRVNfUlVMRVNfUkVTUE9OU0UQEBIlCiFDTF9H",
            "RVRfTElTVF9PRl9SRUNPUkRJTkdTX1JFUVVFU1QQERImCiJDTF9HRVRfTElT",
            "VF9PRl9SRUNPUkRJTkdTX1JFU1BPTlNFEBISHAoYQ0xfR0VUX1JFQ09SRElO",
            "R19SRVFVRVNUEBMSHQoZQ0xfR0VUX1JFQ09SRElOR19SRVNQT05TRRAUEhwK",
            "GENMX0FERF9SRUNPUkRJTkdfUkVRVUVTVBAVEh0KGUNMX0FERF9SRUNPUkRJ",
            "TkdfUkVTUE9OU0UQFhIfChtDTF9VUERBVEVfUkVDT1JESU5HX1JFUVVFU1QQ",
            "FxIgChxDTF9VUERBVEVfUkVDT1JESU5HX1JFU1BPTlNFEBgSHwobQ0xfREVM",
            "RVRFX1JFQ09SRElOR19SRVFVRVNUEBkSIAocQ0xfREVMRVRFX1JFQ09SRElO",
            "R19SRVNQT05TRRAaEh4KGkNMX0FERF9TRVJJRVNfUlVMRV9SRVFVRVNUEBsS",
            "HwobQ0xfQUREX1NFUklFU19SVUxFX1JFU1BPTlNFEBwSIQodQ0xfVVBEQVRF",
            "X1NFUklFU19SVUxFX1JFUVVFU1QQHRIiCh5DTF9VUERBVEVfU0VSSUVTX1JV",
            "TEVfUkVTUE9OU0UQHhIhCh1DTF9ERUxFVEVfU0VSSUVTX1JVTEVfUkVRVUVT",
            "VBAfEiIKHkNMX0RFTEVURV9TRVJJRVNfUlVMRV9SRVNQT05TRRAgEiwKKENM",
            "X1VQREFURV9TRVJJRVNfUlVMRV9QUklPUklUSUVTX1JFUVVFU1QQIRItCilD",
            "TF9VUERBVEVfU0VSSUVTX1JVTEVfUFJJT1JJVElFU19SRVNQT05TRRAiEhkK",
            "FUNMX0FERF9GT0xERVJfUkVRVUVTVBAjEhoKFkNMX0FERF9GT0xERVJfUkVT",
            "UE9OU0UQJBIcChhDTF9ERUxFVEVfRk9MREVSX1JFUVVFU1QQJRIdChlDTF9E",
            "RUxFVEVfRk9MREVSX1JFU1BPTlNFECYSIgoeQ0xfR0VUX0xJU1RfT0ZfRk9M",
            "REVSU19SRVFVRVNUECcSIwofQ0xfR0VUX0xJU1RfT0ZfRk9MREVSU19SRVNQ",
            "T05TRRAoEhwKGENMX1JFTkFNRV9GT0xERVJfUkVRVUVTVBApEh0KGUNMX1JF",
            "TkFNRV9GT0xERVJfUkVTUE9OU0UQKhIiCh5DTF9BVURJT19UUkFOU0NSSVBU",
            "SU9OX1JFUVVFU1QQKxIjCh9DTF9BVURJT19UUkFOU0NSSVBUSU9OX1JFU1BP",
            "TlNFECwSJwojQ0xfQ0hBTk5FTF9TVEFUSVNUSUNTX1FVRVJZX1JFUVVFU1QQ",
            "LRIoCiRDTF9DSEFOTkVMX1NUQVRJU1RJQ1NfUVVFUllfUkVTUE9OU0UQLhIl",
            "CiFDTF9HRVRfQ0hBTk5FTF9TVEFUSVNUSUNTX1JFUVVFU1QQLxImCiJDTF9H",
            "RVRfQ0hBTk5FTF9TVEFUSVNUSUNTX1JFU1BPTlNFEDASKQolQ0xfVVBEQVRF",
            "X1NFUklFU19SVUxFX0NIQU5ORUxfUkVRVUVTVBAxEioKJkNMX1VQREFURV9T",
            "RVJJRVNfUlVMRV9DSEFOTkVMX1JFU1BPTlNFEDISIgoeQ0xfR0VUX1BMQVRG",
            "T1JNX1ZPTFVNRV9SRVFVRVNUEDMSIwofQ0xfR0VUX1BMQVRGT1JNX1ZPTFVN",
            "RV9SRVNQT05TRRA0EiIKHkNMX1NFVF9QTEFURk9STV9WT0xVTUVfUkVRVUVT",
            "VBA1EiMKH0NMX1NFVF9QTEFURk9STV9WT0xVTUVfUkVTUE9OU0UQNhIiCh5D",
            "TF9HRVRfRlJFRV9ESVNLX1NQQUNFX1JFUVVFU1QQNxIjCh9DTF9HRVRfRlJF",
            "RV9ESVNLX1NQQUNFX1JFU1BPTlNFEDgSJgoiQ0xfU0NBTl9XSUZJX0FDQ0VT",
            "U19QT0lOVFNfUkVRVUVTVBA5EicKI0NMX1NDQU5fV0lGSV9BQ0NFU1NfUE9J",
            "TlRTX1JFU1BPTlNFEDoSJwojQ0xfR0VUX1dJRklfQ09OTkVDVElPTl9JTkZP",
            "X1JFUVVFU1QQOxIoCiRDTF9HRVRfV0lGSV9DT05ORUNUSU9OX0lORk9fUkVT",
            "UE9OU0UQPBIgChxDTF9ESVNQTEFZX0NBTExFUl9JRF9SRVFVRVNUED0SIQod",
            "Q0xfRElTUExBWV9DQUxMRVJfSURfUkVTUE9OU0UQPhIqCiZDTF9ESVNQTEFZ",
            "X1ZPSUNFTUFJTF9JTkRJQ0FUT1JfUkVRVUVTVBA/EisKJ0NMX0RJU1BMQVlf",
            "Vk9JQ0VNQUlMX0lORElDQVRPUl9SRVNQT05TRRBAEiEKHUNMX1NFVF9SRU1P",
            "VEVfTE9HR0lOR19SRVFVRVNUEEESIgoeQ0xfU0VUX1JFTU9URV9MT0dHSU5H",
            "X1JFU1BPTlNFEEISKwonQ0xfR0VUX0xJU1RfT0ZfV0VBVEhFUl9TVEFUSU9O",
            "U19SRVFVRVNUEEMSLAooQ0xfR0VUX0xJU1RfT0ZfV0VBVEhFUl9TVEFUSU9O",
            "U19SRVNQT05TRRBEEiIKHkNMX0dFVF9XRUFUSEVSX1VQREFURVNfUkVRVUVT",
            "VBBFEiMKH0NMX0dFVF9XRUFUSEVSX1VQREFURVNfUkVTUE9OU0UQRhIgChxD",
            "TF9HRVRfV0VBVEhFUl9SQURBUl9SRVFVRVNUEEcSIQodQ0xfR0VUX1dFQVRI",
            "RVJfUkFEQVJfUkVTUE9OU0UQSBIgChxDTF9HRVRfR0VORVJJQ19BVURJVF9S",
            "RVFVRVNUEEkSIQodQ0xfR0VUX0dFTkVSSUNfQVVESVRfUkVTUE9OU0UQShIb",
            "ChdDTF9HRVRfU0VUVElOR1NfUkVRVUVTVBBLEhwKGENMX0dFVF9TRVRUSU5H",
            "U19SRVNQT05TRRBMEiQKIENMX1NFVFRJTkdTX1VQREFURURfTk9USUZJQ0FU",
            "SU9OEE0SIAocQ0xfU0VUVElOR1NfVVBEQVRFRF9SRVNQT05TRRBOEhkKFUNM",
            "X1ZJUlRVQUxfUkVNT1RFX01TRxBPEh4KGkNMX1ZJUlRVQUxfUkVNT1RFX1JF",
            "U1BPTlNFEFASIwofQ0xfQVVUSE9SSVpBVElPTl9TVEFUVVNfUkVRVUVTVBBR",
            "EiQKIENMX0FVVEhPUklaQVRJT05fU1RBVFVTX1JFU1BPTlNFEFISIAocQ0xf",
            "TkVXX0FVVEhPUklaQVRJT05fUkVRVUVTVBBTEiEKHUNMX05FV19BVVRIT1JJ",
            "WkFUSU9OX1JFU1BPTlNFEFQSIwofQ0xfVVBEQVRFX0FVVEhPUklaQVRJT05f",
            "UkVRVUVTVBBVEiQKIENMX1VQREFURV9BVVRIT1JJWkFUSU9OX1JFU1BPTlNF",
            "EFYSJgoiQ0xfRVhDTFVERV9DSEFOTkVMX1BBQ0tBR0VfUkVRVUVTVBBXEicK",
            "I0NMX0VYQ0xVREVfQ0hBTk5FTF9QQUNLQUdFX1JFU1BPTlNFEFgSJQohQ0xf",
            "R0VUX1VQREFURV9JTkZPUk1BVElPTl9SRVFVRVNUEFkSJgoiQ0xfR0VUX1VQ",
            "REFURV9JTkZPUk1BVElPTl9SRVNQT05TRRBaEiYKIkNMX1VQREFURV9JTkZP",
            "Uk1BVElPTl9OT1RJRklDQVRJT04QWxIiCh5DTF9VUERBVEVfSU5GT1JNQVRJ",
            "T05fUkVTUE9OU0UQXBIfChtDTF9HRVRfVURQUFhZX1NUQVRTX1JFUVVFU1QQ",
            "XRIgChxDTF9HRVRfVURQUFhZX1NUQVRTX1JFU1BPTlNFEF4SHwobQ0xfVVBE",
            "QVRFX1BFRVJfTElTVF9SRVFVRVNUEF8SIAocQ0xfVVBEQVRFX1BFRVJfTElT",
            "VF9SRVNQT05TRRBgEiUKIUNMX1JFUVVFU1RfU0NSRUVOX0NBUFRVUkVfUkVR",
            "VUVTVBBhEiYKIkNMX1JFUVVFU1RfU0NSRUVOX0NBUFRVUkVfUkVTUE9OU0UQ",
            "YhIhCh1DTF9HRVRfTkVUV09SS19DT1VOVFNfUkVRVUVTVBBjEiIKHkNMX0dF",
            "VF9ORVRXT1JLX0NPVU5UU19SRVNQT05TRRBkEhwKGENMX0xBVU5DSF9TRUFS",
            "Q0hfUkVRVUVTVBBlEh0KGUNMX0xBVU5DSF9TRUFSQ0hfUkVTUE9OU0UQZhIe",
            "ChpDTF9PUEVOX1NTSF9UVU5ORUxfUkVRVUVTVBBnEh8KG0NMX09QRU5fU1NI",
            "X1RVTk5FTF9SRVNQT05TRRBoEh8KG0NMX0NMT1NFX1NTSF9UVU5ORUxfUkVR",
            "VUVTVBBpEiAKHENMX0NMT1NFX1NTSF9UVU5ORUxfUkVTUE9OU0UQahIuCipD",
            "TF9HRVRfU1VCU0NSSUJFRF9DSEFOTkVMX1BBQ0tBR0VTX1JFUVVFU1QQaxIv",
            "CitDTF9HRVRfU1VCU0NSSUJFRF9DSEFOTkVMX1BBQ0tBR0VTX1JFU1BPTlNF",
            "EGwSHQoZQ0xfR0VUX1NUQl9DT1VOVFNfUkVRVUVTVBBtEh4KGkNMX0dFVF9T",
            "VEJfQ09VTlRTX1JFU1BPTlNFEG4SFwoTQ0xfR0VUX0ZJTEVfUkVRVUVTVBBv",
            "EhgKFENMX0dFVF9GSUxFX1JFU1BPTlNFEHASHAoYQ0xfR0VUX1BFRVJfTElT",
            "VF9SRVFVRVNUEHESHQoZQ0xfR0VUX1BFRVJfTElTVF9SRVNQT05TRRByEh8K",
            "G0NMX1VOSVZFUlNBTF9TRUFSQ0hfUkVRVUVTVBBzEiAKHENMX1VOSVZFUlNB",
            "TF9TRUFSQ0hfUkVTUE9OU0UQdBIbChdDTF9BRERfUk9PVF9LRVlfUkVRVUVT",
            "VBB1EhwKGENMX0FERF9ST09UX0tFWV9SRVNQT05TRRB2EiAKHENMX1JFU1RP",
            "UkVfUkVDT1JESU5HX1JFUVVFU1QQdxIhCh1DTF9SRVNUT1JFX1JFQ09SRElO",
            "R19SRVNQT05TRRB4KoIDChpEaXNwbGF5T3BlcmF0b3JNZXNzYWdlVHlwZRIa",
            "ChZPUEVSQVRPUl9NRVNTQUdFX0NSQVdMEAASIQodT1BFUkFUT1JfTUVTU0FH",
            "RV9OT1RJRklDQVRJT04QARIhCh1PUEVSQVRPUl9NRVNTQUdFX05PUk1BTF9Q",
            "T1BVUBACEiAKHE9QRVJBVE9SX01FU1NBR0VfTEFSR0VfUE9QVVAQAxIaChZP",
            "UEVSQVRPUl9NRVNTQUdFX0lNQUdFEAQSIQodT1BFUkFUT1JfTUVTU0FHRV9U",
            "RVNUX01FU1NBR0UQBRInCiNPUEVSQVRPUl9NRVNTQUdFX0lNQUdFX1dJVEhf",
            "Q0FQVElPThAGEjAKLE9QRVJBVE9SX01FU1NBR0VfSU1BR0VfV0lUSF9DQVBU",
            "SU9OX0FORF9URVhUEAcSIgoeT1BFUkFUT1JfTUVTU0FHRV9DSEFOTkVMX0NS",
            "QVdMEAgSIgoeT1BFUkFUT1JfTUVTU0FHRV9DSEFOTkVMX1BPUFVQEAkq5gEK",
            "D1JlY29yZGluZ1N0YXR1cxIUChBSRUNPUkRJTkdfRlVUVVJFEAASGQoVUkVD",
            "T1JESU5HX0lOX1BST0dSRVNTEAESGAoUUkVDT1JESU5HX1NVQ0NFU1NGVUwQ",
            "AhIUChBSRUNPUkRJTkdfRkFJTEVEEAMSGQoVUkVDT1JESU5HX0lOX0NPTkZM",
            "SUNUEAQSHQoZUkVDT1JESU5HX0xJTUlURURfQllfUlVMRRAFEh8KG1JFQ09S",
            "RElOR19NQVJLRURfRk9SX0RFTEVURRAGEhcKE1JFQ09SRElOR19EVVBMSUNB",
            "VEUQByphCg1SZWNvcmRpbmdUeXBlEhoKFlJFQ09SRElOR19UWVBFX1VOS05P",
            "V04QABIZChVSRUNPUkRJTkdfVFlQRV9TSU5HTEUQARIZChVSRUNPUkRJTkdf",
            "VFlQRV9TRVJJRVMQAiq0AQoIVHZSYXRpbmcSEgoOVFZfUkFUSU5HX05PTkUQ",
            "ABIPCgtUVl9SQVRJTkdfWRABEhAKDFRWX1JBVElOR19ZNxACEhIKDlRWX1JB",
            "VElOR19ZN0ZWEAMSDwoLVFZfUkFUSU5HX0cQBBIQCgxUVl9SQVRJTkdfUEcQ",
            "BRIQCgxUVl9SQVRJTkdfMTQQBhIQCgxUVl9SQVRJTkdfTUEQBxIWChFUVl9S",
            "QVRJTkdfVU5LTk9XThD/ASq2AQoKTXBhYVJhdGluZxIUChBNUEFBX1JBVElO",
            "R19OT05FEAASEQoNTVBBQV9SQVRJTkdfRxABEhIKDk1QQUFfUkFUSU5HX1BH",
            "EAISFAoQTVBBQV9SQVRJTkdfUEcxMxADEhEKDU1QQUFfUkFUSU5HX1IQBBIU",
            "ChBNUEFBX1JBVElOR19OQzE3EAUSEgoOTVBBQV9SQVRJTkdfQU8QBhIYChNN",
            "UEFBX1JBVElOR19VTktOT1dOEP8BKusBChBBZGRpdGlvbmFsUmF0aW5nEhoK",
            "FkFERElUSU9OQUxfUkFUSU5HX05PTkUQABIeChpBRERJVElPTkFMX1JBVElO",
            "R19MQU5HVUFHRRABEh4KGkFERElUSU9OQUxfUkFUSU5HX1ZJT0xFTkNFEAIS",
            "HAoYQURESVRJT05BTF9SQVRJTkdfTlVESVRZEAQSGQoVQURESVRJT05BTF9S",
            "QVRJTkdfU0VYEAgSIwofQURESVRJT05BTF9SQVRJTkdfTUFUVVJFX0RJQUxP",
            "RxAQEh0KGUFERElUSU9OQUxfUkFUSU5HX0ZBTlRBU1kQICpvCgdOZXdGbGFn",
            "EhEKDU5FV19GTEFHX05PTkUQABIQCgxORVdfRkxBR19ORVcQARIRCg1ORVdf",
            "RkxBR19MSVZFEAISFwoTTkVXX0ZMQUdfVEFQRV9ERUxBWRAEEhMKD05FV19G",
            "TEFHX1JFUExBWRAIKkkKDERlbGl2ZXJ5VHlwZRIbChdERUxJVkVSWV9UWVBF",
            "X01VTFRJQ0FTVBAAEhwKGERFTElWRVJZX1RZUEVfUkVTVEFSVF9UVhABKvkI",
            "Cg1SZWNvcmRSZXN1bHRzEhUKEVJFQ09SRF9SRVNVTFRTX09LEAASGAoUUkVD",
            "T1JEX1JFU1VMVFNfRVJST1IQARIhCh1SRUNPUkRfUkVTVUxUU19OT1RfU1VC",
            "U0NSSUJFRBACEiEKHVJFQ09SRF9SRVNVTFRTX0RCX1VOQVZBSUxBQkxFEAMS",
            "GwoXUkVDT1JEX1JFU1VMVFNfQ09ORkxJQ1QQBBIeChpSRUNPUkRfUkVTVUxU",
            "U19OT1RfQUxMT1dFRBAFEhwKGFJFQ09SRF9SRVNVTFRTX0RVUExJQ0FURRAG",
            "Eh8KG1JFQ09SRF9SRVNVTFRTX0lEX05PVF9GT1VORBAHEisKJ1JFQ09SRF9S",
            "RVNVTFRTX1NFUklFU19SVUxFX0lEX05PVF9GT1VORBAIEi4KKlJFQ09SRF9S",
            "RVNVTFRTX1RJTUVCQVNFRF9SVUxFX0lEX05PVF9GT1VORBAJEiYKIlJFQ09S",
            "RF9SRVNVTFRTX1JVTEVfTElNSVRfRVhDRUVERUQQChIoCiRSRUNPUkRfUkVT",
            "VUxUU19EVVBMSUNBVEVfU0VSSUVTX1JVTEUQCxIlCiFSRUNPUkRfUkVTVUxU",
            "U19JTlZBTElEX1BST0dSQU1fSUQQDBIlCiFSRUNPUkRfUkVTVUxUU19ERUxF",
            "VEVfTk9UX0FMTE9XRUQQDRIqCiZSRUNPUkRfUkVTVUxUU19FUElTT0RFX0FM",
            "UkVBRFlfT05fRElTSxAOEiYKIlJFQ09SRF9SRVNVTFRTX0VQSVNPREVfSU5f",
            "VEhFX1BBU1QQDxIYChRSRUNPUkRfUkVTVUxUU19SQVRFRBAQEh4KGlJFQ09S",
            "RF9SRVNVTFRTX0lOVkFMSURfUElOEBESKgomUkVDT1JEX1JFU1VMVFNfTk9f",
            "UkVDT1JESU5HU19UT19SRU1PVkUQEhIZChVSRUNPUkRfUkVTVUxUU19MT0NL",
            "RUQQExIiCh5SRUNPUkRfUkVTVUxUU19BTFJFQURZX1BMQVlJTkcQFBItCilS",
            "RUNPUkRfUkVTVUxUU19ERUxFVEVfRkFJTEVEX1BMQVlJTkdfQkFDSxAVEhoK",
            "FlJFQ09SRF9SRVNVTFRTX1RJTUVPVVQQFhIlCiFSRUNPUkRfUkVTVUxUU19D",
            "QU5OT1RfQ09NTVVOSUNBVEUQFxIhCh1SRUNPUkRfUkVTVUxUU19QRUVSX05P",
            "VF9GT1VORBAYEhsKF1JFQ09SRF9SRVNVTFRTX0JMQUNLT1VUEBkSIgoeUkVD",
            "T1JEX1JFU1VMVFNfVElNRV9SRVNUUklDVEVEEBoSJAogUkVDT1JEX1JFU1VM",
            "VFNfSU5WQUxJRF9SRUNPUkRJTkcQGxIvCitSRUNPUkRfUkVTVUxUU19WSURF",
            "T19SRVNPTFVUSU9OX1VOU1VQUE9SVEVEEBwSKwonUkVDT1JEX1JFU1VMVFNf",
            "QUREUkVTU19UWVBFX1VOU1VQUE9SVEVEEB0SJQohUkVDT1JEX1JFU1VMVFNf",
            "QkFORFdJRFRIX0VYQ0VFREVEEB4qtQMKGUF1ZGlvVHJhbnNjcmlwdGlvblJl",
            "c3VsdHMSDgoKQVRfU1VDQ0VTUxAAEhUKEUFUX05PVF9SRUNPR05JWkVEEAES",
            "DgoKQVRfU0lMRU5DRRACEgwKCEFUX05PSVNFEAMSHQoZQVRfQVVUSEVOVElD",
            "QVRJT05fRkFJTFVSRRAEEhIKDkFUX0JBRF9SRVFVRVNUEAUSGAoUQVRfVE9P",
            "X01BTllfUkVRVUVTVFMQBhIQCgxBVF9GT1JCSURERU4QBxIZChVBVF9DT05O",
            "RUNUSU9OX0ZBSUxVUkUQCBIWChJBVF9TRVJWSUNFX1RJTUVPVVQQCRIUChBB",
            "VF9TRVJWSUNFX0VSUk9SEAoSGgoWQVRfU0VSVklDRV9VTkFWQUlMQUJMRRAL",
            "EhQKEEFUX1JVTlRJTUVfRVJST1IQDBIXChNBVF9QRVJfREVWSUNFX0xJTUlU",
            "EGQSGAoUQVRfUEVSX1NFUlZJQ0VfTElNSVQQZRIVChFBVF9BVURJT19UT09f",
            "TE9ORxBmEhYKEkFUX1VOS05PV05fQ09NTUFORBBnEhcKE0FUX0lTX1JVTlRJ",
            "TUVfRVJST1IQaCpVCh5BdWRpb1RyYW5zY3JpcHRpb25SZXF1ZXN0VHlwZXMS",
            "EwoPQVRfVFlQRV9DT01NQU5EEAESHgoaQVRfVFlQRV9UUkFOU0NSSVBUSU9O",
            "X09OTFkQAirKBAoaQXVkaW9UcmFuc2NyaXB0aW9uQ29tbWFuZHMSIwofQVRf",
            "Q09NTUFORF9XQVRDSF9DSEFOTkVMX05VTUJFUhABEiUKIUFUX0NPTU1BTkRf",
            "V0FUQ0hfQ0hBTk5FTF9DQUxMU0lHThACEhUKEUFUX0NPTU1BTkRfU0VBUkNI",
            "EAMSGQoVQVRfQ09NTUFORF9MQVVOQ0hfQVBQEAQSFwoTQVRfQ09NTUFORF9E",
            "QVlfQkFDSxAFEhoKFkFUX0NPTU1BTkRfREFZX0ZPUldBUkQQBhITCg9BVF9D",
            "T01NQU5EX0VYSVQQBxIbChdBVF9DT01NQU5EX0ZBU1RfRk9SV0FSRBAIEhgK",
            "FEFUX0NPTU1BTkRfR09UT19MSVZFEAkSEQoNQVRfQ09NTUFORF9PSxAKEhQK",
            "EEFUX0NPTU1BTkRfUEFVU0UQCxITCg9BVF9DT01NQU5EX1BMQVkQDBIVChFB",
            "VF9DT01NQU5EX1JFQ09SRBANEhYKEkFUX0NPTU1BTkRfUkVTVEFSVBAOEhUK",
            "EUFUX0NPTU1BTkRfUkVXSU5EEA8SHgoaQVRfQ09NTUFORF9DTE9TRURfQ0FQ",
            "VElPTlMQEBIZChVBVF9DT01NQU5EX1NLSVBfQUhFQUQQEhIYChRBVF9DT01N",
            "QU5EX1NLSVBfQkFDSxATEhkKFUFUX0NPTU1BTkRfU1RBUlRfT1ZFUhAUEhsK",
            "F0FUX0NPTU1BTkRfTEFTVF9DSEFOTkVMEBUSHAoYQVRfQ09NTUFORF9TVE9Q",
            "X1BMQVlCQUNLEBYqbwoeVXBkYXRlU2VyaWVzUnVsZUNoYW5uZWxSZXN1bHRz",
            "EiQKIFVQREFURV9TRVJJRVNfQ0hBTk5FTF9SRVNVTFRTX09LEAASJwojVVBE",
            "QVRFX1NFUklFU19DSEFOTkVMX1JFU1VMVFNfRVJST1IQASpaChVQbGF0Zm9y",
            "bVZvbHVtZVJlc3VsdHMSHgoaUExBVEZPUk1fVk9MVU1FX1JFU1VMVFNfT0sQ",
            "ABIhCh1QTEFURk9STV9WT0xVTUVfUkVTVUxUU19FUlJPUhABKm4KCldpZmlB",
            "cFR5cGUSHAoYV0lGSV9BUF9UWVBFX0NMSUVOVF9TQ0FOEAASIgoeV0lGSV9B",
            "UF9UWVBFX0FDQ0VTU19QT0lOVF9TQ0FOEAESHgoaV0lGSV9BUF9UWVBFX0NP",
            "TExBVEVEX1NDQU4QAirnAwoTV2lmaUFwU2VjdXJpdHlNb2RlcxIhCh1XSUZJ",
            "X0FQX1NFQ1VSSVRZX01PREVfVU5LTk9XThAAEh4KGldJRklfQVBfU0VDVVJJ",
            "VFlfTU9ERV9PUEVOEAESHQoZV0lGSV9BUF9TRUNVUklUWV9NT0RFX1dFUBAC",
            "EisKJ1dJRklfQVBfU0VDVVJJVFlfTU9ERV9XUEFfUEVSU09OQUxfVEtJUBAD",
            "EioKJldJRklfQVBfU0VDVVJJVFlfTU9ERV9XUEFfUEVSU09OQUxfQUVTEAQS",
            "LAooV0lGSV9BUF9TRUNVUklUWV9NT0RFX1dQQTJfUEVSU09OQUxfVEtJUBAF",
            "EisKJ1dJRklfQVBfU0VDVVJJVFlfTU9ERV9XUEEyX1BFUlNPTkFMX0FFUxAG",
            "Ei0KKVdJRklfQVBfU0VDVVJJVFlfTU9ERV9XUEFfRU5URVJQUklTRV9US0lQ",
            "EAcSLAooV0lGSV9BUF9TRUNVUklUWV9NT0RFX1dQQV9FTlRFUlBSSVNFX0FF",
            "UxAIEi4KKldJRklfQVBfU0VDVVJJVFlfTU9ERV9XUEEyX0VOVEVSUFJJU0Vf",
            "VEtJUBAJEi0KKVdJRklfQVBfU0VDVVJJVFlfTU9ERV9XUEEyX0VOVEVSUFJJ",
            "U0VfQUVTEAoquQEKC1dpZmlBcFN0YXRlEiAKHFdJRklfQVBfU1RBVEVfTk9U",
            "X0NPTkZJR1VSRUQQABIcChhXSUZJX0FQX1NUQVRFX0NPTkZJR1VSRUQQARIb",
            "ChdXSUZJX0FQX1NUQVRFX0NPTk5FQ1RFRBACEiQKIFdJRklfQVBfU1RBVEVf",
            "Q09OTkVDVEVEX0lOVEVSTkVUEAMSJwojV0lGSV9BUF9TVEFURV9DT05ORUNU",
            "RURfTk9fSU5URVJORVQQBCpXCg9XaWZpQXBGcmVxdWVuY3kSGAoUV0lGSV9B",
            "UF9GUkVRX1VOS05PV04QABIUChBXSUZJX0FQX0ZSRVFfMl80EAESFAoQV0lG",
            "SV9BUF9GUkVRXzVfMBACKl4KDVdpZmlBcFdwc01vZGUSGQoVV0lGSV9BUF9X",
            "UFNfTU9ERV9OT05FEAASGAoUV0lGSV9BUF9XUFNfTU9ERV9QSU4QARIYChRX",
            "SUZJX0FQX1dQU19NT0RFX1BCQxACKmIKD1dpZmlBcEJhbmR3aWR0aBIWChJX",
            "SUZJX0FQX0JXX1VOS05PV04QABIRCg1XSUZJX0FQX0JXXzIwEBQSEQoNV0lG",
            "SV9BUF9CV180MBAoEhEKDVdJRklfQVBfQldfODAQUCppCgxXaWZpQXBTdGF0",
            "dXMSGgoWV0lGSV9BUF9TVEFUVVNfU1RPUFBFRBAAEhoKFldJRklfQVBfU1RB",
            "VFVTX1JVTk5JTkcQARIhCh1XSUZJX0FQX1NUQVRVU19OT1RfQ09ORklHVVJF",
            "RBACKqgBCg5XZWF0aGVyUmVzdWx0cxIWChJXRUFUSEVSX1JFU1VMVFNfT0sQ",
            "ABIZChVXRUFUSEVSX1JFU1VMVFNfRVJST1IQARIfChtXRUFUSEVSX1JFU1VM",
            "VFNfVU5BVkFJTEFCTEUQAhIlCiFXRUFUSEVSX1JFU1VMVFNfU1RBVElPTl9O",
            "T1RfRk9VTkQQAxIbChdXRUFUSEVSX1JFU1VMVFNfVElNRU9VVBAEKmcKC1dl",
            "YXRoZXJUeXBlEhAKDFdFQVRIRVJfTk9ORRAAEg4KCldFQVRIRVJfVlAQARIQ",
            "CgxXRUFUSEVSX05PQUEQAhISCg5XRUFUSEVSX0NBTkFEQRADEhAKDFdFQVRI",
            "RVJfQ1dPUBAEKlYKElVuaXRDb252ZXJzaW9uVHlwZRISCg5VTklUX1RZUEVf",
            "Tk9ORRAAEhYKElVOSVRfVFlQRV9JTVBFUklBTBABEhQKEFVOSVRfVFlQRV9N",
            "RVRSSUMQAipSChBSYWRhckltYWdlRm9ybWF0EhMKD1JBREFSX0lNQUdFX1BO",
            "RxAAEhMKD1JBREFSX0lNQUdFX0dJRhABEhQKEFJBREFSX0lNQUdFX0pQRUcQ",
            "AiqJAQoKVHJpYWxHcm91cBIfChtUUklBTF9HUk9VUF9BTExfU1VCU0NSSUJF",
            "UlMQABIdChlUUklBTF9HUk9VUF9IRUFEX0VORF9URVNUEAESGgoWVFJJQUxf",
            "R1JPVVBfRklFTERfVEVTVBACEh8KG1RSSUFMX0dST1VQX0FMTF9OT05fVEVT",
            "VEVSUxADKpgBCg9TbWFydEhlYWx0aENvZGUSFwoTU01BUlRfSEVBTFRIX1BB",
            "U1NFRBAAEhcKE1NNQVJUX0hFQUxUSF9GQUlMRUQQARIeChpTTUFSVF9IRUFM",
            "VEhfTk9fSEFSRF9EUklWRRACEhkKFVNNQVJUX0hFQUxUSF9ESVNBQkxFRBAD",
            "EhgKFFNNQVJUX0hFQUxUSF9VTktOT1dOEAQqoAEKB0hkZFR5cGUSHQoQSERE",
            "X1RZUEVfVU5LTk9XThD///////////8BEhEKDUhERF9UWVBFX05PTkUQABIZ",
            "ChVIRERfVFlQRV9JTlRFUk5BTF9IREQQARIZChVIRERfVFlQRV9FWFRFUk5B",
            "TF9IREQQAhIZChVIRERfVFlQRV9FWFRFUk5BTF9QTFQQAxISCg5IRERfVFlQ",
            "RV9DTE9VRBAEKn0KDFRpbWVTeW5jTW9kZRIVChFUSU1FX1NZTkNfSU5WQUxJ",
            "RBAAEhIKDlRJTUVfU1lOQ19CT09UEAESFwoTVElNRV9TWU5DX01VTFRJQ0FT",
            "VBACEhEKDVRJTUVfU1lOQ19OVFAQAxIWChJUSU1FX1NZTkNfRVhURVJOQUwQ",
            "BCqUAQoTQXV0aG9yaXphdGlvblN0YXR1cxIkChdBVVRIX1NUQVRVU19VTktO",
            "T1dOX01BQxD///////////8BEhwKGEFVVEhfU1RBVFVTX0RFQVVUSE9SSVpF",
            "RBAAEhoKFkFVVEhfU1RBVFVTX0FVVEhPUklaRUQQARIdChlBVVRIX1NUQVRV",
            "U19GQUNUT1JZX1JFU0VUEAIq0wEKDERhdGFiYXNlVHlwZRIeChpEQVRBQkFT",
            "RV9UWVBFX1BST0dSQU1fREFUQRAAEiUKIURBVEFCQVNFX1RZUEVfTU9CSUxF",
            "X1BST0dSQU1fREFUQRABEh4KGkRBVEFCQVNFX1RZUEVfU0VSVklDRV9BUkVB",
            "EAISGgoWREFUQUJBU0VfVFlQRV9WT0RfREFUQRADEhUKEURBVEFCQVNFX1RZ",
            "UEVfVUVNEAQSKQolREFUQUJBU0VfVFlQRV9TRVJWSUNFX0FSRUFfQ09NUFJF",
            "U1NFRBAFKvYJCghTdGJNb2RlbBIeChFTVEJfTU9ERUxfVU5LTk9XThD/////",
            "//////8BEhcKE1NUQl9NT0RFTF9BTUlOT18xMTAQABIXChNTVEJfTU9ERUxf",
            "QU1JTk9fMTMwEAESGAoUU1RCX01PREVMX0FNSU5PXzEzME0QAhIXChNTVEJf",
            "TU9ERUxfQU1JTk9fNTMwEAMSFwoTU1RCX01PREVMX0FNSU5PXzE0MBAEEhcK",
            "E1NUQl9NT0RFTF9BTUlOT181NDAQBRITCg9TVEJfTU9ERUxfQVBNQVgQBhId",
            "ChlTVEJfTU9ERUxfRVhURVJOQUxfREVWSUNFEAcSGAoUU1RCX01PREVMX0FN",
            "SU5PXzEwNDAQCBIYChRTVEJfTU9ERUxfQU1JTk9fMTA1MBAJEhgKFFNUQl9N",
            "T0RFTF9BTUlOT181MDUwEAoSFwoTU1RCX01PREVMX0FNSU5PXzEyNRALEhYK",
            "ElNUQl9NT0RFTF9BREJfMzgwMBAMEhcKE1NUQl9NT0RFTF9BREJfMjcyMVcQ",
            "DRIYChRTVEJfTU9ERUxfQURCXzI3MjFXWBAOEhcKE1NUQl9NT0RFTF9BTUlO",
            "T18xNTAQDxIXChNTVEJfTU9ERUxfQU1JTk9fNTUwEBASGAoUU1RCX01PREVM",
            "X0FEQl8zNzIxV04QERIZChVTVEJfTU9ERUxfQURCXzU3MjFXTlgQEhIYChRT",
            "VEJfTU9ERUxfQU1JTk9fTUFHSRATEhUKEVNUQl9NT0RFTF9JU19DRFZSEBQS",
            "GAoUU1RCX01PREVMX0FNSU5PXzUwNTUQFRIbChdTVEJfTU9ERUxfQU1JTk9f",
            "S0FNQUlfNRAWEhYKElNUQl9NT0RFTF9JU181MTEyVxAXEhwKGFNUQl9NT0RF",
            "TF9BTUlOT19BTVVMRVRfNRAYEhwKGFNUQl9NT0RFTF9BTUlOT19BTVVMRVRf",
            "NhAZEhsKF1NUQl9NT0RFTF9BTUlOT19LQU1BSV82EBoSHgoaU1RCX01PREVM",
            "X0FNSU5PX0FNVUxFVF80NVgQGxIdChlTVEJfTU9ERUxfQU1JTk9fS0FNQUlf",
            "NDVYEBwSGwoXU1RCX01PREVMX0FNSU5PX0FHT1JBXzUQHRIWChJTVEJfTU9E",
            "RUxfQURCXzE3MjAQHhIXChNTVEJfTU9ERUxfQURCXzE3NjFXEB8SGAoUU1RC",
            "X01PREVMX0FEQl8xNzYxV0YQIBIWChJTVEJfTU9ERUxfSVNfNTA0MVcQIRIb",
            "ChdTVEJfTU9ERUxfQU1JTk9fS0FNQUlfNxAiEhwKGFNUQl9NT0RFTF9BTUlO",
            "T19BTVVMRVRfNxAjEhwKGFNUQl9NT0RFTF9BTUlOT19LQU1BSV83WBAkEh0K",
            "GVNUQl9NT0RFTF9BTUlOT19BTVVMRVRfN1gQJRIaChZTVEJfTU9ERUxfT1RU",
            "X0FQUExFX1RWECYSGQoVU1RCX01PREVMX09UVF9GSVJFX1RWECcSHAoYU1RC",
            "X01PREVMX09UVF9BTkRST0lEX1RWECgSFgoSU1RCX01PREVMX09UVF9ST0tV",
            "ECkSGAoUU1RCX01PREVMX09UVF9JUEhPTkUQKhIWChJTVEJfTU9ERUxfT1RU",
            "X0lQQUQQKxIfChtTVEJfTU9ERUxfT1RUX0FORFJPSURfUEhPTkUQLBIWChJT",
            "VEJfTU9ERUxfSVNfNTA0NVcQLSqCAQoNU3RiQ291bnRzVHlwZRIWChJTVEJf",
            "Q09VTlRTX0dFTkVSQUwQARIWChJTVEJfQ09VTlRTX05FVFdPUksQAhIXChNT",
            "VEJfQ09VTlRTX0NMU09DS0VUEAMSFQoRU1RCX0NPVU5UU19NRU1PUlkQBBIR",
            "Cg1TVEJfQ09VTlRTX0FWEAUqQgoMU3RhbmRieVN0YXRlEhYKElNUQU5EQllf",
            "SU5fU1RBTkRCWRAAEhoKFlNUQU5EQllfTk9UX0lOX1NUQU5EQlkQAQ=="));
      // The assigner is a callback that InternalBuildGeneratedFileFrom invokes with the finished
      // root descriptor. Every MessageTypes index it uses assumes the top-level message order of
      // the encoded schema. Adding, removing or reordering messages there without the same edit
      // here would pair a descriptor and its name list with the wrong class.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Stored first because each following line reads its message type through
        // Descriptor.MessageTypes; the root stays reachable through this static field after the
        // constructor ends.
        descriptor = root;
        // MessageTypes lists the top-level messages in schema order, index 0 first; the lookups in
        // this callback use every index from 0 to 167 with no gap.
        internal__static_CLProtoMessages_DisplayOperatorMessageRequest__Descriptor = Descriptor.MessageTypes[0];
        // Thirteen names, paired by position with the message's fields: first name to first field,
        // so the fourth name, AllowDismissal, serves the fourth field. Each name is also the
        // property reached on DisplayOperatorMessageRequest and on its Builder, the table's two
        // type arguments.
        internal__static_CLProtoMessages_DisplayOperatorMessageRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<DisplayOperatorMessageRequest, DisplayOperatorMessageRequest.Builder>(internal__static_CLProtoMessages_DisplayOperatorMessageRequest__Descriptor, new string[] { "Id", "Expiration", "Type", "AllowDismissal", "DismissWholeHome", "PinRequired", "Caption", "Text", "Image", "ShowInHistory", "DisplayTime", "ScaleVideo", "ChannelList" });
        // Index 1 follows the request at 0, so this request and response sit at adjacent
        // positions, as most pairs below do.
        internal__static_CLProtoMessages_DisplayOperatorMessageResponse__Descriptor = Descriptor.MessageTypes[1];
        // An empty name array gives the table no field accessors, so reflection over this response
        // reaches no properties.
        internal__static_CLProtoMessages_DisplayOperatorMessageResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<DisplayOperatorMessageResponse, DisplayOperatorMessageResponse.Builder>(internal__static_CLProtoMessages_DisplayOperatorMessageResponse__Descriptor, new string[] { });
        // Index 2; from here on each message takes the same two lines, first its descriptor, then
        // a table built from that descriptor.
        internal__static_CLProtoMessages_QueryAuthorizeRequest__Descriptor = Descriptor.MessageTypes[2];
        // No names, so this request's accessor table is empty.
        internal__static_CLProtoMessages_QueryAuthorizeRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<QueryAuthorizeRequest, QueryAuthorizeRequest.Builder>(internal__static_CLProtoMessages_QueryAuthorizeRequest__Descriptor, new string[] { });
        // Index 3, directly after its request at 2.
        internal__static_CLProtoMessages_QueryAuthorizeResponse__Descriptor = Descriptor.MessageTypes[3];
        // Also empty; both halves of this pair carry no named properties.
        internal__static_CLProtoMessages_QueryAuthorizeResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<QueryAuthorizeResponse, QueryAuthorizeResponse.Builder>(internal__static_CLProtoMessages_QueryAuthorizeResponse__Descriptor, new string[] { });
        // Index 4 starts the next adjacent pair, 4 and 5.
        internal__static_CLProtoMessages_SendStbGenericAuditRequest__Descriptor = Descriptor.MessageTypes[4];
        // Empty list; the table for this request holds zero accessors.
        internal__static_CLProtoMessages_SendStbGenericAuditRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<SendStbGenericAuditRequest, SendStbGenericAuditRequest.Builder>(internal__static_CLProtoMessages_SendStbGenericAuditRequest__Descriptor, new string[] { });
        // Index 5; an index off by one here would hand this class the descriptor of a neighbouring
        // message.
        internal__static_CLProtoMessages_SendStbGenericAuditResponse__Descriptor = Descriptor.MessageTypes[5];
        // Empty table again; a field given to this message in the schema would also need a name
        // here, at its field position, to be reached by reflection.
        internal__static_CLProtoMessages_SendStbGenericAuditResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<SendStbGenericAuditResponse, SendStbGenericAuditResponse.Builder>(internal__static_CLProtoMessages_SendStbGenericAuditResponse__Descriptor, new string[] { });
        // Index 6 opens the pair whose request names a command text and a timeout.
        internal__static_CLProtoMessages_ExecuteCommandsRequest__Descriptor = Descriptor.MessageTypes[6];
        // Two names in field order, Commands then TimeoutMs; swapping them would attach each
        // property to the other's field.
        internal__static_CLProtoMessages_ExecuteCommandsRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<ExecuteCommandsRequest, ExecuteCommandsRequest.Builder>(internal__static_CLProtoMessages_ExecuteCommandsRequest__Descriptor, new string[] { "Commands", "TimeoutMs" });
        // Index 7, the response to the request at 6.
        internal__static_CLProtoMessages_ExecuteCommandsResponse__Descriptor = Descriptor.MessageTypes[7];
        // One name, CommandOutput, so the table builds a single accessor.
        internal__static_CLProtoMessages_ExecuteCommandsResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<ExecuteCommandsResponse, ExecuteCommandsResponse.Builder>(internal__static_CLProtoMessages_ExecuteCommandsResponse__Descriptor, new string[] { "CommandOutput" });
        // Index 8 is a name and value pair rather than a request or response; it shifts the next
        // pair onto indices 9 and 10.
        internal__static_CLProtoMessages_UpdateSettingsPair__Descriptor = Descriptor.MessageTypes[8];
        // Name then Value, two accessors in field order.
        internal__static_CLProtoMessages_UpdateSettingsPair__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<UpdateSettingsPair, UpdateSettingsPair.Builder>(internal__static_CLProtoMessages_UpdateSettingsPair__Descriptor, new string[] { "Name", "Value" });
        // Index 9; its one named property, Settings, gets its accessor on the next line.
        internal__static_CLProtoMessages_UpdateSettingsRequest__Descriptor = Descriptor.MessageTypes[9];
        // One accessor, Settings, bound to the first field of the request.
        internal__static_CLProtoMessages_UpdateSettingsRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<UpdateSettingsRequest, UpdateSettingsRequest.Builder>(internal__static_CLProtoMessages_UpdateSettingsRequest__Descriptor, new string[] { "Settings" });
        // Index 10, the response to the settings update at 9.
        internal__static_CLProtoMessages_UpdateSettingsResponse__Descriptor = Descriptor.MessageTypes[10];
        // No names, so no accessors are built for this response.
        internal__static_CLProtoMessages_UpdateSettingsResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<UpdateSettingsResponse, UpdateSettingsResponse.Builder>(internal__static_CLProtoMessages_UpdateSettingsResponse__Descriptor, new string[] { });
        // Index 11 begins the pair that cancels an operator message by id.
        internal__static_CLProtoMessages_CancelOperatorMessageRequest__Descriptor = Descriptor.MessageTypes[11];
        // The single name Id must sit at the position of the request's first field.
        internal__static_CLProtoMessages_CancelOperatorMessageRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<CancelOperatorMessageRequest, CancelOperatorMessageRequest.Builder>(internal__static_CLProtoMessages_CancelOperatorMessageRequest__Descriptor, new string[] { "Id" });
        // Index 12, the response to 11.
        internal__static_CLProtoMessages_CancelOperatorMessageResponse__Descriptor = Descriptor.MessageTypes[12];
        // Empty table; nothing on this response is reachable through field reflection.
        internal__static_CLProtoMessages_CancelOperatorMessageResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<CancelOperatorMessageResponse, CancelOperatorMessageResponse.Builder>(internal__static_CLProtoMessages_CancelOperatorMessageResponse__Descriptor, new string[] { });
        // Index 13, a request whose table below has no names.
        internal__static_CLProtoMessages_RebootRequest__Descriptor = Descriptor.MessageTypes[13];
        // Empty names: the table holds zero accessors.
        internal__static_CLProtoMessages_RebootRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<RebootRequest, RebootRequest.Builder>(internal__static_CLProtoMessages_RebootRequest__Descriptor, new string[] { });
        // Index 14, the matching response.
        internal__static_CLProtoMessages_RebootResponse__Descriptor = Descriptor.MessageTypes[14];
        // Also empty, so both halves of this pair are bare messages.
        internal__static_CLProtoMessages_RebootResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<RebootResponse, RebootResponse.Builder>(internal__static_CLProtoMessages_RebootResponse__Descriptor, new string[] { });
        // Index 15, an options message placed just before SeriesRule at 16.
        internal__static_CLProtoMessages_SeriesRuleOptions__Descriptor = Descriptor.MessageTypes[15];
        // Eight names in field order, from NewOnly to DaysToKeep; StartPadding and EndPadding are
        // second and third, so they bind to the second and third fields.
        internal__static_CLProtoMessages_SeriesRuleOptions__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<SeriesRuleOptions, SeriesRuleOptions.Builder>(internal__static_CLProtoMessages_SeriesRuleOptions__Descriptor, new string[] { "NewOnly", "StartPadding", "EndPadding", "FolderName", "NumEpisodesToKeep", "Priority", "AutoTune", "DaysToKeep" });
        // Index 16, the rule message, immediately after its options type.
        internal__static_CLProtoMessages_SeriesRule__Descriptor = Descriptor.MessageTypes[16];
        // Eight names, Id through Options; Options is eighth and last, so it binds to the rule's
        // final field.
        internal__static_CLProtoMessages_SeriesRule__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<SeriesRule, SeriesRule.Builder>(internal__static_CLProtoMessages_SeriesRule__Descriptor, new string[] { "Id", "ChannelNumber", "GuideProviderStationId", "ProgramNumber", "Name", "FolderId", "LastGenerated", "Options" });
        // Index 17, the request for the list of rules.
        internal__static_CLProtoMessages_GetListOfSeriesRulesRequest__Descriptor = Descriptor.MessageTypes[17];
        // No names, no accessors.
        internal__static_CLProtoMessages_GetListOfSeriesRulesRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetListOfSeriesRulesRequest, GetListOfSeriesRulesRequest.Builder>(internal__static_CLProtoMessages_GetListOfSeriesRulesRequest__Descriptor, new string[] { });
        // Index 18, the list response.
        internal__static_CLProtoMessages_GetListOfSeriesRulesResponse__Descriptor = Descriptor.MessageTypes[18];
        // One name, SeriesRules, for the response's first field.
        internal__static_CLProtoMessages_GetListOfSeriesRulesResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetListOfSeriesRulesResponse, GetListOfSeriesRulesResponse.Builder>(internal__static_CLProtoMessages_GetListOfSeriesRulesResponse__Descriptor, new string[] { "SeriesRules" });
        // Index 19, a program identifier message that stands outside the request and response
        // pairs.
        internal__static_CLProtoMessages_ProgramID__Descriptor = Descriptor.MessageTypes[19];
        // Three names in field order: ProgramType, ProgramNumber, EpisodeNumber.
        internal__static_CLProtoMessages_ProgramID__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<ProgramID, ProgramID.Builder>(internal__static_CLProtoMessages_ProgramID__Descriptor, new string[] { "ProgramType", "ProgramNumber", "EpisodeNumber" });
        // Index 20, the recording options message.
        internal__static_CLProtoMessages_RecordingOptions__Descriptor = Descriptor.MessageTypes[20];
        // Nine names; StartDateTime and EndDateTime come first and DeleteDateTime is ninth, at the
        // last field position.
        internal__static_CLProtoMessages_RecordingOptions__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<RecordingOptions, RecordingOptions.Builder>(internal__static_CLProtoMessages_RecordingOptions__Descriptor, new string[] { "StartDateTime", "EndDateTime", "AutoTune", "ProtectedFlag", "Viewed", "LastPosition", "FolderName", "DaysToKeep", "DeleteDateTime" });
        // Index 21, the recording message.
        internal__static_CLProtoMessages_Recording__Descriptor = Descriptor.MessageTypes[21];
        // Twenty-two names, one of the longest lists here; ProgramId is second and OttDisabled
        // twenty-second. Inserting a name anywhere in the middle would shift every later pairing
        // by one.
        internal__static_CLProtoMessages_Recording__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<Recording, Recording.Builder>(internal__static_CLProtoMessages_Recording__Descriptor, new string[] { "Id", "ProgramId", "Type", "Status", "Title", "EpisodeTitle", "ChannelNumber", "ChannelId", "DiskLocation", "OriginalAirDate", "ProgramStartDateTime", "ProgramEndDateTime", "MpaaRating", "TvRating", "AdditionalRating", "SeriesRuleId", "NewFlag", "FolderId", "DeliveryType", "Options", "StarRating", "OttDisabled" });
        // Index 22, the request for the list of recordings.
        internal__static_CLProtoMessages_GetListOfRecordingsRequest__Descriptor = Descriptor.MessageTypes[22];
        // Four names in field order: ChangesAfter, GetRecordings, GetDetails, GetDeleted.
        internal__static_CLProtoMessages_GetListOfRecordingsRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetListOfRecordingsRequest, GetListOfRecordingsRequest.Builder>(internal__static_CLProtoMessages_GetListOfRecordingsRequest__Descriptor, new string[] { "ChangesAfter", "GetRecordings", "GetDetails", "GetDeleted" });
        // Index 23, its response.
        internal__static_CLProtoMessages_GetListOfRecordingsResponse__Descriptor = Descriptor.MessageTypes[23];
        // Four names; Recordings, UnchangedRecordingIds, Details and Deleted each bind to one
        // response field, in that order.
        internal__static_CLProtoMessages_GetListOfRecordingsResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetListOfRecordingsResponse, GetListOfRecordingsResponse.Builder>(internal__static_CLProtoMessages_GetListOfRecordingsResponse__Descriptor, new string[] { "Recordings", "UnchangedRecordingIds", "Details", "Deleted" });
        // Index 24, the per-recording detail message.
        internal__static_CLProtoMessages_RecordingDetails__Descriptor = Descriptor.MessageTypes[24];
        // Six names: Id first, then Synopsis, FailureReason, DiskLocation, SeasonNumber and
        // SeasonSequence.
        internal__static_CLProtoMessages_RecordingDetails__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<RecordingDetails, RecordingDetails.Builder>(internal__static_CLProtoMessages_RecordingDetails__Descriptor, new string[] { "Id", "Synopsis", "FailureReason", "DiskLocation", "SeasonNumber", "SeasonSequence" });
        // Index 25, the request for a single recording.
        internal__static_CLProtoMessages_GetRecordingRequest__Descriptor = Descriptor.MessageTypes[25];
        // Three names: Id, then GetRecording and GetDetails.
        internal__static_CLProtoMessages_GetRecordingRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetRecordingRequest, GetRecordingRequest.Builder>(internal__static_CLProtoMessages_GetRecordingRequest__Descriptor, new string[] { "Id", "GetRecording", "GetDetails" });
        // Index 26, its response.
        internal__static_CLProtoMessages_GetRecordingResponse__Descriptor = Descriptor.MessageTypes[26];
        // Two names, Recording and RecordingDetails, one accessor each.
        internal__static_CLProtoMessages_GetRecordingResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetRecordingResponse, GetRecordingResponse.Builder>(internal__static_CLProtoMessages_GetRecordingResponse__Descriptor, new string[] { "Recording", "RecordingDetails" });
        // Index 27, the request that adds a recording.
        internal__static_CLProtoMessages_AddRecordingRequest__Descriptor = Descriptor.MessageTypes[27];
        // Six names from ChannelNumber to Options; ProgramStartDateTime and ProgramEndDateTime are
        // third and fourth.
        internal__static_CLProtoMessages_AddRecordingRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<AddRecordingRequest, AddRecordingRequest.Builder>(internal__static_CLProtoMessages_AddRecordingRequest__Descriptor, new string[] { "ChannelNumber", "ProgramId", "ProgramStartDateTime", "ProgramEndDateTime", "DeliveryType", "Options" });
        // Index 28, its response.
        internal__static_CLProtoMessages_AddRecordingResponse__Descriptor = Descriptor.MessageTypes[28];
        // ConflictRecordingIds comes before Id; the lists follow field order, not alphabetical
        // order.
        internal__static_CLProtoMessages_AddRecordingResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<AddRecordingResponse, AddRecordingResponse.Builder>(internal__static_CLProtoMessages_AddRecordingResponse__Descriptor, new string[] { "ConflictRecordingIds", "Id" });
        // Index 29, the recording update request.
        internal__static_CLProtoMessages_UpdateRecordingRequest__Descriptor = Descriptor.MessageTypes[29];
        // Id first, then Options.
        internal__static_CLProtoMessages_UpdateRecordingRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<UpdateRecordingRequest, UpdateRecordingRequest.Builder>(internal__static_CLProtoMessages_UpdateRecordingRequest__Descriptor, new string[] { "Id", "Options" });
        // Index 30, its response.
        internal__static_CLProtoMessages_UpdateRecordingResponse__Descriptor = Descriptor.MessageTypes[30];
        // Empty, so no accessors.
        internal__static_CLProtoMessages_UpdateRecordingResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<UpdateRecordingResponse, UpdateRecordingResponse.Builder>(internal__static_CLProtoMessages_UpdateRecordingResponse__Descriptor, new string[] { });
        // Index 31, the recording delete request.
        internal__static_CLProtoMessages_DeleteRecordingRequest__Descriptor = Descriptor.MessageTypes[31];
        // One name, Id, at the first field position.
        internal__static_CLProtoMessages_DeleteRecordingRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<DeleteRecordingRequest, DeleteRecordingRequest.Builder>(internal__static_CLProtoMessages_DeleteRecordingRequest__Descriptor, new string[] { "Id" });
        // Index 32, its response.
        internal__static_CLProtoMessages_DeleteRecordingResponse__Descriptor = Descriptor.MessageTypes[32];
        // Empty table.
        internal__static_CLProtoMessages_DeleteRecordingResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<DeleteRecordingResponse, DeleteRecordingResponse.Builder>(internal__static_CLProtoMessages_DeleteRecordingResponse__Descriptor, new string[] { });
        // Index 33: the restore pair sits right after delete here, while the envelope table at 167
        // lists RestoreRecordingRequest last; the two orders are independent of each other.
        internal__static_CLProtoMessages_RestoreRecordingRequest__Descriptor = Descriptor.MessageTypes[33];
        // One name, Id.
        internal__static_CLProtoMessages_RestoreRecordingRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<RestoreRecordingRequest, RestoreRecordingRequest.Builder>(internal__static_CLProtoMessages_RestoreRecordingRequest__Descriptor, new string[] { "Id" });
        // Index 34, the restore response.
        internal__static_CLProtoMessages_RestoreRecordingResponse__Descriptor = Descriptor.MessageTypes[34];
        // Empty list, zero accessors.
        internal__static_CLProtoMessages_RestoreRecordingResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<RestoreRecordingResponse, RestoreRecordingResponse.Builder>(internal__static_CLProtoMessages_RestoreRecordingResponse__Descriptor, new string[] { });
        // Index 35, the request that adds a series rule.
        internal__static_CLProtoMessages_AddSeriesRuleRequest__Descriptor = Descriptor.MessageTypes[35];
        // Six names; RestartAvailable, sixth, comes after Options.
        internal__static_CLProtoMessages_AddSeriesRuleRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<AddSeriesRuleRequest, AddSeriesRuleRequest.Builder>(internal__static_CLProtoMessages_AddSeriesRuleRequest__Descriptor, new string[] { "ChannelNumber", "GuideProviderStationId", "ProgramNumber", "Name", "Options", "RestartAvailable" });
        // Index 36, its response.
        internal__static_CLProtoMessages_AddSeriesRuleResponse__Descriptor = Descriptor.MessageTypes[36];
        // One name, Id.
        internal__static_CLProtoMessages_AddSeriesRuleResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<AddSeriesRuleResponse, AddSeriesRuleResponse.Builder>(internal__static_CLProtoMessages_AddSeriesRuleResponse__Descriptor, new string[] { "Id" });
        // Index 37, the series rule update request.
        internal__static_CLProtoMessages_UpdateSeriesRuleRequest__Descriptor = Descriptor.MessageTypes[37];
        // Id then Options, the same two names in the same order as the recording update at 29.
        internal__static_CLProtoMessages_UpdateSeriesRuleRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<UpdateSeriesRuleRequest, UpdateSeriesRuleRequest.Builder>(internal__static_CLProtoMessages_UpdateSeriesRuleRequest__Descriptor, new string[] { "Id", "Options" });
        // Index 38, its response.
        internal__static_CLProtoMessages_UpdateSeriesRuleResponse__Descriptor = Descriptor.MessageTypes[38];
        // Empty.
        internal__static_CLProtoMessages_UpdateSeriesRuleResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<UpdateSeriesRuleResponse, UpdateSeriesRuleResponse.Builder>(internal__static_CLProtoMessages_UpdateSeriesRuleResponse__Descriptor, new string[] { });
        // Index 39, the series rule delete request.
        internal__static_CLProtoMessages_DeleteSeriesRuleRequest__Descriptor = Descriptor.MessageTypes[39];
        // One name, Id.
        internal__static_CLProtoMessages_DeleteSeriesRuleRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<DeleteSeriesRuleRequest, DeleteSeriesRuleRequest.Builder>(internal__static_CLProtoMessages_DeleteSeriesRuleRequest__Descriptor, new string[] { "Id" });
        // Index 40, its response.
        internal__static_CLProtoMessages_DeleteSeriesRuleResponse__Descriptor = Descriptor.MessageTypes[40];
        // Empty table.
        internal__static_CLProtoMessages_DeleteSeriesRuleResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<DeleteSeriesRuleResponse, DeleteSeriesRuleResponse.Builder>(internal__static_CLProtoMessages_DeleteSeriesRuleResponse__Descriptor, new string[] { });
        // Index 41, a priority entry message placed before the request that lists priorities at
        // 42.
        internal__static_CLProtoMessages_SeriesRulePriority__Descriptor = Descriptor.MessageTypes[41];
        // One name, Id.
        internal__static_CLProtoMessages_SeriesRulePriority__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<SeriesRulePriority, SeriesRulePriority.Builder>(internal__static_CLProtoMessages_SeriesRulePriority__Descriptor, new string[] { "Id" });
        // Index 42, the priorities update request.
        internal__static_CLProtoMessages_UpdateSeriesRulePrioritiesRequest__Descriptor = Descriptor.MessageTypes[42];
        // One name, Priorities.
        internal__static_CLProtoMessages_UpdateSeriesRulePrioritiesRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<UpdateSeriesRulePrioritiesRequest, UpdateSeriesRulePrioritiesRequest.Builder>(internal__static_CLProtoMessages_UpdateSeriesRulePrioritiesRequest__Descriptor, new string[] { "Priorities" });
        // Index 43, its response.
        internal__static_CLProtoMessages_UpdateSeriesRulePrioritiesResponse__Descriptor = Descriptor.MessageTypes[43];
        // Empty.
        internal__static_CLProtoMessages_UpdateSeriesRulePrioritiesResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<UpdateSeriesRulePrioritiesResponse, UpdateSeriesRulePrioritiesResponse.Builder>(internal__static_CLProtoMessages_UpdateSeriesRulePrioritiesResponse__Descriptor, new string[] { });
        // Index 44 opens the folder messages, which run through index 52.
        internal__static_CLProtoMessages_AddFolderRequest__Descriptor = Descriptor.MessageTypes[44];
        // One name, Name.
        internal__static_CLProtoMessages_AddFolderRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<AddFolderRequest, AddFolderRequest.Builder>(internal__static_CLProtoMessages_AddFolderRequest__Descriptor, new string[] { "Name" });
        // Index 45, the add-folder response.
        internal__static_CLProtoMessages_AddFolderResponse__Descriptor = Descriptor.MessageTypes[45];
        // One name, Id.
        internal__static_CLProtoMessages_AddFolderResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<AddFolderResponse, AddFolderResponse.Builder>(internal__static_CLProtoMessages_AddFolderResponse__Descriptor, new string[] { "Id" });
        // Index 46, the folder delete request.
        internal__static_CLProtoMessages_DeleteFolderRequest__Descriptor = Descriptor.MessageTypes[46];
        // One name, Name; unlike the recording delete at 31, this request names Name rather than
        // Id.
        internal__static_CLProtoMessages_DeleteFolderRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<DeleteFolderRequest, DeleteFolderRequest.Builder>(internal__static_CLProtoMessages_DeleteFolderRequest__Descriptor, new string[] { "Name" });
        // Index 47, its response.
        internal__static_CLProtoMessages_DeleteFolderResponse__Descriptor = Descriptor.MessageTypes[47];
        // Empty.
        internal__static_CLProtoMessages_DeleteFolderResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<DeleteFolderResponse, DeleteFolderResponse.Builder>(internal__static_CLProtoMessages_DeleteFolderResponse__Descriptor, new string[] { });
        // Index 48, the folder entry message, placed between the delete pair and the list pair.
        internal__static_CLProtoMessages_Folder__Descriptor = Descriptor.MessageTypes[48];
        // Id then Name.
        internal__static_CLProtoMessages_Folder__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<Folder, Folder.Builder>(internal__static_CLProtoMessages_Folder__Descriptor, new string[] { "Id", "Name" });
        // Index 49, the request for the folder list.
        internal__static_CLProtoMessages_GetListOfFoldersRequest__Descriptor = Descriptor.MessageTypes[49];
        // No names, no accessors.
        internal__static_CLProtoMessages_GetListOfFoldersRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetListOfFoldersRequest, GetListOfFoldersRequest.Builder>(internal__static_CLProtoMessages_GetListOfFoldersRequest__Descriptor, new string[] { });
        // Index 50, its response.
        internal__static_CLProtoMessages_GetListOfFoldersResponse__Descriptor = Descriptor.MessageTypes[50];
        // One name, Folders.
        internal__static_CLProtoMessages_GetListOfFoldersResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetListOfFoldersResponse, GetListOfFoldersResponse.Builder>(internal__static_CLProtoMessages_GetListOfFoldersResponse__Descriptor, new string[] { "Folders" });
        // Index 51, the rename request.
        internal__static_CLProtoMessages_RenameFolderRequest__Descriptor = Descriptor.MessageTypes[51];
        // Name first, NewName second; reversing them would swap which field each property reads
        // and writes.
        internal__static_CLProtoMessages_RenameFolderRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<RenameFolderRequest, RenameFolderRequest.Builder>(internal__static_CLProtoMessages_RenameFolderRequest__Descriptor, new string[] { "Name", "NewName" });
        // Index 52, its response, the last folder message.
        internal__static_CLProtoMessages_RenameFolderResponse__Descriptor = Descriptor.MessageTypes[52];
        // Empty.
        internal__static_CLProtoMessages_RenameFolderResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<RenameFolderResponse, RenameFolderResponse.Builder>(internal__static_CLProtoMessages_RenameFolderResponse__Descriptor, new string[] { });
        // Index 53, the audio transcription request.
        internal__static_CLProtoMessages_AudioTranscriptionRequest__Descriptor = Descriptor.MessageTypes[53];
        // Two names, Type then AudioWav.
        internal__static_CLProtoMessages_AudioTranscriptionRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<AudioTranscriptionRequest, AudioTranscriptionRequest.Builder>(internal__static_CLProtoMessages_AudioTranscriptionRequest__Descriptor, new string[] { "Type", "AudioWav" });
        // Index 54, its response.
        internal__static_CLProtoMessages_AudioTranscriptionResponse__Descriptor = Descriptor.MessageTypes[54];
        // Three names in field order: Transcription, Command, CommandTarget.
        internal__static_CLProtoMessages_AudioTranscriptionResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<AudioTranscriptionResponse, AudioTranscriptionResponse.Builder>(internal__static_CLProtoMessages_AudioTranscriptionResponse__Descriptor, new string[] { "Transcription", "Command", "CommandTarget" });
        // Index 55 begins three statistics update entry messages at 55, 56 and 57.
        internal__static_CLProtoMessages_ChannelStatisticsUpdateEntry__Descriptor = Descriptor.MessageTypes[55];
        // One name, ChannelNumber.
        internal__static_CLProtoMessages_ChannelStatisticsUpdateEntry__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<ChannelStatisticsUpdateEntry, ChannelStatisticsUpdateEntry.Builder>(internal__static_CLProtoMessages_ChannelStatisticsUpdateEntry__Descriptor, new string[] { "ChannelNumber" });
        // Index 56, the second entry message.
        internal__static_CLProtoMessages_RecordingStatisticsUpdateEntry__Descriptor = Descriptor.MessageTypes[56];
        // One name, ProgramId.
        internal__static_CLProtoMessages_RecordingStatisticsUpdateEntry__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<RecordingStatisticsUpdateEntry, RecordingStatisticsUpdateEntry.Builder>(internal__static_CLProtoMessages_RecordingStatisticsUpdateEntry__Descriptor, new string[] { "ProgramId" });
        // Index 57, the third entry message.
        internal__static_CLProtoMessages_SeriesRuleStatisticsUpdateEntry__Descriptor = Descriptor.MessageTypes[57];
        // Two names, ChannelNumber then ProgramNumber.
        internal__static_CLProtoMessages_SeriesRuleStatisticsUpdateEntry__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<SeriesRuleStatisticsUpdateEntry, SeriesRuleStatisticsUpdateEntry.Builder>(internal__static_CLProtoMessages_SeriesRuleStatisticsUpdateEntry__Descriptor, new string[] { "ChannelNumber", "ProgramNumber" });
        // Index 58, the update message that follows the three entry messages.
        internal__static_CLProtoMessages_ChannelStatisticsUpdateMessage__Descriptor = Descriptor.MessageTypes[58];
        // Four names: ServiceArea first, then ChannelEntries, RecordingEntries and
        // SeriesRuleEntries.
        internal__static_CLProtoMessages_ChannelStatisticsUpdateMessage__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<ChannelStatisticsUpdateMessage, ChannelStatisticsUpdateMessage.Builder>(internal__static_CLProtoMessages_ChannelStatisticsUpdateMessage__Descriptor, new string[] { "ServiceArea", "ChannelEntries", "RecordingEntries", "SeriesRuleEntries" });
        // Index 59, the statistics query request.
        internal__static_CLProtoMessages_ChannelStatisticsQueryRequest__Descriptor = Descriptor.MessageTypes[59];
        // One name, ExpirationTime.
        internal__static_CLProtoMessages_ChannelStatisticsQueryRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<ChannelStatisticsQueryRequest, ChannelStatisticsQueryRequest.Builder>(internal__static_CLProtoMessages_ChannelStatisticsQueryRequest__Descriptor, new string[] { "ExpirationTime" });
        // Index 60, its response.
        internal__static_CLProtoMessages_ChannelStatisticsQueryResponse__Descriptor = Descriptor.MessageTypes[60];
        // One name, ChannelStatusResponse.
        internal__static_CLProtoMessages_ChannelStatisticsQueryResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<ChannelStatisticsQueryResponse, ChannelStatisticsQueryResponse.Builder>(internal__static_CLProtoMessages_ChannelStatisticsQueryResponse__Descriptor, new string[] { "ChannelStatusResponse" });
        // Index 61 begins three entry and message pairs: channel at 61 and 62, recording at 63 and
        // 64, series rule at 65 and 66.
        internal__static_CLProtoMessages_ChannelStatisticsEntry__Descriptor = Descriptor.MessageTypes[61];
        // ChannelNumber then ViewerCount.
        internal__static_CLProtoMessages_ChannelStatisticsEntry__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<ChannelStatisticsEntry, ChannelStatisticsEntry.Builder>(internal__static_CLProtoMessages_ChannelStatisticsEntry__Descriptor, new string[] { "ChannelNumber", "ViewerCount" });
        // Index 62, the channel statistics message.
        internal__static_CLProtoMessages_ChannelStatisticsMessage__Descriptor = Descriptor.MessageTypes[62];
        // TotalViewerCount then Entries; the recording and series rule messages at 64 and 66 use
        // the same two names in the same order.
        internal__static_CLProtoMessages_ChannelStatisticsMessage__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<ChannelStatisticsMessage, ChannelStatisticsMessage.Builder>(internal__static_CLProtoMessages_ChannelStatisticsMessage__Descriptor, new string[] { "TotalViewerCount", "Entries" });
        // Index 63, the recording statistics entry.
        internal__static_CLProtoMessages_RecordingStatisticsEntry__Descriptor = Descriptor.MessageTypes[63];
        // ProgramId then ViewerCount.
        internal__static_CLProtoMessages_RecordingStatisticsEntry__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<RecordingStatisticsEntry, RecordingStatisticsEntry.Builder>(internal__static_CLProtoMessages_RecordingStatisticsEntry__Descriptor, new string[] { "ProgramId", "ViewerCount" });
        // Index 64, the recording statistics message.
        internal__static_CLProtoMessages_RecordingStatisticsMessage__Descriptor = Descriptor.MessageTypes[64];
        // TotalViewerCount then Entries.
        internal__static_CLProtoMessages_RecordingStatisticsMessage__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<RecordingStatisticsMessage, RecordingStatisticsMessage.Builder>(internal__static_CLProtoMessages_RecordingStatisticsMessage__Descriptor, new string[] { "TotalViewerCount", "Entries" });
        // Index 65, the series rule statistics entry.
        internal__static_CLProtoMessages_SeriesRuleStatisticsEntry__Descriptor = Descriptor.MessageTypes[65];
        // Three names: ChannelNumber, ProgramNumber, ViewerCount.
        internal__static_CLProtoMessages_SeriesRuleStatisticsEntry__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<SeriesRuleStatisticsEntry, SeriesRuleStatisticsEntry.Builder>(internal__static_CLProtoMessages_SeriesRuleStatisticsEntry__Descriptor, new string[] { "ChannelNumber", "ProgramNumber", "ViewerCount" });
        // Index 66, the series rule statistics message.
        internal__static_CLProtoMessages_SeriesRuleStatisticsMessage__Descriptor = Descriptor.MessageTypes[66];
        // TotalViewerCount then Entries.
        internal__static_CLProtoMessages_SeriesRuleStatisticsMessage__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<SeriesRuleStatisticsMessage, SeriesRuleStatisticsMessage.Builder>(internal__static_CLProtoMessages_SeriesRuleStatisticsMessage__Descriptor, new string[] { "TotalViewerCount", "Entries" });
        // Index 67, the request for channel statistics.
        internal__static_CLProtoMessages_GetChannelStatisticsRequest__Descriptor = Descriptor.MessageTypes[67];
        // ServiceArea then ChannelNumber.
        internal__static_CLProtoMessages_GetChannelStatisticsRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetChannelStatisticsRequest, GetChannelStatisticsRequest.Builder>(internal__static_CLProtoMessages_GetChannelStatisticsRequest__Descriptor, new string[] { "ServiceArea", "ChannelNumber" });
        // Index 68, its response.
        internal__static_CLProtoMessages_GetChannelStatisticsResponse__Descriptor = Descriptor.MessageTypes[68];
        // Three names, ChannelStatistics, RecordingStatistics and SeriesRuleStatistics, in the
        // same order as the three messages at 62, 64 and 66.
        internal__static_CLProtoMessages_GetChannelStatisticsResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetChannelStatisticsResponse, GetChannelStatisticsResponse.Builder>(internal__static_CLProtoMessages_GetChannelStatisticsResponse__Descriptor, new string[] { "ChannelStatistics", "RecordingStatistics", "SeriesRuleStatistics" });
        // Index 69, an entry message for moving rules between channels.
        internal__static_CLProtoMessages_UpdateSeriesRuleChannelEntry__Descriptor = Descriptor.MessageTypes[69];
        // OldChannelId then NewChannelId; swapping them would reverse the direction each entry
        // states.
        internal__static_CLProtoMessages_UpdateSeriesRuleChannelEntry__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<UpdateSeriesRuleChannelEntry, UpdateSeriesRuleChannelEntry.Builder>(internal__static_CLProtoMessages_UpdateSeriesRuleChannelEntry__Descriptor, new string[] { "OldChannelId", "NewChannelId" });
        // Index 70, the request that carries those entries.
        internal__static_CLProtoMessages_UpdateSeriesRuleChannelRequest__Descriptor = Descriptor.MessageTypes[70];
        // One name, UpdateRuleChannelEntries.
        internal__static_CLProtoMessages_UpdateSeriesRuleChannelRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<UpdateSeriesRuleChannelRequest, UpdateSeriesRuleChannelRequest.Builder>(internal__static_CLProtoMessages_UpdateSeriesRuleChannelRequest__Descriptor, new string[] { "UpdateRuleChannelEntries" });
        // Index 71, its response.
        internal__static_CLProtoMessages_UpdateSeriesRuleChannelResponse__Descriptor = Descriptor.MessageTypes[71];
        // One name, TotalNumberRulesMoved.
        internal__static_CLProtoMessages_UpdateSeriesRuleChannelResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<UpdateSeriesRuleChannelResponse, UpdateSeriesRuleChannelResponse.Builder>(internal__static_CLProtoMessages_UpdateSeriesRuleChannelResponse__Descriptor, new string[] { "TotalNumberRulesMoved" });
        // Index 72, the volume read request.
        internal__static_CLProtoMessages_GetPlatformVolumeRequest__Descriptor = Descriptor.MessageTypes[72];
        // Empty, zero accessors.
        internal__static_CLProtoMessages_GetPlatformVolumeRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetPlatformVolumeRequest, GetPlatformVolumeRequest.Builder>(internal__static_CLProtoMessages_GetPlatformVolumeRequest__Descriptor, new string[] { });
        // Index 73, its response.
        internal__static_CLProtoMessages_GetPlatformVolumeResponse__Descriptor = Descriptor.MessageTypes[73];
        // One name, VolumePercent.
        internal__static_CLProtoMessages_GetPlatformVolumeResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetPlatformVolumeResponse, GetPlatformVolumeResponse.Builder>(internal__static_CLProtoMessages_GetPlatformVolumeResponse__Descriptor, new string[] { "VolumePercent" });
        // Index 74, the volume set request.
        internal__static_CLProtoMessages_SetPlatformVolumeRequest__Descriptor = Descriptor.MessageTypes[74];
        // One name, VolumePercent, the same name the read response uses at 73.
        internal__static_CLProtoMessages_SetPlatformVolumeRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<SetPlatformVolumeRequest, SetPlatformVolumeRequest.Builder>(internal__static_CLProtoMessages_SetPlatformVolumeRequest__Descriptor, new string[] { "VolumePercent" });
        // Index 75, its response.
        internal__static_CLProtoMessages_SetPlatformVolumeResponse__Descriptor = Descriptor.MessageTypes[75];
        // Empty.
        internal__static_CLProtoMessages_SetPlatformVolumeResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<SetPlatformVolumeResponse, SetPlatformVolumeResponse.Builder>(internal__static_CLProtoMessages_SetPlatformVolumeResponse__Descriptor, new string[] { });
        // Index 76, the free disk space request.
        internal__static_CLProtoMessages_GetFreeDiskSpaceRequest__Descriptor = Descriptor.MessageTypes[76];
        // No names.
        internal__static_CLProtoMessages_GetFreeDiskSpaceRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetFreeDiskSpaceRequest, GetFreeDiskSpaceRequest.Builder>(internal__static_CLProtoMessages_GetFreeDiskSpaceRequest__Descriptor, new string[] { });
        // Index 77, its response.
        internal__static_CLProtoMessages_GetFreeDiskSpaceResponse__Descriptor = Descriptor.MessageTypes[77];
        // Four names: TotalSpaceKb, FreeSpaceKb, FreePercent, FreeHours.
        internal__static_CLProtoMessages_GetFreeDiskSpaceResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetFreeDiskSpaceResponse, GetFreeDiskSpaceResponse.Builder>(internal__static_CLProtoMessages_GetFreeDiskSpaceResponse__Descriptor, new string[] { "TotalSpaceKb", "FreeSpaceKb", "FreePercent", "FreeHours" });
        // Index 78 starts the wireless messages, which run through index 88.
        internal__static_CLProtoMessages_WifiApSignalInfo__Descriptor = Descriptor.MessageTypes[78];
        // Four names: Quality, Level, Noise, Snr.
        internal__static_CLProtoMessages_WifiApSignalInfo__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<WifiApSignalInfo, WifiApSignalInfo.Builder>(internal__static_CLProtoMessages_WifiApSignalInfo__Descriptor, new string[] { "Quality", "Level", "Noise", "Snr" });
        // Index 79, the access point information message.
        internal__static_CLProtoMessages_WifiApInfo__Descriptor = Descriptor.MessageTypes[79];
        // Nine names; Signal is sixth and WpsModes ninth.
        internal__static_CLProtoMessages_WifiApInfo__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<WifiApInfo, WifiApInfo.Builder>(internal__static_CLProtoMessages_WifiApInfo__Descriptor, new string[] { "AdapterMacAddress", "Ssid", "Frequency", "Channel", "Bandwidth", "Signal", "SecurityModes", "ConfigurationState", "WpsModes" });
        // Index 80, the scan result message.
        internal__static_CLProtoMessages_WifiApScan__Descriptor = Descriptor.MessageTypes[80];
        // Five names, ScanType first and ScanResults fifth.
        internal__static_CLProtoMessages_WifiApScan__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<WifiApScan, WifiApScan.Builder>(internal__static_CLProtoMessages_WifiApScan__Descriptor, new string[] { "ScanType", "PrimaryMacAddress", "ScanTime", "ScanError", "ScanResults" });
        // Index 81, the scan request.
        internal__static_CLProtoMessages_ScanWifiAccessPointsRequest__Descriptor = Descriptor.MessageTypes[81];
        // One name, ForceImmediateScan.
        internal__static_CLProtoMessages_ScanWifiAccessPointsRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<ScanWifiAccessPointsRequest, ScanWifiAccessPointsRequest.Builder>(internal__static_CLProtoMessages_ScanWifiAccessPointsRequest__Descriptor, new string[] { "ForceImmediateScan" });
        // Index 82, its response.
        internal__static_CLProtoMessages_ScanWifiAccessPointsResponse__Descriptor = Descriptor.MessageTypes[82];
        // One name, Results.
        internal__static_CLProtoMessages_ScanWifiAccessPointsResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<ScanWifiAccessPointsResponse, ScanWifiAccessPointsResponse.Builder>(internal__static_CLProtoMessages_ScanWifiAccessPointsResponse__Descriptor, new string[] { "Results" });
        // Index 83, the network statistics message.
        internal__static_CLProtoMessages_WifiNetworkStats__Descriptor = Descriptor.MessageTypes[83];
        // Ten names from Packets to PercentRetriesRecent; MCS stays upper case because each name
        // must spell the property exactly.
        internal__static_CLProtoMessages_WifiNetworkStats__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<WifiNetworkStats, WifiNetworkStats.Builder>(internal__static_CLProtoMessages_WifiNetworkStats__Descriptor, new string[] { "Packets", "Discard", "WifiDrops", "Errors", "Retries", "WifiRate", "MCS", "PacketsPerMinute", "BytesPerMinute", "PercentRetriesRecent" });
        // Index 84, the client connection message.
        internal__static_CLProtoMessages_WifiClientConnectionInfo__Descriptor = Descriptor.MessageTypes[84];
        // Twelve names; TxStats and RxStats are the last two, eleventh and twelfth.
        internal__static_CLProtoMessages_WifiClientConnectionInfo__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<WifiClientConnectionInfo, WifiClientConnectionInfo.Builder>(internal__static_CLProtoMessages_WifiClientConnectionInfo__Descriptor, new string[] { "AdapterMacAddress", "PrimaryMacAddress", "Bandwidth", "Quality", "Level", "Noise", "SecurityMode", "Channel", "FreeAirtime", "AirtimeInterference", "TxStats", "RxStats" });
        // Index 85, the channel change message.
        internal__static_CLProtoMessages_WifiApChannelChange__Descriptor = Descriptor.MessageTypes[85];
        // Four names: Timestamp, NewChannel, Reason, AssociatedMacAddress.
        internal__static_CLProtoMessages_WifiApChannelChange__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<WifiApChannelChange, WifiApChannelChange.Builder>(internal__static_CLProtoMessages_WifiApChannelChange__Descriptor, new string[] { "Timestamp", "NewChannel", "Reason", "AssociatedMacAddress" });
        // Index 86, the access point connection message.
        internal__static_CLProtoMessages_WifiApConnectionInfo__Descriptor = Descriptor.MessageTypes[86];
        // Seventeen names; ConfiguredChannel, ActiveChannel and AlternateDfsChannel are ninth to
        // eleventh, and Clients and ChannelChanges close the list at sixteenth and seventeenth.
        internal__static_CLProtoMessages_WifiApConnectionInfo__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<WifiApConnectionInfo, WifiApConnectionInfo.Builder>(internal__static_CLProtoMessages_WifiApConnectionInfo__Descriptor, new string[] { "AdapterMacAddress", "PrimaryMacAddress", "Status", "Bandwidth", "Quality", "Level", "Noise", "SecurityMode", "ConfiguredChannel", "ActiveChannel", "AlternateDfsChannel", "FreeAirtime", "AirtimeInterference", "TxStats", "RxStats", "Clients", "ChannelChanges" });
        // Index 87, the connection information request.
        internal__static_CLProtoMessages_GetWifiConnectionInfoRequest__Descriptor = Descriptor.MessageTypes[87];
        // Empty.
        internal__static_CLProtoMessages_GetWifiConnectionInfoRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetWifiConnectionInfoRequest, GetWifiConnectionInfoRequest.Builder>(internal__static_CLProtoMessages_GetWifiConnectionInfoRequest__Descriptor, new string[] { });
        // Index 88, its response, the last wireless message.
        internal__static_CLProtoMessages_GetWifiConnectionInfoResponse__Descriptor = Descriptor.MessageTypes[88];
        // Four names: Status, Ssid, AccessPointInfo, ClientInfo.
        internal__static_CLProtoMessages_GetWifiConnectionInfoResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetWifiConnectionInfoResponse, GetWifiConnectionInfoResponse.Builder>(internal__static_CLProtoMessages_GetWifiConnectionInfoResponse__Descriptor, new string[] { "Status", "Ssid", "AccessPointInfo", "ClientInfo" });
        // Index 89, the caller display request.
        internal__static_CLProtoMessages_DisplayCallerIdRequest__Descriptor = Descriptor.MessageTypes[89];
        // Name then Number.
        internal__static_CLProtoMessages_DisplayCallerIdRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<DisplayCallerIdRequest, DisplayCallerIdRequest.Builder>(internal__static_CLProtoMessages_DisplayCallerIdRequest__Descriptor, new string[] { "Name", "Number" });
        // Index 90, its response.
        internal__static_CLProtoMessages_DisplayCallerIdResponse__Descriptor = Descriptor.MessageTypes[90];
        // Empty.
        internal__static_CLProtoMessages_DisplayCallerIdResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<DisplayCallerIdResponse, DisplayCallerIdResponse.Builder>(internal__static_CLProtoMessages_DisplayCallerIdResponse__Descriptor, new string[] { });
        // Index 91, the voicemail indicator request.
        internal__static_CLProtoMessages_DisplayVoicemailIndicatorRequest__Descriptor = Descriptor.MessageTypes[91];
        // One name, NumVoicemails.
        internal__static_CLProtoMessages_DisplayVoicemailIndicatorRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<DisplayVoicemailIndicatorRequest, DisplayVoicemailIndicatorRequest.Builder>(internal__static_CLProtoMessages_DisplayVoicemailIndicatorRequest__Descriptor, new string[] { "NumVoicemails" });
        // Index 92, its response.
        internal__static_CLProtoMessages_DisplayVoicemailIndicatorResponse__Descriptor = Descriptor.MessageTypes[92];
        // Empty.
        internal__static_CLProtoMessages_DisplayVoicemailIndicatorResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<DisplayVoicemailIndicatorResponse, DisplayVoicemailIndicatorResponse.Builder>(internal__static_CLProtoMessages_DisplayVoicemailIndicatorResponse__Descriptor, new string[] { });
        // Index 93, the remote logging request.
        internal__static_CLProtoMessages_SetRemoteLoggingRequest__Descriptor = Descriptor.MessageTypes[93];
        // Three names: Enabled, IpAddress, Port.
        internal__static_CLProtoMessages_SetRemoteLoggingRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<SetRemoteLoggingRequest, SetRemoteLoggingRequest.Builder>(internal__static_CLProtoMessages_SetRemoteLoggingRequest__Descriptor, new string[] { "Enabled", "IpAddress", "Port" });
        // Index 94, its response.
        internal__static_CLProtoMessages_SetRemoteLoggingResponse__Descriptor = Descriptor.MessageTypes[94];
        // Empty.
        internal__static_CLProtoMessages_SetRemoteLoggingResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<SetRemoteLoggingResponse, SetRemoteLoggingResponse.Builder>(internal__static_CLProtoMessages_SetRemoteLoggingResponse__Descriptor, new string[] { });
        // Index 95 starts the weather messages, which run through index 105.
        internal__static_CLProtoMessages_StationInfo__Descriptor = Descriptor.MessageTypes[95];
        // Four names: LogicalStation, Unit, WeatherType, StationName.
        internal__static_CLProtoMessages_StationInfo__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<StationInfo, StationInfo.Builder>(internal__static_CLProtoMessages_StationInfo__Descriptor, new string[] { "LogicalStation", "Unit", "WeatherType", "StationName" });
        // Index 96, the station list request.
        internal__static_CLProtoMessages_GetListOfWeatherStationsRequest__Descriptor = Descriptor.MessageTypes[96];
        // One name, ServiceAreaIdx.
        internal__static_CLProtoMessages_GetListOfWeatherStationsRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetListOfWeatherStationsRequest, GetListOfWeatherStationsRequest.Builder>(internal__static_CLProtoMessages_GetListOfWeatherStationsRequest__Descriptor, new string[] { "ServiceAreaIdx" });
        // Index 97, its response.
        internal__static_CLProtoMessages_GetListOfWeatherStationsResponse__Descriptor = Descriptor.MessageTypes[97];
        // One name, StationList.
        internal__static_CLProtoMessages_GetListOfWeatherStationsResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetListOfWeatherStationsResponse, GetListOfWeatherStationsResponse.Builder>(internal__static_CLProtoMessages_GetListOfWeatherStationsResponse__Descriptor, new string[] { "StationList" });
        // Index 98, the current observation message.
        internal__static_CLProtoMessages_CurrentObservation__Descriptor = Descriptor.MessageTypes[98];
        // Twenty names from Unit to LastUpdateTime; CurrentCondition and CurrentConditionVal are
        // seventeenth and eighteenth, so each must stay at its own field position.
        internal__static_CLProtoMessages_CurrentObservation__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<CurrentObservation, CurrentObservation.Builder>(internal__static_CLProtoMessages_CurrentObservation__Descriptor, new string[] { "Unit", "LogicalStation", "WeatherType", "Temperature", "HeatIndex", "WindSpeed", "WindDirection", "WindChill", "WindGust", "BarometricPressure", "BarometricTrend", "Humidity", "DewPoint", "TotalRain", "DailyRain", "UVIndex", "CurrentCondition", "CurrentConditionVal", "Visibility", "LastUpdateTime" });
        // Index 99, the forecast message.
        internal__static_CLProtoMessages_ForecastInfo__Descriptor = Descriptor.MessageTypes[99];
        // Six names: PeriodName, TemperatureType, Temperature, PrecipitationProbability, Summary,
        // LongText.
        internal__static_CLProtoMessages_ForecastInfo__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<ForecastInfo, ForecastInfo.Builder>(internal__static_CLProtoMessages_ForecastInfo__Descriptor, new string[] { "PeriodName", "TemperatureType", "Temperature", "PrecipitationProbability", "Summary", "LongText" });
        // Index 100, the alert message.
        internal__static_CLProtoMessages_AlertInfo__Descriptor = Descriptor.MessageTypes[100];
        // Five names, AlertTitle first and LastUpdateTime fifth.
        internal__static_CLProtoMessages_AlertInfo__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<AlertInfo, AlertInfo.Builder>(internal__static_CLProtoMessages_AlertInfo__Descriptor, new string[] { "AlertTitle", "AlertStatus", "Urgency", "AreasAffected", "LastUpdateTime" });
        // Index 101, the weather update request.
        internal__static_CLProtoMessages_GetWeatherUpdateRequest__Descriptor = Descriptor.MessageTypes[101];
        // Four names: LogicalStation, WeatherType, UnitSystem, Language.
        internal__static_CLProtoMessages_GetWeatherUpdateRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetWeatherUpdateRequest, GetWeatherUpdateRequest.Builder>(internal__static_CLProtoMessages_GetWeatherUpdateRequest__Descriptor, new string[] { "LogicalStation", "WeatherType", "UnitSystem", "Language" });
        // Index 102, its response.
        internal__static_CLProtoMessages_GetWeatherUpdateResponse__Descriptor = Descriptor.MessageTypes[102];
        // Four names: CurrObsInfo, IsDataValid, SevenDayForecast, AlertsData.
        internal__static_CLProtoMessages_GetWeatherUpdateResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetWeatherUpdateResponse, GetWeatherUpdateResponse.Builder>(internal__static_CLProtoMessages_GetWeatherUpdateResponse__Descriptor, new string[] { "CurrObsInfo", "IsDataValid", "SevenDayForecast", "AlertsData" });
        // Index 103, the radar file message.
        internal__static_CLProtoMessages_RadarFileInfo__Descriptor = Descriptor.MessageTypes[103];
        // Three names: LastUpdateTime, ImageFormat, RadarImage.
        internal__static_CLProtoMessages_RadarFileInfo__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<RadarFileInfo, RadarFileInfo.Builder>(internal__static_CLProtoMessages_RadarFileInfo__Descriptor, new string[] { "LastUpdateTime", "ImageFormat", "RadarImage" });
        // Index 104, the radar request.
        internal__static_CLProtoMessages_GetRadarImageRequest__Descriptor = Descriptor.MessageTypes[104];
        // LogicalStation then MaxNumberOfImages.
        internal__static_CLProtoMessages_GetRadarImageRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetRadarImageRequest, GetRadarImageRequest.Builder>(internal__static_CLProtoMessages_GetRadarImageRequest__Descriptor, new string[] { "LogicalStation", "MaxNumberOfImages" });
        // Index 105, the radar response.
        internal__static_CLProtoMessages_GetRadarImageResponse__Descriptor = Descriptor.MessageTypes[105];
        // One name, RadarInfo.
        internal__static_CLProtoMessages_GetRadarImageResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetRadarImageResponse, GetRadarImageResponse.Builder>(internal__static_CLProtoMessages_GetRadarImageResponse__Descriptor, new string[] { "RadarInfo" });
        // Index 106, the software version message.
        internal__static_CLProtoMessages_SoftwareVersion__Descriptor = Descriptor.MessageTypes[106];
        // Three names: MajorVersion, CoreVersion, MinorVersion; the software information message
        // at 128 starts with the same three.
        internal__static_CLProtoMessages_SoftwareVersion__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<SoftwareVersion, SoftwareVersion.Builder>(internal__static_CLProtoMessages_SoftwareVersion__Descriptor, new string[] { "MajorVersion", "CoreVersion", "MinorVersion" });
        // Index 107, the hard drive information message.
        internal__static_CLProtoMessages_HardDriveInformation__Descriptor = Descriptor.MessageTypes[107];
        // Twelve names from Type to LastErrorHour; CurrentTemp, MinimumTemp and MaximumTemp are
        // eighth to tenth.
        internal__static_CLProtoMessages_HardDriveInformation__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<HardDriveInformation, HardDriveInformation.Builder>(internal__static_CLProtoMessages_HardDriveInformation__Descriptor, new string[] { "Type", "TotalSpaceKb", "FreeSpaceKb", "FreePercent", "SmartHealthCode", "ErrorCount", "LastErrorTime", "CurrentTemp", "MinimumTemp", "MaximumTemp", "PowerOnHours", "LastErrorHour" });
        // Index 108, the audit request.
        internal__static_CLProtoMessages_GetGenericAuditRequest__Descriptor = Descriptor.MessageTypes[108];
        // Empty.
        internal__static_CLProtoMessages_GetGenericAuditRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetGenericAuditRequest, GetGenericAuditRequest.Builder>(internal__static_CLProtoMessages_GetGenericAuditRequest__Descriptor, new string[] { });
        // Index 109, the audit response.
        internal__static_CLProtoMessages_GetGenericAuditResponse__Descriptor = Descriptor.MessageTypes[109];
        // Thirty-two names, CurrentVersion first and NetworkConnectionMode thirty-second; HddInfo
        // is nineteenth and TimeSyncMode twenty-first. With a list this long, one missing name
        // would shift every later pairing.
        internal__static_CLProtoMessages_GetGenericAuditResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetGenericAuditResponse, GetGenericAuditResponse.Builder>(internal__static_CLProtoMessages_GetGenericAuditResponse__Descriptor, new string[] { "CurrentVersion", "AvailableVersion", "TrialGroup", "ServiceAreaNumber", "IsInStandby", "LastRebootTime", "LastAuditTime", "IpAddress", "IsAuthorized", "VideoDiscontinuityCount", "TvViewingTimeS", "SeriesRecordingRulesCount", "FutureOnetimeRecordingCount", "NumRecordingsOnDisk", "NumDbOnlyRecordings", "NumMismatchedRecordings", "NumUemMessagesSentToday", "NumUemMessagesSentYesterday", "HddInfo", "SiStreamDiscontinuityCount", "TimeSyncMode", "TimeAverageOffsetUs", "TimeAverageJitterUs", "TimeNtpSuccess", "TimeNtpOffsetUs", "FreeMemoryKb", "CpuUsagePercent", "ChannelPackageHash", "ALaCarteChannelHash", "VerimatrixStbId", "SerialNumber", "NetworkConnectionMode" });
        // Index 110, the settings read request.
        internal__static_CLProtoMessages_GetSettingsRequest__Descriptor = Descriptor.MessageTypes[110];
        // One name, Keys.
        internal__static_CLProtoMessages_GetSettingsRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetSettingsRequest, GetSettingsRequest.Builder>(internal__static_CLProtoMessages_GetSettingsRequest__Descriptor, new string[] { "Keys" });
        // Index 111, its response.
        internal__static_CLProtoMessages_GetSettingsResponse__Descriptor = Descriptor.MessageTypes[111];
        // One name, Settings, the same name the update request at 9 uses.
        internal__static_CLProtoMessages_GetSettingsResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetSettingsResponse, GetSettingsResponse.Builder>(internal__static_CLProtoMessages_GetSettingsResponse__Descriptor, new string[] { "Settings" });
        // Index 112, a settings notification message.
        internal__static_CLProtoMessages_SettingsUpdatedNotification__Descriptor = Descriptor.MessageTypes[112];
        // One name, Settings.
        internal__static_CLProtoMessages_SettingsUpdatedNotification__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<SettingsUpdatedNotification, SettingsUpdatedNotification.Builder>(internal__static_CLProtoMessages_SettingsUpdatedNotification__Descriptor, new string[] { "Settings" });
        // Index 113, the response to that notification.
        internal__static_CLProtoMessages_SettingsUpdatedResponse__Descriptor = Descriptor.MessageTypes[113];
        // Empty.
        internal__static_CLProtoMessages_SettingsUpdatedResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<SettingsUpdatedResponse, SettingsUpdatedResponse.Builder>(internal__static_CLProtoMessages_SettingsUpdatedResponse__Descriptor, new string[] { });
        // Index 114, the virtual remote message.
        internal__static_CLProtoMessages_VirtualRemoteMessage__Descriptor = Descriptor.MessageTypes[114];
        // One name, KeyCode.
        internal__static_CLProtoMessages_VirtualRemoteMessage__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<VirtualRemoteMessage, VirtualRemoteMessage.Builder>(internal__static_CLProtoMessages_VirtualRemoteMessage__Descriptor, new string[] { "KeyCode" });
        // Index 115, its response.
        internal__static_CLProtoMessages_VirtualRemoteResponse__Descriptor = Descriptor.MessageTypes[115];
        // Empty.
        internal__static_CLProtoMessages_VirtualRemoteResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<VirtualRemoteResponse, VirtualRemoteResponse.Builder>(internal__static_CLProtoMessages_VirtualRemoteResponse__Descriptor, new string[] { });
        // Index 116, the channel subscription message.
        internal__static_CLProtoMessages_ChannelSubscription__Descriptor = Descriptor.MessageTypes[116];
        // ChannelPackageId then ChannelId.
        internal__static_CLProtoMessages_ChannelSubscription__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<ChannelSubscription, ChannelSubscription.Builder>(internal__static_CLProtoMessages_ChannelSubscription__Descriptor, new string[] { "ChannelPackageId", "ChannelId" });
        // Index 117, the pay-per-view subscription message.
        internal__static_CLProtoMessages_PPVSubscription__Descriptor = Descriptor.MessageTypes[117];
        // Five names: Authorized, AiringId, AirDateTime, EndDateTime, PurchaseMac.
        internal__static_CLProtoMessages_PPVSubscription__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<PPVSubscription, PPVSubscription.Builder>(internal__static_CLProtoMessages_PPVSubscription__Descriptor, new string[] { "Authorized", "AiringId", "AirDateTime", "EndDateTime", "PurchaseMac" });
        // Index 118, the authorization information message.
        internal__static_CLProtoMessages_AuthorizationInformation__Descriptor = Descriptor.MessageTypes[118];
        // Thirteen names from Status to AuxiliaryInfo; ChannelSubscriptions, PpvSubscriptions and
        // ExcludedChannelSubscriptions are seventh, eighth and tenth.
        internal__static_CLProtoMessages_AuthorizationInformation__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<AuthorizationInformation, AuthorizationInformation.Builder>(internal__static_CLProtoMessages_AuthorizationInformation__Descriptor, new string[] { "Status", "ServiceArea", "TrialGroup", "FipsStateCode", "FipsCountyCode", "TimeZone", "ChannelSubscriptions", "PpvSubscriptions", "RecordingEnabled", "ExcludedChannelSubscriptions", "WholeHomeGroup", "BandwidthGroup", "AuxiliaryInfo" });
        // Index 119, the authorization status request.
        internal__static_CLProtoMessages_AuthorizationStatusRequest__Descriptor = Descriptor.MessageTypes[119];
        // StbStatus then ServiceReference.
        internal__static_CLProtoMessages_AuthorizationStatusRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<AuthorizationStatusRequest, AuthorizationStatusRequest.Builder>(internal__static_CLProtoMessages_AuthorizationStatusRequest__Descriptor, new string[] { "StbStatus", "ServiceReference" });
        // Index 120, its response.
        internal__static_CLProtoMessages_AuthorizationStatusResponse__Descriptor = Descriptor.MessageTypes[120];
        // Status then Authorization.
        internal__static_CLProtoMessages_AuthorizationStatusResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<AuthorizationStatusResponse, AuthorizationStatusResponse.Builder>(internal__static_CLProtoMessages_AuthorizationStatusResponse__Descriptor, new string[] { "Status", "Authorization" });
        // Index 121, the new authorization request.
        internal__static_CLProtoMessages_NewAuthorizationRequest__Descriptor = Descriptor.MessageTypes[121];
        // Nine names from TechnicianId to StbModelString; WiringType is fifth.
        internal__static_CLProtoMessages_NewAuthorizationRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<NewAuthorizationRequest, NewAuthorizationRequest.Builder>(internal__static_CLProtoMessages_NewAuthorizationRequest__Descriptor, new string[] { "TechnicianId", "ServiceReference", "TrialGroup", "RoomName", "WiringType", "WholeHomeGroup", "BandwidthGroup", "SerialNumber", "StbModelString" });
        // Index 122, its response.
        internal__static_CLProtoMessages_NewAuthorizationResponse__Descriptor = Descriptor.MessageTypes[122];
        // One name, Authorization.
        internal__static_CLProtoMessages_NewAuthorizationResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<NewAuthorizationResponse, NewAuthorizationResponse.Builder>(internal__static_CLProtoMessages_NewAuthorizationResponse__Descriptor, new string[] { "Authorization" });
        // Index 123, the authorization update request.
        internal__static_CLProtoMessages_UpdateAuthorizationRequest__Descriptor = Descriptor.MessageTypes[123];
        // One name, Authorization, the same as the response at 122.
        internal__static_CLProtoMessages_UpdateAuthorizationRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<UpdateAuthorizationRequest, UpdateAuthorizationRequest.Builder>(internal__static_CLProtoMessages_UpdateAuthorizationRequest__Descriptor, new string[] { "Authorization" });
        // Index 124, its response.
        internal__static_CLProtoMessages_UpdateAuthorizationResponse__Descriptor = Descriptor.MessageTypes[124];
        // Empty.
        internal__static_CLProtoMessages_UpdateAuthorizationResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<UpdateAuthorizationResponse, UpdateAuthorizationResponse.Builder>(internal__static_CLProtoMessages_UpdateAuthorizationResponse__Descriptor, new string[] { });
        // Index 125, the channel package exclusion request.
        internal__static_CLProtoMessages_ExcludeChannelPackageRequest__Descriptor = Descriptor.MessageTypes[125];
        // One name, ExcludedChannelPackages.
        internal__static_CLProtoMessages_ExcludeChannelPackageRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<ExcludeChannelPackageRequest, ExcludeChannelPackageRequest.Builder>(internal__static_CLProtoMessages_ExcludeChannelPackageRequest__Descriptor, new string[] { "ExcludedChannelPackages" });
        // Index 126, its response.
        internal__static_CLProtoMessages_ExcludeChannelPackageResponse__Descriptor = Descriptor.MessageTypes[126];
        // One name, Authorization.
        internal__static_CLProtoMessages_ExcludeChannelPackageResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<ExcludeChannelPackageResponse, ExcludeChannelPackageResponse.Builder>(internal__static_CLProtoMessages_ExcludeChannelPackageResponse__Descriptor, new string[] { "Authorization" });
        // Index 127, the database information message.
        internal__static_CLProtoMessages_DatabaseInformation__Descriptor = Descriptor.MessageTypes[127];
        // Five names: Type, Version, Md5Sum, Urls, FileSize.
        internal__static_CLProtoMessages_DatabaseInformation__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<DatabaseInformation, DatabaseInformation.Builder>(internal__static_CLProtoMessages_DatabaseInformation__Descriptor, new string[] { "Type", "Version", "Md5Sum", "Urls", "FileSize" });
        // Index 128, the software information message.
        internal__static_CLProtoMessages_SoftwareInformation__Descriptor = Descriptor.MessageTypes[128];
        // Four names; FirmwareUrls is fourth, after the three version names.
        internal__static_CLProtoMessages_SoftwareInformation__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<SoftwareInformation, SoftwareInformation.Builder>(internal__static_CLProtoMessages_SoftwareInformation__Descriptor, new string[] { "MajorVersion", "CoreVersion", "MinorVersion", "FirmwareUrls" });
        // Index 129, the update information request.
        internal__static_CLProtoMessages_GetUpdateInformationRequest__Descriptor = Descriptor.MessageTypes[129];
        // Three names: ServiceArea, TrialGroup, StbModel.
        internal__static_CLProtoMessages_GetUpdateInformationRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetUpdateInformationRequest, GetUpdateInformationRequest.Builder>(internal__static_CLProtoMessages_GetUpdateInformationRequest__Descriptor, new string[] { "ServiceArea", "TrialGroup", "StbModel" });
        // Index 130, its response.
        internal__static_CLProtoMessages_GetUpdateInformationResponse__Descriptor = Descriptor.MessageTypes[130];
        // DatabaseInfo then SoftwareInfo.
        internal__static_CLProtoMessages_GetUpdateInformationResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetUpdateInformationResponse, GetUpdateInformationResponse.Builder>(internal__static_CLProtoMessages_GetUpdateInformationResponse__Descriptor, new string[] { "DatabaseInfo", "SoftwareInfo" });
        // Index 131, the update information notification.
        internal__static_CLProtoMessages_UpdateInformationNotification__Descriptor = Descriptor.MessageTypes[131];
        // DatabaseInfo then SoftwareInfo, the same two names as the response at 130.
        internal__static_CLProtoMessages_UpdateInformationNotification__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<UpdateInformationNotification, UpdateInformationNotification.Builder>(internal__static_CLProtoMessages_UpdateInformationNotification__Descriptor, new string[] { "DatabaseInfo", "SoftwareInfo" });
        // Index 132, the response to that notification.
        internal__static_CLProtoMessages_UpdateInformationResponse__Descriptor = Descriptor.MessageTypes[132];
        // Empty.
        internal__static_CLProtoMessages_UpdateInformationResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<UpdateInformationResponse, UpdateInformationResponse.Builder>(internal__static_CLProtoMessages_UpdateInformationResponse__Descriptor, new string[] { });
        // Index 133 begins the proxy statistics messages, which run through index 136.
        internal__static_CLProtoMessages_UdpxyStatsRequest__Descriptor = Descriptor.MessageTypes[133];
        // Empty.
        internal__static_CLProtoMessages_UdpxyStatsRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<UdpxyStatsRequest, UdpxyStatsRequest.Builder>(internal__static_CLProtoMessages_UdpxyStatsRequest__Descriptor, new string[] { });
        // Index 134, a statistics field message.
        internal__static_CLProtoMessages_UdpproxyStats__Descriptor = Descriptor.MessageTypes[134];
        // FieldName then FieldValue.
        internal__static_CLProtoMessages_UdpproxyStats__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<UdpproxyStats, UdpproxyStats.Builder>(internal__static_CLProtoMessages_UdpproxyStats__Descriptor, new string[] { "FieldName", "FieldValue" });
        // Index 135, the connection information message.
        internal__static_CLProtoMessages_UdpxyConnectionInfo__Descriptor = Descriptor.MessageTypes[135];
        // Six names; the first five describe addresses and TCP counts, and UdpproxyStats comes
        // sixth.
        internal__static_CLProtoMessages_UdpxyConnectionInfo__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<UdpxyConnectionInfo, UdpxyConnectionInfo.Builder>(internal__static_CLProtoMessages_UdpxyConnectionInfo__Descriptor, new string[] { "RemoteStbIpAddress", "VideoMulticastAddress", "TcpRetransCount", "TcpDropCount", "TcpDropBytes", "UdpproxyStats" });
        // Index 136, the statistics response.
        internal__static_CLProtoMessages_UdpxyStatsResponse__Descriptor = Descriptor.MessageTypes[136];
        // One name, UdpproxyStats, the same property name the message at 135 uses.
        internal__static_CLProtoMessages_UdpxyStatsResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<UdpxyStatsResponse, UdpxyStatsResponse.Builder>(internal__static_CLProtoMessages_UdpxyStatsResponse__Descriptor, new string[] { "UdpproxyStats" });
        // Index 137, the peer message.
        internal__static_CLProtoMessages_PeerStb__Descriptor = Descriptor.MessageTypes[137];
        // Nine names, InternalIpAddress first and RecordingEnabled ninth; StbModel is fifth.
        internal__static_CLProtoMessages_PeerStb__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<PeerStb, PeerStb.Builder>(internal__static_CLProtoMessages_PeerStb__Descriptor, new string[] { "InternalIpAddress", "ExternalIpAddress", "TorralixSystemId", "PrimaryMacAddress", "StbModel", "RoomName", "WholeHomeGroup", "BandwidthGroup", "RecordingEnabled" });
        // Index 138, the peer list update request.
        internal__static_CLProtoMessages_UpdatePeerListRequest__Descriptor = Descriptor.MessageTypes[138];
        // One name, PeerStbs.
        internal__static_CLProtoMessages_UpdatePeerListRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<UpdatePeerListRequest, UpdatePeerListRequest.Builder>(internal__static_CLProtoMessages_UpdatePeerListRequest__Descriptor, new string[] { "PeerStbs" });
        // Index 139, its response.
        internal__static_CLProtoMessages_UpdatePeerListResponse__Descriptor = Descriptor.MessageTypes[139];
        // Empty.
        internal__static_CLProtoMessages_UpdatePeerListResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<UpdatePeerListResponse, UpdatePeerListResponse.Builder>(internal__static_CLProtoMessages_UpdatePeerListResponse__Descriptor, new string[] { });
        // Index 140, the screen capture request.
        internal__static_CLProtoMessages_ScreenCaptureRequest__Descriptor = Descriptor.MessageTypes[140];
        // CompressionType then OutputResolution.
        internal__static_CLProtoMessages_ScreenCaptureRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<ScreenCaptureRequest, ScreenCaptureRequest.Builder>(internal__static_CLProtoMessages_ScreenCaptureRequest__Descriptor, new string[] { "CompressionType", "OutputResolution" });
        // Index 141, its response.
        internal__static_CLProtoMessages_ScreenCaptureResponse__Descriptor = Descriptor.MessageTypes[141];
        // One name, ImageBytes.
        internal__static_CLProtoMessages_ScreenCaptureResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<ScreenCaptureResponse, ScreenCaptureResponse.Builder>(internal__static_CLProtoMessages_ScreenCaptureResponse__Descriptor, new string[] { "ImageBytes" });
        // Index 142, the per-interface counters message.
        internal__static_CLProtoMessages_NetworkInterfaceCounts__Descriptor = Descriptor.MessageTypes[142];
        // Seventeen names: InterfaceName, then eight receive counters and eight transmit counters;
        // TxCollisions and TxCarrier replace the receive side's RxFrame and RxMulticast positions.
        internal__static_CLProtoMessages_NetworkInterfaceCounts__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<NetworkInterfaceCounts, NetworkInterfaceCounts.Builder>(internal__static_CLProtoMessages_NetworkInterfaceCounts__Descriptor, new string[] { "InterfaceName", "RxBytes", "RxPackets", "RxErrors", "RxDrop", "RxFifo", "RxFrame", "RxCompressed", "RxMulticast", "TxBytes", "TxPackets", "TxErrors", "TxDrop", "TxFifo", "TxCollisions", "TxCarrier", "TxCompressed" });
        // Index 143, the network counts request.
        internal__static_CLProtoMessages_NetworkCountsRequest__Descriptor = Descriptor.MessageTypes[143];
        // Empty.
        internal__static_CLProtoMessages_NetworkCountsRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<NetworkCountsRequest, NetworkCountsRequest.Builder>(internal__static_CLProtoMessages_NetworkCountsRequest__Descriptor, new string[] { });
        // Index 144, its response.
        internal__static_CLProtoMessages_NetworkCountsResponse__Descriptor = Descriptor.MessageTypes[144];
        // One name, NetworkInterfaceCounts.
        internal__static_CLProtoMessages_NetworkCountsResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<NetworkCountsResponse, NetworkCountsResponse.Builder>(internal__static_CLProtoMessages_NetworkCountsResponse__Descriptor, new string[] { "NetworkInterfaceCounts" });
        // Index 145, the search launch request.
        internal__static_CLProtoMessages_LaunchSearchRequest__Descriptor = Descriptor.MessageTypes[145];
        // One name, SearchString.
        internal__static_CLProtoMessages_LaunchSearchRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<LaunchSearchRequest, LaunchSearchRequest.Builder>(internal__static_CLProtoMessages_LaunchSearchRequest__Descriptor, new string[] { "SearchString" });
        // Index 146, its response.
        internal__static_CLProtoMessages_LaunchSearchResponse__Descriptor = Descriptor.MessageTypes[146];
        // Empty.
        internal__static_CLProtoMessages_LaunchSearchResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<LaunchSearchResponse, LaunchSearchResponse.Builder>(internal__static_CLProtoMessages_LaunchSearchResponse__Descriptor, new string[] { });
        // Index 147, the tunnel open request.
        internal__static_CLProtoMessages_OpenSshTunnelRequest__Descriptor = Descriptor.MessageTypes[147];
        // Ten names from Address to ExpirationTime; Username and Password are eighth and ninth.
        internal__static_CLProtoMessages_OpenSshTunnelRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<OpenSshTunnelRequest, OpenSshTunnelRequest.Builder>(internal__static_CLProtoMessages_OpenSshTunnelRequest__Descriptor, new string[] { "Address", "Port", "Host", "HostPort", "WebsocketUrl", "WebsocketUser", "WebsocketPassword", "Username", "Password", "ExpirationTime" });
        // Index 148, its response.
        internal__static_CLProtoMessages_OpenSshTunnelResponse__Descriptor = Descriptor.MessageTypes[148];
        // Output then ForwardedPort.
        internal__static_CLProtoMessages_OpenSshTunnelResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<OpenSshTunnelResponse, OpenSshTunnelResponse.Builder>(internal__static_CLProtoMessages_OpenSshTunnelResponse__Descriptor, new string[] { "Output", "ForwardedPort" });
        // Index 149, the tunnel close request.
        internal__static_CLProtoMessages_CloseSshTunnelRequest__Descriptor = Descriptor.MessageTypes[149];
        // Empty.
        internal__static_CLProtoMessages_CloseSshTunnelRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<CloseSshTunnelRequest, CloseSshTunnelRequest.Builder>(internal__static_CLProtoMessages_CloseSshTunnelRequest__Descriptor, new string[] { });
        // Index 150, its response.
        internal__static_CLProtoMessages_CloseSshTunnelResponse__Descriptor = Descriptor.MessageTypes[150];
        // SshTunnelClosed then ForwardedPort; ForwardedPort also ends the open response at 148.
        internal__static_CLProtoMessages_CloseSshTunnelResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<CloseSshTunnelResponse, CloseSshTunnelResponse.Builder>(internal__static_CLProtoMessages_CloseSshTunnelResponse__Descriptor, new string[] { "SshTunnelClosed", "ForwardedPort" });
        // Index 151, the subscribed packages request.
        internal__static_CLProtoMessages_GetSubscribedChannelPackagesRequest__Descriptor = Descriptor.MessageTypes[151];
        // Empty.
        internal__static_CLProtoMessages_GetSubscribedChannelPackagesRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetSubscribedChannelPackagesRequest, GetSubscribedChannelPackagesRequest.Builder>(internal__static_CLProtoMessages_GetSubscribedChannelPackagesRequest__Descriptor, new string[] { });
        // Index 152, its response.
        internal__static_CLProtoMessages_GetSubscribedChannelPackagesResponse__Descriptor = Descriptor.MessageTypes[152];
        // ChannelSubscriptions then ExcludedChannelSubscriptions.
        internal__static_CLProtoMessages_GetSubscribedChannelPackagesResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetSubscribedChannelPackagesResponse, GetSubscribedChannelPackagesResponse.Builder>(internal__static_CLProtoMessages_GetSubscribedChannelPackagesResponse__Descriptor, new string[] { "ChannelSubscriptions", "ExcludedChannelSubscriptions" });
        // Index 153 begins four counts messages at 153 to 156, followed by the request and
        // response at 157 and 158.
        internal__static_CLProtoMessages_GeneralCounts__Descriptor = Descriptor.MessageTypes[153];
        // Eight names from StandbyState to AvailableVersion; HddInfo is third.
        internal__static_CLProtoMessages_GeneralCounts__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GeneralCounts, GeneralCounts.Builder>(internal__static_CLProtoMessages_GeneralCounts__Descriptor, new string[] { "StandbyState", "LastBootTimestamp", "HddInfo", "LastSimanagerErrorString", "LastAuditRequestTime", "LastAuditXmitTime", "CurrentVersion", "AvailableVersion" });
        // Index 154, the socket counts message.
        internal__static_CLProtoMessages_CLSocketCounts__Descriptor = Descriptor.MessageTypes[154];
        // Sixteen names from ServerAddresses to ServerAlternateAddresses; LastConnectFailure,
        // LastConnectSuccess and LastDisconnect are eleventh to thirteenth.
        internal__static_CLProtoMessages_CLSocketCounts__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<CLSocketCounts, CLSocketCounts.Builder>(internal__static_CLProtoMessages_CLSocketCounts__Descriptor, new string[] { "ServerAddresses", "Connected", "ConnectionTime", "ConnectedAddress", "PrimaryAddress", "SendBufferSize", "ReceiveBufferSize", "ConnectionAttempts", "PrimaryConnects", "FailoverConnects", "LastConnectFailure", "LastConnectSuccess", "LastDisconnect", "MiddlewareFailoverAddresses", "ServerSystemId", "ServerAlternateAddresses" });
        // Index 155, the memory counts message.
        internal__static_CLProtoMessages_MemoryCounts__Descriptor = Descriptor.MessageTypes[155];
        // Twenty-three names from MemTotal to VmallocChunk; each stays exactly as spelled,
        // including CommitedAs, because it must match the property name.
        internal__static_CLProtoMessages_MemoryCounts__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<MemoryCounts, MemoryCounts.Builder>(internal__static_CLProtoMessages_MemoryCounts__Descriptor, new string[] { "MemTotal", "MemFree", "Buffers", "Cached", "SwapCached", "Active", "Inactive", "HighTotal", "HighFree", "LowTotal", "LowFree", "SwapTotal", "SwapFree", "Dirty", "Writeback", "Mapped", "Slab", "CommitLimit", "CommitedAs", "PageTables", "VmallocTotal", "VmallocUsed", "VmallocChunk" });
        // Index 156, the audio and video counts message.
        internal__static_CLProtoMessages_AVCounts__Descriptor = Descriptor.MessageTypes[156];
        // Thirty-four names, the longest list among the messages before 167; the since-tune
        // counters come first, then the totals, then boot time, uptime and HLS values.
        // HlsSegmentBitrate is thirty-fourth.
        internal__static_CLProtoMessages_AVCounts__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<AVCounts, AVCounts.Builder>(internal__static_CLProtoMessages_AVCounts__Descriptor, new string[] { "CurrStreamUrl", "CurrStreamStart", "FirstPtsSinceTune", "LastPtsSinceTune", "SkipsSinceTune", "AudioOverflowsSinceTune", "AudioUnderflowsSinceTune", "AudioDiscontsSinceTune", "AudioSequenceErrorsSinceTune", "VideoOverflowsSinceTune", "VideoUnderflowsSinceTune", "VideoDiscontsSinceTune", "VideoSequenceErrorsSinceTune", "SubtitlesDiscontsSinceTune", "AudioDiscontsTotal", "VideoDiscontsTotal", "VideoLastDiscont", "SubtitleDiscontsTotal", "SkipsTotal", "AudioOverflowsTotal", "AudioUnderflowsTotal", "AudioSequenceErrorsTotal", "VideoOverflowsTotal", "VideoUnderflowsTotal", "VideoSequenceErrorsTotal", "LastBootTimestamp", "UptimeTotal", "HlsBufferCountSinceTune", "HlsBufferTimeSecsSinceTune", "ActiveChannelNum", "OriginalChannelNum", "HlsBufferFullness", "HlsBitrates", "HlsSegmentBitrate" });
        // Index 157, the counts request.
        internal__static_CLProtoMessages_GetStbCountsRequest__Descriptor = Descriptor.MessageTypes[157];
        // One name, Types.
        internal__static_CLProtoMessages_GetStbCountsRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetStbCountsRequest, GetStbCountsRequest.Builder>(internal__static_CLProtoMessages_GetStbCountsRequest__Descriptor, new string[] { "Types" });
        // Index 158, its response.
        internal__static_CLProtoMessages_GetStbCountsResponse__Descriptor = Descriptor.MessageTypes[158];
        // Five names in the same order as the four counts messages plus the network counts:
        // GeneralCounts, NetworkInterfaceCounts, ClsocketCounts, MemoryCounts, AvCounts.
        internal__static_CLProtoMessages_GetStbCountsResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetStbCountsResponse, GetStbCountsResponse.Builder>(internal__static_CLProtoMessages_GetStbCountsResponse__Descriptor, new string[] { "GeneralCounts", "NetworkInterfaceCounts", "ClsocketCounts", "MemoryCounts", "AvCounts" });
        // Index 159, the file request.
        internal__static_CLProtoMessages_GetFileRequest__Descriptor = Descriptor.MessageTypes[159];
        // One name, Filename.
        internal__static_CLProtoMessages_GetFileRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetFileRequest, GetFileRequest.Builder>(internal__static_CLProtoMessages_GetFileRequest__Descriptor, new string[] { "Filename" });
        // Index 160, its response.
        internal__static_CLProtoMessages_GetFileResponse__Descriptor = Descriptor.MessageTypes[160];
        // One name, File.
        internal__static_CLProtoMessages_GetFileResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetFileResponse, GetFileResponse.Builder>(internal__static_CLProtoMessages_GetFileResponse__Descriptor, new string[] { "File" });
        // Index 161, the peer list request.
        internal__static_CLProtoMessages_GetPeerListRequest__Descriptor = Descriptor.MessageTypes[161];
        // Empty.
        internal__static_CLProtoMessages_GetPeerListRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetPeerListRequest, GetPeerListRequest.Builder>(internal__static_CLProtoMessages_GetPeerListRequest__Descriptor, new string[] { });
        // Index 162, its response.
        internal__static_CLProtoMessages_GetPeerListResponse__Descriptor = Descriptor.MessageTypes[162];
        // One name, PeerStbs, the same as the update request at 138.
        internal__static_CLProtoMessages_GetPeerListResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<GetPeerListResponse, GetPeerListResponse.Builder>(internal__static_CLProtoMessages_GetPeerListResponse__Descriptor, new string[] { "PeerStbs" });
        // Index 163, the universal search request.
        internal__static_CLProtoMessages_UniversalSearchRequest__Descriptor = Descriptor.MessageTypes[163];
        // One name, UniversalSearchApi.
        internal__static_CLProtoMessages_UniversalSearchRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<UniversalSearchRequest, UniversalSearchRequest.Builder>(internal__static_CLProtoMessages_UniversalSearchRequest__Descriptor, new string[] { "UniversalSearchApi" });
        // Index 164, its response.
        internal__static_CLProtoMessages_UniversalSearchResponse__Descriptor = Descriptor.MessageTypes[164];
        // One name, UniversalSearchResponseApi.
        internal__static_CLProtoMessages_UniversalSearchResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<UniversalSearchResponse, UniversalSearchResponse.Builder>(internal__static_CLProtoMessages_UniversalSearchResponse__Descriptor, new string[] { "UniversalSearchResponseApi" });
        // Index 165, the root key request.
        internal__static_CLProtoMessages_AddStbRootKeyRequest__Descriptor = Descriptor.MessageTypes[165];
        // Three names: Stbid, Hash1, Hash2.
        internal__static_CLProtoMessages_AddStbRootKeyRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<AddStbRootKeyRequest, AddStbRootKeyRequest.Builder>(internal__static_CLProtoMessages_AddStbRootKeyRequest__Descriptor, new string[] { "Stbid", "Hash1", "Hash2" });
        // Index 166, its response.
        internal__static_CLProtoMessages_AddStbRootKeyResponse__Descriptor = Descriptor.MessageTypes[166];
        // Empty.
        internal__static_CLProtoMessages_AddStbRootKeyResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<AddStbRootKeyResponse, AddStbRootKeyResponse.Builder>(internal__static_CLProtoMessages_AddStbRootKeyResponse__Descriptor, new string[] { });
        // Index 167 is the last lookup: the envelope message whose table holds the most names.
        internal__static_CLProtoMessages_CLProtoMessagesAPI__Descriptor = Descriptor.MessageTypes[167];
        // 122 names: Error and ErrorCode first, then 120 names in request and response twos,
        // ending with RestoreRecordingRequest and RestoreRecordingResponse. The order follows this
        // message's fields, not MessageTypes. Some are property names that no message above
        // carries, such as GetListOfStationRequest and GetNetworkCountsRequest, so they must be
        // kept as written, not changed to match a message name.
        internal__static_CLProtoMessages_CLProtoMessagesAPI__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<CLProtoMessagesAPI, CLProtoMessagesAPI.Builder>(internal__static_CLProtoMessages_CLProtoMessagesAPI__Descriptor, new string[] { "Error", "ErrorCode", "DisplayOperatorMessageRequest", "DisplayOperatorMessageResponse", "QueryAuthorizeRequest", "QueryAuthorizeResponse", "SendStbGenericAuditRequest", "SendStbGenericAuditResponse", "ExecuteCommandsRequest", "ExecuteCommandsResponse", "UpdateSettingsRequest", "UpdateSettingsResponse", "CancelOperatorMessageRequest", "CancelOperatorMessageResponse", "RebootRequest", "RebootResponse", "GetListOfSeriesRulesRequest", "GetListOfSeriesRulesResponse", "GetListOfRecordingsRequest", "GetListOfRecordingsResponse", "GetRecordingRequest", "GetRecordingResponse", "AddRecordingRequest", "AddRecordingResponse", "UpdateRecordingRequest", "UpdateRecordingResponse", "DeleteRecordingRequest", "DeleteRecordingResponse", "AddSeriesRuleRequest", "AddSeriesRuleResponse", "UpdateSeriesRuleRequest", "UpdateSeriesRuleResponse", "DeleteSeriesRuleRequest", "DeleteSeriesRuleResponse", "UpdateSeriesRulePrioritiesRequest", "UpdateSeriesRulePrioritiesResponse", "AddFolderRequest", "AddFolderResponse", "DeleteFolderRequest", "DeleteFolderResponse", "GetListOfFoldersRequest", "GetListOfFoldersResponse", "RenameFolderRequest", "RenameFolderResponse", "AudioTranscriptionRequest", "AudioTranscriptionResponse", "ChannelStatisticsQueryRequest", "ChannelStatisticsQueryResponse", "GetChannelStatisticsRequest", "GetChannelStatisticsResponse", "UpdateSeriesRuleChannelRequest", "UpdateSeriesRuleChannelResponse", "GetPlatformVolumeRequest", "GetPlatformVolumeResponse", "SetPlatformVolumeRequest", "SetPlatformVolumeResponse", "GetFreeDiskSpaceRequest", "GetFreeDiskSpaceResponse", "ScanWifiAccessPointsRequest", "ScanWifiAccessPointsResponse", "GetWifiConnectionInfoRequest", "GetWifiConnectionInfoResponse", "DisplayCallerIdRequest", "DisplayCallerIdResponse", "DisplayVoicemailIndicatorRequest", "DisplayVoicemailIndicatorResponse", "SetRemoteLoggingRequest", "SetRemoteLoggingResponse", "GetListOfStationRequest", "GetListOfStationResponse", "GetWeatherUpdateRequest", "GetWeatherUpdateResponse", "GetRadarImageRequest", "GetRadarImageResponse", "GetGenericAuditRequest", "GetGenericAuditResponse", "GetSettingsRequest", "GetSettingsResponse", "SettingsUpdatedNotification", "SettingsUpdatedResponse", "VirtualRemoteMessage", "VirtualRemoteResponse", "AuthorizationStatusRequest", "AuthorizationStatusResponse", "NewAuthorizationRequest", "NewAuthorizationResponse", "UpdateAuthorizationRequest", "UpdateAuthorizationResponse", "ExcludeChannelPackageRequest", "ExcludeChannelPackageResponse", "GetUpdateInformationRequest", "GetUpdateInformationResponse", "UpdateInformationNotification", "UpdateInformationResponse", "UdpxyStatsRequest", "UdpxyStatsResponse", "UpdatePeerListRequest", "UpdatePeerListResponse", "ScreenCaptureRequest", "ScreenCaptureResponse", "GetNetworkCountsRequest", "GetNetworkCountsResponse", "LaunchSearchRequest", "LaunchSearchResponse", "OpenSshTunnelRequest", "OpenSshTunnelResponse", "CloseSshTunnelRequest", "CloseSshTunnelResponse", "GetSubscribedChannelPackagesRequest", "GetSubscribedChannelPackagesResponse", "GetStbCountsRequest", "GetStbCountsResponse", "GetFileRequest", "GetFileResponse", "GetPeerListRequest", "GetPeerListResponse", "UniversalSearchRequest", "UniversalSearchResponse", "AddStbRootKeyRequest", "AddStbRootKeyResponse", "RestoreRecordingRequest", "RestoreRecordingResponse" });
        // The delegate type requires a return value; null hands nothing further back to
        // InternalBuildGeneratedFileFrom.
        return null;
      };
      // Parses descriptorData into the file descriptor, resolving references against the
      // dependency array. That array is empty, so every type the schema refers to must be defined
      // in this same schema. The method then invokes assigner with the result. This is the
      // constructor's last statement, so once the constructor returns, every static field set in
      // the assigner holds its value.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] { },
          assigner);
    }
    #endregion
  }
}
#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
