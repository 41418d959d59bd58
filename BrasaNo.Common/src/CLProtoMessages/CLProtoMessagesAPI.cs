/*
 * Defines the envelope message of the CLProtoMessages protocol. It is one protobuf message whose
 * optional fields each hold a request, response or notification sub-message, plus an error string
 * and an error code. Every optional field is backed by two private members, a has-flag and a value
 * field. The public properties return the flag, and the value with the sub-message type's shared
 * DefaultInstance substituted when the stored value is null, so a reader never gets null. A reader
 * learns which payload an envelope carries by testing the Has properties, because the value
 * getters alone cannot tell an absent payload from an empty one. The static descriptor and
 * field-accessor table come from the CLProtoMessages class and let the IS.Protobuf base class
 * reach these fields by descriptor.
 */
using IS.Protobuf;
using IS.Protobuf.Descriptors;
using IS.Protobuf.FieldAccess;

namespace CLProtoMessages
{
    [System.Diagnostics.DebuggerNonUserCode]
    public sealed partial class CLProtoMessagesAPI : GeneratedMessage<CLProtoMessagesAPI, CLProtoMessagesAPI.Builder> {
        /// <summary>
        /// Shared instance returned by DefaultInstance. Being static readonly, it is assigned once
        /// during type initialization and is then the same object for the life of the process. Each
        /// payload getter below falls back to its own type's DefaultInstance in the same way.
        /// </summary>
        private static readonly CLProtoMessagesAPI defaultInstance;
        /// <summary>
        /// Static table of field names, shared by every instance rather than stored per message. It
        /// sits beside the matching table of field tags below.
        /// </summary>
        private static readonly string[] _cLProtoMessagesAPIFieldNames;
        /// <summary>
        /// Static table of field tags. Under the protobuf encoding, a tag is the field number
        /// shifted left by three with the wire type in the low three bits. So ErrorCode (1001,
        /// varint, type 0) has tag 8008, and a sub-message at field 1 (length-delimited, type 2)
        /// has tag 10.
        /// </summary>
        private static readonly uint[] _cLProtoMessagesAPIFieldTags;

