#pragma warning disable 1591, 0612
using pb = global::IS.Protobuf;
using pbc = global::IS.Protobuf.Collections;

using scg = global::System.Collections.Generic;
namespace CLProtoMessages {

  #region Messages
  public sealed partial class CLProtoMessagesAPI : pb::GeneratedMessage<CLProtoMessagesAPI, CLProtoMessagesAPI.Builder> {
      /// <summary>
      /// The ?? operator means this getter never returns null. When addSeriesRuleRequest_ is null,
      /// AddSeriesRuleRequest.DefaultInstance is returned instead, so callers can read nested
      /// fields without a null check. Every message getter below uses the same fallback.
      /// </summary>
      public AddSeriesRuleRequest AddSeriesRuleRequest {
        get { return addSeriesRuleRequest_ ?? global::CLProtoMessages.AddSeriesRuleRequest.DefaultInstance; }
      }
          
      /// <summary>
      /// Presence comes from the separate hasAddSeriesRuleResponse flag, not from testing the
      /// backing field for null. Because the value getter substitutes DefaultInstance, this flag is
      /// the only way, through these getters, to tell an absent response from one that is present
      /// but empty.
      /// </summary>
      public bool HasAddSeriesRuleResponse {
        get { return hasAddSeriesRuleResponse; }
      }
      /// <summary>
      /// Example: with addSeriesRuleResponse_ null and the flag false, HasAddSeriesRuleResponse is
      /// false, and this getter still returns AddSeriesRuleResponse.DefaultInstance rather than
      /// throwing.
      /// </summary>
      public AddSeriesRuleResponse AddSeriesRuleResponse {
        get { return addSeriesRuleResponse_ ?? global::CLProtoMessages.AddSeriesRuleResponse.DefaultInstance; }
      }
          
      /// <summary>
      /// Flag fields are named "has" plus the property name with no trailing underscore. Message
      /// fields use a lower-camel name with a trailing underscore. When renaming a slot, change
      /// both names together so each Has/value pair stays matched.
      /// </summary>
      public bool HasUpdateSeriesRuleRequest {
        get { return hasUpdateSeriesRuleRequest; }
      }
      public UpdateSeriesRuleRequest UpdateSeriesRuleRequest {
        get { return updateSeriesRuleRequest_ ?? global::CLProtoMessages.UpdateSeriesRuleRequest.DefaultInstance; }
      }
          
      /// <summary>
      /// A request and its response sit in adjacent slots with independent flags. A message can
      /// therefore report the request, the response, both or neither as present, and nothing in
      /// these getters enforces one over another.
      /// </summary>
      public bool HasUpdateSeriesRuleResponse {
        get { return hasUpdateSeriesRuleResponse; }
      }
      public UpdateSeriesRuleResponse UpdateSeriesRuleResponse {
        get { return updateSeriesRuleResponse_ ?? global::CLProtoMessages.UpdateSeriesRuleResponse.DefaultInstance; }
      }
          
      public bool HasDeleteSeriesRuleRequest {
        get { return hasDeleteSeriesRuleRequest; }
      }
      /// <summary>
      /// Here the property name, backing field and return type all match. That does not hold for
      /// every slot (see the station list and network count slots), so read the declared type
      /// rather than inferring it from the property name.
      /// </summary>
      public DeleteSeriesRuleRequest DeleteSeriesRuleRequest {
        get { return deleteSeriesRuleRequest_ ?? global::CLProtoMessages.DeleteSeriesRuleRequest.DefaultInstance; }
      }
          
      public bool HasDeleteSeriesRuleResponse {
        get { return hasDeleteSeriesRuleResponse; }
      }
      /// <summary>
      /// Reading an absent slot does not populate it. The backing field stays null and the Has flag
      /// keeps its value, so repeated reads never change the message.
      /// </summary>
      public DeleteSeriesRuleResponse DeleteSeriesRuleResponse {
        get { return deleteSeriesRuleResponse_ ?? global::CLProtoMessages.DeleteSeriesRuleResponse.DefaultInstance; }
      }
          
      public bool HasUpdateSeriesRulePrioritiesRequest {
        get { return hasUpdateSeriesRulePrioritiesRequest; }
      }
      /// <summary>
      /// IsInitialized does not consult this slot. A present UpdateSeriesRulePrioritiesRequest that
      /// is itself uninitialized will not make the outer message report false.
      /// </summary>
      public UpdateSeriesRulePrioritiesRequest UpdateSeriesRulePrioritiesRequest {
        get { return updateSeriesRulePrioritiesRequest_ ?? global::CLProtoMessages.UpdateSeriesRulePrioritiesRequest.DefaultInstance; }
      }
          
