/*
 * Computes and caches the number of bytes this message takes when encoded in the protobuf wire
 * format. One private method checks each optional field in declaration order and asks the protobuf
 * output-stream helpers for the encoded size of every field that is set. It then adds the bytes of
 * any unknown fields kept from parsing and stores the total in a memo field, so later calls return
 * it at once. The cached total has to agree with the bytes the writer actually emits, because a
 * message nested inside another is preceded by this size as its length prefix.
 */
using pb = global::IS.Protobuf;
#pragma warning disable CS1591, CS0612, CS3021
namespace CLProtoMessages {
  public sealed partial class CLProtoMessagesAPI : pb::GeneratedMessage<CLProtoMessagesAPI, CLProtoMessagesAPI.Builder> {
      /// <summary>
      /// Marks the method as non-user code, so a debugger with Just My Code enabled steps over this
      /// long run of field checks instead of into it.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      private int CalcSerializedSize() {
        // The memo field uses -1, not 0, to mean "not yet computed", because 0 is a real size. A
        // message with no field set and no unknown fields encodes to zero bytes, and that result
        // is cached like any other.
        int size = memoizedSerializedSize;
        // Fast path: once a size has been stored, every later call returns it without checking the
        // fields again or asking the sub-messages for their sizes.
        if (size != -1) return size;
    