        /// <summary>
        /// Field numbers 1000 and 1001 lie well above the payload numbers, which run from 1 to 120,
        /// so the error fields never overlap a payload field. Their tags, 8002 for the string and
        /// 8008 for the int, each encode as a two-byte varint.
        /// </summary>
        public const int ErrorFieldNumber = 1000;
        /// <summary>
        /// Error keeps only this flag and error_, which is declared near the end of the field list
        /// with an empty-string start. The flag is what separates an error deliberately set to
        /// empty text from one never set.
        /// </summary>
        private bool hasError;
        public const int ErrorCodeFieldNumber = 1001;
        private bool hasErrorCode;
        /// <summary>
        /// Starts at 0 like any int field. HasErrorCode is therefore the only way to tell a
        /// transmitted code of 0 from no code at all.
        /// </summary>
        private int errorCode_;
        /// <summary>
        /// From here on, each payload uses three members: a field-number constant, a has-flag and a
        /// value field that stays null until a value is stored. Each odd number holds an outgoing
        /// request, notification or message, and the next even number holds the reply with the
        /// matching name. The pairing starts at 1 and 2 and runs through 119 and 120.
        /// </summary>
        public const int DisplayOperatorMessageRequestFieldNumber = 1;
        /// <summary>
        /// The flag and the value field are separate, so an envelope holding an empty sub-message
        /// still reports it as present through this flag.
        /// </summary>
        private bool hasDisplayOperatorMessageRequest;
        private DisplayOperatorMessageRequest displayOperatorMessageRequest_;
        public const int DisplayOperatorMessageResponseFieldNumber = 2;
        private bool hasDisplayOperatorMessageResponse;
        private DisplayOperatorMessageResponse displayOperatorMessageResponse_;
        public const int QueryAuthorizeRequestFieldNumber = 3;
        private bool hasQueryAuthorizeRequest;
        private QueryAuthorizeRequest queryAuthorizeRequest_;
        public const int QueryAuthorizeResponseFieldNumber = 4;
        private bool hasQueryAuthorizeResponse;
        private QueryAuthorizeResponse queryAuthorizeResponse_;
        public const int SendStbGenericAuditRequestFieldNumber = 5;
        private bool hasSendStbGenericAuditRequest;
        private SendStbGenericAuditRequest sendStbGenericAuditRequest_;
        public const int SendStbGenericAuditResponseFieldNumber = 6;
        private bool hasSendStbGenericAuditResponse;
        private SendStbGenericAuditResponse sendStbGenericAuditResponse_;
        public const int ExecuteCommandsRequestFieldNumber = 7;
        private bool hasExecuteCommandsRequest;
        private ExecuteCommandsRequest executeCommandsRequest_;
        public const int ExecuteCommandsResponseFieldNumber = 8;
        private bool hasExecuteCommandsResponse;
        private ExecuteCommandsResponse executeCommandsResponse_;
        public const int UpdateSettingsRequestFieldNumber = 9;
        private bool hasUpdateSettingsRequest;
        private UpdateSettingsRequest updateSettingsRequest_;
        public const int UpdateSettingsResponseFieldNumber = 10;
        private bool hasUpdateSettingsResponse;
        private UpdateSettingsResponse updateSettingsResponse_;
        public const int CancelOperatorMessageRequestFieldNumber = 11;
        private bool hasCancelOperatorMessageRequest;
        private CancelOperatorMessageRequest cancelOperatorMessageRequest_;
        public const int CancelOperatorMessageResponseFieldNumber = 12;
        private bool hasCancelOperatorMessageResponse;
        private CancelOperatorMessageResponse cancelOperatorMessageResponse_;
        public const int RebootRequestFieldNumber = 13;
        private bool hasRebootRequest;
        private RebootRequest rebootRequest_;
        public const int RebootResponseFieldNumber = 14;
        private bool hasRebootResponse;
        private RebootResponse rebootResponse_;
        public const int GetListOfSeriesRulesRequestFieldNumber = 15;
        private bool hasGetListOfSeriesRulesRequest;
        private GetListOfSeriesRulesRequest getListOfSeriesRulesRequest_;
        /// <summary>
        /// Field 16 is the first payload whose tag no longer fits in one varint byte. The tag is
        /// 130, that is 16 shifted left by three plus wire type 2. Fields 1 to 15 encode their tags
        /// in a single byte.
        /// </summary>
        public const int GetListOfSeriesRulesResponseFieldNumber = 16;
        private bool hasGetListOfSeriesRulesResponse;
        private GetListOfSeriesRulesResponse getListOfSeriesRulesResponse_;
        public const int GetListOfRecordingsRequestFieldNumber = 17;
        private bool hasGetListOfRecordingsRequest;
        private GetListOfRecordingsRequest getListOfRecordingsRequest_;
        public const int GetListOfRecordingsResponseFieldNumber = 18;
        private bool hasGetListOfRecordingsResponse;
        private GetListOfRecordingsResponse getListOfRecordingsResponse_;
        public const int GetRecordingRequestFieldNumber = 19;
        private bool hasGetRecordingRequest;
        private GetRecordingRequest getRecordingRequest_;
        public const int GetRecordingResponseFieldNumber = 20;
        private bool hasGetRecordingResponse;
        private GetRecordingResponse getRecordingResponse_;
        public const int AddRecordingRequestFieldNumber = 21;
        private bool hasAddRecordingRequest;
        private AddRecordingRequest addRecordingRequest_;
        public const int AddRecordingResponseFieldNumber = 22;
        private bool hasAddRecordingResponse;
        private AddRecordingResponse addRecordingResponse_;
        public const int UpdateRecordingRequestFieldNumber = 23;
        private bool hasUpdateRecordingRequest;
        private UpdateRecordingRequest updateRecordingRequest_;
        public const int UpdateRecordingResponseFieldNumber = 24;
        private bool hasUpdateRecordingResponse;
        private UpdateRecordingResponse updateRecordingResponse_;
        public const int DeleteRecordingRequestFieldNumber = 25;
        private bool hasDeleteRecordingRequest;
        private DeleteRecordingRequest deleteRecordingRequest_;
        public const int DeleteRecordingResponseFieldNumber = 26;
        private bool hasDeleteRecordingResponse;
        private DeleteRecordingResponse deleteRecordingResponse_;
        public const int AddSeriesRuleRequestFieldNumber = 27;
        private bool hasAddSeriesRuleRequest;
        private AddSeriesRuleRequest addSeriesRuleRequest_;
        public const int AddSeriesRuleResponseFieldNumber = 28;
        private bool hasAddSeriesRuleResponse;
        private AddSeriesRuleResponse addSeriesRuleResponse_;
        public const int UpdateSeriesRuleRequestFieldNumber = 29;
        private bool hasUpdateSeriesRuleRequest;
        private UpdateSeriesRuleRequest updateSeriesRuleRequest_;
        public const int UpdateSeriesRuleResponseFieldNumber = 30;
        private bool hasUpdateSeriesRuleResponse;
        private UpdateSeriesRuleResponse updateSeriesRuleResponse_;
        public const int DeleteSeriesRuleRequestFieldNumber = 31;
        private bool hasDeleteSeriesRuleRequest;
        private DeleteSeriesRuleRequest deleteSeriesRuleRequest_;
        public const int DeleteSeriesRuleResponseFieldNumber = 32;
        private bool hasDeleteSeriesRuleResponse;
        private DeleteSeriesRuleResponse deleteSeriesRuleResponse_;
        public const int UpdateSeriesRulePrioritiesRequestFieldNumber = 33;
        private bool hasUpdateSeriesRulePrioritiesRequest;
        private UpdateSeriesRulePrioritiesRequest updateSeriesRulePrioritiesRequest_;
        public const int UpdateSeriesRulePrioritiesResponseFieldNumber = 34;
        private bool hasUpdateSeriesRulePrioritiesResponse;
        private UpdateSeriesRulePrioritiesResponse updateSeriesRulePrioritiesResponse_;
        public const int AddFolderRequestFieldNumber = 35;
        private bool hasAddFolderRequest;
        private AddFolderRequest addFolderRequest_;
        public const int AddFolderResponseFieldNumber = 36;
        private bool hasAddFolderResponse;
        private AddFolderResponse addFolderResponse_;
        public const int DeleteFolderRequestFieldNumber = 37;
        private bool hasDeleteFolderRequest;
        private DeleteFolderRequest deleteFolderRequest_;
        public const int DeleteFolderResponseFieldNumber = 38;
        private bool hasDeleteFolderResponse;
        private DeleteFolderResponse deleteFolderResponse_;
        public const int GetListOfFoldersRequestFieldNumber = 39;
        private bool hasGetListOfFoldersRequest;
        private GetListOfFoldersRequest getListOfFoldersRequest_;
        public const int GetListOfFoldersResponseFieldNumber = 40;
        private bool hasGetListOfFoldersResponse;
        private GetListOfFoldersResponse getListOfFoldersResponse_;
        public const int RenameFolderRequestFieldNumber = 41;
        private bool hasRenameFolderRequest;
        private RenameFolderRequest renameFolderRequest_;
        public const int RenameFolderResponseFieldNumber = 42;
        private bool hasRenameFolderResponse;
        private RenameFolderResponse renameFolderResponse_;
        /// <summary>
        /// The pattern is unchanged for fields 43 and 44. Like every payload field here, the type
        /// of the value field matches its constant and property names.
        /// </summary>
        public const int AudioTranscriptionRequestFieldNumber = 43;
        private bool hasAudioTranscriptionRequest;
        private AudioTranscriptionRequest audioTranscriptionRequest_;
        public const int AudioTranscriptionResponseFieldNumber = 44;
        private bool hasAudioTranscriptionResponse;
        private AudioTranscriptionResponse audioTranscriptionResponse_;
        public const int ChannelStatisticsQueryRequestFieldNumber = 45;
        private bool hasChannelStatisticsQueryRequest;
        private ChannelStatisticsQueryRequest channelStatisticsQueryRequest_;
        public const int ChannelStatisticsQueryResponseFieldNumber = 46;
        private bool hasChannelStatisticsQueryResponse;
        private ChannelStatisticsQueryResponse channelStatisticsQueryResponse_;
        public const int GetChannelStatisticsRequestFieldNumber = 47;
        private bool hasGetChannelStatisticsRequest;
        private GetChannelStatisticsRequest getChannelStatisticsRequest_;
        public const int GetChannelStatisticsResponseFieldNumber = 48;
        private bool hasGetChannelStatisticsResponse;
        private GetChannelStatisticsResponse getChannelStatisticsResponse_;
        public const int UpdateSeriesRuleChannelRequestFieldNumber = 49;
        private bool hasUpdateSeriesRuleChannelRequest;
        private UpdateSeriesRuleChannelRequest updateSeriesRuleChannelRequest_;
        public const int UpdateSeriesRuleChannelResponseFieldNumber = 50;
        private bool hasUpdateSeriesRuleChannelResponse;
        private UpdateSeriesRuleChannelResponse updateSeriesRuleChannelResponse_;
        public const int GetPlatformVolumeRequestFieldNumber = 51;
        private bool hasGetPlatformVolumeRequest;
        private GetPlatformVolumeRequest getPlatformVolumeRequest_;
        public const int GetPlatformVolumeResponseFieldNumber = 52;
        private bool hasGetPlatformVolumeResponse;
        private GetPlatformVolumeResponse getPlatformVolumeResponse_;
        public const int SetPlatformVolumeRequestFieldNumber = 53;
        private bool hasSetPlatformVolumeRequest;
        private SetPlatformVolumeRequest setPlatformVolumeRequest_;
        public const int SetPlatformVolumeResponseFieldNumber = 54;
        private bool hasSetPlatformVolumeResponse;
        private SetPlatformVolumeResponse setPlatformVolumeResponse_;
        public const int GetFreeDiskSpaceRequestFieldNumber = 55;
        private bool hasGetFreeDiskSpaceRequest;
        private GetFreeDiskSpaceRequest getFreeDiskSpaceRequest_;
        public const int GetFreeDiskSpaceResponseFieldNumber = 56;
        private bool hasGetFreeDiskSpaceResponse;
        private GetFreeDiskSpaceResponse getFreeDiskSpaceResponse_;
        public const int ScanWifiAccessPointsRequestFieldNumber = 57;
        private bool hasScanWifiAccessPointsRequest;
        private ScanWifiAccessPointsRequest scanWifiAccessPointsRequest_;
        public const int ScanWifiAccessPointsResponseFieldNumber = 58;
        private bool hasScanWifiAccessPointsResponse;
        private ScanWifiAccessPointsResponse scanWifiAccessPointsResponse_;
        public const int GetWifiConnectionInfoRequestFieldNumber = 59;
        private bool hasGetWifiConnectionInfoRequest;
        private GetWifiConnectionInfoRequest getWifiConnectionInfoRequest_;
        public const int GetWifiConnectionInfoResponseFieldNumber = 60;
        private bool hasGetWifiConnectionInfoResponse;
        private GetWifiConnectionInfoResponse getWifiConnectionInfoResponse_;
        public const int DisplayCallerIdRequestFieldNumber = 61;
        private bool hasDisplayCallerIdRequest;
        private DisplayCallerIdRequest displayCallerIdRequest_;
        public const int DisplayCallerIdResponseFieldNumber = 62;
        private bool hasDisplayCallerIdResponse;
        private DisplayCallerIdResponse displayCallerIdResponse_;
        public const int DisplayVoicemailIndicatorRequestFieldNumber = 63;
        private bool hasDisplayVoicemailIndicatorRequest;
        private DisplayVoicemailIndicatorRequest displayVoicemailIndicatorRequest_;
        public const int DisplayVoicemailIndicatorResponseFieldNumber = 64;
        private bool hasDisplayVoicemailIndicatorResponse;
        private DisplayVoicemailIndicatorResponse displayVoicemailIndicatorResponse_;
        public const int SetRemoteLoggingRequestFieldNumber = 65;
        private bool hasSetRemoteLoggingRequest;
        private SetRemoteLoggingRequest setRemoteLoggingRequest_;
        public const int SetRemoteLoggingResponseFieldNumber = 66;
        private bool hasSetRemoteLoggingResponse;
        private SetRemoteLoggingResponse setRemoteLoggingResponse_;
        /// <summary>
        /// Here the constant and flag use the name GetListOfStation, while the value type is
        /// GetListOfWeatherStationsRequest. Code that searches by the type name finds this payload
        /// under the GetListOfStation member names, at field 67, with its response at 68.
        /// </summary>
        public const int GetListOfStationRequestFieldNumber = 67;
        private bool hasGetListOfStationRequest;
        private GetListOfWeatherStationsRequest getListOfStationRequest_;
        public const int GetListOfStationResponseFieldNumber = 68;
        private bool hasGetListOfStationResponse;
        private GetListOfWeatherStationsResponse getListOfStationResponse_;
        public const int GetWeatherUpdateRequestFieldNumber = 69;
        private bool hasGetWeatherUpdateRequest;
        private GetWeatherUpdateRequest getWeatherUpdateRequest_;
        public const int GetWeatherUpdateResponseFieldNumber = 70;
        private bool hasGetWeatherUpdateResponse;
        private GetWeatherUpdateResponse getWeatherUpdateResponse_;
        public const int GetRadarImageRequestFieldNumber = 71;
        private bool hasGetRadarImageRequest;
        private GetRadarImageRequest getRadarImageRequest_;
        public const int GetRadarImageResponseFieldNumber = 72;
        private bool hasGetRadarImageResponse;
        private GetRadarImageResponse getRadarImageResponse_;
        public const int GetGenericAuditRequestFieldNumber = 73;
        private bool hasGetGenericAuditRequest;
        private GetGenericAuditRequest getGenericAuditRequest_;
        public const int GetGenericAuditResponseFieldNumber = 74;
        private bool hasGetGenericAuditResponse;
        private GetGenericAuditResponse getGenericAuditResponse_;
        public const int GetSettingsRequestFieldNumber = 75;
        private bool hasGetSettingsRequest;
        private GetSettingsRequest getSettingsRequest_;
        public const int GetSettingsResponseFieldNumber = 76;
        private bool hasGetSettingsResponse;
        private GetSettingsResponse getSettingsResponse_;
        /// <summary>
        /// A notification uses the same odd slot as a request. Its reply, SettingsUpdatedResponse,
        /// takes the even number 78 that follows.
        /// </summary>
        public const int SettingsUpdatedNotificationFieldNumber = 77;
        private bool hasSettingsUpdatedNotification;
        private SettingsUpdatedNotification settingsUpdatedNotification_;
        public const int SettingsUpdatedResponseFieldNumber = 78;
        private bool hasSettingsUpdatedResponse;
        private SettingsUpdatedResponse settingsUpdatedResponse_;
        /// <summary>
        /// A message rather than a request, but it still pairs with the response at field 80 by the
        /// same odd/even rule.
        /// </summary>
        public const int VirtualRemoteMessageFieldNumber = 79;
        private bool hasVirtualRemoteMessage;
        private VirtualRemoteMessage virtualRemoteMessage_;
        public const int VirtualRemoteResponseFieldNumber = 80;
        private bool hasVirtualRemoteResponse;
        private VirtualRemoteResponse virtualRemoteResponse_;
        public const int AuthorizationStatusRequestFieldNumber = 81;
        private bool hasAuthorizationStatusRequest;
        private AuthorizationStatusRequest authorizationStatusRequest_;
        public const int AuthorizationStatusResponseFieldNumber = 82;
        private bool hasAuthorizationStatusResponse;
        private AuthorizationStatusResponse authorizationStatusResponse_;
        public const int NewAuthorizationRequestFieldNumber = 83;
        private bool hasNewAuthorizationRequest;
        private NewAuthorizationRequest newAuthorizationRequest_;
        public const int NewAuthorizationResponseFieldNumber = 84;
        private bool hasNewAuthorizationResponse;
        private NewAuthorizationResponse newAuthorizationResponse_;
        public const int UpdateAuthorizationRequestFieldNumber = 85;
        private bool hasUpdateAuthorizationRequest;
        private UpdateAuthorizationRequest updateAuthorizationRequest_;
        public const int UpdateAuthorizationResponseFieldNumber = 86;
        private bool hasUpdateAuthorizationResponse;
        private UpdateAuthorizationResponse updateAuthorizationResponse_;
        public const int ExcludeChannelPackageRequestFieldNumber = 87;
        private bool hasExcludeChannelPackageRequest;
        private ExcludeChannelPackageRequest excludeChannelPackageRequest_;
        public const int ExcludeChannelPackageResponseFieldNumber = 88;
        private bool hasExcludeChannelPackageResponse;
        private ExcludeChannelPackageResponse excludeChannelPackageResponse_;
        public const int GetUpdateInformationRequestFieldNumber = 89;
        private bool hasGetUpdateInformationRequest;
        private GetUpdateInformationRequest getUpdateInformationRequest_;
        public const int GetUpdateInformationResponseFieldNumber = 90;
        private bool hasGetUpdateInformationResponse;
        private GetUpdateInformationResponse getUpdateInformationResponse_;
        /// <summary>
        /// A second notification pair: UpdateInformationNotification at 91, with
        /// UpdateInformationResponse at 92.
        /// </summary>
        public const int UpdateInformationNotificationFieldNumber = 91;
        private bool hasUpdateInformationNotification;
        private UpdateInformationNotification updateInformationNotification_;
        public const int UpdateInformationResponseFieldNumber = 92;
        private bool hasUpdateInformationResponse;
        private UpdateInformationResponse updateInformationResponse_;
        public const int UdpxyStatsRequestFieldNumber = 93;
        private bool hasUdpxyStatsRequest;
        private UdpxyStatsRequest udpxyStatsRequest_;
        public const int UdpxyStatsResponseFieldNumber = 94;
        private bool hasUdpxyStatsResponse;
        private UdpxyStatsResponse udpxyStatsResponse_;
        public const int UpdatePeerListRequestFieldNumber = 95;
        private bool hasUpdatePeerListRequest;
        private UpdatePeerListRequest updatePeerListRequest_;
        public const int UpdatePeerListResponseFieldNumber = 96;
        private bool hasUpdatePeerListResponse;
        private UpdatePeerListResponse updatePeerListResponse_;
        public const int ScreenCaptureRequestFieldNumber = 97;
        private bool hasScreenCaptureRequest;
        private ScreenCaptureRequest screenCaptureRequest_;
        public const int ScreenCaptureResponseFieldNumber = 98;
        private bool hasScreenCaptureResponse;
        private ScreenCaptureResponse screenCaptureResponse_;
        /// <summary>
        /// As with fields 67 and 68, the member names and the type differ. The value type is
        /// NetworkCountsRequest, but the constant and flag say GetNetworkCounts. The response at
        /// 100 follows the same naming.
        /// </summary>
        public const int GetNetworkCountsRequestFieldNumber = 99;
        private bool hasGetNetworkCountsRequest;
        private NetworkCountsRequest getNetworkCountsRequest_;
        public const int GetNetworkCountsResponseFieldNumber = 100;
        private bool hasGetNetworkCountsResponse;
        private NetworkCountsResponse getNetworkCountsResponse_;
        public const int LaunchSearchRequestFieldNumber = 101;
        private bool hasLaunchSearchRequest;
        private LaunchSearchRequest launchSearchRequest_;
        public const int LaunchSearchResponseFieldNumber = 102;
        private bool hasLaunchSearchResponse;
        private LaunchSearchResponse launchSearchResponse_;
        public const int OpenSshTunnelRequestFieldNumber = 103;
        private bool hasOpenSshTunnelRequest;
        private OpenSshTunnelRequest openSshTunnelRequest_;
        public const int OpenSshTunnelResponseFieldNumber = 104;
        private bool hasOpenSshTunnelResponse;
        private OpenSshTunnelResponse openSshTunnelResponse_;
        public const int CloseSshTunnelRequestFieldNumber = 105;
        private bool hasCloseSshTunnelRequest;
        private CloseSshTunnelRequest closeSshTunnelRequest_;
        public const int CloseSshTunnelResponseFieldNumber = 106;
        private bool hasCloseSshTunnelResponse;
        private CloseSshTunnelResponse closeSshTunnelResponse_;
        public const int GetSubscribedChannelPackagesRequestFieldNumber = 107;
        private bool hasGetSubscribedChannelPackagesRequest;
        private GetSubscribedChannelPackagesRequest getSubscribedChannelPackagesRequest_;
        public const int GetSubscribedChannelPackagesResponseFieldNumber = 108;
        private bool hasGetSubscribedChannelPackagesResponse;
        private GetSubscribedChannelPackagesResponse getSubscribedChannelPackagesResponse_;
        public const int GetStbCountsRequestFieldNumber = 109;
        private bool hasGetStbCountsRequest;
        private GetStbCountsRequest getStbCountsRequest_;
        public const int GetStbCountsResponseFieldNumber = 110;
        private bool hasGetStbCountsResponse;
        private GetStbCountsResponse getStbCountsResponse_;
        public const int GetFileRequestFieldNumber = 111;
        private bool hasGetFileRequest;
        private GetFileRequest getFileRequest_;
        public const int GetFileResponseFieldNumber = 112;
        private bool hasGetFileResponse;
        private GetFileResponse getFileResponse_;
        public const int GetPeerListRequestFieldNumber = 113;
        private bool hasGetPeerListRequest;
        private GetPeerListRequest getPeerListRequest_;
        public const int GetPeerListResponseFieldNumber = 114;
        private bool hasGetPeerListResponse;
        private GetPeerListResponse getPeerListResponse_;
        public const int UniversalSearchRequestFieldNumber = 115;
        private bool hasUniversalSearchRequest;
        private UniversalSearchRequest universalSearchRequest_;
        public const int UniversalSearchResponseFieldNumber = 116;
        private bool hasUniversalSearchResponse;
        private UniversalSearchResponse universalSearchResponse_;
        public const int AddStbRootKeyRequestFieldNumber = 117;
        private bool hasAddStbRootKeyRequest;
        private AddStbRootKeyRequest addStbRootKeyRequest_;
        public const int AddStbRootKeyResponseFieldNumber = 118;
        private bool hasAddStbRootKeyResponse;
        private AddStbRootKeyResponse addStbRootKeyResponse_;
        /// <summary>
        /// The last pair, fields 119 and 120, is the highest payload number. This class uses no
        /// field numbers from 121 to 999, and the error fields sit at 1000 and 1001.
        /// </summary>
        public const int RestoreRecordingRequestFieldNumber = 119;
        private bool hasRestoreRecordingRequest;
        private RestoreRecordingRequest restoreRecordingRequest_;
        public const int RestoreRecordingResponseFieldNumber = 120;
        private bool hasRestoreRecordingResponse;
        private RestoreRecordingResponse restoreRecordingResponse_;
        /// <summary>
        /// Starts as the empty string rather than null, so Error returns a non-null string even
        /// when HasError is false.
        /// </summary>
        private string error_ = "";
        /// <summary>
        /// Cached size of the serialized form. The -1 marks it as not yet computed; an actual byte
        /// count is never negative, so the marker cannot clash with a real size.
        /// </summary>
        private int memoizedSerializedSize = -1;