      public bool HasUpdateSeriesRulePrioritiesResponse {
        get { return hasUpdateSeriesRulePrioritiesResponse; }
      }
      public UpdateSeriesRulePrioritiesResponse UpdateSeriesRulePrioritiesResponse {
        get { return updateSeriesRulePrioritiesResponse_ ?? global::CLProtoMessages.UpdateSeriesRulePrioritiesResponse.DefaultInstance; }
      }
          
      public bool HasAddFolderRequest {
        get { return hasAddFolderRequest; }
      }
      public AddFolderRequest AddFolderRequest {
        get { return addFolderRequest_ ?? global::CLProtoMessages.AddFolderRequest.DefaultInstance; }
      }
          
      public bool HasAddFolderResponse {
        get { return hasAddFolderResponse; }
      }
      public AddFolderResponse AddFolderResponse {
        get { return addFolderResponse_ ?? global::CLProtoMessages.AddFolderResponse.DefaultInstance; }
      }
          
      public bool HasDeleteFolderRequest {
        get { return hasDeleteFolderRequest; }
      }
      public DeleteFolderRequest DeleteFolderRequest {
        get { return deleteFolderRequest_ ?? global::CLProtoMessages.DeleteFolderRequest.DefaultInstance; }
      }
          
      public bool HasDeleteFolderResponse {
        get { return hasDeleteFolderResponse; }
      }
      public DeleteFolderResponse DeleteFolderResponse {
        get { return deleteFolderResponse_ ?? global::CLProtoMessages.DeleteFolderResponse.DefaultInstance; }
      }
          
      public bool HasGetListOfFoldersRequest {
        get { return hasGetListOfFoldersRequest; }
      }
      /// <summary>
      /// GetListOfFoldersRequest is a property that returns the stored sub-message, not a method
      /// that fetches anything. The same holds for every slot whose name starts with Get.
      /// </summary>
      public GetListOfFoldersRequest GetListOfFoldersRequest {
        get { return getListOfFoldersRequest_ ?? global::CLProtoMessages.GetListOfFoldersRequest.DefaultInstance; }
      }
          
      public bool HasGetListOfFoldersResponse {
        get { return hasGetListOfFoldersResponse; }
      }
      public GetListOfFoldersResponse GetListOfFoldersResponse {
        get { return getListOfFoldersResponse_ ?? global::CLProtoMessages.GetListOfFoldersResponse.DefaultInstance; }
      }
          
      public bool HasRenameFolderRequest {
        get { return hasRenameFolderRequest; }
      }
      public RenameFolderRequest RenameFolderRequest {
        get { return renameFolderRequest_ ?? global::CLProtoMessages.RenameFolderRequest.DefaultInstance; }
      }
          
      public bool HasRenameFolderResponse {
        get { return hasRenameFolderResponse; }
      }
      public RenameFolderResponse RenameFolderResponse {
        get { return renameFolderResponse_ ?? global::CLProtoMessages.RenameFolderResponse.DefaultInstance; }
      }
          
      /// <summary>
      /// Like every Has property here, this is a plain read with no computation. Its value comes
      /// entirely from hasAudioTranscriptionRequest, whatever audioTranscriptionRequest_ holds.
      /// </summary>
      public bool HasAudioTranscriptionRequest {
        get { return hasAudioTranscriptionRequest; }
      }
      public AudioTranscriptionRequest AudioTranscriptionRequest {
        get { return audioTranscriptionRequest_ ?? global::CLProtoMessages.AudioTranscriptionRequest.DefaultInstance; }
      }
          
      public bool HasAudioTranscriptionResponse {
        get { return hasAudioTranscriptionResponse; }
      }
      public AudioTranscriptionResponse AudioTranscriptionResponse {
        get { return audioTranscriptionResponse_ ?? global::CLProtoMessages.AudioTranscriptionResponse.DefaultInstance; }
      }
          
      public bool HasChannelStatisticsQueryRequest {
        get { return hasChannelStatisticsQueryRequest; }
      }
      public ChannelStatisticsQueryRequest ChannelStatisticsQueryRequest {
        get { return channelStatisticsQueryRequest_ ?? global::CLProtoMessages.ChannelStatisticsQueryRequest.DefaultInstance; }
      }
          
      public bool HasChannelStatisticsQueryResponse {
        get { return hasChannelStatisticsQueryResponse; }
      }
      public ChannelStatisticsQueryResponse ChannelStatisticsQueryResponse {
        get { return channelStatisticsQueryResponse_ ?? global::CLProtoMessages.ChannelStatisticsQueryResponse.DefaultInstance; }
      }
          
