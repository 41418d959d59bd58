#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::IS.Protobuf;
using pbd = global::IS.Protobuf.Descriptors;
using pbfa = global::IS.Protobuf.FieldAccess;
namespace UniversalSearch {
  #region Messages
  /// <summary>
  /// DebuggerNonUserCode makes debuggers that use Just My Code treat every member here as non-user
  /// code, including the static constructor, so stepping goes over it rather than into it. As a
  /// static class it has no instances, and all of its state lives in the static fields below,
  /// shared by the whole process.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class UniversalSearch {
    #region Descriptor
    /// <summary>
    /// Descriptor of the SearchQuery message, index 0 of the file's MessageTypes. Like every
    /// descriptor field in this block, it is null until the assigner inside the static constructor
    /// fills it. The block lists the 39 messages in the same order as the indices 0 through 38 used
    /// there.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_SearchQuery__Descriptor;
    /// <summary>
    /// Reflection table tying SearchQuery and its Builder to the descriptor above. The generic
    /// arguments pin both types, so each table field can hold only a table for its own message
    /// pair. Each table is built right after its descriptor, because its constructor takes that
    /// descriptor as input.
    /// </summary>
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.SearchQuery, global::UniversalSearch.SearchQuery.Builder> internal__static_UniversalSearch_SearchQuery__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_SearchOptions__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.SearchOptions, global::UniversalSearch.SearchOptions.Builder> internal__static_UniversalSearch_SearchOptions__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_VodSearchOptionsExtension__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.VodSearchOptionsExtension, global::UniversalSearch.VodSearchOptionsExtension.Builder> internal__static_UniversalSearch_VodSearchOptionsExtension__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_GuideSearchOptionsExtension__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.GuideSearchOptionsExtension, global::UniversalSearch.GuideSearchOptionsExtension.Builder> internal__static_UniversalSearch_GuideSearchOptionsExtension__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_SearchRequest__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.SearchRequest, global::UniversalSearch.SearchRequest.Builder> internal__static_UniversalSearch_SearchRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_CollectionEntry__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.CollectionEntry, global::UniversalSearch.CollectionEntry.Builder> internal__static_UniversalSearch_CollectionEntry__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_CollectionList__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.CollectionList, global::UniversalSearch.CollectionList.Builder> internal__static_UniversalSearch_CollectionList__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_GroupEntryInfo__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.GroupEntryInfo, global::UniversalSearch.GroupEntryInfo.Builder> internal__static_UniversalSearch_GroupEntryInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_ActorEntryInfo__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.ActorEntryInfo, global::UniversalSearch.ActorEntryInfo.Builder> internal__static_UniversalSearch_ActorEntryInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_CastEntryInfo__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.CastEntryInfo, global::UniversalSearch.CastEntryInfo.Builder> internal__static_UniversalSearch_CastEntryInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_SeasonEntryInfo__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.SeasonEntryInfo, global::UniversalSearch.SeasonEntryInfo.Builder> internal__static_UniversalSearch_SeasonEntryInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_GuideEntryInfo__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.GuideEntryInfo, global::UniversalSearch.GuideEntryInfo.Builder> internal__static_UniversalSearch_GuideEntryInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_GuideEntryDetails__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.GuideEntryDetails, global::UniversalSearch.GuideEntryDetails.Builder> internal__static_UniversalSearch_GuideEntryDetails__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_VodEntryInfo__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.VodEntryInfo, global::UniversalSearch.VodEntryInfo.Builder> internal__static_UniversalSearch_VodEntryInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_VodEntryDetails__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.VodEntryDetails, global::UniversalSearch.VodEntryDetails.Builder> internal__static_UniversalSearch_VodEntryDetails__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_SearchResultEntry__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.SearchResultEntry, global::UniversalSearch.SearchResultEntry.Builder> internal__static_UniversalSearch_SearchResultEntry__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_SearchResult__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.SearchResult, global::UniversalSearch.SearchResult.Builder> internal__static_UniversalSearch_SearchResult__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_UniversalSearchRequest__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.UniversalSearchRequest, global::UniversalSearch.UniversalSearchRequest.Builder> internal__static_UniversalSearch_UniversalSearchRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_UniversalSearchResponse__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.UniversalSearchResponse, global::UniversalSearch.UniversalSearchResponse.Builder> internal__static_UniversalSearch_UniversalSearchResponse__FieldAccessorTable;
    /// <summary>
    /// GetServerCapabilitiesRequest, index 19, is one of two messages whose table is built from an
    /// empty name list; the other is VodPlaybackTrackingResponse at index 36.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_GetServerCapabilitiesRequest__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.GetServerCapabilitiesRequest, global::UniversalSearch.GetServerCapabilitiesRequest.Builder> internal__static_UniversalSearch_GetServerCapabilitiesRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_GetServerCapabilitiesResponse__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.GetServerCapabilitiesResponse, global::UniversalSearch.GetServerCapabilitiesResponse.Builder> internal__static_UniversalSearch_GetServerCapabilitiesResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_GetCollectionsRequest__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.GetCollectionsRequest, global::UniversalSearch.GetCollectionsRequest.Builder> internal__static_UniversalSearch_GetCollectionsRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_GetCollectionsResponse__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.GetCollectionsResponse, global::UniversalSearch.GetCollectionsResponse.Builder> internal__static_UniversalSearch_GetCollectionsResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_GetVodListRequest__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.GetVodListRequest, global::UniversalSearch.GetVodListRequest.Builder> internal__static_UniversalSearch_GetVodListRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_GetVodListResponse__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.GetVodListResponse, global::UniversalSearch.GetVodListResponse.Builder> internal__static_UniversalSearch_GetVodListResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_GetVodTitleDetailsRequest__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.GetVodTitleDetailsRequest, global::UniversalSearch.GetVodTitleDetailsRequest.Builder> internal__static_UniversalSearch_GetVodTitleDetailsRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_GetVodTitleDetailsResponse__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.GetVodTitleDetailsResponse, global::UniversalSearch.GetVodTitleDetailsResponse.Builder> internal__static_UniversalSearch_GetVodTitleDetailsResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_VodTitleKey__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.VodTitleKey, global::UniversalSearch.VodTitleKey.Builder> internal__static_UniversalSearch_VodTitleKey__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_GetVodTitlesRequest__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.GetVodTitlesRequest, global::UniversalSearch.GetVodTitlesRequest.Builder> internal__static_UniversalSearch_GetVodTitlesRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_GetVodTitlesResponse__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.GetVodTitlesResponse, global::UniversalSearch.GetVodTitlesResponse.Builder> internal__static_UniversalSearch_GetVodTitlesResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_GetGuideScheduleRequest__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.GetGuideScheduleRequest, global::UniversalSearch.GetGuideScheduleRequest.Builder> internal__static_UniversalSearch_GetGuideScheduleRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_GuideChannelScheduleEntry__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.GuideChannelScheduleEntry, global::UniversalSearch.GuideChannelScheduleEntry.Builder> internal__static_UniversalSearch_GuideChannelScheduleEntry__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_GetGuideScheduleResponse__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.GetGuideScheduleResponse, global::UniversalSearch.GetGuideScheduleResponse.Builder> internal__static_UniversalSearch_GetGuideScheduleResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_GetGuideEntryDetailsRequest__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.GetGuideEntryDetailsRequest, global::UniversalSearch.GetGuideEntryDetailsRequest.Builder> internal__static_UniversalSearch_GetGuideEntryDetailsRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_GetGuideEntryDetailsResponse__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.GetGuideEntryDetailsResponse, global::UniversalSearch.GetGuideEntryDetailsResponse.Builder> internal__static_UniversalSearch_GetGuideEntryDetailsResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_VodPlaybackTrackingRequest__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.VodPlaybackTrackingRequest, global::UniversalSearch.VodPlaybackTrackingRequest.Builder> internal__static_UniversalSearch_VodPlaybackTrackingRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_VodPlaybackTrackingResponse__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.VodPlaybackTrackingResponse, global::UniversalSearch.VodPlaybackTrackingResponse.Builder> internal__static_UniversalSearch_VodPlaybackTrackingResponse__FieldAccessorTable;
    /// <summary>
    /// UniversalSearchAPI, index 37, has a table of eleven names. RequestId and MacAddress come
    /// first, followed by ten names that repeat the request message names used elsewhere in this
    /// block.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_UniversalSearchAPI__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.UniversalSearchAPI, global::UniversalSearch.UniversalSearchAPI.Builder> internal__static_UniversalSearch_UniversalSearchAPI__FieldAccessorTable;
    /// <summary>
    /// UniversalSearchResponseAPI, index 38, is the last message in the file. Its table lists
    /// twelve names, beginning with RequestId and ErrorString and ending with QueryMicroSeconds.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_UniversalSearch_UniversalSearchResponseAPI__Descriptor;
    internal static pbfa::FieldAccessorTable<global::UniversalSearch.UniversalSearchResponseAPI, global::UniversalSearch.UniversalSearchResponseAPI.Builder> internal__static_UniversalSearch_UniversalSearchResponseAPI__FieldAccessorTable;