        // Resets the -1 marker before adding up the fields; without this reset, every total would
        // come out one byte short.
        size = 0;
        // A field adds bytes only when its has-flag is set, so unset optional fields add nothing.
        // A string costs its tag, a varint length and its UTF-8 bytes. For a field numbered 15 or
        // lower, "abc" takes 1 + 1 + 3 = 5 bytes.
        if (hasError) {
            size += pb::CodedOutputStream.ComputeStringSize(ErrorFieldNumber, Error);
        }
        // An int32 is written as a varint after its tag. A non-negative code such as 5 needs one
        // value byte. A negative code is sign-extended to 64 bits and takes 10 value bytes, so -1
        // costs 11 bytes with a one-byte tag.
        if (hasErrorCode) {
          size += pb::CodedOutputStream.ComputeInt32Size(ErrorCodeFieldNumber, ErrorCode);
        }
        // The next nine fields pass their numbers 1 to 9 as literals, while the rest use named
        // constants. Either way, the number must match the one used when the field is written,
        // because it decides the tag bytes counted here.
        if (hasDisplayOperatorMessageRequest) {
          // A nested message is length-delimited: its cost is the tag, plus a varint holding the
          // inner length, plus the inner bytes. For field 1 the tag is (1 << 3) | 2 = 10, which
          // fits in one byte, so a 10-byte inner message costs 1 + 1 + 10 = 12 bytes.
          size += pb::CodedOutputStream.ComputeMessageSize(1, DisplayOperatorMessageRequest);
        }
        if (hasDisplayOperatorMessageResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, DisplayOperatorMessageResponse);
        }
        if (hasQueryAuthorizeRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, QueryAuthorizeRequest);
        }
        // The tag grows with the field number. Numbers 1 to 15 fit the tag in one byte and numbers
        // 16 to 2047 need two, so moving a field across these limits changes the total even when
        // its content stays the same.
        if (hasQueryAuthorizeResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(4, QueryAuthorizeResponse);
        }
        if (hasSendStbGenericAuditRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(5, SendStbGenericAuditRequest);
        }
        if (hasSendStbGenericAuditResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(6, SendStbGenericAuditResponse);
        }
        if (hasExecuteCommandsRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(7, ExecuteCommandsRequest);
        }
        if (hasExecuteCommandsResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(8, ExecuteCommandsResponse);
        }
        if (hasUpdateSettingsRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(9, UpdateSettingsRequest);
        }
        if (hasUpdateSettingsResponse) {
          // From here on, each field number is read from a named constant, and the width of each
          // field's tag follows that constant's value by the rule above.
          size += pb::CodedOutputStream.ComputeMessageSize(UpdateSettingsResponseFieldNumber, UpdateSettingsResponse);
        }
        if (hasCancelOperatorMessageRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(CancelOperatorMessageRequestFieldNumber, CancelOperatorMessageRequest);
        }
        if (hasCancelOperatorMessageResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(CancelOperatorMessageResponseFieldNumber, CancelOperatorMessageResponse);
        }
        if (hasRebootRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(RebootRequestFieldNumber, RebootRequest);
        }
        if (hasRebootResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(RebootResponseFieldNumber, RebootResponse);
        }
        // A new optional message field needs a matching block here, using the same has-flag and
        // field number as the code that writes it. A field that is written but not counted here
        // would leave the cached size smaller than the bytes actually produced.
        if (hasGetListOfSeriesRulesRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetListOfSeriesRulesRequestFieldNumber, GetListOfSeriesRulesRequest);
        }
        if (hasGetListOfSeriesRulesResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetListOfSeriesRulesResponseFieldNumber, GetListOfSeriesRulesResponse);
        }
        if (hasGetListOfRecordingsRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetListOfRecordingsRequestFieldNumber, GetListOfRecordingsRequest);
        }
        if (hasGetListOfRecordingsResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetListOfRecordingsResponseFieldNumber, GetListOfRecordingsResponse);
        }
        if (hasGetRecordingRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetRecordingRequestFieldNumber, GetRecordingRequest);
        }
        if (hasGetRecordingResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetRecordingResponseFieldNumber, GetRecordingResponse);
        }
        if (hasAddRecordingRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(AddRecordingRequestFieldNumber, AddRecordingRequest);
        }
        if (hasAddRecordingResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(AddRecordingResponseFieldNumber, AddRecordingResponse);
        }
        if (hasUpdateRecordingRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(UpdateRecordingRequestFieldNumber, UpdateRecordingRequest);
        }
        if (hasUpdateRecordingResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(UpdateRecordingResponseFieldNumber, UpdateRecordingResponse);
        }
        if (hasDeleteRecordingRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(DeleteRecordingRequestFieldNumber, DeleteRecordingRequest);
        }
        if (hasDeleteRecordingResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(DeleteRecordingResponseFieldNumber, DeleteRecordingResponse);
        }
        if (hasAddSeriesRuleRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(AddSeriesRuleRequestFieldNumber, AddSeriesRuleRequest);
        }
        if (hasAddSeriesRuleResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(AddSeriesRuleResponseFieldNumber, AddSeriesRuleResponse);
        }
        if (hasUpdateSeriesRuleRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(UpdateSeriesRuleRequestFieldNumber, UpdateSeriesRuleRequest);
        }
        if (hasUpdateSeriesRuleResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(UpdateSeriesRuleResponseFieldNumber, UpdateSeriesRuleResponse);
        }
        if (hasDeleteSeriesRuleRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(DeleteSeriesRuleRequestFieldNumber, DeleteSeriesRuleRequest);
        }
        if (hasDeleteSeriesRuleResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(DeleteSeriesRuleResponseFieldNumber, DeleteSeriesRuleResponse);
        }
        if (hasUpdateSeriesRulePrioritiesRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(UpdateSeriesRulePrioritiesRequestFieldNumber, UpdateSeriesRulePrioritiesRequest);
        }
        if (hasUpdateSeriesRulePrioritiesResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(UpdateSeriesRulePrioritiesResponseFieldNumber, UpdateSeriesRulePrioritiesResponse);
        }
        if (hasAddFolderRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(AddFolderRequestFieldNumber, AddFolderRequest);
        }
        if (hasAddFolderResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(AddFolderResponseFieldNumber, AddFolderResponse);
        }
        if (hasDeleteFolderRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(DeleteFolderRequestFieldNumber, DeleteFolderRequest);
        }
        if (hasDeleteFolderResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(DeleteFolderResponseFieldNumber, DeleteFolderResponse);
        }
        if (hasGetListOfFoldersRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetListOfFoldersRequestFieldNumber, GetListOfFoldersRequest);
        }
        if (hasGetListOfFoldersResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetListOfFoldersResponseFieldNumber, GetListOfFoldersResponse);
        }
        if (hasRenameFolderRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(RenameFolderRequestFieldNumber, RenameFolderRequest);
        }
        if (hasRenameFolderResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(RenameFolderResponseFieldNumber, RenameFolderResponse);
        }
        // A large payload also widens the length prefix, because a varint carries 7 bits per byte
        // and any length above 127 needs a second byte. A 200-byte inner message under a field
        // numbered 16 or higher therefore costs 2 + 2 + 200 = 204 bytes.
        if (hasAudioTranscriptionRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(AudioTranscriptionRequestFieldNumber, AudioTranscriptionRequest);
        }
        if (hasAudioTranscriptionResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(AudioTranscriptionResponseFieldNumber, AudioTranscriptionResponse);
        }
        if (hasChannelStatisticsQueryRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(ChannelStatisticsQueryRequestFieldNumber, ChannelStatisticsQueryRequest);
        }
        if (hasChannelStatisticsQueryResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(ChannelStatisticsQueryResponseFieldNumber, ChannelStatisticsQueryResponse);
        }
        if (hasGetChannelStatisticsRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetChannelStatisticsRequestFieldNumber, GetChannelStatisticsRequest);
        }
        if (hasGetChannelStatisticsResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetChannelStatisticsResponseFieldNumber, GetChannelStatisticsResponse);
        }
        if (hasUpdateSeriesRuleChannelRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(UpdateSeriesRuleChannelRequestFieldNumber, UpdateSeriesRuleChannelRequest);
        }
        if (hasUpdateSeriesRuleChannelResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(UpdateSeriesRuleChannelResponseFieldNumber, UpdateSeriesRuleChannelResponse);
        }
        if (hasGetPlatformVolumeRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetPlatformVolumeRequestFieldNumber, GetPlatformVolumeRequest);
        }
        if (hasGetPlatformVolumeResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetPlatformVolumeResponseFieldNumber, GetPlatformVolumeResponse);
        }
        if (hasSetPlatformVolumeRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(SetPlatformVolumeRequestFieldNumber, SetPlatformVolumeRequest);
        }
        if (hasSetPlatformVolumeResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(SetPlatformVolumeResponseFieldNumber, SetPlatformVolumeResponse);
        }
        if (hasGetFreeDiskSpaceRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetFreeDiskSpaceRequestFieldNumber, GetFreeDiskSpaceRequest);
        }
        if (hasGetFreeDiskSpaceResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetFreeDiskSpaceResponseFieldNumber, GetFreeDiskSpaceResponse);
        }
        // The order of these checks does not change the sum. What matters is that each field
        // appears exactly once, since a repeated block would count that field twice.
        if (hasScanWifiAccessPointsRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(ScanWifiAccessPointsRequestFieldNumber, ScanWifiAccessPointsRequest);
        }
        if (hasScanWifiAccessPointsResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(ScanWifiAccessPointsResponseFieldNumber, ScanWifiAccessPointsResponse);
        }
        if (hasGetWifiConnectionInfoRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetWifiConnectionInfoRequestFieldNumber, GetWifiConnectionInfoRequest);
        }
        if (hasGetWifiConnectionInfoResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetWifiConnectionInfoResponseFieldNumber, GetWifiConnectionInfoResponse);
        }
        if (hasDisplayCallerIdRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(DisplayCallerIdRequestFieldNumber, DisplayCallerIdRequest);
        }
        if (hasDisplayCallerIdResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(DisplayCallerIdResponseFieldNumber, DisplayCallerIdResponse);
        }
        if (hasDisplayVoicemailIndicatorRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(DisplayVoicemailIndicatorRequestFieldNumber, DisplayVoicemailIndicatorRequest);
        }
        if (hasDisplayVoicemailIndicatorResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(DisplayVoicemailIndicatorResponseFieldNumber, DisplayVoicemailIndicatorResponse);
        }
        if (hasSetRemoteLoggingRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(SetRemoteLoggingRequestFieldNumber, SetRemoteLoggingRequest);
        }
        if (hasSetRemoteLoggingResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(SetRemoteLoggingResponseFieldNumber, SetRemoteLoggingResponse);
        }
        if (hasGetListOfStationRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetListOfStationRequestFieldNumber, GetListOfStationRequest);
        }
        if (hasGetListOfStationResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetListOfStationResponseFieldNumber, GetListOfStationResponse);
        }
        if (hasGetWeatherUpdateRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetWeatherUpdateRequestFieldNumber, GetWeatherUpdateRequest);
        }
        if (hasGetWeatherUpdateResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetWeatherUpdateResponseFieldNumber, GetWeatherUpdateResponse);
        }
        if (hasGetRadarImageRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetRadarImageRequestFieldNumber, GetRadarImageRequest);
        }
        if (hasGetRadarImageResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetRadarImageResponseFieldNumber, GetRadarImageResponse);
        }
        if (hasGetGenericAuditRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetGenericAuditRequestFieldNumber, GetGenericAuditRequest);
        }
        if (hasGetGenericAuditResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetGenericAuditResponseFieldNumber, GetGenericAuditResponse);
        }
        if (hasGetSettingsRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetSettingsRequestFieldNumber, GetSettingsRequest);
        }
        if (hasGetSettingsResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetSettingsResponseFieldNumber, GetSettingsResponse);
        }
        // Notification and response fields are sized the same way as requests. Nothing in this
        // method makes one field exclude another, so when several has-flags are set, every one of
        // those fields is counted and summed.
        if (hasSettingsUpdatedNotification) {
          size += pb::CodedOutputStream.ComputeMessageSize(SettingsUpdatedNotificationFieldNumber, SettingsUpdatedNotification);
        }
        if (hasSettingsUpdatedResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(SettingsUpdatedResponseFieldNumber, SettingsUpdatedResponse);
        }
        // A sub-message with none of its own fields set still counts when its has-flag is true. It
        // costs its tag plus a one-byte length prefix of 0, for example 2 + 1 = 3 bytes with a
        // two-byte tag.
        if (hasVirtualRemoteMessage) {
          size += pb::CodedOutputStream.ComputeMessageSize(VirtualRemoteMessageFieldNumber, VirtualRemoteMessage);
        }
        if (hasVirtualRemoteResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(VirtualRemoteResponseFieldNumber, VirtualRemoteResponse);
        }
        if (hasAuthorizationStatusRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(AuthorizationStatusRequestFieldNumber, AuthorizationStatusRequest);
        }
        if (hasAuthorizationStatusResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(AuthorizationStatusResponseFieldNumber, AuthorizationStatusResponse);
        }
        if (hasNewAuthorizationRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(NewAuthorizationRequestFieldNumber, NewAuthorizationRequest);
        }
        if (hasNewAuthorizationResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(NewAuthorizationResponseFieldNumber, NewAuthorizationResponse);
        }
        if (hasUpdateAuthorizationRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(UpdateAuthorizationRequestFieldNumber, UpdateAuthorizationRequest);
        }
        if (hasUpdateAuthorizationResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(UpdateAuthorizationResponseFieldNumber, UpdateAuthorizationResponse);
        }
        if (hasExcludeChannelPackageRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(ExcludeChannelPackageRequestFieldNumber, ExcludeChannelPackageRequest);
        }
        if (hasExcludeChannelPackageResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(ExcludeChannelPackageResponseFieldNumber, ExcludeChannelPackageResponse);
        }
        if (hasGetUpdateInformationRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetUpdateInformationRequestFieldNumber, GetUpdateInformationRequest);
        }
        if (hasGetUpdateInformationResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetUpdateInformationResponseFieldNumber, GetUpdateInformationResponse);
        }
        // Notification and response fields with similar names are still separate fields with
        // separate flags. Either, both or neither may add to the total, depending only on their
        // own has-flag.
        if (hasUpdateInformationNotification) {
          size += pb::CodedOutputStream.ComputeMessageSize(UpdateInformationNotificationFieldNumber, UpdateInformationNotification);
        }
        if (hasUpdateInformationResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(UpdateInformationResponseFieldNumber, UpdateInformationResponse);
        }
        if (hasUdpxyStatsRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(UdpxyStatsRequestFieldNumber, UdpxyStatsRequest);
        }
        if (hasUdpxyStatsResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(UdpxyStatsResponseFieldNumber, UdpxyStatsResponse);
        }
        if (hasUpdatePeerListRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(UpdatePeerListRequestFieldNumber, UpdatePeerListRequest);
        }
        if (hasUpdatePeerListResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(UpdatePeerListResponseFieldNumber, UpdatePeerListResponse);
        }
        if (hasScreenCaptureRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(ScreenCaptureRequestFieldNumber, ScreenCaptureRequest);
        }
        if (hasScreenCaptureResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(ScreenCaptureResponseFieldNumber, ScreenCaptureResponse);
        }
        if (hasGetNetworkCountsRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetNetworkCountsRequestFieldNumber, GetNetworkCountsRequest);
        }
        if (hasGetNetworkCountsResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetNetworkCountsResponseFieldNumber, GetNetworkCountsResponse);
        }
        if (hasLaunchSearchRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(LaunchSearchRequestFieldNumber, LaunchSearchRequest);
        }
        if (hasLaunchSearchResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(LaunchSearchResponseFieldNumber, LaunchSearchResponse);
        }
        // Request and response fields are sized independently here; a set request does not imply a
        // matching response, and each one's has-flag alone decides whether its bytes are counted.
        if (hasOpenSshTunnelRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(OpenSshTunnelRequestFieldNumber, OpenSshTunnelRequest);
        }
        if (hasOpenSshTunnelResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(OpenSshTunnelResponseFieldNumber, OpenSshTunnelResponse);
        }
        if (hasCloseSshTunnelRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(CloseSshTunnelRequestFieldNumber, CloseSshTunnelRequest);
        }
        if (hasCloseSshTunnelResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(CloseSshTunnelResponseFieldNumber, CloseSshTunnelResponse);
        }
        if (hasGetSubscribedChannelPackagesRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetSubscribedChannelPackagesRequestFieldNumber, GetSubscribedChannelPackagesRequest);
        }
        if (hasGetSubscribedChannelPackagesResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetSubscribedChannelPackagesResponseFieldNumber, GetSubscribedChannelPackagesResponse);
        }
        if (hasGetStbCountsRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetStbCountsRequestFieldNumber, GetStbCountsRequest);
        }
        if (hasGetStbCountsResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetStbCountsResponseFieldNumber, GetStbCountsResponse);
        }
        if (hasGetFileRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetFileRequestFieldNumber, GetFileRequest);
        }
        if (hasGetFileResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetFileResponseFieldNumber, GetFileResponse);
        }
        if (hasGetPeerListRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetPeerListRequestFieldNumber, GetPeerListRequest);
        }
        if (hasGetPeerListResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(GetPeerListResponseFieldNumber, GetPeerListResponse);
        }
        if (hasUniversalSearchRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(UniversalSearchRequestFieldNumber, UniversalSearchRequest);
        }
        if (hasUniversalSearchResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(UniversalSearchResponseFieldNumber, UniversalSearchResponse);
        }
        if (hasAddStbRootKeyRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(AddStbRootKeyRequestFieldNumber, AddStbRootKeyRequest);
        }
        if (hasAddStbRootKeyResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(AddStbRootKeyResponseFieldNumber, AddStbRootKeyResponse);
        }
        // Each of the closing fields follows the same rule as the others: tag width from its field
        // number, a varint length prefix, then the sub-message's own encoded size.
        if (hasRestoreRecordingRequest) {
          size += pb::CodedOutputStream.ComputeMessageSize(RestoreRecordingRequestFieldNumber, RestoreRecordingRequest);
        }
        if (hasRestoreRecordingResponse) {
          size += pb::CodedOutputStream.ComputeMessageSize(RestoreRecordingResponseFieldNumber, RestoreRecordingResponse);
        }
        // Unknown fields are those found while parsing that this message type does not declare.
        // They are carried along with the message, so their bytes are added here; the reported
        // size then covers everything a re-serialised copy emits.
        size += UnknownFields.SerializedSize;
        // The size is stored only after the full sum is known. If any sizing call throws, the -1
        // marker stays in place and the next call starts again from the first field.
        memoizedSerializedSize = size;
        // Both this fresh result and any cached one are the body length alone, so a caller that
        // wraps the message adds its own tag and length prefix around this number.
        return size;
        }
  }
}