      public bool HasGetChannelStatisticsRequest {
        get { return hasGetChannelStatisticsRequest; }
      }
      public GetChannelStatisticsRequest GetChannelStatisticsRequest {
        get { return getChannelStatisticsRequest_ ?? global::CLProtoMessages.GetChannelStatisticsRequest.DefaultInstance; }
      }
          
      public bool HasGetChannelStatisticsResponse {
        get { return hasGetChannelStatisticsResponse; }
      }
      public GetChannelStatisticsResponse GetChannelStatisticsResponse {
        get { return getChannelStatisticsResponse_ ?? global::CLProtoMessages.GetChannelStatisticsResponse.DefaultInstance; }
      }
          
      public bool HasUpdateSeriesRuleChannelRequest {
        get { return hasUpdateSeriesRuleChannelRequest; }
      }
      public UpdateSeriesRuleChannelRequest UpdateSeriesRuleChannelRequest {
        get { return updateSeriesRuleChannelRequest_ ?? global::CLProtoMessages.UpdateSeriesRuleChannelRequest.DefaultInstance; }
      }
          
      public bool HasUpdateSeriesRuleChannelResponse {
        get { return hasUpdateSeriesRuleChannelResponse; }
      }
      public UpdateSeriesRuleChannelResponse UpdateSeriesRuleChannelResponse {
        get { return updateSeriesRuleChannelResponse_ ?? global::CLProtoMessages.UpdateSeriesRuleChannelResponse.DefaultInstance; }
      }
          
      public bool HasGetPlatformVolumeRequest {
        get { return hasGetPlatformVolumeRequest; }
      }
      public GetPlatformVolumeRequest GetPlatformVolumeRequest {
        get { return getPlatformVolumeRequest_ ?? global::CLProtoMessages.GetPlatformVolumeRequest.DefaultInstance; }
      }
          
      public bool HasGetPlatformVolumeResponse {
        get { return hasGetPlatformVolumeResponse; }
      }
      public GetPlatformVolumeResponse GetPlatformVolumeResponse {
        get { return getPlatformVolumeResponse_ ?? global::CLProtoMessages.GetPlatformVolumeResponse.DefaultInstance; }
      }
          
      public bool HasSetPlatformVolumeRequest {
        get { return hasSetPlatformVolumeRequest; }
      }
      public SetPlatformVolumeRequest SetPlatformVolumeRequest {
        get { return setPlatformVolumeRequest_ ?? global::CLProtoMessages.SetPlatformVolumeRequest.DefaultInstance; }
      }
          
      public bool HasSetPlatformVolumeResponse {
        get { return hasSetPlatformVolumeResponse; }
      }
      /// <summary>
      /// Example: if hasSetPlatformVolumeResponse is true but setPlatformVolumeResponse_ is null,
      /// HasSetPlatformVolumeResponse reports true and this getter returns
      /// SetPlatformVolumeResponse.DefaultInstance, so the slot looks present and empty.
      /// </summary>
      public SetPlatformVolumeResponse SetPlatformVolumeResponse {
        get { return setPlatformVolumeResponse_ ?? global::CLProtoMessages.SetPlatformVolumeResponse.DefaultInstance; }
      }
          
      public bool HasGetFreeDiskSpaceRequest {
        get { return hasGetFreeDiskSpaceRequest; }
      }
      public GetFreeDiskSpaceRequest GetFreeDiskSpaceRequest {
        get { return getFreeDiskSpaceRequest_ ?? global::CLProtoMessages.GetFreeDiskSpaceRequest.DefaultInstance; }
      }
          
      public bool HasGetFreeDiskSpaceResponse {
        get { return hasGetFreeDiskSpaceResponse; }
      }
      public GetFreeDiskSpaceResponse GetFreeDiskSpaceResponse {
        get { return getFreeDiskSpaceResponse_ ?? global::CLProtoMessages.GetFreeDiskSpaceResponse.DefaultInstance; }
      }
          
      public bool HasScanWifiAccessPointsRequest {
        get { return hasScanWifiAccessPointsRequest; }
      }
      public ScanWifiAccessPointsRequest ScanWifiAccessPointsRequest {
        get { return scanWifiAccessPointsRequest_ ?? global::CLProtoMessages.ScanWifiAccessPointsRequest.DefaultInstance; }
      }
          
      public bool HasScanWifiAccessPointsResponse {
        get { return hasScanWifiAccessPointsResponse; }
      }
      public ScanWifiAccessPointsResponse ScanWifiAccessPointsResponse {
        get { return scanWifiAccessPointsResponse_ ?? global::CLProtoMessages.ScanWifiAccessPointsResponse.DefaultInstance; }
      }
          