    /// <summary>
    /// The body is empty, so the registry passed in is never read and is left unchanged. Calling
    /// this method still counts as a first access to the class, so it runs the static constructor
    /// if that has not run yet.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    /// <summary>
    /// Root FileDescriptor for the whole schema. The first read runs the static constructor. If
    /// that constructor threw, every later read throws TypeInitializationException instead of
    /// returning null.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      // Returns the field as it is, with no lock and no lazy build. Safety across threads comes
      // from the runtime, which runs the static constructor once and makes other threads wait
      // until it finishes.
      get { return descriptor; }
    }
    /// <summary>
    /// Written in one place only, the first statement of the assigner delegate. Nothing else in the
    /// class or outside it can replace the root once it is set.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    /// <summary>
    /// Runs at most once per application domain, before the first use of any static member. Every
    /// step below runs inside it, so an exception anywhere, from the Base64 decode to a table
    /// build, leaves all static fields of this class unusable for the rest of the run.
    /// </summary>
    static UniversalSearch() {
      // string.Concat joins the chunks with no separator, so where the text is split makes no
      // difference, but the order of the chunks and every character in them do. The joined text is
      // decoded as Base64 into the serialized descriptor bytes. A character outside the Base64
      // alphabet or an invalid length makes Convert.FromBase64String throw FormatException here,
      // inside the type initializer.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChxQcm90b3MvVW5pdmVyc2FsU2VhcmNoLnByb3RvEg9Vbml2ZXJzYWxTZWFy",
            "Y2gitQIKC1NlYXJjaFF1ZXJ5EkYKCnF1ZXJ5X3R5cGUYASABKA4yIC5Vbml2",
            "ZXJzYWxTZWFyY2guU2VhcmNoUXVlcnlUeXBlOhBRVUVSWV9UWVBFX1RJVExF",
            "EhIKCnF1ZXJ5X3RleHQYAiABKAkSCgoCaWQYAyABKA0SEgoKZ3JvdXBfbmFt",
            "ZRgEIAEoCRIfChdndWlkZV9jbGllbnRfdXRjX29mZnNldBgyIAEoBRIhChln",
            "dWlkZV9wcm92aWRlcl9zdGF0aW9uX2lkGDMgASgNEiQKHGd1aWRlX2dyb3Vw",
            "X2NsaWVudF9kYXRlX3RpbWUYNCABKAMSIgoaZ3VpZGVfZ3JvdXBfc3RhdGlv",
            "bl9udW1iZXIYNSABKA0SHAoUZ3VpZGVfcHJvZ3JhbV9udW1iZXIYNiABKA0i",
            "mwMKDVNlYXJjaE9wdGlvbnMSEAoIbmV3X29ubHkYASABKAgSHwoXaGlnaGVz",
            "dF9yZXNvbHV0aW9uX29ubHkYAiABKAgSQQoUYWNjZXB0ZWRfcmVzb2x1dGlv",
            "bnMYAyADKA4yIy5Vbml2ZXJzYWxTZWFyY2guQ29udGVudFJlc29sdXRpb25z",
            "EjsKFWFjY2VwdGVkX21wYWFfcmF0aW5ncxgEIAMoDjIcLlVuaXZlcnNhbFNl",
            "YXJjaC5NcGFhUmF0aW5ncxI3ChNhY2NlcHRlZF90dl9yYXRpbmdzGAUgAygO",
            "MhouVW5pdmVyc2FsU2VhcmNoLlR2UmF0aW5ncxI+Cgp2b2RfZmlsdGVyGBQg",
            "ASgLMiouVW5pdmVyc2FsU2VhcmNoLlZvZFNlYXJjaE9wdGlvbnNFeHRlbnNp",
            "b24SQgoMZ3VpZGVfZmlsdGVyGBUgASgLMiwuVW5pdmVyc2FsU2VhcmNoLkd1",
            "aWRlU2VhcmNoT3B0aW9uc0V4dGVuc2lvbhIaCgtleGFjdF9tYXRjaBgWIAEo",
            "CDoFZmFsc2UipQMKGVZvZFNlYXJjaE9wdGlvbnNFeHRlbnNpb24SEQoJZnJl",
            "ZV9vbmx5GAEgASgIEl4KF2NvbGxlY3Rpb25fZmlsdGVyX2xvZ2ljGAIgASgO",
            "MiYuVW5pdmVyc2FsU2VhcmNoLkNvbGxlY3Rpb25GaWx0ZXJMb2dpYzoVQ09M",
            "TEVDVElPTl9GSUxURVJfQU5EEjkKD2FjY2VwdGVkX2dlbnJlcxgDIAMoCzIg",
            "LlVuaXZlcnNhbFNlYXJjaC5Db2xsZWN0aW9uRW50cnkSPQoTYWNjZXB0ZWRf",
            "Y2F0ZWdvcmllcxgEIAMoCzIgLlVuaXZlcnNhbFNlYXJjaC5Db2xsZWN0aW9u",
            "RW50cnkSFgoOaXNfbGFzdF9jaGFuY2UYBSABKAgSHQoVZXhjbHVkZV9hZHVs",
            "dF9jb250ZW50GAYgASgIEhQKDG90dF9wbGF5YWJsZRgHIAEoCBJOChB2b2Rf",
            "Z3JvdXBfdGl0bGVzGBQgASgOMh8uVW5pdmVyc2FsU2VhcmNoLlZvZEdyb3Vw",
            "VGl0bGVzOhNHUk9VUF9USVRMRVNfU0VSSUVTItcCChtHdWlkZVNlYXJjaE9w",
            "dGlvbnNFeHRlbnNpb24SFAoMcHJvZ3JhbV90eXBlGAEgASgJEiAKGGZhdm9y",
            "aXRlX3N0YXRpb25fbnVtYmVycxgCIAMoDRIfChdndWlkZV9maWx0ZXJfZHVw",
            "X3N0YXJ0cxgDIAEoCBIiChpndWlkZV9lcGlzb2RlX3RpdGxlc19maXJzdBgE",
            "IAEoCBJEChJndWlkZV9hZHVsdF9maWx0ZXIYBSABKA4yKC5Vbml2ZXJzYWxT",
            "ZWFyY2guR3VpZGVBZHVsdENoYW5uZWxGaWx0ZXISEQoJbGl2ZV9vbmx5GAYg",
            "ASgIEk0KBW9yZGVyGBQgASgOMicuVW5pdmVyc2FsU2VhcmNoLkd1aWRlU2Vh",
            "cmNoUmVzdWx0T3JkZXI6FUdVSURFX09SREVSX1BSRUZFUlJFRBITCgtzZWFy",
            "Y2hfbGlrZRgVIAEoCCKXAgoNU2VhcmNoUmVxdWVzdBI1CgR0eXBlGAEgASgO",
            "MhsuVW5pdmVyc2FsU2VhcmNoLlNlYXJjaFR5cGU6ClRZUEVfR1VJREUSMgoM",
            "c2VhcmNoX3F1ZXJ5GAIgASgLMhwuVW5pdmVyc2FsU2VhcmNoLlNlYXJjaFF1",
            "ZXJ5EhMKC2RhdGFfc2V0X2lkGAMgASgNEhMKC3BhZ2VfbnVtYmVyGAQgASgN",
            "EhsKD3Jlc3VsdF9wZXJfcGFnZRgFIAEoDToCMTASNgoOc2VhcmNoX29wdGlv",
            "bnMYBiABKAsyHi5Vbml2ZXJzYWxTZWFyY2guU2VhcmNoT3B0aW9ucxIVCg1y",
            "ZXN1bHRfc2V0X2lkGAcgASgDKgUIZBDIASIrCg9Db2xsZWN0aW9uRW50cnkS",
            "DAoEbmFtZRgBIAEoCRIKCgJpZBgCIAEoDSKlAQoOQ29sbGVjdGlvbkxpc3QS",
            "RwoEdHlwZRgBIAEoDjIfLlVuaXZlcnNhbFNlYXJjaC5Db2xsZWN0aW9uVHlw",
            "ZToYQ09MTEVDVElPTl9UWVBFX0NBVEVHT1JZEhMKC2RhdGFfc2V0X2lkGAIg",
            "ASgNEjUKC2NvbGxlY3Rpb25zGAMgAygLMiAuVW5pdmVyc2FsU2VhcmNoLkNv",
            "bGxlY3Rpb25FbnRyeSKtBAoOR3JvdXBFbnRyeUluZm8SCgoCaWQYASABKA0S",
            "DAoEbmFtZRgCIAEoCRIeChZkaXNwbGF5X3Bvc3Rlcl9hZGRyZXNzGAMgASgJ",
            "EkAKD21heF9tcGFhX3JhdGluZxgEIAEoDjIcLlVuaXZlcnNhbFNlYXJjaC5N",
            "cGFhUmF0aW5nczoJTVBBQV9OT05FEjoKDW1heF90dl9yYXRpbmcYBSABKA4y",
            "Gi5Vbml2ZXJzYWxTZWFyY2guVHZSYXRpbmdzOgdUVl9OT05FEhMKC251bV9l",
            "bnRyaWVzGAYgASgNEhgKEHRvdGFsX251bV9hc3NldHMYByABKA0SGAoQaXNf",
            "YWR1bHRfY29udGVudBgIIAEoCBI+Cg9taW5fbXBhYV9yYXRpbmcYCSABKA4y",
            "HC5Vbml2ZXJzYWxTZWFyY2guTXBhYVJhdGluZ3M6B01QQUFfQU8SOAoNbWlu",
            "X3R2X3JhdGluZxgKIAEoDjIaLlVuaXZlcnNhbFNlYXJjaC5UdlJhdGluZ3M6",
            "BVRWX01BEiEKGWd1aWRlX3Byb3ZpZGVyX3N0YXRpb25faWQYMiABKA0SJAoc",
            "Z3VpZGVfZ3JvdXBfY2xpZW50X2RhdGVfdGltZRgzIAEoAxIiChpndWlkZV9n",
            "cm91cF9zdGF0aW9uX251bWJlchg0IAEoDRIUCgxwcm9ncmFtX3R5cGUYNSAB",
            "KAkSFgoOcHJvZ3JhbV9udW1iZXIYNiABKA0qBQhkEMgBIlEKDkFjdG9yRW50",
            "cnlJbmZvEgoKAmlkGAEgASgNEgwKBG5hbWUYAiABKAkSHgoWZGlzcGxheV9w",
            "b3N0ZXJfYWRkcmVzcxgDIAEoCSoFCGQQyAEikgEKDUNhc3RFbnRyeUluZm8S",
            "LgoFYWN0b3IYASABKAsyHy5Vbml2ZXJzYWxTZWFyY2guQWN0b3JFbnRyeUlu",
            "Zm8SFgoOY2hhcmFjdGVyX25hbWUYAiABKAkSEQoJcm9sZV90eXBlGAMgASgJ",
            "EhAKCHByaW9yaXR5GAQgASgNEhQKDGlzX21haW5fY2FzdBgFIAEoCCJOCg9T",
            "ZWFzb25FbnRyeUluZm8SFQoNc2Vhc29uX251bWJlchgBIAEoDRISCgpzdGFy",
            "dF9kYXRlGAIgASgDEhAKCGVuZF9kYXRlGAMgASgDIoMGCg5HdWlkZUVudHJ5",
            "SW5mbxIUCgxwcm9ncmFtX3R5cGUYASABKAkSFgoOcHJvZ3JhbV9udW1iZXIY",
            "AiABKA0SFgoOZXBpc29kZV9udW1iZXIYAyABKA0SFQoNYWlyX2RhdGVfdGlt",
            "ZRgEIAEoAxIVCg1lbmRfZGF0ZV90aW1lGAUgASgDEiEKGWd1aWRlX3Byb3Zp",
            "ZGVyX3N0YXRpb25faWQYBiABKA0SHgoWZGlzcGxheV9wb3N0ZXJfYWRkcmVz",
            "cxgHIAEoCRIVCgZpc19uZXcYCCABKAg6BWZhbHNlEikKGmlzX2Nsb3NlX2Nh",
            "cHRpb25fYXZhaWxhYmxlGAkgASgIOgVmYWxzZRJHChJjb250ZW50X3Jlc29s",
            "dXRpb24YCiABKA4yIy5Vbml2ZXJzYWxTZWFyY2guQ29udGVudFJlc29sdXRp",
            "b25zOgZSRVNfU0QSDQoFdGl0bGUYDCABKAkSFQoNZXBpc29kZV90aXRsZRgN",
            "IAEoCRIQCghzeW5vcHNpcxgOIAEoCRI8CgttcGFhX3JhdGluZxgPIAEoDjIc",
            "LlVuaXZlcnNhbFNlYXJjaC5NcGFhUmF0aW5nczoJTVBBQV9OT05FEjYKCXR2",
            "X3JhdGluZxgQIAEoDjIaLlVuaXZlcnNhbFNlYXJjaC5UdlJhdGluZ3M6B1RW",
            "X05PTkUSHwoUYWRkaXRpb25hbF90dl9yYXRpbmcYESABKA06ATASGQoRcmF0",
            "aW5nX2Fkdmlzb3JpZXMYEiABKA0SFgoOZmlyc3RfYWlyX2RhdGUYEyABKAkS",
            "FgoHaXNfbGl2ZRgUIAEoCDoFZmFsc2USFgoOc3RhdGlvbl9udW1iZXIYMiAB",
            "KA0SHQoOaXNfYmxhY2tlZF9vdXQYMyABKAg6BWZhbHNlEhgKEGJsYWNrX291",
            "dF9yZWFzb24YNCABKAkSGgoScmVzdGFydF90dl9vcHRpb25zGDUgASgNEiEK",
            "GWV4dGVuZGVkX2JsYWNrX291dF9yZWFzb24YNiABKAkqBQhkEMgBIucBChFH",
            "dWlkZUVudHJ5RGV0YWlscxIsCgRjYXN0GAEgAygLMh4uVW5pdmVyc2FsU2Vh",
            "cmNoLkNhc3RFbnRyeUluZm8SMQoHc2Vhc29ucxgCIAMoCzIgLlVuaXZlcnNh",
            "bFNlYXJjaC5TZWFzb25FbnRyeUluZm8SHgoWZGlzcGxheV9wb3N0ZXJfYWRk",
            "cmVzcxgDIAEoCRINCgVnZW5yZRgEIAEoCRISCgpjYXRlZ29yaWVzGAUgASgJ",
            "EhUKDXNlYXNvbl9udW1iZXIYBiABKA0SFwoPc2Vhc29uX3NlcXVlbmNlGAcg",
            "ASgNIrYECgxWb2RFbnRyeUluZm8SEQoJYXNzZXRfa2V5GAEgASgNEhMKC3By",
            "b3ZpZGVyX2lkGAIgASgJEhAKCGFzc2V0X2lkGAMgASgJEg0KBXRpdGxlGAQg",
            "ASgJEhUKDWVwaXNvZGVfdGl0bGUYBSABKAkSHgoWZGlzcGxheV9wb3N0ZXJf",
            "YWRkcmVzcxgGIAEoCRI8CgttcGFhX3JhdGluZxgHIAEoDjIcLlVuaXZlcnNh",
            "bFNlYXJjaC5NcGFhUmF0aW5nczoJTVBBQV9OT05FEjYKCXR2X3JhdGluZxgI",
            "IAEoDjIaLlVuaXZlcnNhbFNlYXJjaC5UdlJhdGluZ3M6B1RWX05PTkUSEAoI",
            "ZHVyYXRpb24YCSABKA0SEwoLcHJpY2VfY2VudHMYCiABKA0SHgoWbGljZW5z",
            "aW5nX3dpbmRvd19zdGFydBgLIAEoAxIcChRsaWNlbnNpbmdfd2luZG93X2Vu",
            "ZBgMIAEoAxJHChJjb250ZW50X3Jlc29sdXRpb24YDSABKA4yIy5Vbml2ZXJz",
            "YWxTZWFyY2guQ29udGVudFJlc29sdXRpb25zOgZSRVNfU0QSDgoGaXNfbmV3",
            "GA4gASgIEhYKDmlzX2xhc3RfY2hhbmNlGA8gASgIEh4KFnJlc3RyaWN0ZWRf",
            "dHJpY2tfbW9kZXMYECABKA0SGQoRb3JpZ2luYWxfYWlyX2RhdGUYESABKAMS",
            "GAoQaXNfYWR1bHRfY29udGVudBgSIAEoCCoFCGQQyAEihgYKD1ZvZEVudHJ5",
            "RGV0YWlscxIRCglhc3NldF9rZXkYASABKA0SEwoLcHJvdmlkZXJfaWQYAiAB",
            "KAkSEAoIYXNzZXRfaWQYAyABKAkSDwoHc3VtbWFyeRgEIAEoCRISCgptb3Zp",
            "ZV9wYXRoGAUgASgJEhQKDHByZXZpZXdfcGF0aBgGIAEoCRIMCgR5ZWFyGAcg",
            "ASgNEk4KDHByb2R1Y3RfdHlwZRgIIAEoDjIkLlVuaXZlcnNhbFNlYXJjaC5W",
            "b2RBc3NldFByb2R1Y3RUeXBlOhJWT0RfUFJPRFVDVF9OT1JNQUwSJgoebWF4",
            "aW11bV92aWV3aW5nX2xlbmd0aF9zZWNvbmRzGAkgASgNEhEKCWJhbmR3aWR0",
            "aBgKIAEoDRIwCgZhY3RvcnMYDCADKAsyIC5Vbml2ZXJzYWxTZWFyY2guQ29s",
            "bGVjdGlvbkVudHJ5EjMKCWRpcmVjdG9ycxgNIAMoCzIgLlVuaXZlcnNhbFNl",
            "YXJjaC5Db2xsZWN0aW9uRW50cnkSMAoGZ2VucmVzGA4gAygLMiAuVW5pdmVy",
            "c2FsU2VhcmNoLkNvbGxlY3Rpb25FbnRyeRI0CgpjYXRlZ29yaWVzGA8gAygL",
            "MiAuVW5pdmVyc2FsU2VhcmNoLkNvbGxlY3Rpb25FbnRyeRIcChRpc19jbG9z",
            "ZWRfY2FwdGlvbmluZxgQIAEoCBISCgphZHZpc29yaWVzGBEgASgJEhIKCmF1",
            "ZGlvX3R5cGUYEiABKAkSEgoKYm94X29mZmljZRgTIAEoBBIbCg1pc19zdWJz",
            "Y3JpYmVkGBQgASgIOgR0cnVlEhcKD2lzX290dF9wbGF5YWJsZRgVIAEoCBIf",
            "Chdpc19wcmV2aWV3X290dF9wbGF5YWJsZRgWIAEoCBIWCg5pbm5vY3J5cHRf",
            "dHlwZRgXIAEoDRIWCg5pc19zYV9wbGF5YWJsZRgYIAEoCBIVCg1zZWFzb25f",
            "bnVtYmVyGBkgASgNEhcKD3NlYXNvbl9zZXF1ZW5jZRgaIAEoDSoFCGQQyAEi",
            "7gEKEVNlYXJjaFJlc3VsdEVudHJ5EjQKC2dyb3VwX2VudHJ5GAEgASgLMh8u",
            "VW5pdmVyc2FsU2VhcmNoLkdyb3VwRW50cnlJbmZvEjQKC2d1aWRlX2VudHJ5",
            "GAIgASgLMh8uVW5pdmVyc2FsU2VhcmNoLkd1aWRlRW50cnlJbmZvEjAKCXZv",
            "ZF9lbnRyeRgDIAEoCzIdLlVuaXZlcnNhbFNlYXJjaC5Wb2RFbnRyeUluZm8S",
            "NAoLYWN0b3JfZW50cnkYBCABKAsyHy5Vbml2ZXJzYWxTZWFyY2guQWN0b3JF",
            "bnRyeUluZm8qBQhkEMgBIs4CCgxTZWFyY2hSZXN1bHQSFAoMZXJyb3Jfc3Ry",
            "aW5nGAEgASgJEhMKC2RhdGFfc2V0X2lkGAIgASgNEjUKBHR5cGUYAyABKA4y",
            "Gy5Vbml2ZXJzYWxTZWFyY2guU2VhcmNoVHlwZToKVFlQRV9HVUlERRJGCgpx",
            "dWVyeV90eXBlGAQgASgOMiAuVW5pdmVyc2FsU2VhcmNoLlNlYXJjaFF1ZXJ5",
            "VHlwZToQUVVFUllfVFlQRV9USVRMRRIZChF0b3RhbF9udW1fZW50cmllcxgF",
            "IAEoDRJBChVzZWFyY2hfcmVzdWx0X2VudHJpZXMYBiADKAsyIi5Vbml2ZXJz",
            "YWxTZWFyY2guU2VhcmNoUmVzdWx0RW50cnkSGAoQdG90YWxfbnVtX2Fzc2V0",
            "cxgHIAEoDRIVCg1yZXN1bHRfc2V0X2lkGAggASgDKgUIZBDIASLbAQoWVW5p",
            "dmVyc2FsU2VhcmNoUmVxdWVzdBIXCg9zZXJ2aWNlX2FyZWFfaWQYASABKA0S",
            "HgoWc3Vic2NyaWJlZF9wYWNrYWdlX2lkcxgCIAMoDRIwCghyZXF1ZXN0cxgD",
            "IAMoCzIeLlVuaXZlcnNhbFNlYXJjaC5TZWFyY2hSZXF1ZXN0EiAKGHN1YnNj",
            "cmliZWRfcGFja2FnZV9ndWlkcxgEIAMoCRItCiVzdWJzY3JpYmVkX2FfbGFf",
            "Y2FydGVfY2hhbm5lbF9udW1iZXJzGAUgAygNKgUIZBDIASJtChdVbml2ZXJz",
            "YWxTZWFyY2hSZXNwb25zZRIUCgxlcnJvcl9zdHJpbmcYASABKAkSNQoOc2Vh",
            "cmNoX3Jlc3VsdHMYAiADKAsyHS5Vbml2ZXJzYWxTZWFyY2guU2VhcmNoUmVz",
            "dWx0KgUIZBDIASIeChxHZXRTZXJ2ZXJDYXBhYmlsaXRpZXNSZXF1ZXN0ImQK",
            "HUdldFNlcnZlckNhcGFiaWxpdGllc1Jlc3BvbnNlEhUKDW1ham9yX3ZlcnNp",
            "b24YASABKA0SFQoNbWlub3JfdmVyc2lvbhgCIAEoDRIVCg1idWlsZF92ZXJz",
            "aW9uGAMgASgNIkcKFUdldENvbGxlY3Rpb25zUmVxdWVzdBIuCgV0eXBlcxgB",
            "IAMoDjIfLlVuaXZlcnNhbFNlYXJjaC5Db2xsZWN0aW9uVHlwZSJpChZHZXRD",
            "b2xsZWN0aW9uc1Jlc3BvbnNlEhQKDGVycm9yX3N0cmluZxgBIAEoCRI5ChBj",
            "b2xsZWN0aW9uX2xpc3RzGAIgAygLMh8uVW5pdmVyc2FsU2VhcmNoLkNvbGxl",
            "Y3Rpb25MaXN0Iq8DChFHZXRWb2RMaXN0UmVxdWVzdBITCgtkYXRhX3NldF9p",
            "ZBgBIAEoDRI+ChRjYXRlZ29yeV9icmVhZGNydW1icxgCIAMoCzIgLlVuaXZl",
            "cnNhbFNlYXJjaC5Db2xsZWN0aW9uRW50cnkSEwoLcGFnZV9udW1iZXIYAyAB",
            "KA0SGwoPcmVzdWx0X3Blcl9wYWdlGAQgASgNOgIxMBIXCg9zZXJ2aWNlX2Fy",
            "ZWFfaWQYBSABKA0SHgoWc3Vic2NyaWJlZF9wYWNrYWdlX2lkcxgGIAMoDRJB",
            "ChRhY2NlcHRlZF9yZXNvbHV0aW9ucxgHIAMoDjIjLlVuaXZlcnNhbFNlYXJj",
            "aC5Db250ZW50UmVzb2x1dGlvbnMSHQoVZXhjbHVkZV9hZHVsdF9jb250ZW50",
            "GAggASgIEiAKGHN1YnNjcmliZWRfcGFja2FnZV9ndWlkcxgJIAMoCRItCiVz",
            "dWJzY3JpYmVkX2FfbGFfY2FydGVfY2hhbm5lbF9udW1iZXJzGAogAygNEhEK",
            "CWZyZWVfb25seRgLIAEoCBIUCgxvdHRfcGxheWFibGUYDCABKAgikgIKEkdl",
            "dFZvZExpc3RSZXNwb25zZRIUCgxlcnJvcl9zdHJpbmcYASABKAkSPgoUY2F0",
            "ZWdvcnlfYnJlYWRjcnVtYnMYAiADKAsyIC5Vbml2ZXJzYWxTZWFyY2guQ29s",
            "bGVjdGlvbkVudHJ5EjMKCmNhdGVnb3JpZXMYAyADKAsyHy5Vbml2ZXJzYWxT",
            "ZWFyY2guR3JvdXBFbnRyeUluZm8SLQoGdGl0bGVzGAQgAygLMh0uVW5pdmVy",
            "c2FsU2VhcmNoLlZvZEVudHJ5SW5mbxITCgtudW1fZW50cmllcxgFIAEoDRIT",
            "CgtkYXRhX3NldF9pZBgGIAEoDRIYChB0b3RhbF9udW1fYXNzZXRzGAcgASgN",
            "IvQBChlHZXRWb2RUaXRsZURldGFpbHNSZXF1ZXN0EhMKC2RhdGFfc2V0X2lk",
            "GAEgASgNEhEKCWFzc2V0X2tleRgCIAEoDRITCgtwcm92aWRlcl9pZBgDIAEo",
            "CRIQCghhc3NldF9pZBgEIAEoCRIXCg9zZXJ2aWNlX2FyZWFfaWQYBSABKA0S",
            "HgoWc3Vic2NyaWJlZF9wYWNrYWdlX2lkcxgGIAMoDRIgChhzdWJzY3JpYmVk",
            "X3BhY2thZ2VfZ3VpZHMYByADKAkSLQolc3Vic2NyaWJlZF9hX2xhX2NhcnRl",
            "X2NoYW5uZWxfbnVtYmVycxgIIAMoDSKsAQoaR2V0Vm9kVGl0bGVEZXRhaWxz",
            "UmVzcG9uc2USFAoMZXJyb3Jfc3RyaW5nGAEgASgJEjEKB2RldGFpbHMYAiAB",
            "KAsyIC5Vbml2ZXJzYWxTZWFyY2guVm9kRW50cnlEZXRhaWxzEjAKCXZvZF9l",
            "bnRyeRgDIAEoCzIdLlVuaXZlcnNhbFNlYXJjaC5Wb2RFbnRyeUluZm8SEwoL",
            "ZGF0YV9zZXRfaWQYBCABKA0iRwoLVm9kVGl0bGVLZXkSEQoJYXNzZXRfa2V5",
            "GAEgASgNEhMKC3Byb3ZpZGVyX2lkGAIgASgJEhAKCGFzc2V0X2lkGAMgASgJ",
            "IqMCChNHZXRWb2RUaXRsZXNSZXF1ZXN0EhMKC2RhdGFfc2V0X2lkGAEgASgN",
            "EioKBGtleXMYAiADKAsyHC5Vbml2ZXJzYWxTZWFyY2guVm9kVGl0bGVLZXkS",
            "FwoPc2VydmljZV9hcmVhX2lkGAMgASgNEh4KFnN1YnNjcmliZWRfcGFja2Fn",
            "ZV9pZHMYBCADKA0SQQoUYWNjZXB0ZWRfcmVzb2x1dGlvbnMYBSADKA4yIy5V",
            "bml2ZXJzYWxTZWFyY2guQ29udGVudFJlc29sdXRpb25zEiAKGHN1YnNjcmli",
            "ZWRfcGFja2FnZV9ndWlkcxgGIAMoCRItCiVzdWJzY3JpYmVkX2FfbGFfY2Fy",
            "dGVfY2hhbm5lbF9udW1iZXJzGAcgAygNIqcBChRHZXRWb2RUaXRsZXNSZXNw",
            "b25zZRIUCgxlcnJvcl9zdHJpbmcYASABKAkSMAoJdm9kX2VudHJ5GAIgAygL",
            "Mh0uVW5pdmVyc2FsU2VhcmNoLlZvZEVudHJ5SW5mbxITCgtkYXRhX3NldF9p",
            "ZBgDIAEoDRIyCgx1bmtub3duX2tleXMYBCADKAsyHC5Vbml2ZXJzYWxTZWFy",
            "Y2guVm9kVGl0bGVLZXki9gEKF0dldEd1aWRlU2NoZWR1bGVSZXF1ZXN0EhcK",
            "D3NlcnZpY2VfYXJlYV9pZBgBIAEoDRIXCg9jaGFubmVsX251bWJlcnMYAiAD",
            "KA0SGAoQZXBvY2hfdGltZV9sb3dlchgDIAEoAxIYChBlcG9jaF90aW1lX3Vw",
            "cGVyGAQgASgDEhkKEXNlcnZpY2VfYXJlYV9ndWlkGAUgASgJEh4KFmd1aWRl",
            "X3Byb3ZpZGVyX3N0bl9pZHMYBiADKA0SEAoIbmV3X29ubHkYByABKAgSEQoJ",
            "bGl2ZV9vbmx5GAggASgIEhUKDXByb2dyYW1fdHlwZXMYCSADKAkijQEKGUd1",
            "aWRlQ2hhbm5lbFNjaGVkdWxlRW50cnkSFgoOY2hhbm5lbF9udW1iZXIYASAB",
            "KA0SOQoQc2NoZWR1bGVfZW50cmllcxgCIAMoCzIfLlVuaXZlcnNhbFNlYXJj",
            "aC5HdWlkZUVudHJ5SW5mbxIdChVndWlkZV9wcm92aWRlcl9zdG5faWQYAyAB",
            "KA0ifAoYR2V0R3VpZGVTY2hlZHVsZVJlc3BvbnNlEhQKDGVycm9yX3N0cmlu",
            "ZxgBIAEoCRJKChZndWlkZV9zY2hlZHVsZV9lbnRyaWVzGAIgAygLMiouVW5p",
            "dmVyc2FsU2VhcmNoLkd1aWRlQ2hhbm5lbFNjaGVkdWxlRW50cnkiYwobR2V0",
            "R3VpZGVFbnRyeURldGFpbHNSZXF1ZXN0EhQKDHByb2dyYW1fdHlwZRgBIAEo",
            "CRIWCg5wcm9ncmFtX251bWJlchgCIAEoDRIWCg5lcGlzb2RlX251bWJlchgD",
            "IAEoDSKZAQocR2V0R3VpZGVFbnRyeURldGFpbHNSZXNwb25zZRIUCgxwcm9n",
            "cmFtX3R5cGUYASABKAkSFgoOcHJvZ3JhbV9udW1iZXIYAiABKA0SFgoOZXBp",
            "c29kZV9udW1iZXIYAyABKA0SMwoHZGV0YWlscxgFIAEoCzIiLlVuaXZlcnNh",
            "bFNlYXJjaC5HdWlkZUVudHJ5RGV0YWlscyKmAgoaVm9kUGxheWJhY2tUcmFj",
            "a2luZ1JlcXVlc3QSEwoLcHJvdmlkZXJfaWQYASABKAkSEAoIYXNzZXRfaWQY",
            "AiABKAkSFQoNc3Vic2NyaWJlcl9pZBgDIAEoCRIbChNwcmltYXJ5X21hY19h",
            "ZGRyZXNzGAQgASgJEhUKDXB1cmNoYXNlX3RpbWUYBSABKAMSFgoObGVhc2Vf",
            "bGVuZ3RoX3MYBiABKAUSEAoIbGVhc2VfaWQYByABKAkSEwoLcGxheV90aW1l",
            "X3MYCCABKAUSGQoRbnVtX2Zhc3RfZm9yd2FyZHMYCSABKA0SEwoLbnVtX3Jl",
            "d2luZHMYCiABKA0SEgoKbnVtX3BhdXNlcxgLIAEoDRITCgtkZXZpY2VfdHlw",
            "ZRgMIAEoCSIdChtWb2RQbGF5YmFja1RyYWNraW5nUmVzcG9uc2UihAYKElVu",
            "aXZlcnNhbFNlYXJjaEFQSRISCgpyZXF1ZXN0X2lkGAEgASgNEhMKC21hY19h",
            "ZGRyZXNzGAIgASgJEkkKGHVuaXZlcnNhbF9zZWFyY2hfcmVxdWVzdBgDIAEo",
            "CzInLlVuaXZlcnNhbFNlYXJjaC5Vbml2ZXJzYWxTZWFyY2hSZXF1ZXN0EkAK",
            "FGdldF92b2RfbGlzdF9yZXF1ZXN0GAQgASgLMiIuVW5pdmVyc2FsU2VhcmNo",
            "LkdldFZvZExpc3RSZXF1ZXN0ElEKHWdldF92b2RfdGl0bGVfZGV0YWlsc19y",
            "ZXF1ZXN0GAUgASgLMiouVW5pdmVyc2FsU2VhcmNoLkdldFZvZFRpdGxlRGV0",
            "YWlsc1JlcXVlc3QSRwoXZ2V0X2NvbGxlY3Rpb25zX3JlcXVlc3QYBiABKAsy",
            "Ji5Vbml2ZXJzYWxTZWFyY2guR2V0Q29sbGVjdGlvbnNSZXF1ZXN0ElYKH2dl",
            "dF9zZXJ2ZXJfY2FwYWJpbGl0aWVzX3JlcXVlc3QYByABKAsyLS5Vbml2ZXJz",
            "YWxTZWFyY2guR2V0U2VydmVyQ2FwYWJpbGl0aWVzUmVxdWVzdBJEChZnZXRf",
            "dm9kX3RpdGxlc19yZXF1ZXN0GAggASgLMiQuVW5pdmVyc2FsU2VhcmNoLkdl",
            "dFZvZFRpdGxlc1JlcXVlc3QSTAoaZ2V0X2d1aWRlX3NjaGVkdWxlX3JlcXVl",
            "c3QYCSABKAsyKC5Vbml2ZXJzYWxTZWFyY2guR2V0R3VpZGVTY2hlZHVsZVJl",
            "cXVlc3QSVQofZ2V0X2d1aWRlX2VudHJ5X2RldGFpbHNfcmVxdWVzdBgKIAEo",
            "CzIsLlVuaXZlcnNhbFNlYXJjaC5HZXRHdWlkZUVudHJ5RGV0YWlsc1JlcXVl",
            "c3QSUgoddm9kX3BsYXliYWNrX3RyYWNraW5nX3JlcXVlc3QYCyABKAsyKy5V",
            "bml2ZXJzYWxTZWFyY2guVm9kUGxheWJhY2tUcmFja2luZ1JlcXVlc3QqBQhk",
            "EMgBIrsGChpVbml2ZXJzYWxTZWFyY2hSZXNwb25zZUFQSRISCgpyZXF1ZXN0",
            "X2lkGAEgASgNEhQKDGVycm9yX3N0cmluZxgCIAEoCRJLChl1bml2ZXJzYWxf",
            "c2VhcmNoX3Jlc3BvbnNlGAMgASgLMiguVW5pdmVyc2FsU2VhcmNoLlVuaXZl",
            "cnNhbFNlYXJjaFJlc3BvbnNlEkIKFWdldF92b2RfbGlzdF9yZXNwb25zZRgE",
            "IAEoCzIjLlVuaXZlcnNhbFNlYXJjaC5HZXRWb2RMaXN0UmVzcG9uc2USUwoe",
            "Z2V0X3ZvZF90aXRsZV9kZXRhaWxzX3Jlc3BvbnNlGAUgASgLMisuVW5pdmVy",
            "c2FsU2VhcmNoLkdldFZvZFRpdGxlRGV0YWlsc1Jlc3BvbnNlEkkKGGdldF9j",
            "b2xsZWN0aW9uc19yZXNwb25zZRgGIAEoCzInLlVuaXZlcnNhbFNlYXJjaC5H",
            "ZXRDb2xsZWN0aW9uc1Jlc3BvbnNlElgKIGdldF9zZXJ2ZXJfY2FwYWJpbGl0",
            "aWVzX3Jlc3BvbnNlGAcgASgLMi4uVW5pdmVyc2FsU2VhcmNoLkdldFNlcnZl",
            "ckNhcGFiaWxpdGllc1Jlc3BvbnNlEkYKF2dldF92b2RfdGl0bGVzX3Jlc3Bv",
            "bnNlGAggASgLMiUuVW5pdmVyc2FsU2VhcmNoLkdldFZvZFRpdGxlc1Jlc3Bv",
            "bnNlEk4KG2dldF9ndWlkZV9zY2hlZHVsZV9yZXNwb25zZRgJIAEoCzIpLlVu",
            "aXZlcnNhbFNlYXJjaC5HZXRHdWlkZVNjaGVkdWxlUmVzcG9uc2USVwogZ2V0",
            "X2d1aWRlX2VudHJ5X2RldGFpbHNfcmVzcG9uc2UYCiABKAsyLS5Vbml2ZXJz",
            "YWxTZWFyY2guR2V0R3VpZGVFbnRyeURldGFpbHNSZXNwb25zZRJTCh12b2Rf",
            "cGxheWJhY2tfdHJhY2tpbmdfcmVxdWVzdBgLIAEoCzIsLlVuaXZlcnNhbFNl",
            "YXJjaC5Wb2RQbGF5YmFja1RyYWNraW5nUmVzcG9uc2USGwoTcXVlcnlfbWlj",
            "cm9fc2Vjb25kcxg8IAEoBCoFCGQQyAEqbAoLTXBhYVJhdGluZ3MSDQoJTVBB",
            "QV9OT05FEAASCgoGTVBBQV9HEAESCwoHTVBBQV9QRxACEg0KCU1QQUFfUEcx",
            "MxADEgoKBk1QQUFfUhAEEg0KCU1QQUFfTkMxNxAFEgsKB01QQUFfQU8QBipl",
            "CglUdlJhdGluZ3MSCwoHVFZfTk9ORRAAEggKBFRWX1kQARIJCgVUVl9ZNxAC",
            "EgsKB1RWX1k3RlYQAxIICgRUVl9HEAQSCQoFVFZfUEcQBRIJCgVUVl8xNBAG",
            "EgkKBVRWX01BEAcq7AEKEUFkZGl0aW9uYWxSYXRpbmdzEhoKFkFERElUSU9O",
            "QUxfUkFUSU5HX05PTkUQABIeChpBRERJVElPTkFMX1JBVElOR19MQU5HVUFH",
            "RRABEh4KGkFERElUSU9OQUxfUkFUSU5HX1ZJT0xFTkNFEAISHAoYQURESVRJ",
            "T05BTF9SQVRJTkdfTlVESVRZEAQSGQoVQURESVRJT05BTF9SQVRJTkdfU0VY",
            "EAgSIwofQURESVRJT05BTF9SQVRJTkdfTUFUVVJFX0RJQUxPRxAQEh0KGUFE",
            "RElUSU9OQUxfUkFUSU5HX0ZBTlRBU1kQICo4ChJDb250ZW50UmVzb2x1dGlv",
            "bnMSCgoGUkVTX1NEEAASCgoGUkVTX0hEEAESCgoGUkVTXzRLEAIq2QEKD1Nl",
            "YXJjaFF1ZXJ5VHlwZRIUChBRVUVSWV9UWVBFX1RJVExFEAASFAoQUVVFUllf",
            "VFlQRV9BQ1RPUhABEhQKEFFVRVJZX1RZUEVfR1JPVVAQAhIbChdRVUVSWV9U",
            "WVBFX01PU1RfUE9QVUxBUhADEhkKFVFVRVJZX1RZUEVfQUNUT1JfTkFNRRAE",
            "EhcKE1FVRVJZX1RZUEVfQ0FURUdPUlkQBRIUChBRVUVSWV9UWVBFX0dFTlJF",
            "EAYSHQoZUVVFUllfVFlQRV9QUk9HUkFNX05VTUJFUhAHKmQKDlZvZEdyb3Vw",
            "VGl0bGVzEhcKE0dST1VQX1RJVExFU19TRVJJRVMQABIiCh5HUk9VUF9USVRM",
            "RVNfU0VSSUVTX0FORF9NT1ZJRVMQARIVChFHUk9VUF9USVRMRVNfTk9ORRAC",
            "KtIBChZHdWlkZVNlYXJjaFJlc3VsdE9yZGVyEhkKFUdVSURFX09SREVSX1BS",
            "RUZFUlJFRBAAEh0KGUdVSURFX09SREVSX0FJUl9EQVRFX1RJTUUQARIkCiBH",
            "VUlERV9PUkRFUl9BSVJfREFURV9USU1FX09MREVTVBACEhoKFkdVSURFX09S",
            "REVSX0JZX0NIQU5ORUwQAxIYChRHVUlERV9PUkRFUl9CWV9BTFBIQRAEEiIK",
            "HkdVSURFX09SREVSX0NPTVBBVEFCSUxJVFlfTU9ERRAFKm8KF0d1aWRlQWR1",
            "bHRDaGFubmVsRmlsdGVyEhsKF0dVSURFX0FEVUxUX0ZJTFRFUl9OT05FEAAS",
            "GgoWR1VJREVfQURVTFRfRklMVEVSX0FMTBABEhsKF0dVSURFX0FEVUxUX0ZJ",
            "TFRFUl9PTkxZEAIqKgoKU2VhcmNoVHlwZRIOCgpUWVBFX0dVSURFEAASDAoI",
            "VFlQRV9WT0QQASpDChNWb2RBc3NldFByb2R1Y3RUeXBlEhYKElZPRF9QUk9E",
            "VUNUX05PUk1BTBAAEhQKEFZPRF9QUk9EVUNUX1NWT0QQASpMChVDb2xsZWN0",
            "aW9uRmlsdGVyTG9naWMSGQoVQ09MTEVDVElPTl9GSUxURVJfQU5EEAASGAoU",
            "Q09MTEVDVElPTl9GSUxURVJfT1IQASpJCg5Db2xsZWN0aW9uVHlwZRIcChhD",
            "T0xMRUNUSU9OX1RZUEVfQ0FURUdPUlkQABIZChVDT0xMRUNUSU9OX1RZUEVf",
            "R0VOUkUQASq1AQoXSW5ub2NyeXB0RW5jcnlwdGlvblR5cGUSFAoQSU5OT0NS",
            "WVBUX0xFR0FDWRAAEh4KGUlOTk9DUllQVF9UUlVTVF9aT05FX0FFUzEQgQIS",
            "HgoZSU5OT0NSWVBUX1RSVVNUX1pPTkVfQUVTMhCCAhIhChxJTk5PQ1JZUFRf",
            "VFJVU1RfWk9ORV9BRVNfQ1RSEIMCEiEKHElOTk9DUllQVF9UUlVTVF9aT05F",
            "X0FFU19DQkMQhAJCAkgB"));
      // Callback handed to the file builder. It receives the built root descriptor and wires every
      // static field from it. All descriptor and table assignments sit inside this callback,
      // because the root only becomes available through its parameter.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This statement has to come first. Each lookup below goes through the Descriptor
        // property, which returns this field, so if the field were still null the first
        // MessageTypes read would throw NullReferenceException inside the type initializer.
        descriptor = root;
        // Message index 0. The indices below run from 0 through 38 with no gaps and must follow
        // the order of the messages in the serialized file. Inserting a message earlier in that
        // file would shift every later index by one and attach each later descriptor to the wrong
        // class.
        internal__static_UniversalSearch_SearchQuery__Descriptor = Descriptor.MessageTypes[0];
        // Nine property names, one for each field of the SearchQuery descriptor, in field order.
        // The table pairs names with fields by position, so the fifth name, GuideClientUtcOffset,
        // goes with the fifth field. A name that does not match a property on SearchQuery and its
        // Builder fails when the table looks it up.
        internal__static_UniversalSearch_SearchQuery__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.SearchQuery, global::UniversalSearch.SearchQuery.Builder>(internal__static_UniversalSearch_SearchQuery__Descriptor,
                new string[] { "QueryType", "QueryText", "Id", "GroupName", "GuideClientUtcOffset", "GuideProviderStationId", "GuideGroupClientDateTime", "GuideGroupStationNumber", "GuideProgramNumber" });
        // Index 1, SearchOptions. Its table has eight names, from NewOnly to ExactMatch. The
        // serialized bytes and this list have to change together: a field added to the message
        // needs its property name inserted here at the matching position.
        internal__static_UniversalSearch_SearchOptions__Descriptor = Descriptor.MessageTypes[1];
        internal__static_UniversalSearch_SearchOptions__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.SearchOptions, global::UniversalSearch.SearchOptions.Builder>(internal__static_UniversalSearch_SearchOptions__Descriptor,
                new string[] { "NewOnly", "HighestResolutionOnly", "AcceptedResolutions", "AcceptedMpaaRatings", "AcceptedTvRatings", "VodFilter", "GuideFilter", "ExactMatch" });
        // Index 2, VodSearchOptionsExtension, with eight names from FreeOnly to VodGroupTitles.
        // FreeOnly, ExcludeAdultContent and OttPlayable also appear in GetVodListRequest's list at
        // index 23. Each table resolves its names only against its own message and Builder, so
        // renaming one class's property affects only that class's list.
        internal__static_UniversalSearch_VodSearchOptionsExtension__Descriptor = Descriptor.MessageTypes[2];
        internal__static_UniversalSearch_VodSearchOptionsExtension__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.VodSearchOptionsExtension, global::UniversalSearch.VodSearchOptionsExtension.Builder>(internal__static_UniversalSearch_VodSearchOptionsExtension__Descriptor,
                new string[] { "FreeOnly", "CollectionFilterLogic", "AcceptedGenres", "AcceptedCategories", "IsLastChance", "ExcludeAdultContent", "OttPlayable", "VodGroupTitles" });
        // Index 3, GuideSearchOptionsExtension, with eight names ending in Order at position seven
        // and SearchLike at position eight. LiveOnly here and LiveOnly in GetGuideScheduleRequest
        // (index 30) are separate properties on separate classes, each resolved by its own table.
        internal__static_UniversalSearch_GuideSearchOptionsExtension__Descriptor = Descriptor.MessageTypes[3];
        internal__static_UniversalSearch_GuideSearchOptionsExtension__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.GuideSearchOptionsExtension, global::UniversalSearch.GuideSearchOptionsExtension.Builder>(internal__static_UniversalSearch_GuideSearchOptionsExtension__Descriptor,
                new string[] { "ProgramType", "FavoriteStationNumbers", "GuideFilterDupStarts", "GuideEpisodeTitlesFirst", "GuideAdultFilter", "LiveOnly", "Order", "SearchLike" });
        // Index 4, SearchRequest, with seven names. SearchQuery and SearchOptions in this list are
        // property names on SearchRequest. Their spelling only has to match SearchRequest's
        // members, even though indices 0 and 1 use the same words as message names.
        internal__static_UniversalSearch_SearchRequest__Descriptor = Descriptor.MessageTypes[4];
        internal__static_UniversalSearch_SearchRequest__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.SearchRequest, global::UniversalSearch.SearchRequest.Builder>(internal__static_UniversalSearch_SearchRequest__Descriptor,
                new string[] { "Type", "SearchQuery", "DataSetId", "PageNumber", "ResultPerPage", "SearchOptions", "ResultSetId" });
        // Index 5, CollectionEntry, the smallest non-empty list: Name, then Id. Swapping these two
        // strings would pair Name with the second field and Id with the first.
        internal__static_UniversalSearch_CollectionEntry__Descriptor = Descriptor.MessageTypes[5];
        internal__static_UniversalSearch_CollectionEntry__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.CollectionEntry, global::UniversalSearch.CollectionEntry.Builder>(internal__static_UniversalSearch_CollectionEntry__Descriptor,
                new string[] { "Name", "Id" });
        // Index 6, CollectionList, with Type, DataSetId and Collections. Type and DataSetId also
        // appear in the SearchRequest and SearchResult lists, and each occurrence resolves against
        // its own class.
        internal__static_UniversalSearch_CollectionList__Descriptor = Descriptor.MessageTypes[6];
        internal__static_UniversalSearch_CollectionList__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.CollectionList, global::UniversalSearch.CollectionList.Builder>(internal__static_UniversalSearch_CollectionList__Descriptor,
                new string[] { "Type", "DataSetId", "Collections" });
        // Index 7, GroupEntryInfo, with fifteen names. The first ten run from Id to MinTvRating.
        // The last five, GuideProviderStationId through ProgramNumber, sit at positions eleven to
        // fifteen and pair with the descriptor's last five fields.
        internal__static_UniversalSearch_GroupEntryInfo__Descriptor = Descriptor.MessageTypes[7];
        internal__static_UniversalSearch_GroupEntryInfo__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.GroupEntryInfo, global::UniversalSearch.GroupEntryInfo.Builder>(internal__static_UniversalSearch_GroupEntryInfo__Descriptor,
                new string[] { "Id", "Name", "DisplayPosterAddress", "MaxMpaaRating", "MaxTvRating", "NumEntries", "TotalNumAssets", "IsAdultContent", "MinMpaaRating", "MinTvRating", "GuideProviderStationId", "GuideGroupClientDateTime", "GuideGroupStationNumber", "ProgramType", "ProgramNumber" });
        // Index 8, ActorEntryInfo. Its names are Id, Name and DisplayPosterAddress, the same three
        // that lead GroupEntryInfo's list, but here they bind to ActorEntryInfo's own members.
        internal__static_UniversalSearch_ActorEntryInfo__Descriptor = Descriptor.MessageTypes[8];
        internal__static_UniversalSearch_ActorEntryInfo__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.ActorEntryInfo, global::UniversalSearch.ActorEntryInfo.Builder>(internal__static_UniversalSearch_ActorEntryInfo__Descriptor,
                new string[] { "Id", "Name", "DisplayPosterAddress" });
        // Index 9, CastEntryInfo, with five names from Actor to IsMainCast. No table constructor
        // here receives another message's descriptor or table. The only order that matters is the
        // root first, then each descriptor before its own table.
        internal__static_UniversalSearch_CastEntryInfo__Descriptor = Descriptor.MessageTypes[9];
        internal__static_UniversalSearch_CastEntryInfo__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.CastEntryInfo, global::UniversalSearch.CastEntryInfo.Builder>(internal__static_UniversalSearch_CastEntryInfo__Descriptor,
                new string[] { "Actor", "CharacterName", "RoleType", "Priority", "IsMainCast" });
        // Index 10, SeasonEntryInfo: SeasonNumber, StartDate, EndDate. SeasonNumber also appears
        // at position six of GuideEntryDetails and at position twenty-four of VodEntryDetails,
        // each time as that class's own property.
        internal__static_UniversalSearch_SeasonEntryInfo__Descriptor = Descriptor.MessageTypes[10];
        internal__static_UniversalSearch_SeasonEntryInfo__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.SeasonEntryInfo, global::UniversalSearch.SeasonEntryInfo.Builder>(internal__static_UniversalSearch_SeasonEntryInfo__Descriptor,
                new string[] { "SeasonNumber", "StartDate", "EndDate" });
        // Index 11, GuideEntryInfo, with twenty-four names, the second-longest list in the file.
        // IsLive sits at position nineteen and StationNumber at twenty. Dropping any earlier name
        // would shift both onto the wrong fields.
        internal__static_UniversalSearch_GuideEntryInfo__Descriptor = Descriptor.MessageTypes[11];
        internal__static_UniversalSearch_GuideEntryInfo__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.GuideEntryInfo, global::UniversalSearch.GuideEntryInfo.Builder>(internal__static_UniversalSearch_GuideEntryInfo__Descriptor,
                new string[] { "ProgramType", "ProgramNumber", "EpisodeNumber", "AirDateTime", "EndDateTime", "GuideProviderStationId", "DisplayPosterAddress", "IsNew", "IsCloseCaptionAvailable", "ContentResolution", "Title", "EpisodeTitle", "Synopsis", "MpaaRating", "TvRating", "AdditionalTvRating", "RatingAdvisories", "FirstAirDate", "IsLive", "StationNumber", "IsBlackedOut", "BlackOutReason", "RestartTvOptions", "ExtendedBlackOutReason" });
        // Index 12, GuideEntryDetails, with seven names. Cast and Seasons lead the list, and
        // SeasonNumber and SeasonSequence close it at positions six and seven.
        internal__static_UniversalSearch_GuideEntryDetails__Descriptor = Descriptor.MessageTypes[12];
        internal__static_UniversalSearch_GuideEntryDetails__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.GuideEntryDetails, global::UniversalSearch.GuideEntryDetails.Builder>(internal__static_UniversalSearch_GuideEntryDetails__Descriptor,
                new string[] { "Cast", "Seasons", "DisplayPosterAddress", "Genre", "Categories", "SeasonNumber", "SeasonSequence" });
        // Index 13, VodEntryInfo, with eighteen names ending in IsAdultContent. AssetKey,
        // ProviderId and AssetId lead this list, the VodEntryDetails list (index 14) and the
        // VodTitleKey list (index 27), and each binds to its own class.
        internal__static_UniversalSearch_VodEntryInfo__Descriptor = Descriptor.MessageTypes[13];
        internal__static_UniversalSearch_VodEntryInfo__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.VodEntryInfo, global::UniversalSearch.VodEntryInfo.Builder>(internal__static_UniversalSearch_VodEntryInfo__Descriptor,
                new string[] { "AssetKey", "ProviderId", "AssetId", "Title", "EpisodeTitle", "DisplayPosterAddress", "MpaaRating", "TvRating", "Duration", "PriceCents", "LicensingWindowStart", "LicensingWindowEnd", "ContentResolution", "IsNew", "IsLastChance", "RestrictedTrickModes", "OriginalAirDate", "IsAdultContent" });
        // Index 14, VodEntryDetails, with twenty-five names, the longest list in the file.
        // SeasonNumber and SeasonSequence close it at positions twenty-four and twenty-five, after
        // IsSaPlayable at twenty-three.
        internal__static_UniversalSearch_VodEntryDetails__Descriptor = Descriptor.MessageTypes[14];
        internal__static_UniversalSearch_VodEntryDetails__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.VodEntryDetails, global::UniversalSearch.VodEntryDetails.Builder>(internal__static_UniversalSearch_VodEntryDetails__Descriptor,
                new string[] { "AssetKey", "ProviderId", "AssetId", "Summary", "MoviePath", "PreviewPath", "Year", "ProductType", "MaximumViewingLengthSeconds", "Bandwidth", "Actors", "Directors", "Genres", "Categories", "IsClosedCaptioning", "Advisories", "AudioType", "BoxOffice", "IsSubscribed", "IsOttPlayable", "IsPreviewOttPlayable", "InnocryptType", "IsSaPlayable", "SeasonNumber", "SeasonSequence" });
        // Index 15, SearchResultEntry: GroupEntry, GuideEntry, VodEntry, ActorEntry. These are
        // SearchResultEntry's own property names. VodEntry also appears in the
        // GetVodTitleDetailsResponse and GetVodTitlesResponse lists.
        internal__static_UniversalSearch_SearchResultEntry__Descriptor = Descriptor.MessageTypes[15];
        internal__static_UniversalSearch_SearchResultEntry__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.SearchResultEntry, global::UniversalSearch.SearchResultEntry.Builder>(internal__static_UniversalSearch_SearchResultEntry__Descriptor,
                new string[] { "GroupEntry", "GuideEntry", "VodEntry", "ActorEntry" });
        // Index 16, SearchResult, with eight names from ErrorString to ResultSetId. ErrorString
        // opens this list and the lists at indices 18, 22, 24, 26, 29 and 32.
        internal__static_UniversalSearch_SearchResult__Descriptor = Descriptor.MessageTypes[16];
        internal__static_UniversalSearch_SearchResult__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.SearchResult, global::UniversalSearch.SearchResult.Builder>(internal__static_UniversalSearch_SearchResult__Descriptor,
                new string[] { "ErrorString", "DataSetId", "Type", "QueryType", "TotalNumEntries", "SearchResultEntries", "TotalNumAssets", "ResultSetId" });
        // Index 17, UniversalSearchRequest, with five names. ServiceAreaId, SubscribedPackageIds,
        // SubscribedPackageGuids and SubscribedALaCarteChannelNumbers recur in the lists at
        // indices 23, 25 and 28, at different positions in each. For example, ServiceAreaId is
        // first here but fifth for GetVodListRequest.
        internal__static_UniversalSearch_UniversalSearchRequest__Descriptor = Descriptor.MessageTypes[17];
        internal__static_UniversalSearch_UniversalSearchRequest__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.UniversalSearchRequest, global::UniversalSearch.UniversalSearchRequest.Builder>(internal__static_UniversalSearch_UniversalSearchRequest__Descriptor,
                new string[] { "ServiceAreaId", "SubscribedPackageIds", "Requests", "SubscribedPackageGuids", "SubscribedALaCarteChannelNumbers" });
        // Index 18, UniversalSearchResponse, with two names: ErrorString and SearchResults.
        internal__static_UniversalSearch_UniversalSearchResponse__Descriptor = Descriptor.MessageTypes[18];
        internal__static_UniversalSearch_UniversalSearchResponse__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.UniversalSearchResponse, global::UniversalSearch.UniversalSearchResponse.Builder>(internal__static_UniversalSearch_UniversalSearchResponse__Descriptor,
                new string[] { "ErrorString", "SearchResults" });
        // Index 19, GetServerCapabilitiesRequest. The empty array gives the table no names to
        // pair, which matches a descriptor with no fields. A field added to this message would
        // need its property name added here as well.
        internal__static_UniversalSearch_GetServerCapabilitiesRequest__Descriptor = Descriptor.MessageTypes[19];
        internal__static_UniversalSearch_GetServerCapabilitiesRequest__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.GetServerCapabilitiesRequest, global::UniversalSearch.GetServerCapabilitiesRequest.Builder>(internal__static_UniversalSearch_GetServerCapabilitiesRequest__Descriptor,
                new string[] { });
        // Index 20, GetServerCapabilitiesResponse: MajorVersion, MinorVersion and BuildVersion, in
        // that order. Reordering the strings would pair each name with a different field.
        internal__static_UniversalSearch_GetServerCapabilitiesResponse__Descriptor = Descriptor.MessageTypes[20];
        internal__static_UniversalSearch_GetServerCapabilitiesResponse__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.GetServerCapabilitiesResponse, global::UniversalSearch.GetServerCapabilitiesResponse.Builder>(internal__static_UniversalSearch_GetServerCapabilitiesResponse__Descriptor,
                new string[] { "MajorVersion", "MinorVersion", "BuildVersion" });
        // Index 21, GetCollectionsRequest, with a single name, Types.
        internal__static_UniversalSearch_GetCollectionsRequest__Descriptor = Descriptor.MessageTypes[21];
        internal__static_UniversalSearch_GetCollectionsRequest__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.GetCollectionsRequest, global::UniversalSearch.GetCollectionsRequest.Builder>(internal__static_UniversalSearch_GetCollectionsRequest__Descriptor,
                new string[] { "Types" });
        // Index 22, GetCollectionsResponse: ErrorString, then CollectionLists.
        internal__static_UniversalSearch_GetCollectionsResponse__Descriptor = Descriptor.MessageTypes[22];
        internal__static_UniversalSearch_GetCollectionsResponse__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.GetCollectionsResponse, global::UniversalSearch.GetCollectionsResponse.Builder>(internal__static_UniversalSearch_GetCollectionsResponse__Descriptor,
                new string[] { "ErrorString", "CollectionLists" });
        // Index 23, GetVodListRequest, with twelve names. ExcludeAdultContent sits at position
        // eight, followed by SubscribedPackageGuids and SubscribedALaCarteChannelNumbers at nine
        // and ten, with FreeOnly and OttPlayable last.
        internal__static_UniversalSearch_GetVodListRequest__Descriptor = Descriptor.MessageTypes[23];
        internal__static_UniversalSearch_GetVodListRequest__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.GetVodListRequest, global::UniversalSearch.GetVodListRequest.Builder>(internal__static_UniversalSearch_GetVodListRequest__Descriptor,
                new string[] { "DataSetId", "CategoryBreadcrumbs", "PageNumber", "ResultPerPage", "ServiceAreaId", "SubscribedPackageIds", "AcceptedResolutions", "ExcludeAdultContent", "SubscribedPackageGuids", "SubscribedALaCarteChannelNumbers", "FreeOnly", "OttPlayable" });
        // Index 24, GetVodListResponse, with seven names. CategoryBreadcrumbs is at position two
        // here, as it is in the request's list, but each occurrence is resolved separately against
        // its own class.
        internal__static_UniversalSearch_GetVodListResponse__Descriptor = Descriptor.MessageTypes[24];
        internal__static_UniversalSearch_GetVodListResponse__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.GetVodListResponse, global::UniversalSearch.GetVodListResponse.Builder>(internal__static_UniversalSearch_GetVodListResponse__Descriptor,
                new string[] { "ErrorString", "CategoryBreadcrumbs", "Categories", "Titles", "NumEntries", "DataSetId", "TotalNumAssets" });
        // Index 25, GetVodTitleDetailsRequest, with eight names. DataSetId comes first, then the
        // AssetKey, ProviderId and AssetId triple, then the four service-area and subscription
        // names.
        internal__static_UniversalSearch_GetVodTitleDetailsRequest__Descriptor = Descriptor.MessageTypes[25];
        internal__static_UniversalSearch_GetVodTitleDetailsRequest__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.GetVodTitleDetailsRequest, global::UniversalSearch.GetVodTitleDetailsRequest.Builder>(internal__static_UniversalSearch_GetVodTitleDetailsRequest__Descriptor,
                new string[] { "DataSetId", "AssetKey", "ProviderId", "AssetId", "ServiceAreaId", "SubscribedPackageIds", "SubscribedPackageGuids", "SubscribedALaCarteChannelNumbers" });
        // Index 26, GetVodTitleDetailsResponse: ErrorString, Details, VodEntry, DataSetId.
        internal__static_UniversalSearch_GetVodTitleDetailsResponse__Descriptor = Descriptor.MessageTypes[26];
        internal__static_UniversalSearch_GetVodTitleDetailsResponse__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.GetVodTitleDetailsResponse, global::UniversalSearch.GetVodTitleDetailsResponse.Builder>(internal__static_UniversalSearch_GetVodTitleDetailsResponse__Descriptor,
                new string[] { "ErrorString", "Details", "VodEntry", "DataSetId" });
        // Index 27, VodTitleKey, with three names identical to the first three of VodEntryInfo's
        // list but bound to VodTitleKey's own members.
        internal__static_UniversalSearch_VodTitleKey__Descriptor = Descriptor.MessageTypes[27];
        internal__static_UniversalSearch_VodTitleKey__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.VodTitleKey, global::UniversalSearch.VodTitleKey.Builder>(internal__static_UniversalSearch_VodTitleKey__Descriptor,
                new string[] { "AssetKey", "ProviderId", "AssetId" });
        // Index 28, GetVodTitlesRequest, with seven names. Keys is at position two, between
        // DataSetId and ServiceAreaId.
        internal__static_UniversalSearch_GetVodTitlesRequest__Descriptor = Descriptor.MessageTypes[28];
        internal__static_UniversalSearch_GetVodTitlesRequest__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.GetVodTitlesRequest, global::UniversalSearch.GetVodTitlesRequest.Builder>(internal__static_UniversalSearch_GetVodTitlesRequest__Descriptor,
                new string[] { "DataSetId", "Keys", "ServiceAreaId", "SubscribedPackageIds", "AcceptedResolutions", "SubscribedPackageGuids", "SubscribedALaCarteChannelNumbers" });
        // Index 29, GetVodTitlesResponse: ErrorString, VodEntry, DataSetId, and UnknownKeys last.
        internal__static_UniversalSearch_GetVodTitlesResponse__Descriptor = Descriptor.MessageTypes[29];
        internal__static_UniversalSearch_GetVodTitlesResponse__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.GetVodTitlesResponse, global::UniversalSearch.GetVodTitlesResponse.Builder>(internal__static_UniversalSearch_GetVodTitlesResponse__Descriptor,
                new string[] { "ErrorString", "VodEntry", "DataSetId", "UnknownKeys" });
        // Index 30, GetGuideScheduleRequest, with nine names. EpochTimeLower and EpochTimeUpper
        // sit at positions three and four, and ProgramTypes closes the list.
        internal__static_UniversalSearch_GetGuideScheduleRequest__Descriptor = Descriptor.MessageTypes[30];
        internal__static_UniversalSearch_GetGuideScheduleRequest__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.GetGuideScheduleRequest, global::UniversalSearch.GetGuideScheduleRequest.Builder>(internal__static_UniversalSearch_GetGuideScheduleRequest__Descriptor,
                new string[] { "ServiceAreaId", "ChannelNumbers", "EpochTimeLower", "EpochTimeUpper", "ServiceAreaGuid", "GuideProviderStnIds", "NewOnly", "LiveOnly", "ProgramTypes" });
        // Index 31, GuideChannelScheduleEntry: ChannelNumber, ScheduleEntries, GuideProviderStnId.
        // The singular GuideProviderStnId here is a different property from GuideProviderStnIds in
        // the request list at index 30.
        internal__static_UniversalSearch_GuideChannelScheduleEntry__Descriptor = Descriptor.MessageTypes[31];
        internal__static_UniversalSearch_GuideChannelScheduleEntry__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.GuideChannelScheduleEntry, global::UniversalSearch.GuideChannelScheduleEntry.Builder>(internal__static_UniversalSearch_GuideChannelScheduleEntry__Descriptor,
                new string[] { "ChannelNumber", "ScheduleEntries", "GuideProviderStnId" });
        // Index 32, GetGuideScheduleResponse: ErrorString, then GuideScheduleEntries.
        internal__static_UniversalSearch_GetGuideScheduleResponse__Descriptor = Descriptor.MessageTypes[32];
        internal__static_UniversalSearch_GetGuideScheduleResponse__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.GetGuideScheduleResponse, global::UniversalSearch.GetGuideScheduleResponse.Builder>(internal__static_UniversalSearch_GetGuideScheduleResponse__Descriptor,
                new string[] { "ErrorString", "GuideScheduleEntries" });
        // Index 33, GetGuideEntryDetailsRequest. ProgramType, ProgramNumber and EpisodeNumber also
        // open the lists at index 34 and index 11, in the same order.
        internal__static_UniversalSearch_GetGuideEntryDetailsRequest__Descriptor = Descriptor.MessageTypes[33];
        internal__static_UniversalSearch_GetGuideEntryDetailsRequest__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.GetGuideEntryDetailsRequest, global::UniversalSearch.GetGuideEntryDetailsRequest.Builder>(internal__static_UniversalSearch_GetGuideEntryDetailsRequest__Descriptor,
                new string[] { "ProgramType", "ProgramNumber", "EpisodeNumber" });
        // Index 34, GetGuideEntryDetailsResponse, with four names. The same three names as the
        // request come first, and Details is fourth.
        internal__static_UniversalSearch_GetGuideEntryDetailsResponse__Descriptor = Descriptor.MessageTypes[34];
        internal__static_UniversalSearch_GetGuideEntryDetailsResponse__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.GetGuideEntryDetailsResponse, global::UniversalSearch.GetGuideEntryDetailsResponse.Builder>(internal__static_UniversalSearch_GetGuideEntryDetailsResponse__Descriptor,
                new string[] { "ProgramType", "ProgramNumber", "EpisodeNumber", "Details" });
        // Index 35, VodPlaybackTrackingRequest, with twelve names from ProviderId to DeviceType.
        // LeaseLengthS and PlayTimeS must match the class's property names exactly as written.
        internal__static_UniversalSearch_VodPlaybackTrackingRequest__Descriptor = Descriptor.MessageTypes[35];
        internal__static_UniversalSearch_VodPlaybackTrackingRequest__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.VodPlaybackTrackingRequest, global::UniversalSearch.VodPlaybackTrackingRequest.Builder>(internal__static_UniversalSearch_VodPlaybackTrackingRequest__Descriptor,
                new string[] { "ProviderId", "AssetId", "SubscriberId", "PrimaryMacAddress", "PurchaseTime", "LeaseLengthS", "LeaseId", "PlayTimeS", "NumFastForwards", "NumRewinds", "NumPauses", "DeviceType" });
        // Index 36, VodPlaybackTrackingResponse, built from an empty name list, like the one at
        // index 19.
        internal__static_UniversalSearch_VodPlaybackTrackingResponse__Descriptor = Descriptor.MessageTypes[36];
        internal__static_UniversalSearch_VodPlaybackTrackingResponse__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.VodPlaybackTrackingResponse, global::UniversalSearch.VodPlaybackTrackingResponse.Builder>(internal__static_UniversalSearch_VodPlaybackTrackingResponse__Descriptor,
                new string[] { });
        // Index 37, UniversalSearchAPI, with eleven names. RequestId and MacAddress take positions
        // one and two, and the ten request names follow in positions three to eleven.
        internal__static_UniversalSearch_UniversalSearchAPI__Descriptor = Descriptor.MessageTypes[37];
        internal__static_UniversalSearch_UniversalSearchAPI__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.UniversalSearchAPI, global::UniversalSearch.UniversalSearchAPI.Builder>(internal__static_UniversalSearch_UniversalSearchAPI__Descriptor,
                new string[] { "RequestId", "MacAddress", "UniversalSearchRequest", "GetVodListRequest", "GetVodTitleDetailsRequest", "GetCollectionsRequest", "GetServerCapabilitiesRequest", "GetVodTitlesRequest", "GetGuideScheduleRequest", "GetGuideEntryDetailsRequest", "VodPlaybackTrackingRequest" });
        // Index 38, the last lookup. If the serialized file held fewer than 39 messages, this
        // index would be out of range and the lookup would throw inside the type initializer.
        internal__static_UniversalSearch_UniversalSearchResponseAPI__Descriptor = Descriptor.MessageTypes[38];
        internal__static_UniversalSearch_UniversalSearchResponseAPI__FieldAccessorTable =
            new pbfa::FieldAccessorTable<global::UniversalSearch.UniversalSearchResponseAPI, global::UniversalSearch.UniversalSearchResponseAPI.Builder>(internal__static_UniversalSearch_UniversalSearchResponseAPI__Descriptor,
                new string[] { "RequestId", "ErrorString", "UniversalSearchResponse", "GetVodListResponse", "GetVodTitleDetailsResponse", "GetCollectionsResponse", "GetServerCapabilitiesResponse", "GetVodTitlesResponse", "GetGuideScheduleResponse", "GetGuideEntryDetailsResponse", "VodPlaybackTrackingRequest", "QueryMicroSeconds" });
        // The delegate type returns a value. This callback builds nothing to return, so it returns
        // null.
        return null;
      };
      // Builds the root FileDescriptor from the decoded bytes and passes it to the assigner. The
      // empty array means the schema has no other descriptor files as dependencies. Until this
      // call completes, every static field above, including descriptor, is still null.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] { },
          assigner);
    }
    #endregion

  }
  #endregion
}

#endregion Designer generated code
