/*
 * Serializes a CLProtoMessagesAPI envelope to an ICodedOutputStream. It walks a fixed sequence of
 * optional embedded messages, then writes an error string and an error code, and finally any
 * unknown fields held by the instance. Each optional field is guarded by its has-flag, so only
 * populated entries reach the stream and absent ones emit nothing. Every write pairs a wire field
 * number with a name taken by index from the shared _cLProtoMessagesAPIFieldNames array.
 * CalcSerializedSize runs before the first write, and UnknownFields is always written after all
 * known fields.
 */
using IS.Protobuf.Interfaces;

namespace CLProtoMessages
{
    public sealed partial class CLProtoMessagesAPI : IS.Protobuf.GeneratedMessage<CLProtoMessagesAPI, CLProtoMessagesAPI.Builder>
    {
        /// <summary>
        /// Nothing here opens, flushes or closes the output, so the caller owns the stream and
        /// decides when its bytes are pushed out. Apart from whatever CalcSerializedSize stores,
        /// this method only reads the instance's fields and never assigns them.
        /// </summary>
        public override void WriteTo(ICodedOutputStream output)
        {
            // The returned size is discarded, so the call is made only for its effect on this
            // instance. It sits ahead of every write, so that work is finished before any byte is
            // emitted. Keep it first if the blocks below are reordered.
            CalcSerializedSize();
            // Cached in a local so the many lookups below all read the same array reference.
            // Indexes into it are positions, not field numbers: fieldNames[k] yields the k-th
            // entry, whatever field k happens to be the number of.
            string[] fieldNames = _cLProtoMessagesAPIFieldNames;

            // Each block follows one pattern: test the has-flag, then write the embedded message
            // under its number and looked-up name. There is no else between blocks, so if several
            // request and response flags are set at once, all of them are written in this source
            // order. The method does not require a single payload to be present. A field whose
            // flag is false contributes zero bytes.
            if (hasDisplayOperatorMessageRequest)
                output.WriteMessage(1, fieldNames[DeleteRecordingResponseFieldNumber], DisplayOperatorMessageRequest);
            if (hasDisplayOperatorMessageResponse)
                output.WriteMessage(2, fieldNames[AddSeriesRuleRequestFieldNumber], DisplayOperatorMessageResponse);
            if (hasQueryAuthorizeRequest)
                output.WriteMessage(3, fieldNames[VirtualRemoteResponseFieldNumber], QueryAuthorizeRequest);
            if (hasQueryAuthorizeResponse)
                output.WriteMessage(4, fieldNames[AuthorizationStatusRequestFieldNumber], QueryAuthorizeResponse);
            // Field numbers 1 through 9 in these first nine blocks are literals. They do not
            // follow any constant, so renaming or renumbering constants leaves these tags
            // unchanged.
            if (hasSendStbGenericAuditRequest)
                output.WriteMessage(5, fieldNames[UpdateInformationResponseFieldNumber], SendStbGenericAuditRequest);
            if (hasSendStbGenericAuditResponse)
                output.WriteMessage(6, fieldNames[UdpxyStatsRequestFieldNumber], SendStbGenericAuditResponse);
            if (hasExecuteCommandsRequest)
                output.WriteMessage(7, fieldNames[UpdateSeriesRulePrioritiesResponseFieldNumber], ExecuteCommandsRequest);
            if (hasExecuteCommandsResponse)
                output.WriteMessage(8, fieldNames[AddFolderRequestFieldNumber], ExecuteCommandsResponse);
            if (hasUpdateSettingsRequest)
                output.WriteMessage(9, fieldNames[AddStbRootKeyResponseFieldNumber], UpdateSettingsRequest);
            // From here on the field number comes from a named constant rather than a literal. The
            // same constant also serves as a name index further down, for
            // AuthorizationStatusRequest. Its value must therefore stay a valid position in
            // fieldNames as well as a valid tag.
            if (hasUpdateSettingsResponse)
                output.WriteMessage(UpdateSettingsResponseFieldNumber, fieldNames[RestoreRecordingRequestFieldNumber], UpdateSettingsResponse);
            // Here the name index is the very constant that the next block writes as its field
            // number. Such pairings recur throughout, so one constant often acts both as a tag on
            // the wire and as an array position.
            if (hasCancelOperatorMessageRequest)
                output.WriteMessage(CancelOperatorMessageRequestFieldNumber, fieldNames[CancelOperatorMessageResponseFieldNumber], CancelOperatorMessageRequest);
            if (hasCancelOperatorMessageResponse)
                output.WriteMessage(CancelOperatorMessageResponseFieldNumber, fieldNames[RebootRequestFieldNumber], CancelOperatorMessageResponse);
            // Example: with only hasRebootRequest and hasErrorCode true, the stream receives
            // RebootRequest under RebootRequestFieldNumber, then ErrorCode under
            // ErrorCodeFieldNumber, then UnknownFields. Every other block is skipped, and no
            // placeholder bytes are written for it.
            if (hasRebootRequest)
                output.WriteMessage(RebootRequestFieldNumber, fieldNames[AuthorizationStatusResponseFieldNumber], RebootRequest);
            if (hasRebootResponse)
                output.WriteMessage(RebootResponseFieldNumber, fieldNames[NewAuthorizationRequestFieldNumber], RebootResponse);
            if (hasGetListOfSeriesRulesRequest)
                output.WriteMessage(GetListOfSeriesRulesRequestFieldNumber, fieldNames[GetChannelStatisticsResponseFieldNumber], GetListOfSeriesRulesRequest);
            if (hasGetListOfSeriesRulesResponse)
                output.WriteMessage(GetListOfSeriesRulesResponseFieldNumber, fieldNames[UpdateSeriesRuleChannelRequestFieldNumber], GetListOfSeriesRulesResponse);
            if (hasGetListOfRecordingsRequest)
                output.WriteMessage(GetListOfRecordingsRequestFieldNumber, fieldNames[ChannelStatisticsQueryResponseFieldNumber], GetListOfRecordingsRequest);
            if (hasGetListOfRecordingsResponse)
                output.WriteMessage(GetListOfRecordingsResponseFieldNumber, fieldNames[GetChannelStatisticsRequestFieldNumber], GetListOfRecordingsResponse);
            if (hasGetRecordingRequest)
                output.WriteMessage(GetRecordingRequestFieldNumber, fieldNames[GetWifiConnectionInfoResponseFieldNumber], GetRecordingRequest);
            if (hasGetRecordingResponse)
                output.WriteMessage(GetRecordingResponseFieldNumber, fieldNames[DisplayCallerIdRequestFieldNumber], GetRecordingResponse);
            // Some name indexes are literal positions: 2 and 3 here, 4 and 5 for series rules, 0
            // and 1 for folders, 8 and 9 for audio transcription, and 6 and 7 for root keys. These
            // slots are fixed and do not track any constant.
            if (hasAddRecordingRequest)
                output.WriteMessage(AddRecordingRequestFieldNumber, fieldNames[2], AddRecordingRequest);
            if (hasAddRecordingResponse)
                output.WriteMessage(AddRecordingResponseFieldNumber, fieldNames[3], AddRecordingResponse);
            if (hasUpdateRecordingRequest)
                output.WriteMessage(UpdateRecordingRequestFieldNumber, fieldNames[GetStbCountsResponseFieldNumber], UpdateRecordingRequest);
            if (hasUpdateRecordingResponse)
                output.WriteMessage(UpdateRecordingResponseFieldNumber, fieldNames[GetFileRequestFieldNumber], UpdateRecordingResponse);
            if (hasDeleteRecordingRequest)
                output.WriteMessage(DeleteRecordingRequestFieldNumber, fieldNames[GetRecordingResponseFieldNumber], DeleteRecordingRequest);
            if (hasDeleteRecordingResponse)
                output.WriteMessage(DeleteRecordingResponseFieldNumber, fieldNames[AddRecordingRequestFieldNumber], DeleteRecordingResponse);
            if (hasAddSeriesRuleRequest)
                output.WriteMessage(AddSeriesRuleRequestFieldNumber, fieldNames[4], AddSeriesRuleRequest);
            if (hasAddSeriesRuleResponse)
                output.WriteMessage(AddSeriesRuleResponseFieldNumber, fieldNames[5], AddSeriesRuleResponse);
            if (hasUpdateSeriesRuleRequest)
                output.WriteMessage(UpdateSeriesRuleRequestFieldNumber, fieldNames[UniversalSearchResponseFieldNumber], UpdateSeriesRuleRequest);
            if (hasUpdateSeriesRuleResponse)
                output.WriteMessage(UpdateSeriesRuleResponseFieldNumber, fieldNames[AddStbRootKeyRequestFieldNumber], UpdateSeriesRuleResponse);
            if (hasDeleteSeriesRuleRequest)
                output.WriteMessage(DeleteSeriesRuleRequestFieldNumber, fieldNames[AddRecordingResponseFieldNumber], DeleteSeriesRuleRequest);
            if (hasDeleteSeriesRuleResponse)
                output.WriteMessage(DeleteSeriesRuleResponseFieldNumber, fieldNames[UpdateRecordingRequestFieldNumber], DeleteSeriesRuleResponse);
            if (hasUpdateSeriesRulePrioritiesRequest)
                output.WriteMessage(UpdateSeriesRulePrioritiesRequestFieldNumber, fieldNames[GetPeerListResponseFieldNumber], UpdateSeriesRulePrioritiesRequest);
            if (hasUpdateSeriesRulePrioritiesResponse)
                output.WriteMessage(UpdateSeriesRulePrioritiesResponseFieldNumber, fieldNames[UniversalSearchRequestFieldNumber], UpdateSeriesRulePrioritiesResponse);
            // AddFolderRequest reads slot 0, the first entry of fieldNames. An empty array
            // therefore fails here, or at any earlier block reached first, with
            // IndexOutOfRangeException once such a flag is set.
            if (hasAddFolderRequest)
                output.WriteMessage(AddFolderRequestFieldNumber, fieldNames[0], AddFolderRequest);
            if (hasAddFolderResponse)
                output.WriteMessage(AddFolderResponseFieldNumber, fieldNames[1], AddFolderResponse);
            if (hasDeleteFolderRequest)
                output.WriteMessage(DeleteFolderRequestFieldNumber, fieldNames[GetListOfRecordingsResponseFieldNumber], DeleteFolderRequest);
            if (hasDeleteFolderResponse)
                output.WriteMessage(DeleteFolderResponseFieldNumber, fieldNames[GetRecordingRequestFieldNumber], DeleteFolderResponse);
            if (hasGetListOfFoldersRequest)
                output.WriteMessage(GetListOfFoldersRequestFieldNumber, fieldNames[AudioTranscriptionResponseFieldNumber], GetListOfFoldersRequest);
            if (hasGetListOfFoldersResponse)
                output.WriteMessage(GetListOfFoldersResponseFieldNumber, fieldNames[ChannelStatisticsQueryRequestFieldNumber], GetListOfFoldersResponse);
            if (hasRenameFolderRequest)
                output.WriteMessage(RenameFolderRequestFieldNumber, fieldNames[NewAuthorizationResponseFieldNumber], RenameFolderRequest);
            if (hasRenameFolderResponse)
                output.WriteMessage(RenameFolderResponseFieldNumber, fieldNames[UpdateAuthorizationRequestFieldNumber], RenameFolderResponse);
            if (hasAudioTranscriptionRequest)
                output.WriteMessage(AudioTranscriptionRequestFieldNumber, fieldNames[8], AudioTranscriptionRequest);
            if (hasAudioTranscriptionResponse)
                output.WriteMessage(AudioTranscriptionResponseFieldNumber, fieldNames[9], AudioTranscriptionResponse);
            // The name index is RebootResponseFieldNumber, which is also written as a tag in its
            // own block above. Before changing a name slot, search every use of the constant, not
            // just the block it is named after.
            if (hasChannelStatisticsQueryRequest)
                output.WriteMessage(ChannelStatisticsQueryRequestFieldNumber, fieldNames[RebootResponseFieldNumber], ChannelStatisticsQueryRequest);
            if (hasChannelStatisticsQueryResponse)
                output.WriteMessage(ChannelStatisticsQueryResponseFieldNumber, fieldNames[GetListOfSeriesRulesRequestFieldNumber], ChannelStatisticsQueryResponse);
            if (hasGetChannelStatisticsRequest)
                output.WriteMessage(GetChannelStatisticsRequestFieldNumber, fieldNames[AddFolderResponseFieldNumber], GetChannelStatisticsRequest);
            if (hasGetChannelStatisticsResponse)
                output.WriteMessage(GetChannelStatisticsResponseFieldNumber, fieldNames[DeleteFolderRequestFieldNumber], GetChannelStatisticsResponse);
            if (hasUpdateSeriesRuleChannelRequest)
                output.WriteMessage(UpdateSeriesRuleChannelRequestFieldNumber, fieldNames[GetFileResponseFieldNumber], UpdateSeriesRuleChannelRequest);
            if (hasUpdateSeriesRuleChannelResponse)
                output.WriteMessage(UpdateSeriesRuleChannelResponseFieldNumber, fieldNames[GetPeerListRequestFieldNumber], UpdateSeriesRuleChannelResponse);
            if (hasGetPlatformVolumeRequest)
                output.WriteMessage(GetPlatformVolumeRequestFieldNumber, fieldNames[GetFreeDiskSpaceResponseFieldNumber], GetPlatformVolumeRequest);
            if (hasGetPlatformVolumeResponse)
                output.WriteMessage(GetPlatformVolumeResponseFieldNumber, fieldNames[ScanWifiAccessPointsRequestFieldNumber], GetPlatformVolumeResponse);
            if (hasSetPlatformVolumeRequest)
                output.WriteMessage(SetPlatformVolumeRequestFieldNumber, fieldNames[UdpxyStatsResponseFieldNumber], SetPlatformVolumeRequest);
            if (hasSetPlatformVolumeResponse)
                output.WriteMessage(SetPlatformVolumeResponseFieldNumber, fieldNames[UpdatePeerListRequestFieldNumber], SetPlatformVolumeResponse);
            if (hasGetFreeDiskSpaceRequest)
                output.WriteMessage(GetFreeDiskSpaceRequestFieldNumber, fieldNames[GetListOfFoldersResponseFieldNumber], GetFreeDiskSpaceRequest);
            if (hasGetFreeDiskSpaceResponse)
                output.WriteMessage(GetFreeDiskSpaceResponseFieldNumber, fieldNames[RenameFolderRequestFieldNumber], GetFreeDiskSpaceResponse);
            if (hasScanWifiAccessPointsRequest)
                output.WriteMessage(ScanWifiAccessPointsRequestFieldNumber, fieldNames[ExcludeChannelPackageResponseFieldNumber], ScanWifiAccessPointsRequest);
            if (hasScanWifiAccessPointsResponse)
                output.WriteMessage(ScanWifiAccessPointsResponseFieldNumber, fieldNames[GetUpdateInformationRequestFieldNumber], ScanWifiAccessPointsResponse);
            if (hasGetWifiConnectionInfoRequest)
                output.WriteMessage(GetWifiConnectionInfoRequestFieldNumber, fieldNames[GetRadarImageResponseFieldNumber], GetWifiConnectionInfoRequest);
            if (hasGetWifiConnectionInfoResponse)
                output.WriteMessage(GetWifiConnectionInfoResponseFieldNumber, fieldNames[GetGenericAuditRequestFieldNumber], GetWifiConnectionInfoResponse);
            if (hasDisplayCallerIdRequest)
                output.WriteMessage(DisplayCallerIdRequestFieldNumber, fieldNames[UpdateRecordingResponseFieldNumber], DisplayCallerIdRequest);
            if (hasDisplayCallerIdResponse)
                output.WriteMessage(DisplayCallerIdResponseFieldNumber, fieldNames[DeleteRecordingRequestFieldNumber], DisplayCallerIdResponse);
            if (hasDisplayVoicemailIndicatorRequest)
                output.WriteMessage(DisplayVoicemailIndicatorRequestFieldNumber, fieldNames[AddSeriesRuleResponseFieldNumber], DisplayVoicemailIndicatorRequest);
            if (hasDisplayVoicemailIndicatorResponse)
                output.WriteMessage(DisplayVoicemailIndicatorResponseFieldNumber, fieldNames[UpdateSeriesRuleRequestFieldNumber], DisplayVoicemailIndicatorResponse);
            if (hasSetRemoteLoggingRequest)
                output.WriteMessage(SetRemoteLoggingRequestFieldNumber, fieldNames[UpdatePeerListResponseFieldNumber], SetRemoteLoggingRequest);
            if (hasSetRemoteLoggingResponse)
                output.WriteMessage(SetRemoteLoggingResponseFieldNumber, fieldNames[ScreenCaptureRequestFieldNumber], SetRemoteLoggingResponse);
            if (hasGetListOfStationRequest)
                output.WriteMessage(GetListOfStationRequestFieldNumber, fieldNames[UpdateSeriesRuleChannelResponseFieldNumber], GetListOfStationRequest);
            if (hasGetListOfStationResponse)
                output.WriteMessage(GetListOfStationResponseFieldNumber, fieldNames[GetPlatformVolumeRequestFieldNumber], GetListOfStationResponse);
            // The request's name slot is the constant of its own response partner, while the
            // response block below borrows GetRadarImageRequestFieldNumber. Partner names in the
            // constants say nothing about which slot a block actually reads.
            if (hasGetWeatherUpdateRequest)
                output.WriteMessage(GetWeatherUpdateRequestFieldNumber, fieldNames[GetWeatherUpdateResponseFieldNumber], GetWeatherUpdateRequest);
            if (hasGetWeatherUpdateResponse)
                output.WriteMessage(GetWeatherUpdateResponseFieldNumber, fieldNames[GetRadarImageRequestFieldNumber], GetWeatherUpdateResponse);
            if (hasGetRadarImageRequest)
                output.WriteMessage(GetRadarImageRequestFieldNumber, fieldNames[ScanWifiAccessPointsResponseFieldNumber], GetRadarImageRequest);
            if (hasGetRadarImageResponse)
                output.WriteMessage(GetRadarImageResponseFieldNumber, fieldNames[GetWifiConnectionInfoRequestFieldNumber], GetRadarImageResponse);
            if (hasGetGenericAuditRequest)
                output.WriteMessage(GetGenericAuditRequestFieldNumber, fieldNames[RenameFolderResponseFieldNumber], GetGenericAuditRequest);
            if (hasGetGenericAuditResponse)
                output.WriteMessage(GetGenericAuditResponseFieldNumber, fieldNames[AudioTranscriptionRequestFieldNumber], GetGenericAuditResponse);
            if (hasGetSettingsRequest)
                output.WriteMessage(GetSettingsRequestFieldNumber, fieldNames[DisplayCallerIdResponseFieldNumber], GetSettingsRequest);
            if (hasGetSettingsResponse)
                output.WriteMessage(GetSettingsResponseFieldNumber, fieldNames[DisplayVoicemailIndicatorRequestFieldNumber], GetSettingsResponse);
            if (hasSettingsUpdatedNotification)
                output.WriteMessage(SettingsUpdatedNotificationFieldNumber, fieldNames[ScreenCaptureResponseFieldNumber], SettingsUpdatedNotification);
            if (hasSettingsUpdatedResponse)
                output.WriteMessage(SettingsUpdatedResponseFieldNumber, fieldNames[GetNetworkCountsRequestFieldNumber], SettingsUpdatedResponse);
            if (hasVirtualRemoteMessage)
                output.WriteMessage(VirtualRemoteMessageFieldNumber, fieldNames[RestoreRecordingResponseFieldNumber], VirtualRemoteMessage);
            // Index 121 is the largest literal position used in this method. The array assigned to
            // _cLProtoMessagesAPIFieldNames therefore needs at least 122 entries, or this line
            // throws IndexOutOfRangeException whenever VirtualRemoteResponse is present. The
            // constant-based indexes carry the same bound, with values this file does not show.
            if (hasVirtualRemoteResponse)
                output.WriteMessage(VirtualRemoteResponseFieldNumber, fieldNames[121], VirtualRemoteResponse);
            if (hasAuthorizationStatusRequest)
                output.WriteMessage(AuthorizationStatusRequestFieldNumber, fieldNames[UpdateSettingsResponseFieldNumber], AuthorizationStatusRequest);
            if (hasAuthorizationStatusResponse)
                output.WriteMessage(AuthorizationStatusResponseFieldNumber, fieldNames[CancelOperatorMessageRequestFieldNumber], AuthorizationStatusResponse);
            if (hasNewAuthorizationRequest)
                output.WriteMessage(NewAuthorizationRequestFieldNumber, fieldNames[GetSettingsResponseFieldNumber], NewAuthorizationRequest);
            if (hasNewAuthorizationResponse)
                output.WriteMessage(NewAuthorizationResponseFieldNumber, fieldNames[SettingsUpdatedNotificationFieldNumber], NewAuthorizationResponse);
            if (hasUpdateAuthorizationRequest)
                output.WriteMessage(UpdateAuthorizationRequestFieldNumber, fieldNames[OpenSshTunnelResponseFieldNumber], UpdateAuthorizationRequest);
            if (hasUpdateAuthorizationResponse)
                output.WriteMessage(UpdateAuthorizationResponseFieldNumber, fieldNames[CloseSshTunnelRequestFieldNumber], UpdateAuthorizationResponse);
            if (hasExcludeChannelPackageRequest)
                output.WriteMessage(ExcludeChannelPackageRequestFieldNumber, fieldNames[DeleteSeriesRuleResponseFieldNumber], ExcludeChannelPackageRequest);
            if (hasExcludeChannelPackageResponse)
                output.WriteMessage(ExcludeChannelPackageResponseFieldNumber, fieldNames[UpdateSeriesRulePrioritiesRequestFieldNumber], ExcludeChannelPackageResponse);
            if (hasGetUpdateInformationRequest)
                output.WriteMessage(GetUpdateInformationRequestFieldNumber, fieldNames[GetListOfStationResponseFieldNumber], GetUpdateInformationRequest);
            if (hasGetUpdateInformationResponse)
                output.WriteMessage(GetUpdateInformationResponseFieldNumber, fieldNames[GetWeatherUpdateRequestFieldNumber], GetUpdateInformationResponse);
            // The field is named a notification rather than a request or response, but it is
            // written exactly like its neighbours. Its has-flag alone decides presence.
            if (hasUpdateInformationNotification)
                output.WriteMessage(UpdateInformationNotificationFieldNumber, fieldNames[CloseSshTunnelResponseFieldNumber], UpdateInformationNotification);
            if (hasUpdateInformationResponse)
                output.WriteMessage(UpdateInformationResponseFieldNumber, fieldNames[GetSubscribedChannelPackagesRequestFieldNumber], UpdateInformationResponse);
            if (hasUdpxyStatsRequest)
                output.WriteMessage(UdpxyStatsRequestFieldNumber, fieldNames[GetNetworkCountsResponseFieldNumber], UdpxyStatsRequest);
            if (hasUdpxyStatsResponse)
                output.WriteMessage(UdpxyStatsResponseFieldNumber, fieldNames[LaunchSearchRequestFieldNumber], UdpxyStatsResponse);
            if (hasUpdatePeerListRequest)
                output.WriteMessage(UpdatePeerListRequestFieldNumber, fieldNames[GetSubscribedChannelPackagesResponseFieldNumber], UpdatePeerListRequest);
            if (hasUpdatePeerListResponse)
                output.WriteMessage(UpdatePeerListResponseFieldNumber, fieldNames[GetStbCountsRequestFieldNumber], UpdatePeerListResponse);
            if (hasScreenCaptureRequest)
                output.WriteMessage(ScreenCaptureRequestFieldNumber, fieldNames[GetUpdateInformationResponseFieldNumber], ScreenCaptureRequest);
            if (hasScreenCaptureResponse)
                output.WriteMessage(ScreenCaptureResponseFieldNumber, fieldNames[UpdateInformationNotificationFieldNumber], ScreenCaptureResponse);
            if (hasGetNetworkCountsRequest)
                output.WriteMessage(GetNetworkCountsRequestFieldNumber, fieldNames[GetPlatformVolumeResponseFieldNumber], GetNetworkCountsRequest);
            if (hasGetNetworkCountsResponse)
                output.WriteMessage(GetNetworkCountsResponseFieldNumber, fieldNames[SetPlatformVolumeRequestFieldNumber], GetNetworkCountsResponse);
            if (hasLaunchSearchRequest)
                output.WriteMessage(LaunchSearchRequestFieldNumber, fieldNames[GetGenericAuditResponseFieldNumber], LaunchSearchRequest);
            if (hasLaunchSearchResponse)
                output.WriteMessage(LaunchSearchResponseFieldNumber, fieldNames[GetSettingsRequestFieldNumber], LaunchSearchResponse);
            if (hasOpenSshTunnelRequest)
                output.WriteMessage(OpenSshTunnelRequestFieldNumber, fieldNames[SettingsUpdatedResponseFieldNumber], OpenSshTunnelRequest);
            if (hasOpenSshTunnelResponse)
                output.WriteMessage(OpenSshTunnelResponseFieldNumber, fieldNames[VirtualRemoteMessageFieldNumber], OpenSshTunnelResponse);
            if (hasCloseSshTunnelRequest)
                output.WriteMessage(CloseSshTunnelRequestFieldNumber, fieldNames[GetListOfSeriesRulesResponseFieldNumber], CloseSshTunnelRequest);
            if (hasCloseSshTunnelResponse)
                output.WriteMessage(CloseSshTunnelResponseFieldNumber, fieldNames[GetListOfRecordingsRequestFieldNumber], CloseSshTunnelResponse);
            if (hasGetSubscribedChannelPackagesRequest)
                output.WriteMessage(GetSubscribedChannelPackagesRequestFieldNumber, fieldNames[SetRemoteLoggingResponseFieldNumber], GetSubscribedChannelPackagesRequest);
            if (hasGetSubscribedChannelPackagesResponse)
                output.WriteMessage(GetSubscribedChannelPackagesResponseFieldNumber, fieldNames[GetListOfStationRequestFieldNumber], GetSubscribedChannelPackagesResponse);
            if (hasGetStbCountsRequest)
                output.WriteMessage(GetStbCountsRequestFieldNumber, fieldNames[DisplayVoicemailIndicatorResponseFieldNumber], GetStbCountsRequest);
            if (hasGetStbCountsResponse)
                output.WriteMessage(GetStbCountsResponseFieldNumber, fieldNames[SetRemoteLoggingRequestFieldNumber], GetStbCountsResponse);
            if (hasGetFileRequest)
                output.WriteMessage(GetFileRequestFieldNumber, fieldNames[DeleteFolderResponseFieldNumber], GetFileRequest);
            if (hasGetFileResponse)
                output.WriteMessage(GetFileResponseFieldNumber, fieldNames[GetListOfFoldersRequestFieldNumber], GetFileResponse);
            if (hasGetPeerListRequest)
                output.WriteMessage(GetPeerListRequestFieldNumber, fieldNames[SetPlatformVolumeResponseFieldNumber], GetPeerListRequest);
            if (hasGetPeerListResponse)
                output.WriteMessage(GetPeerListResponseFieldNumber, fieldNames[GetFreeDiskSpaceRequestFieldNumber], GetPeerListResponse);
            if (hasUniversalSearchRequest)
                output.WriteMessage(UniversalSearchRequestFieldNumber, fieldNames[LaunchSearchResponseFieldNumber], UniversalSearchRequest);
            if (hasUniversalSearchResponse)
                output.WriteMessage(UniversalSearchResponseFieldNumber, fieldNames[OpenSshTunnelRequestFieldNumber], UniversalSearchResponse);
            // Root-key fields use literal name slots 6 and 7, while their field numbers come from
            // constants. AddStbRootKeyRequestFieldNumber and AddStbRootKeyResponseFieldNumber are
            // also borrowed as name indexes for UpdateSeriesRuleResponse and
            // UpdateSettingsRequest.
            if (hasAddStbRootKeyRequest)
                output.WriteMessage(AddStbRootKeyRequestFieldNumber, fieldNames[6], AddStbRootKeyRequest);
            if (hasAddStbRootKeyResponse)
                output.WriteMessage(AddStbRootKeyResponseFieldNumber, fieldNames[7], AddStbRootKeyResponse);
            if (hasRestoreRecordingRequest)
                output.WriteMessage(RestoreRecordingRequestFieldNumber, fieldNames[UpdateAuthorizationResponseFieldNumber], RestoreRecordingRequest);
            // This is the last embedded message in the sequence, and the method switches to scalar
            // fields afterwards. A newly added message field placed after the scalar writes would
            // change where its bytes appear relative to Error and ErrorCode.
            if (hasRestoreRecordingResponse)
                output.WriteMessage(RestoreRecordingResponseFieldNumber, fieldNames[ExcludeChannelPackageRequestFieldNumber], RestoreRecordingResponse);

            // The two scalar fields follow every embedded message, whatever their numbers. Byte
            // order on the stream is set by this source order, not by field numbering. Only the
            // flag is tested, so an Error that is set but empty still reaches WriteString.
            if (hasError)
                output.WriteString(ErrorFieldNumber, fieldNames[UpdateSeriesRuleResponseFieldNumber], Error);
            // ErrorCode is written as a 32-bit integer. Presence depends on the flag, not the
            // value, so a set code of zero is still passed to WriteInt32.
            if (hasErrorCode)
                output.WriteInt32(ErrorCodeFieldNumber, fieldNames[DeleteSeriesRuleRequestFieldNumber], ErrorCode);

            // Whatever UnknownFields holds is appended after every known field, so data this type
            // does not map to a property is written back out rather than dropped. Without this
            // call, such data would be lost on re-serialization.
            UnknownFields.WriteTo(output);
        }
    }
}