      public bool HasGetWifiConnectionInfoRequest {
        get { return hasGetWifiConnectionInfoRequest; }
      }
      public GetWifiConnectionInfoRequest GetWifiConnectionInfoRequest {
        get { return getWifiConnectionInfoRequest_ ?? global::CLProtoMessages.GetWifiConnectionInfoRequest.DefaultInstance; }
      }
          
      public bool HasGetWifiConnectionInfoResponse {
        get { return hasGetWifiConnectionInfoResponse; }
      }
      public GetWifiConnectionInfoResponse GetWifiConnectionInfoResponse {
        get { return getWifiConnectionInfoResponse_ ?? global::CLProtoMessages.GetWifiConnectionInfoResponse.DefaultInstance; }
      }
          
      public bool HasDisplayCallerIdRequest {
        get { return hasDisplayCallerIdRequest; }
      }
      public DisplayCallerIdRequest DisplayCallerIdRequest {
        get { return displayCallerIdRequest_ ?? global::CLProtoMessages.DisplayCallerIdRequest.DefaultInstance; }
      }
          
      public bool HasDisplayCallerIdResponse {
        get { return hasDisplayCallerIdResponse; }
      }
      public DisplayCallerIdResponse DisplayCallerIdResponse {
        get { return displayCallerIdResponse_ ?? global::CLProtoMessages.DisplayCallerIdResponse.DefaultInstance; }
      }
          
      public bool HasDisplayVoicemailIndicatorRequest {
        get { return hasDisplayVoicemailIndicatorRequest; }
      }
      public DisplayVoicemailIndicatorRequest DisplayVoicemailIndicatorRequest {
        get { return displayVoicemailIndicatorRequest_ ?? global::CLProtoMessages.DisplayVoicemailIndicatorRequest.DefaultInstance; }
      }
          
      public bool HasDisplayVoicemailIndicatorResponse {
        get { return hasDisplayVoicemailIndicatorResponse; }
      }
      public DisplayVoicemailIndicatorResponse DisplayVoicemailIndicatorResponse {
        get { return displayVoicemailIndicatorResponse_ ?? global::CLProtoMessages.DisplayVoicemailIndicatorResponse.DefaultInstance; }
      }
          
      public bool HasSetRemoteLoggingRequest {
        get { return hasSetRemoteLoggingRequest; }
      }
      public SetRemoteLoggingRequest SetRemoteLoggingRequest {
        get { return setRemoteLoggingRequest_ ?? global::CLProtoMessages.SetRemoteLoggingRequest.DefaultInstance; }
      }
          
      public bool HasSetRemoteLoggingResponse {
        get { return hasSetRemoteLoggingResponse; }
      }
      public SetRemoteLoggingResponse SetRemoteLoggingResponse {
        get { return setRemoteLoggingResponse_ ?? global::CLProtoMessages.SetRemoteLoggingResponse.DefaultInstance; }
      }
          
      /// <summary>
      /// This flag belongs to the slot whose value getter returns GetListOfWeatherStationsRequest,
      /// a type whose name differs from the property name.
      /// </summary>
      public bool HasGetListOfStationRequest {
        get { return hasGetListOfStationRequest; }
      }
      /// <summary>
      /// The property name GetListOfStationRequest and the type GetListOfWeatherStationsRequest
      /// differ. The fallback uses the type's DefaultInstance. Searching for the type name finds
      /// this slot, but callers use the property name.
      /// </summary>
      public GetListOfWeatherStationsRequest GetListOfStationRequest {
        get { return getListOfStationRequest_ ?? global::CLProtoMessages.GetListOfWeatherStationsRequest.DefaultInstance; }
      }
          
      public bool HasGetListOfStationResponse {
        get { return hasGetListOfStationResponse; }
      }
      /// <summary>
      /// This response slot is one of three that IsInitialized inspects. When
      /// HasGetListOfStationResponse is true, an uninitialized value here makes the whole message
      /// report not initialized.
      /// </summary>
      public GetListOfWeatherStationsResponse GetListOfStationResponse {
        get { return getListOfStationResponse_ ?? global::CLProtoMessages.GetListOfWeatherStationsResponse.DefaultInstance; }
      }
          
      public bool HasGetWeatherUpdateRequest {
        get { return hasGetWeatherUpdateRequest; }
      }
      /// <summary>
      /// Unlike most request slots, GetWeatherUpdateRequest is checked by IsInitialized. Its
      /// response counterpart below is not.
      /// </summary>
      public GetWeatherUpdateRequest GetWeatherUpdateRequest {
        get { return getWeatherUpdateRequest_ ?? global::CLProtoMessages.GetWeatherUpdateRequest.DefaultInstance; }
      }
          