        /// <summary>
        /// Private, so instances can only be made by code inside this class, such as the nested
        /// Builder that is named in the base-class type arguments.
        /// </summary>
        private CLProtoMessagesAPI() {
        }

        /// <summary>
        /// Returns the single static instance, the same object on every call, so it can be compared
        /// by reference.
        /// </summary>
        public static CLProtoMessagesAPI DefaultInstance {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Instance-level route to the same shared object. It lets the generic base class, or code
        /// that holds only an instance, reach the default without naming this type.
        /// </summary>
        public override CLProtoMessagesAPI DefaultInstanceForType {
            get { return DefaultInstance; }
        }

        /// <summary>
        /// Hands the generic base class the concrete, typed message without a cast. It is simply
        /// this object.
        /// </summary>
        protected override CLProtoMessagesAPI ThisMessage {
            get { return this; }
        }

        /// <summary>
        /// Schema description of the message, meaning its fields, their numbers and types. It is
        /// read from a static on the CLProtoMessages class, so every call returns the same
        /// descriptor.
        /// </summary>
        public static MessageDescriptor Descriptor {
            get { return CLProtoMessages.internal__static_CLProtoMessages_CLProtoMessagesAPI__Descriptor; }
        }

        /// <summary>
        /// Table the IS.Protobuf base class uses to read fields by descriptor instead of through
        /// the typed properties here. Like the descriptor, it comes from a static on
        /// CLProtoMessages.
        /// </summary>
        protected override FieldAccessorTable<CLProtoMessagesAPI, CLProtoMessagesAPI.Builder> InternalFieldAccessors {
            get { return CLProtoMessages.internal__static_CLProtoMessages_CLProtoMessagesAPI__FieldAccessorTable; }
        }

        /// <summary>
        /// True only when an error string was stored. The Error getter returns error_ whether or
        /// not this is true.
        /// </summary>
        public bool HasError {
            get { return hasError; }
        }
        /// <summary>
        /// Returns error_ directly. When nothing was set this is the empty string from its
        /// initializer, never null.
        /// </summary>
        public string Error {
            get { return error_; }
        }

        /// <summary>
        /// Flag for field 1001. Read it before trusting ErrorCode, since the getter below yields 0
        /// both when 0 was sent and when no code was sent.
        /// </summary>
        public bool HasErrorCode {
            get { return hasErrorCode; }
        }
        public int ErrorCode {
            get { return errorCode_; }
        }

        /// <summary>
        /// Has-flag for field 1. The matching getter never returns null, so this flag is the only
        /// reliable presence test.
        /// </summary>
        public bool HasDisplayOperatorMessageRequest {
            get { return hasDisplayOperatorMessageRequest; }
        }
        /// <summary>
        /// Falls back with ?? to the type's shared DefaultInstance when the value field is null.
        /// Example: an envelope carrying only a RebootRequest reports
        /// HasDisplayOperatorMessageRequest as false and returns
        /// DisplayOperatorMessageRequest.DefaultInstance here. Check the flag before treating the
        /// result as a message that was sent.
        /// </summary>
        public DisplayOperatorMessageRequest DisplayOperatorMessageRequest {
            // The global:: prefix is needed because, inside this namespace, CLProtoMessages also
            // names the class used for the descriptor. An unqualified CLProtoMessages.X would be
            // looked up in that class instead of the namespace.
            get { return displayOperatorMessageRequest_ ?? global::CLProtoMessages.DisplayOperatorMessageRequest.DefaultInstance; }
        }

        public bool HasDisplayOperatorMessageResponse {
            get { return hasDisplayOperatorMessageResponse; }
        }
        /// <summary>
        /// Same null-to-default fallback for the response at field 2. A response and its request
        /// are separate fields, so each has its own flag.
        /// </summary>
        public DisplayOperatorMessageResponse DisplayOperatorMessageResponse {
            get { return displayOperatorMessageResponse_ ?? global::CLProtoMessages.DisplayOperatorMessageResponse.DefaultInstance; }
        }

        public bool HasQueryAuthorizeRequest {
            get { return hasQueryAuthorizeRequest; }
        }
        /// <summary>
        /// Returns the stored reference when one is present, otherwise the shared default. The
        /// property name matches the type name, so the type is reached through the global-qualified
        /// path.
        /// </summary>
        public QueryAuthorizeRequest QueryAuthorizeRequest {
            get { return queryAuthorizeRequest_ ?? global::CLProtoMessages.QueryAuthorizeRequest.DefaultInstance; }
        }

        public bool HasQueryAuthorizeResponse {
            get { return hasQueryAuthorizeResponse; }
        }
        public QueryAuthorizeResponse QueryAuthorizeResponse {
            get { return queryAuthorizeResponse_ ?? global::CLProtoMessages.QueryAuthorizeResponse.DefaultInstance; }
        }

        public bool HasSendStbGenericAuditRequest {
            get { return hasSendStbGenericAuditRequest; }
        }
        public SendStbGenericAuditRequest SendStbGenericAuditRequest {
            get { return sendStbGenericAuditRequest_ ?? global::CLProtoMessages.SendStbGenericAuditRequest.DefaultInstance; }
        }

        public bool HasSendStbGenericAuditResponse {
            get { return hasSendStbGenericAuditResponse; }
        }
        public SendStbGenericAuditResponse SendStbGenericAuditResponse {
            get { return sendStbGenericAuditResponse_ ?? global::CLProtoMessages.SendStbGenericAuditResponse.DefaultInstance; }
        }

        /// <summary>
        /// The flags are independent bool fields, not one selector value. As far as this class is
        /// concerned, several payloads could report present at once, so a dispatcher has to pick an
        /// order in which to test them.
        /// </summary>
        public bool HasExecuteCommandsRequest {
            get { return hasExecuteCommandsRequest; }
        }
        /// <summary>
        /// Same pattern as field 1: null in the value field means the type's DefaultInstance is
        /// returned.
        /// </summary>
        public ExecuteCommandsRequest ExecuteCommandsRequest {
            get { return executeCommandsRequest_ ?? global::CLProtoMessages.ExecuteCommandsRequest.DefaultInstance; }
        }

        public bool HasExecuteCommandsResponse {
            get { return hasExecuteCommandsResponse; }
        }
        public ExecuteCommandsResponse ExecuteCommandsResponse {
            get { return executeCommandsResponse_ ?? global::CLProtoMessages.ExecuteCommandsResponse.DefaultInstance; }
        }

        public bool HasUpdateSettingsRequest {
            get { return hasUpdateSettingsRequest; }
        }
        public UpdateSettingsRequest UpdateSettingsRequest {
            get { return updateSettingsRequest_ ?? global::CLProtoMessages.UpdateSettingsRequest.DefaultInstance; }
        }

        public bool HasUpdateSettingsResponse {
            get { return hasUpdateSettingsResponse; }
        }
        public UpdateSettingsResponse UpdateSettingsResponse {
            get { return updateSettingsResponse_ ?? global::CLProtoMessages.UpdateSettingsResponse.DefaultInstance; }
        }

        public bool HasCancelOperatorMessageRequest {
            get { return hasCancelOperatorMessageRequest; }
        }
        public CancelOperatorMessageRequest CancelOperatorMessageRequest {
            get { return cancelOperatorMessageRequest_ ?? global::CLProtoMessages.CancelOperatorMessageRequest.DefaultInstance; }
        }

        public bool HasCancelOperatorMessageResponse {
            get { return hasCancelOperatorMessageResponse; }
        }
        public CancelOperatorMessageResponse CancelOperatorMessageResponse {
            get { return cancelOperatorMessageResponse_ ?? global::CLProtoMessages.CancelOperatorMessageResponse.DefaultInstance; }
        }

        /// <summary>
        /// Flag for field 13. As with every payload, a false here means RebootRequest below returns
        /// the shared default object, not a stored one.
        /// </summary>
        public bool HasRebootRequest {
            get { return hasRebootRequest; }
        }
        /// <summary>
        /// The default returned on absence is shared across all envelopes, so it is the same object
        /// every time the payload is missing.
        /// </summary>
        public RebootRequest RebootRequest {
            get { return rebootRequest_ ?? global::CLProtoMessages.RebootRequest.DefaultInstance; }
        }

        public bool HasRebootResponse {
            get { return hasRebootResponse; }
        }
        public RebootResponse RebootResponse {
            get { return rebootResponse_ ?? global::CLProtoMessages.RebootResponse.DefaultInstance; }
        }

        public bool HasGetListOfSeriesRulesRequest {
            get { return hasGetListOfSeriesRulesRequest; }
        }
        public GetListOfSeriesRulesRequest GetListOfSeriesRulesRequest {
            get { return getListOfSeriesRulesRequest_ ?? global::CLProtoMessages.GetListOfSeriesRulesRequest.DefaultInstance; }
        }

        public bool HasGetListOfSeriesRulesResponse {
            get { return hasGetListOfSeriesRulesResponse; }
        }
        /// <summary>
        /// Field 16, the first payload with a two-byte tag. Its getter behaves exactly like the
        /// single-byte-tag fields above; the tag size only affects encoding.
        /// </summary>
        public GetListOfSeriesRulesResponse GetListOfSeriesRulesResponse {
            get { return getListOfSeriesRulesResponse_ ?? global::CLProtoMessages.GetListOfSeriesRulesResponse.DefaultInstance; }
        }

        public bool HasGetListOfRecordingsRequest {
            get { return hasGetListOfRecordingsRequest; }
        }
        public GetListOfRecordingsRequest GetListOfRecordingsRequest {
            get { return getListOfRecordingsRequest_ ?? global::CLProtoMessages.GetListOfRecordingsRequest.DefaultInstance; }
        }

        public bool HasGetListOfRecordingsResponse {
            get { return hasGetListOfRecordingsResponse; }
        }
        /// <summary>
        /// Response half of the 17/18 pair. Its getter substitutes the default when nothing is
        /// stored, just as the request getter does.
        /// </summary>
        public GetListOfRecordingsResponse GetListOfRecordingsResponse {
            get { return getListOfRecordingsResponse_ ?? global::CLProtoMessages.GetListOfRecordingsResponse.DefaultInstance; }
        }

        public bool HasGetRecordingRequest {
            get { return hasGetRecordingRequest; }
        }
        public GetRecordingRequest GetRecordingRequest {
            get { return getRecordingRequest_ ?? global::CLProtoMessages.GetRecordingRequest.DefaultInstance; }
        }

        public bool HasGetRecordingResponse {
            get { return hasGetRecordingResponse; }
        }
        /// <summary>
        /// Field 20 follows the same rule. Returning the default rather than null lets callers
        /// chain property reads without a null check, at the cost of hiding absence.
        /// </summary>
        public GetRecordingResponse GetRecordingResponse {
            get { return getRecordingResponse_ ?? global::CLProtoMessages.GetRecordingResponse.DefaultInstance; }
        }

        public bool HasAddRecordingRequest {
            get { return hasAddRecordingRequest; }
        }
        public AddRecordingRequest AddRecordingRequest {
            get { return addRecordingRequest_ ?? global::CLProtoMessages.AddRecordingRequest.DefaultInstance; }
        }

        public bool HasAddRecordingResponse {
            get { return hasAddRecordingResponse; }
        }
        public AddRecordingResponse AddRecordingResponse {
            get { return addRecordingResponse_ ?? global::CLProtoMessages.AddRecordingResponse.DefaultInstance; }
        }

        public bool HasUpdateRecordingRequest {
            get { return hasUpdateRecordingRequest; }
        }
        public UpdateRecordingRequest UpdateRecordingRequest {
            get { return updateRecordingRequest_ ?? global::CLProtoMessages.UpdateRecordingRequest.DefaultInstance; }
        }

        public bool HasUpdateRecordingResponse {
            get { return hasUpdateRecordingResponse; }
        }
        /// <summary>
        /// Response for field 24. Presence is read from HasUpdateRecordingResponse, not from
        /// whether this getter returns a default-looking object.
        /// </summary>
        public UpdateRecordingResponse UpdateRecordingResponse {
            get { return updateRecordingResponse_ ?? global::CLProtoMessages.UpdateRecordingResponse.DefaultInstance; }
        }

        public bool HasDeleteRecordingRequest {
            get { return hasDeleteRecordingRequest; }
        }
        /// <summary>
        /// Request half of the 25/26 pair, returning the default DeleteRecordingRequest when the
        /// field holds null.
        /// </summary>
        public DeleteRecordingRequest DeleteRecordingRequest {
            get { return deleteRecordingRequest_ ?? global::CLProtoMessages.DeleteRecordingRequest.DefaultInstance; }
        }

        public bool HasDeleteRecordingResponse {
            get { return hasDeleteRecordingResponse; }
        }
        public DeleteRecordingResponse DeleteRecordingResponse {
            get { return deleteRecordingResponse_ ?? global::CLProtoMessages.DeleteRecordingResponse.DefaultInstance; }
        }

        /// <summary>
        /// Flag for field 27, the request half of the 27/28 pair. Its value getter follows the same
        /// null-to-default pattern as every payload above.
        /// </summary>
        public bool HasAddSeriesRuleRequest {
            get { return hasAddSeriesRuleRequest; }
        }
    }
}