      public bool HasGetWeatherUpdateResponse {
        get { return hasGetWeatherUpdateResponse; }
      }
      public GetWeatherUpdateResponse GetWeatherUpdateResponse {
        get { return getWeatherUpdateResponse_ ?? global::CLProtoMessages.GetWeatherUpdateResponse.DefaultInstance; }
      }
          
      public bool HasGetRadarImageRequest {
        get { return hasGetRadarImageRequest; }
      }
      /// <summary>
      /// GetRadarImageRequest is the last of the three slots IsInitialized checks.
      /// GetRadarImageResponse is not checked.
      /// </summary>
      public GetRadarImageRequest GetRadarImageRequest {
        get { return getRadarImageRequest_ ?? global::CLProtoMessages.GetRadarImageRequest.DefaultInstance; }
      }
          
      public bool HasGetRadarImageResponse {
        get { return hasGetRadarImageResponse; }
      }
      public GetRadarImageResponse GetRadarImageResponse {
        get { return getRadarImageResponse_ ?? global::CLProtoMessages.GetRadarImageResponse.DefaultInstance; }
      }
          
      public bool HasGetGenericAuditRequest {
        get { return hasGetGenericAuditRequest; }
      }
      public GetGenericAuditRequest GetGenericAuditRequest {
        get { return getGenericAuditRequest_ ?? global::CLProtoMessages.GetGenericAuditRequest.DefaultInstance; }
      }
          
      public bool HasGetGenericAuditResponse {
        get { return hasGetGenericAuditResponse; }
      }
      public GetGenericAuditResponse GetGenericAuditResponse {
        get { return getGenericAuditResponse_ ?? global::CLProtoMessages.GetGenericAuditResponse.DefaultInstance; }
      }
          
      public bool HasGetSettingsRequest {
        get { return hasGetSettingsRequest; }
      }
      public GetSettingsRequest GetSettingsRequest {
        get { return getSettingsRequest_ ?? global::CLProtoMessages.GetSettingsRequest.DefaultInstance; }
      }
          
      public bool HasGetSettingsResponse {
        get { return hasGetSettingsResponse; }
      }
      public GetSettingsResponse GetSettingsResponse {
        get { return getSettingsResponse_ ?? global::CLProtoMessages.GetSettingsResponse.DefaultInstance; }
      }
          
      /// <summary>
      /// Notification slots follow the same Has/value pattern as request and response slots. The
      /// class does not treat them differently, so SettingsUpdatedNotification and
      /// SettingsUpdatedResponse are read the same way.
      /// </summary>
      public bool HasSettingsUpdatedNotification {
        get { return hasSettingsUpdatedNotification; }
      }
      public SettingsUpdatedNotification SettingsUpdatedNotification {
        get { return settingsUpdatedNotification_ ?? global::CLProtoMessages.SettingsUpdatedNotification.DefaultInstance; }
      }
          
      public bool HasSettingsUpdatedResponse {
        get { return hasSettingsUpdatedResponse; }
      }
      public SettingsUpdatedResponse SettingsUpdatedResponse {
        get { return settingsUpdatedResponse_ ?? global::CLProtoMessages.SettingsUpdatedResponse.DefaultInstance; }
      }
          
      /// <summary>
      /// VirtualRemoteMessage has neither Request nor Response in its name but is read exactly like
      /// the others. The suffix means nothing to these getters.
      /// </summary>
      public bool HasVirtualRemoteMessage {
        get { return hasVirtualRemoteMessage; }
      }
      public VirtualRemoteMessage VirtualRemoteMessage {
        get { return virtualRemoteMessage_ ?? global::CLProtoMessages.VirtualRemoteMessage.DefaultInstance; }
      }
          
      public bool HasVirtualRemoteResponse {
        get { return hasVirtualRemoteResponse; }
      }
      public VirtualRemoteResponse VirtualRemoteResponse {
        get { return virtualRemoteResponse_ ?? global::CLProtoMessages.VirtualRemoteResponse.DefaultInstance; }
      }
          
      public bool HasAuthorizationStatusRequest {
        get { return hasAuthorizationStatusRequest; }
      }
      public AuthorizationStatusRequest AuthorizationStatusRequest {
        get { return authorizationStatusRequest_ ?? global::CLProtoMessages.AuthorizationStatusRequest.DefaultInstance; }
      }
          
      public bool HasAuthorizationStatusResponse {
        get { return hasAuthorizationStatusResponse; }
      }
      public AuthorizationStatusResponse AuthorizationStatusResponse {
        get { return authorizationStatusResponse_ ?? global::CLProtoMessages.AuthorizationStatusResponse.DefaultInstance; }
      }
          
      public bool HasNewAuthorizationRequest {
        get { return hasNewAuthorizationRequest; }
      }
      public NewAuthorizationRequest NewAuthorizationRequest {
        get { return newAuthorizationRequest_ ?? global::CLProtoMessages.NewAuthorizationRequest.DefaultInstance; }
      }
          
      public bool HasNewAuthorizationResponse {
        get { return hasNewAuthorizationResponse; }
      }
      public NewAuthorizationResponse NewAuthorizationResponse {
        get { return newAuthorizationResponse_ ?? global::CLProtoMessages.NewAuthorizationResponse.DefaultInstance; }
      }
          
      public bool HasUpdateAuthorizationRequest {
        get { return hasUpdateAuthorizationRequest; }
      }
      public UpdateAuthorizationRequest UpdateAuthorizationRequest {
        get { return updateAuthorizationRequest_ ?? global::CLProtoMessages.UpdateAuthorizationRequest.DefaultInstance; }
      }
          
      public bool HasUpdateAuthorizationResponse {
        get { return hasUpdateAuthorizationResponse; }
      }
      public UpdateAuthorizationResponse UpdateAuthorizationResponse {
        get { return updateAuthorizationResponse_ ?? global::CLProtoMessages.UpdateAuthorizationResponse.DefaultInstance; }
      }
          
      public bool HasExcludeChannelPackageRequest {
        get { return hasExcludeChannelPackageRequest; }
      }
      public ExcludeChannelPackageRequest ExcludeChannelPackageRequest {
        get { return excludeChannelPackageRequest_ ?? global::CLProtoMessages.ExcludeChannelPackageRequest.DefaultInstance; }
      }
          
      public bool HasExcludeChannelPackageResponse {
        get { return hasExcludeChannelPackageResponse; }
      }
      public ExcludeChannelPackageResponse ExcludeChannelPackageResponse {
        get { return excludeChannelPackageResponse_ ?? global::CLProtoMessages.ExcludeChannelPackageResponse.DefaultInstance; }
      }
          
      public bool HasGetUpdateInformationRequest {
        get { return hasGetUpdateInformationRequest; }
      }
      public GetUpdateInformationRequest GetUpdateInformationRequest {
        get { return getUpdateInformationRequest_ ?? global::CLProtoMessages.GetUpdateInformationRequest.DefaultInstance; }
      }
          
      public bool HasGetUpdateInformationResponse {
        get { return hasGetUpdateInformationResponse; }
      }
      public GetUpdateInformationResponse GetUpdateInformationResponse {
        get { return getUpdateInformationResponse_ ?? global::CLProtoMessages.GetUpdateInformationResponse.DefaultInstance; }
      }
          
      public bool HasUpdateInformationNotification {
        get { return hasUpdateInformationNotification; }
      }
      public UpdateInformationNotification UpdateInformationNotification {
        get { return updateInformationNotification_ ?? global::CLProtoMessages.UpdateInformationNotification.DefaultInstance; }
      }
          
      public bool HasUpdateInformationResponse {
        get { return hasUpdateInformationResponse; }
      }
      public UpdateInformationResponse UpdateInformationResponse {
        get { return updateInformationResponse_ ?? global::CLProtoMessages.UpdateInformationResponse.DefaultInstance; }
      }
          
      public bool HasUdpxyStatsRequest {
        get { return hasUdpxyStatsRequest; }
      }
      public UdpxyStatsRequest UdpxyStatsRequest {
        get { return udpxyStatsRequest_ ?? global::CLProtoMessages.UdpxyStatsRequest.DefaultInstance; }
      }
          
      public bool HasUdpxyStatsResponse {
        get { return hasUdpxyStatsResponse; }
      }
      public UdpxyStatsResponse UdpxyStatsResponse {
        get { return udpxyStatsResponse_ ?? global::CLProtoMessages.UdpxyStatsResponse.DefaultInstance; }
      }
          
      public bool HasUpdatePeerListRequest {
        get { return hasUpdatePeerListRequest; }
      }
      public UpdatePeerListRequest UpdatePeerListRequest {
        get { return updatePeerListRequest_ ?? global::CLProtoMessages.UpdatePeerListRequest.DefaultInstance; }
      }
          
      public bool HasUpdatePeerListResponse {
        get { return hasUpdatePeerListResponse; }
      }
      public UpdatePeerListResponse UpdatePeerListResponse {
        get { return updatePeerListResponse_ ?? global::CLProtoMessages.UpdatePeerListResponse.DefaultInstance; }
      }
          
      public bool HasScreenCaptureRequest {
        get { return hasScreenCaptureRequest; }
      }
      public ScreenCaptureRequest ScreenCaptureRequest {
        get { return screenCaptureRequest_ ?? global::CLProtoMessages.ScreenCaptureRequest.DefaultInstance; }
      }
          
      public bool HasScreenCaptureResponse {
        get { return hasScreenCaptureResponse; }
      }
      public ScreenCaptureResponse ScreenCaptureResponse {
        get { return screenCaptureResponse_ ?? global::CLProtoMessages.ScreenCaptureResponse.DefaultInstance; }
      }
          
      public bool HasGetNetworkCountsRequest {
        get { return hasGetNetworkCountsRequest; }
      }
      /// <summary>
      /// The property name keeps a Get prefix, but the type is NetworkCountsRequest without one, so
      /// the fallback uses NetworkCountsRequest.DefaultInstance.
      /// </summary>
      public NetworkCountsRequest GetNetworkCountsRequest {
        get { return getNetworkCountsRequest_ ?? global::CLProtoMessages.NetworkCountsRequest.DefaultInstance; }
      }
          
      public bool HasGetNetworkCountsResponse {
        get { return hasGetNetworkCountsResponse; }
      }
      /// <summary>
      /// This slot has the same name-versus-type split as the request above: the property is
      /// GetNetworkCountsResponse and the type is NetworkCountsResponse.
      /// </summary>
      public NetworkCountsResponse GetNetworkCountsResponse {
        get { return getNetworkCountsResponse_ ?? global::CLProtoMessages.NetworkCountsResponse.DefaultInstance; }
      }
          
      public bool HasLaunchSearchRequest {
        get { return hasLaunchSearchRequest; }
      }
      public LaunchSearchRequest LaunchSearchRequest {
        get { return launchSearchRequest_ ?? global::CLProtoMessages.LaunchSearchRequest.DefaultInstance; }
      }
          
      public bool HasLaunchSearchResponse {
        get { return hasLaunchSearchResponse; }
      }
      public LaunchSearchResponse LaunchSearchResponse {
        get { return launchSearchResponse_ ?? global::CLProtoMessages.LaunchSearchResponse.DefaultInstance; }
      }
          
      public bool HasOpenSshTunnelRequest {
        get { return hasOpenSshTunnelRequest; }
      }
      public OpenSshTunnelRequest OpenSshTunnelRequest {
        get { return openSshTunnelRequest_ ?? global::CLProtoMessages.OpenSshTunnelRequest.DefaultInstance; }
      }
          
      public bool HasOpenSshTunnelResponse {
        get { return hasOpenSshTunnelResponse; }
      }
      public OpenSshTunnelResponse OpenSshTunnelResponse {
        get { return openSshTunnelResponse_ ?? global::CLProtoMessages.OpenSshTunnelResponse.DefaultInstance; }
      }
          
      public bool HasCloseSshTunnelRequest {
        get { return hasCloseSshTunnelRequest; }
      }
      public CloseSshTunnelRequest CloseSshTunnelRequest {
        get { return closeSshTunnelRequest_ ?? global::CLProtoMessages.CloseSshTunnelRequest.DefaultInstance; }
      }
          
      public bool HasCloseSshTunnelResponse {
        get { return hasCloseSshTunnelResponse; }
      }
      public CloseSshTunnelResponse CloseSshTunnelResponse {
        get { return closeSshTunnelResponse_ ?? global::CLProtoMessages.CloseSshTunnelResponse.DefaultInstance; }
      }
          
      public bool HasGetSubscribedChannelPackagesRequest {
        get { return hasGetSubscribedChannelPackagesRequest; }
      }
      public GetSubscribedChannelPackagesRequest GetSubscribedChannelPackagesRequest {
        get { return getSubscribedChannelPackagesRequest_ ?? global::CLProtoMessages.GetSubscribedChannelPackagesRequest.DefaultInstance; }
      }
          
      public bool HasGetSubscribedChannelPackagesResponse {
        get { return hasGetSubscribedChannelPackagesResponse; }
      }
      public GetSubscribedChannelPackagesResponse GetSubscribedChannelPackagesResponse {
        get { return getSubscribedChannelPackagesResponse_ ?? global::CLProtoMessages.GetSubscribedChannelPackagesResponse.DefaultInstance; }
      }
          
      public bool HasGetStbCountsRequest {
        get { return hasGetStbCountsRequest; }
      }
      public GetStbCountsRequest GetStbCountsRequest {
        get { return getStbCountsRequest_ ?? global::CLProtoMessages.GetStbCountsRequest.DefaultInstance; }
      }
          
      public bool HasGetStbCountsResponse {
        get { return hasGetStbCountsResponse; }
      }
      public GetStbCountsResponse GetStbCountsResponse {
        get { return getStbCountsResponse_ ?? global::CLProtoMessages.GetStbCountsResponse.DefaultInstance; }
      }
          
      public bool HasGetFileRequest {
        get { return hasGetFileRequest; }
      }
      public GetFileRequest GetFileRequest {
        get { return getFileRequest_ ?? global::CLProtoMessages.GetFileRequest.DefaultInstance; }
      }
          
      public bool HasGetFileResponse {
        get { return hasGetFileResponse; }
      }
      public GetFileResponse GetFileResponse {
        get { return getFileResponse_ ?? global::CLProtoMessages.GetFileResponse.DefaultInstance; }
      }
          
      public bool HasGetPeerListRequest {
        get { return hasGetPeerListRequest; }
      }
      public GetPeerListRequest GetPeerListRequest {
        get { return getPeerListRequest_ ?? global::CLProtoMessages.GetPeerListRequest.DefaultInstance; }
      }
          
      public bool HasGetPeerListResponse {
        get { return hasGetPeerListResponse; }
      }
      public GetPeerListResponse GetPeerListResponse {
        get { return getPeerListResponse_ ?? global::CLProtoMessages.GetPeerListResponse.DefaultInstance; }
      }
          
      public bool HasUniversalSearchRequest {
        get { return hasUniversalSearchRequest; }
      }
      public UniversalSearchRequest UniversalSearchRequest {
        get { return universalSearchRequest_ ?? global::CLProtoMessages.UniversalSearchRequest.DefaultInstance; }
      }
          
      public bool HasUniversalSearchResponse {
        get { return hasUniversalSearchResponse; }
      }
      public UniversalSearchResponse UniversalSearchResponse {
        get { return universalSearchResponse_ ?? global::CLProtoMessages.UniversalSearchResponse.DefaultInstance; }
      }
          
      public bool HasAddStbRootKeyRequest {
        get { return hasAddStbRootKeyRequest; }
      }
      public AddStbRootKeyRequest AddStbRootKeyRequest {
        get { return addStbRootKeyRequest_ ?? global::CLProtoMessages.AddStbRootKeyRequest.DefaultInstance; }
      }
          
      public bool HasAddStbRootKeyResponse {
        get { return hasAddStbRootKeyResponse; }
      }
      public AddStbRootKeyResponse AddStbRootKeyResponse {
        get { return addStbRootKeyResponse_ ?? global::CLProtoMessages.AddStbRootKeyResponse.DefaultInstance; }
      }
          
      public bool HasRestoreRecordingRequest {
        get { return hasRestoreRecordingRequest; }
      }
      public RestoreRecordingRequest RestoreRecordingRequest {
        get { return restoreRecordingRequest_ ?? global::CLProtoMessages.RestoreRecordingRequest.DefaultInstance; }
      }
          
      public bool HasRestoreRecordingResponse {
        get { return hasRestoreRecordingResponse; }
      }
      /// <summary>
      /// This is the last value getter before IsInitialized. A new slot would follow the same
      /// shape: a Has property over a bool field plus a ??-guarded value property over a nullable
      /// field.
      /// </summary>
      public RestoreRecordingResponse RestoreRecordingResponse {
        get { return restoreRecordingResponse_ ?? global::CLProtoMessages.RestoreRecordingResponse.DefaultInstance; }
      }
          
      /// <summary>
      /// Checks three sub-messages in a fixed order: station list response, weather update request,
      /// radar image request. It returns false at the first present slot whose sub-message reports
      /// false, and true otherwise, including when none of the three flags is set.
      /// </summary>
      public override bool IsInitialized {
        get {
          // Each check is gated on the Has flag, so an absent slot is skipped even though its
          // getter would return DefaultInstance.
          if (HasGetListOfStationResponse) {
            // If the flag is true but the backing field is null, the getter yields
            // DefaultInstance, and that default's IsInitialized decides the result.
            if (!GetListOfStationResponse.IsInitialized) return false;
          }
          // Example: HasGetListOfStationResponse is false, and HasGetWeatherUpdateRequest is true
          // with a request whose IsInitialized is false. The first block is skipped, this block
          // returns false, and the radar check is never reached.
          if (HasGetWeatherUpdateRequest) {
            if (!GetWeatherUpdateRequest.IsInitialized) return false;
          }
          // This runs only when the earlier two checks passed or were skipped. A present radar
          // request that reports uninitialized is the last way to get false.
          if (HasGetRadarImageRequest) {
            if (!GetRadarImageRequest.IsInitialized) return false;
          }
          // Reached only when none of the three checked slots is present but uninitialized. Every
          // other slot, such as AudioTranscriptionRequest or OpenSshTunnelRequest, is ignored, so
          // checking another slot means adding another gated block before this line.
          return true;
        }
      }

  }
  #endregion


}

#pragma warning restore 1591, 0612
