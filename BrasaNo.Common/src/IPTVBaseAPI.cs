/*
 * Declares the process-wide static storage for schema metadata of a large set of protobuf-style
 * message types covering set-top box software, channels, packages, service areas, settings and
 * installers. Each message type gets two fields: a MessageDescriptor and a FieldAccessorTable
 * typed on that message and its nested Builder. The class ends with one private FileDescriptor.
 * None of these fields has an initializer, so every one holds null until assigned, and any reader
 * must make sure assignment has happened first. The class is static and marked
 * DebuggerNonUserCode, so it cannot be instantiated and debuggers step over its members.
 */
using IS.Protobuf;
using IS.Protobuf.FieldAccess;
using IS.Protobuf.Descriptors;

[System.Diagnostics.DebuggerNonUserCode]
public static partial class IPTVBaseAPI {
#region Static variables
  /// <summary>
  /// All 218 message types here follow the same two-field pattern, 436 fields in all. The
  /// descriptor comes first and its accessor table on the next line, and both names embed the exact
  /// message type name between internal__static_ and a __Descriptor or __FieldAccessorTable suffix.
  /// A new message type needs both fields, named the same way and kept side by side. The fields are
  /// internal and not readonly, so any code in this assembly can read or reassign them.
  /// </summary>
  internal static MessageDescriptor internal__static_GetAllInstalledSTBSoftwareRequest__Descriptor;
  /// <summary>
  /// The two type arguments always name the same message type: the message itself and its nested
  /// Builder. Each message type listed in this class must therefore declare a nested type called
  /// Builder, or this line will not compile.
  /// </summary>
  internal static FieldAccessorTable<GetAllInstalledSTBSoftwareRequest, GetAllInstalledSTBSoftwareRequest.Builder> internal__static_GetAllInstalledSTBSoftwareRequest__FieldAccessorTable;
  /// <summary>
  /// InstalledStbSoftwareInfo sits between the request and the response of the same stem, the same
  /// layout as the spooling trio that follows. Its casing is Stb, while the request and response
  /// names around it use STB, so a search for these types needs both spellings.
  /// </summary>
  internal static MessageDescriptor internal__static_InstalledStbSoftwareInfo__Descriptor;
  internal static FieldAccessorTable<InstalledStbSoftwareInfo, InstalledStbSoftwareInfo.Builder> internal__static_InstalledStbSoftwareInfo__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllInstalledSTBSoftwareResponse__Descriptor;
  internal static FieldAccessorTable<GetAllInstalledSTBSoftwareResponse, GetAllInstalledSTBSoftwareResponse.Builder> internal__static_GetAllInstalledSTBSoftwareResponse__FieldAccessorTable;
  /// <summary>
  /// The spooling request and response use the stem GetllAll, not GetAll. Any code that looks up
  /// these fields or types by name must use that exact spelling, or the lookup will not match.
  /// </summary>
  internal static MessageDescriptor internal__static_GetllAllSpoolingSTBSoftwareRequest__Descriptor;
  internal static FieldAccessorTable<GetllAllSpoolingSTBSoftwareRequest, GetllAllSpoolingSTBSoftwareRequest.Builder> internal__static_GetllAllSpoolingSTBSoftwareRequest__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SpoolingStbSoftwareInfo__Descriptor;
  internal static FieldAccessorTable<SpoolingStbSoftwareInfo, SpoolingStbSoftwareInfo.Builder> internal__static_SpoolingStbSoftwareInfo__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetllAllSpoolingSTBSoftwareResponse__Descriptor;
  internal static FieldAccessorTable<GetllAllSpoolingSTBSoftwareResponse, GetllAllSpoolingSTBSoftwareResponse.Builder> internal__static_GetllAllSpoolingSTBSoftwareResponse__FieldAccessorTable;
  /// <summary>
  /// The spool add and delete operations each have just a request and a response type. They have no
  /// Info type of their own, unlike the seven-type families further down.
  /// </summary>
  internal static MessageDescriptor internal__static_AddNewStbSoftwareSpoolRequest__Descriptor;
  internal static FieldAccessorTable<AddNewStbSoftwareSpoolRequest, AddNewStbSoftwareSpoolRequest.Builder> internal__static_AddNewStbSoftwareSpoolRequest__FieldAccessorTable;
  internal static MessageDescriptor internal__static_AddNewStbSoftwareSpoolResponse__Descriptor;
  internal static FieldAccessorTable<AddNewStbSoftwareSpoolResponse, AddNewStbSoftwareSpoolResponse.Builder> internal__static_AddNewStbSoftwareSpoolResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteStbSoftwareSpoolRequest__Descriptor;
  internal static FieldAccessorTable<DeleteStbSoftwareSpoolRequest, DeleteStbSoftwareSpoolRequest.Builder> internal__static_DeleteStbSoftwareSpoolRequest__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteStbSoftwareSpoolResponse__Descriptor;
  internal static FieldAccessorTable<DeleteStbSoftwareSpoolResponse, DeleteStbSoftwareSpoolResponse.Builder> internal__static_DeleteStbSoftwareSpoolResponse__FieldAccessorTable;
  /// <summary>
  /// This pair is the only delete operation in this file aimed at a single installed-software item
  /// rather than a spool entry. Its names carry the Request and Response suffixes, like the other
  /// software-related types above.
  /// </summary>
  internal static MessageDescriptor internal__static_DeleteInstalledStbSoftwareItemRequest__Descriptor;
  internal static FieldAccessorTable<DeleteInstalledStbSoftwareItemRequest, DeleteInstalledStbSoftwareItemRequest.Builder> internal__static_DeleteInstalledStbSoftwareItemRequest__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteInstalledStbSoftwareItemResponse__Descriptor;
  internal static FieldAccessorTable<DeleteInstalledStbSoftwareItemResponse, DeleteInstalledStbSoftwareItemResponse.Builder> internal__static_DeleteInstalledStbSoftwareItemResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_UpgradeSubnetInfo__Descriptor;
  internal static FieldAccessorTable<UpgradeSubnetInfo, UpgradeSubnetInfo.Builder> internal__static_UpgradeSubnetInfo__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetllAllUpgradeSubnetsRequest__Descriptor;
  internal static FieldAccessorTable<GetllAllUpgradeSubnetsRequest, GetllAllUpgradeSubnetsRequest.Builder> internal__static_GetllAllUpgradeSubnetsRequest__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetllAllUpgradeSubnetsResponse__Descriptor;
  internal static FieldAccessorTable<GetllAllUpgradeSubnetsResponse, GetllAllUpgradeSubnetsResponse.Builder> internal__static_GetllAllUpgradeSubnetsResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_AddUpgradeSubnetRequest__Descriptor;
  internal static FieldAccessorTable<AddUpgradeSubnetRequest, AddUpgradeSubnetRequest.Builder> internal__static_AddUpgradeSubnetRequest__FieldAccessorTable;
  internal static MessageDescriptor internal__static_AddUpgradeSubnetResponse__Descriptor;
  internal static FieldAccessorTable<AddUpgradeSubnetResponse, AddUpgradeSubnetResponse.Builder> internal__static_AddUpgradeSubnetResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteUpgradeSubnetRequest__Descriptor;
  internal static FieldAccessorTable<DeleteUpgradeSubnetRequest, DeleteUpgradeSubnetRequest.Builder> internal__static_DeleteUpgradeSubnetRequest__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteUpgradeSubnetResponse__Descriptor;
  internal static FieldAccessorTable<DeleteUpgradeSubnetResponse, DeleteUpgradeSubnetResponse.Builder> internal__static_DeleteUpgradeSubnetResponse__FieldAccessorTable;
  /// <summary>
  /// Remote logging has separate start and stop operations, each with a request type and a response
  /// type. Neither has an Info type.
  /// </summary>
  internal static MessageDescriptor internal__static_StartRemoteStbLoggingRequest__Descriptor;
  internal static FieldAccessorTable<StartRemoteStbLoggingRequest, StartRemoteStbLoggingRequest.Builder> internal__static_StartRemoteStbLoggingRequest__FieldAccessorTable;
  internal static MessageDescriptor internal__static_StartRemoteStbLoggingResponse__Descriptor;
  internal static FieldAccessorTable<StartRemoteStbLoggingResponse, StartRemoteStbLoggingResponse.Builder> internal__static_StartRemoteStbLoggingResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_StopRemoteStbLoggingRequest__Descriptor;
  internal static FieldAccessorTable<StopRemoteStbLoggingRequest, StopRemoteStbLoggingRequest.Builder> internal__static_StopRemoteStbLoggingRequest__FieldAccessorTable;
  internal static MessageDescriptor internal__static_StopRemoteStbLoggingResponse__Descriptor;
  internal static FieldAccessorTable<StopRemoteStbLoggingResponse, StopRemoteStbLoggingResponse.Builder> internal__static_StopRemoteStbLoggingResponse__FieldAccessorTable;
  /// <summary>
  /// From here on, most families use the same seven-type order: Info, GetAll, GetAllResponse, Set,
  /// SetResponse, Delete and DeleteResponse. Their request types have no Request suffix, so only
  /// the response side of each pair carries a suffix.
  /// </summary>
  internal static MessageDescriptor internal__static_ChannelLineupInfo__Descriptor;
  internal static FieldAccessorTable<ChannelLineupInfo, ChannelLineupInfo.Builder> internal__static_ChannelLineupInfo__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllChannelLineups__Descriptor;
  internal static FieldAccessorTable<GetAllChannelLineups, GetAllChannelLineups.Builder> internal__static_GetAllChannelLineups__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllChannelLineupsResponse__Descriptor;
  internal static FieldAccessorTable<GetAllChannelLineupsResponse, GetAllChannelLineupsResponse.Builder> internal__static_GetAllChannelLineupsResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetChannelLineup__Descriptor;
  internal static FieldAccessorTable<SetChannelLineup, SetChannelLineup.Builder> internal__static_SetChannelLineup__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetChannelLineupResponse__Descriptor;
  internal static FieldAccessorTable<SetChannelLineupResponse, SetChannelLineupResponse.Builder> internal__static_SetChannelLineupResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteChannelLineup__Descriptor;
  internal static FieldAccessorTable<DeleteChannelLineup, DeleteChannelLineup.Builder> internal__static_DeleteChannelLineup__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteChannelLineupResponse__Descriptor;
  internal static FieldAccessorTable<DeleteChannelLineupResponse, DeleteChannelLineupResponse.Builder> internal__static_DeleteChannelLineupResponse__FieldAccessorTable;
  /// <summary>
  /// The guide-logo types list Set before Get, the reverse of the channel-lineup family above. This
  /// family has no Info type and no Delete operation.
  /// </summary>
  internal static MessageDescriptor internal__static_SetStbGuideCustomLogo__Descriptor;
  internal static FieldAccessorTable<SetStbGuideCustomLogo, SetStbGuideCustomLogo.Builder> internal__static_SetStbGuideCustomLogo__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetStbGuideCustomLogoResponse__Descriptor;
  internal static FieldAccessorTable<SetStbGuideCustomLogoResponse, SetStbGuideCustomLogoResponse.Builder> internal__static_SetStbGuideCustomLogoResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetStbGuideCustomLogo__Descriptor;
  internal static FieldAccessorTable<GetStbGuideCustomLogo, GetStbGuideCustomLogo.Builder> internal__static_GetStbGuideCustomLogo__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetStbGuideCustomLogoResponse__Descriptor;
  internal static FieldAccessorTable<GetStbGuideCustomLogoResponse, GetStbGuideCustomLogoResponse.Builder> internal__static_GetStbGuideCustomLogoResponse__FieldAccessorTable;
  /// <summary>
  /// The channel family follows the seven-type order exactly. Its stem, Channel, is also a prefix
  /// of ChannelLineup and ChannelPackage, so a search by prefix will match all three families.
  /// </summary>
  internal static MessageDescriptor internal__static_ChannelInfo__Descriptor;
  internal static FieldAccessorTable<ChannelInfo, ChannelInfo.Builder> internal__static_ChannelInfo__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllChannels__Descriptor;
  internal static FieldAccessorTable<GetAllChannels, GetAllChannels.Builder> internal__static_GetAllChannels__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllChannelsResponse__Descriptor;
  internal static FieldAccessorTable<GetAllChannelsResponse, GetAllChannelsResponse.Builder> internal__static_GetAllChannelsResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetChannel__Descriptor;
  internal static FieldAccessorTable<SetChannel, SetChannel.Builder> internal__static_SetChannel__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetChannelResponse__Descriptor;
  internal static FieldAccessorTable<SetChannelResponse, SetChannelResponse.Builder> internal__static_SetChannelResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteChannel__Descriptor;
  internal static FieldAccessorTable<DeleteChannel, DeleteChannel.Builder> internal__static_DeleteChannel__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteChannelResponse__Descriptor;
  internal static FieldAccessorTable<DeleteChannelResponse, DeleteChannelResponse.Builder> internal__static_DeleteChannelResponse__FieldAccessorTable;
  /// <summary>
  /// The channel-package family has eleven types. The usual seven are extended by
  /// SetChannelPackages, which is plural, with its response, and by GetHighestChannelPackageNumber
  /// with its response. These extra pairs sit between SetChannelPackageResponse and
  /// DeleteChannelPackage.
  /// </summary>
  internal static MessageDescriptor internal__static_ChannelPackageInfo__Descriptor;
  internal static FieldAccessorTable<ChannelPackageInfo, ChannelPackageInfo.Builder> internal__static_ChannelPackageInfo__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllChannelPackages__Descriptor;
  internal static FieldAccessorTable<GetAllChannelPackages, GetAllChannelPackages.Builder> internal__static_GetAllChannelPackages__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllChannelPackagesResponse__Descriptor;
  internal static FieldAccessorTable<GetAllChannelPackagesResponse, GetAllChannelPackagesResponse.Builder> internal__static_GetAllChannelPackagesResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetChannelPackage__Descriptor;
  internal static FieldAccessorTable<SetChannelPackage, SetChannelPackage.Builder> internal__static_SetChannelPackage__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetChannelPackageResponse__Descriptor;
  internal static FieldAccessorTable<SetChannelPackageResponse, SetChannelPackageResponse.Builder> internal__static_SetChannelPackageResponse__FieldAccessorTable;
  /// <summary>
  /// SetChannelPackages differs from SetChannelPackage above it by one trailing letter, and the two
  /// have separate descriptors and accessor tables. Code that picks the field by type name has to
  /// match that letter.
  /// </summary>
  internal static MessageDescriptor internal__static_SetChannelPackages__Descriptor;
  internal static FieldAccessorTable<SetChannelPackages, SetChannelPackages.Builder> internal__static_SetChannelPackages__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetChannelPackagesResponse__Descriptor;
  internal static FieldAccessorTable<SetChannelPackagesResponse, SetChannelPackagesResponse.Builder> internal__static_SetChannelPackagesResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteChannelPackage__Descriptor;
  internal static FieldAccessorTable<DeleteChannelPackage, DeleteChannelPackage.Builder> internal__static_DeleteChannelPackage__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteChannelPackageResponse__Descriptor;
  internal static FieldAccessorTable<DeleteChannelPackageResponse, DeleteChannelPackageResponse.Builder> internal__static_DeleteChannelPackageResponse__FieldAccessorTable;
  /// <summary>
  /// This request and response pair is the only one in the channel-package family with neither a
  /// GetAll, Set nor Delete stem.
  /// </summary>
  internal static MessageDescriptor internal__static_GetHighestChannelPackageNumber__Descriptor;
  internal static FieldAccessorTable<GetHighestChannelPackageNumber, GetHighestChannelPackageNumber.Builder> internal__static_GetHighestChannelPackageNumber__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetHighestChannelPackageNumberResponse__Descriptor;
  internal static FieldAccessorTable<GetHighestChannelPackageNumberResponse, GetHighestChannelPackageNumberResponse.Builder> internal__static_GetHighestChannelPackageNumberResponse__FieldAccessorTable;
  /// <summary>
  /// PackageChannel reverses the words of ChannelPackage and is a different family with its own
  /// seven types. Searches for one stem will not find the other.
  /// </summary>
  internal static MessageDescriptor internal__static_PackageChannelInfo__Descriptor;
  internal static FieldAccessorTable<PackageChannelInfo, PackageChannelInfo.Builder> internal__static_PackageChannelInfo__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllPackageChannels__Descriptor;
  internal static FieldAccessorTable<GetAllPackageChannels, GetAllPackageChannels.Builder> internal__static_GetAllPackageChannels__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllPackageChannelsResponse__Descriptor;
  internal static FieldAccessorTable<GetAllPackageChannelsResponse, GetAllPackageChannelsResponse.Builder> internal__static_GetAllPackageChannelsResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetPackageChannel__Descriptor;
  internal static FieldAccessorTable<SetPackageChannel, SetPackageChannel.Builder> internal__static_SetPackageChannel__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetPackageChannelResponse__Descriptor;
  internal static FieldAccessorTable<SetPackageChannelResponse, SetPackageChannelResponse.Builder> internal__static_SetPackageChannelResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeletePackageChannel__Descriptor;
  internal static FieldAccessorTable<DeletePackageChannel, DeletePackageChannel.Builder> internal__static_DeletePackageChannel__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeletePackageChannelResponse__Descriptor;
  internal static FieldAccessorTable<DeletePackageChannelResponse, DeletePackageChannelResponse.Builder> internal__static_DeletePackageChannelResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_PackageFeatureInfo__Descriptor;
  internal static FieldAccessorTable<PackageFeatureInfo, PackageFeatureInfo.Builder> internal__static_PackageFeatureInfo__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllPackageFeatures__Descriptor;
  internal static FieldAccessorTable<GetAllPackageFeatures, GetAllPackageFeatures.Builder> internal__static_GetAllPackageFeatures__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllPackageFeaturesResponse__Descriptor;
  internal static FieldAccessorTable<GetAllPackageFeaturesResponse, GetAllPackageFeaturesResponse.Builder> internal__static_GetAllPackageFeaturesResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetPackageFeature__Descriptor;
  internal static FieldAccessorTable<SetPackageFeature, SetPackageFeature.Builder> internal__static_SetPackageFeature__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetPackageFeatureResponse__Descriptor;
  internal static FieldAccessorTable<SetPackageFeatureResponse, SetPackageFeatureResponse.Builder> internal__static_SetPackageFeatureResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeletePackageFeature__Descriptor;
  internal static FieldAccessorTable<DeletePackageFeature, DeletePackageFeature.Builder> internal__static_DeletePackageFeature__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeletePackageFeatureResponse__Descriptor;
  internal static FieldAccessorTable<DeletePackageFeatureResponse, DeletePackageFeatureResponse.Builder> internal__static_DeletePackageFeatureResponse__FieldAccessorTable;
  /// <summary>
  /// The served-county family follows the seven-type order. GetAllServiceAreaServedCounties is
  /// plural, while the Set and Delete types use the singular County.
  /// </summary>
  internal static MessageDescriptor internal__static_ServiceAreaServedCountyInfo__Descriptor;
  internal static FieldAccessorTable<ServiceAreaServedCountyInfo, ServiceAreaServedCountyInfo.Builder> internal__static_ServiceAreaServedCountyInfo__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllServiceAreaServedCounties__Descriptor;
  internal static FieldAccessorTable<GetAllServiceAreaServedCounties, GetAllServiceAreaServedCounties.Builder> internal__static_GetAllServiceAreaServedCounties__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllServiceAreaServedCountiesResponse__Descriptor;
  internal static FieldAccessorTable<GetAllServiceAreaServedCountiesResponse, GetAllServiceAreaServedCountiesResponse.Builder> internal__static_GetAllServiceAreaServedCountiesResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetServiceAreaServedCounty__Descriptor;
  internal static FieldAccessorTable<SetServiceAreaServedCounty, SetServiceAreaServedCounty.Builder> internal__static_SetServiceAreaServedCounty__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetServiceAreaServedCountyResponse__Descriptor;
  internal static FieldAccessorTable<SetServiceAreaServedCountyResponse, SetServiceAreaServedCountyResponse.Builder> internal__static_SetServiceAreaServedCountyResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteServiceAreaServedCounty__Descriptor;
  internal static FieldAccessorTable<DeleteServiceAreaServedCounty, DeleteServiceAreaServedCounty.Builder> internal__static_DeleteServiceAreaServedCounty__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteServiceAreaServedCountyResponse__Descriptor;
  internal static FieldAccessorTable<DeleteServiceAreaServedCountyResponse, DeleteServiceAreaServedCountyResponse.Builder> internal__static_DeleteServiceAreaServedCountyResponse__FieldAccessorTable;
  /// <summary>
  /// The weather-station family follows the standard seven-type order, with a plural GetAll name
  /// and singular Set and Delete names.
  /// </summary>
  internal static MessageDescriptor internal__static_WeatherStationInfo__Descriptor;
  internal static FieldAccessorTable<WeatherStationInfo, WeatherStationInfo.Builder> internal__static_WeatherStationInfo__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllWeatherStations__Descriptor;
  internal static FieldAccessorTable<GetAllWeatherStations, GetAllWeatherStations.Builder> internal__static_GetAllWeatherStations__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllWeatherStationsResponse__Descriptor;
  internal static FieldAccessorTable<GetAllWeatherStationsResponse, GetAllWeatherStationsResponse.Builder> internal__static_GetAllWeatherStationsResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetWeatherStation__Descriptor;
  internal static FieldAccessorTable<SetWeatherStation, SetWeatherStation.Builder> internal__static_SetWeatherStation__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetWeatherStationResponse__Descriptor;
  internal static FieldAccessorTable<SetWeatherStationResponse, SetWeatherStationResponse.Builder> internal__static_SetWeatherStationResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteWeatherStation__Descriptor;
  internal static FieldAccessorTable<DeleteWeatherStation, DeleteWeatherStation.Builder> internal__static_DeleteWeatherStation__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteWeatherStationResponse__Descriptor;
  internal static FieldAccessorTable<DeleteWeatherStationResponse, DeleteWeatherStationResponse.Builder> internal__static_DeleteWeatherStationResponse__FieldAccessorTable;
  /// <summary>
  /// The bandwidth-profile family follows the seven-type order. It is the second family in this
  /// file whose stem starts with ServiceArea.
  /// </summary>
  internal static MessageDescriptor internal__static_ServiceAreaBandwidthProfileInfo__Descriptor;
  internal static FieldAccessorTable<ServiceAreaBandwidthProfileInfo, ServiceAreaBandwidthProfileInfo.Builder> internal__static_ServiceAreaBandwidthProfileInfo__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllServiceAreaBandwidthProfiles__Descriptor;
  internal static FieldAccessorTable<GetAllServiceAreaBandwidthProfiles, GetAllServiceAreaBandwidthProfiles.Builder> internal__static_GetAllServiceAreaBandwidthProfiles__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllServiceAreaBandwidthProfilesResponse__Descriptor;
  internal static FieldAccessorTable<GetAllServiceAreaBandwidthProfilesResponse, GetAllServiceAreaBandwidthProfilesResponse.Builder> internal__static_GetAllServiceAreaBandwidthProfilesResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetServiceAreaBandwidthProfile__Descriptor;
  internal static FieldAccessorTable<SetServiceAreaBandwidthProfile, SetServiceAreaBandwidthProfile.Builder> internal__static_SetServiceAreaBandwidthProfile__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetServiceAreaBandwidthProfileResponse__Descriptor;
  internal static FieldAccessorTable<SetServiceAreaBandwidthProfileResponse, SetServiceAreaBandwidthProfileResponse.Builder> internal__static_SetServiceAreaBandwidthProfileResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteServiceAreaBandwidthProfile__Descriptor;
  internal static FieldAccessorTable<DeleteServiceAreaBandwidthProfile, DeleteServiceAreaBandwidthProfile.Builder> internal__static_DeleteServiceAreaBandwidthProfile__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteServiceAreaBandwidthProfileResponse__Descriptor;
  internal static FieldAccessorTable<DeleteServiceAreaBandwidthProfileResponse, DeleteServiceAreaBandwidthProfileResponse.Builder> internal__static_DeleteServiceAreaBandwidthProfileResponse__FieldAccessorTable;
  /// <summary>
  /// The RestartTVEdge family follows the seven-type order. Its GetAll type adds an s to the stem,
  /// giving GetAllRestartTVEdges.
  /// </summary>
  internal static MessageDescriptor internal__static_RestartTVEdgeInfo__Descriptor;
  internal static FieldAccessorTable<RestartTVEdgeInfo, RestartTVEdgeInfo.Builder> internal__static_RestartTVEdgeInfo__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllRestartTVEdges__Descriptor;
  internal static FieldAccessorTable<GetAllRestartTVEdges, GetAllRestartTVEdges.Builder> internal__static_GetAllRestartTVEdges__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllRestartTVEdgesResponse__Descriptor;
  internal static FieldAccessorTable<GetAllRestartTVEdgesResponse, GetAllRestartTVEdgesResponse.Builder> internal__static_GetAllRestartTVEdgesResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetRestartTVEdge__Descriptor;
  internal static FieldAccessorTable<SetRestartTVEdge, SetRestartTVEdge.Builder> internal__static_SetRestartTVEdge__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetRestartTVEdgeResponse__Descriptor;
  internal static FieldAccessorTable<SetRestartTVEdgeResponse, SetRestartTVEdgeResponse.Builder> internal__static_SetRestartTVEdgeResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteRestartTVEdge__Descriptor;
  internal static FieldAccessorTable<DeleteRestartTVEdge, DeleteRestartTVEdge.Builder> internal__static_DeleteRestartTVEdge__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteRestartTVEdgeResponse__Descriptor;
  internal static FieldAccessorTable<DeleteRestartTVEdgeResponse, DeleteRestartTVEdgeResponse.Builder> internal__static_DeleteRestartTVEdgeResponse__FieldAccessorTable;
  /// <summary>
  /// The custom-ini-setting family follows the seven-type order. Its stem keeps Ini in this exact
  /// casing in every type name.
  /// </summary>
  internal static MessageDescriptor internal__static_CustomIniSettingInfo__Descriptor;
  internal static FieldAccessorTable<CustomIniSettingInfo, CustomIniSettingInfo.Builder> internal__static_CustomIniSettingInfo__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllCustomIniSettings__Descriptor;
  internal static FieldAccessorTable<GetAllCustomIniSettings, GetAllCustomIniSettings.Builder> internal__static_GetAllCustomIniSettings__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllCustomIniSettingsResponse__Descriptor;
  internal static FieldAccessorTable<GetAllCustomIniSettingsResponse, GetAllCustomIniSettingsResponse.Builder> internal__static_GetAllCustomIniSettingsResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetCustomIniSetting__Descriptor;
  internal static FieldAccessorTable<SetCustomIniSetting, SetCustomIniSetting.Builder> internal__static_SetCustomIniSetting__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetCustomIniSettingResponse__Descriptor;
  internal static FieldAccessorTable<SetCustomIniSettingResponse, SetCustomIniSettingResponse.Builder> internal__static_SetCustomIniSettingResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteCustomIniSetting__Descriptor;
  internal static FieldAccessorTable<DeleteCustomIniSetting, DeleteCustomIniSetting.Builder> internal__static_DeleteCustomIniSetting__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteCustomIniSettingResponse__Descriptor;
  internal static FieldAccessorTable<DeleteCustomIniSettingResponse, DeleteCustomIniSettingResponse.Builder> internal__static_DeleteCustomIniSettingResponse__FieldAccessorTable;
  /// <summary>
  /// The access-control family follows the same seven-type order as the families around it.
  /// </summary>
  internal static MessageDescriptor internal__static_AccessControlInfo__Descriptor;
  internal static FieldAccessorTable<AccessControlInfo, AccessControlInfo.Builder> internal__static_AccessControlInfo__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllAccessControls__Descriptor;
  internal static FieldAccessorTable<GetAllAccessControls, GetAllAccessControls.Builder> internal__static_GetAllAccessControls__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllAccessControlsResponse__Descriptor;
  internal static FieldAccessorTable<GetAllAccessControlsResponse, GetAllAccessControlsResponse.Builder> internal__static_GetAllAccessControlsResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetAccessControl__Descriptor;
  internal static FieldAccessorTable<SetAccessControl, SetAccessControl.Builder> internal__static_SetAccessControl__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetAccessControlResponse__Descriptor;
  internal static FieldAccessorTable<SetAccessControlResponse, SetAccessControlResponse.Builder> internal__static_SetAccessControlResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteAccessControl__Descriptor;
  internal static FieldAccessorTable<DeleteAccessControl, DeleteAccessControl.Builder> internal__static_DeleteAccessControl__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteAccessControlResponse__Descriptor;
  internal static FieldAccessorTable<DeleteAccessControlResponse, DeleteAccessControlResponse.Builder> internal__static_DeleteAccessControlResponse__FieldAccessorTable;
  /// <summary>
  /// Feature is the shortest stem in this file. It appears inside the names of PackageFeature types
  /// and matches the end of any of them, so name lookups here need the full type name.
  /// </summary>
  internal static MessageDescriptor internal__static_FeatureInfo__Descriptor;
  internal static FieldAccessorTable<FeatureInfo, FeatureInfo.Builder> internal__static_FeatureInfo__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllFeatures__Descriptor;
  internal static FieldAccessorTable<GetAllFeatures, GetAllFeatures.Builder> internal__static_GetAllFeatures__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllFeaturesResponse__Descriptor;
  internal static FieldAccessorTable<GetAllFeaturesResponse, GetAllFeaturesResponse.Builder> internal__static_GetAllFeaturesResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetFeature__Descriptor;
  internal static FieldAccessorTable<SetFeature, SetFeature.Builder> internal__static_SetFeature__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetFeatureResponse__Descriptor;
  internal static FieldAccessorTable<SetFeatureResponse, SetFeatureResponse.Builder> internal__static_SetFeatureResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteFeature__Descriptor;
  internal static FieldAccessorTable<DeleteFeature, DeleteFeature.Builder> internal__static_DeleteFeature__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteFeatureResponse__Descriptor;
  internal static FieldAccessorTable<DeleteFeatureResponse, DeleteFeatureResponse.Builder> internal__static_DeleteFeatureResponse__FieldAccessorTable;
  /// <summary>
  /// The RestartTVServer family follows the seven-type order. RestartTVServerSubnet, which comes
  /// next, begins with the same stem, so a prefix search will return both families.
  /// </summary>
  internal static MessageDescriptor internal__static_RestartTVServerInfo__Descriptor;
  internal static FieldAccessorTable<RestartTVServerInfo, RestartTVServerInfo.Builder> internal__static_RestartTVServerInfo__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllRestartTVServers__Descriptor;
  internal static FieldAccessorTable<GetAllRestartTVServers, GetAllRestartTVServers.Builder> internal__static_GetAllRestartTVServers__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllRestartTVServersResponse__Descriptor;
  internal static FieldAccessorTable<GetAllRestartTVServersResponse, GetAllRestartTVServersResponse.Builder> internal__static_GetAllRestartTVServersResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetRestartTVServer__Descriptor;
  internal static FieldAccessorTable<SetRestartTVServer, SetRestartTVServer.Builder> internal__static_SetRestartTVServer__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetRestartTVServerResponse__Descriptor;
  internal static FieldAccessorTable<SetRestartTVServerResponse, SetRestartTVServerResponse.Builder> internal__static_SetRestartTVServerResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteRestartTVServer__Descriptor;
  internal static FieldAccessorTable<DeleteRestartTVServer, DeleteRestartTVServer.Builder> internal__static_DeleteRestartTVServer__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteRestartTVServerResponse__Descriptor;
  internal static FieldAccessorTable<DeleteRestartTVServerResponse, DeleteRestartTVServerResponse.Builder> internal__static_DeleteRestartTVServerResponse__FieldAccessorTable;
  /// <summary>
  /// The RestartTVServerSubnet family follows the seven-type order. It is distinct from the
  /// RestartTVServer types directly above it.
  /// </summary>
  internal static MessageDescriptor internal__static_RestartTVServerSubnetInfo__Descriptor;
  internal static FieldAccessorTable<RestartTVServerSubnetInfo, RestartTVServerSubnetInfo.Builder> internal__static_RestartTVServerSubnetInfo__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllRestartTVServerSubnets__Descriptor;
  internal static FieldAccessorTable<GetAllRestartTVServerSubnets, GetAllRestartTVServerSubnets.Builder> internal__static_GetAllRestartTVServerSubnets__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllRestartTVServerSubnetsResponse__Descriptor;
  internal static FieldAccessorTable<GetAllRestartTVServerSubnetsResponse, GetAllRestartTVServerSubnetsResponse.Builder> internal__static_GetAllRestartTVServerSubnetsResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetRestartTVServerSubnet__Descriptor;
  internal static FieldAccessorTable<SetRestartTVServerSubnet, SetRestartTVServerSubnet.Builder> internal__static_SetRestartTVServerSubnet__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetRestartTVServerSubnetResponse__Descriptor;
  internal static FieldAccessorTable<SetRestartTVServerSubnetResponse, SetRestartTVServerSubnetResponse.Builder> internal__static_SetRestartTVServerSubnetResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteRestartTVServerSubnet__Descriptor;
  internal static FieldAccessorTable<DeleteRestartTVServerSubnet, DeleteRestartTVServerSubnet.Builder> internal__static_DeleteRestartTVServerSubnet__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteRestartTVServerSubnetResponse__Descriptor;
  internal static FieldAccessorTable<DeleteRestartTVServerSubnetResponse, DeleteRestartTVServerSubnetResponse.Builder> internal__static_DeleteRestartTVServerSubnetResponse__FieldAccessorTable;
  /// <summary>
  /// The IPTVSetting family follows the seven-type order. The two aux-data families further down
  /// use the stem IPTVSettings, with a trailing s, so they do not share this family's prefix.
  /// </summary>
  internal static MessageDescriptor internal__static_IPTVSettingInfo__Descriptor;
  internal static FieldAccessorTable<IPTVSettingInfo, IPTVSettingInfo.Builder> internal__static_IPTVSettingInfo__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllIPTVSettings__Descriptor;
  internal static FieldAccessorTable<GetAllIPTVSettings, GetAllIPTVSettings.Builder> internal__static_GetAllIPTVSettings__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllIPTVSettingsResponse__Descriptor;
  internal static FieldAccessorTable<GetAllIPTVSettingsResponse, GetAllIPTVSettingsResponse.Builder> internal__static_GetAllIPTVSettingsResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetIPTVSetting__Descriptor;
  internal static FieldAccessorTable<SetIPTVSetting, SetIPTVSetting.Builder> internal__static_SetIPTVSetting__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetIPTVSettingResponse__Descriptor;
  internal static FieldAccessorTable<SetIPTVSettingResponse, SetIPTVSettingResponse.Builder> internal__static_SetIPTVSettingResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteIPTVSetting__Descriptor;
  internal static FieldAccessorTable<DeleteIPTVSetting, DeleteIPTVSetting.Builder> internal__static_DeleteIPTVSetting__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteIPTVSettingResponse__Descriptor;
  internal static FieldAccessorTable<DeleteIPTVSettingResponse, DeleteIPTVSettingResponse.Builder> internal__static_DeleteIPTVSettingResponse__FieldAccessorTable;
  /// <summary>
  /// The custom-wiring-type family follows the seven-type order with a plural GetAll name.
  /// </summary>
  internal static MessageDescriptor internal__static_CustomWiringTypeInfo__Descriptor;
  internal static FieldAccessorTable<CustomWiringTypeInfo, CustomWiringTypeInfo.Builder> internal__static_CustomWiringTypeInfo__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllCustomWiringTypes__Descriptor;
  internal static FieldAccessorTable<GetAllCustomWiringTypes, GetAllCustomWiringTypes.Builder> internal__static_GetAllCustomWiringTypes__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllCustomWiringTypesResponse__Descriptor;
  internal static FieldAccessorTable<GetAllCustomWiringTypesResponse, GetAllCustomWiringTypesResponse.Builder> internal__static_GetAllCustomWiringTypesResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetCustomWiringType__Descriptor;
  internal static FieldAccessorTable<SetCustomWiringType, SetCustomWiringType.Builder> internal__static_SetCustomWiringType__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetCustomWiringTypeResponse__Descriptor;
  internal static FieldAccessorTable<SetCustomWiringTypeResponse, SetCustomWiringTypeResponse.Builder> internal__static_SetCustomWiringTypeResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteCustomWiringType__Descriptor;
  internal static FieldAccessorTable<DeleteCustomWiringType, DeleteCustomWiringType.Builder> internal__static_DeleteCustomWiringType__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteCustomWiringTypeResponse__Descriptor;
  internal static FieldAccessorTable<DeleteCustomWiringTypeResponse, DeleteCustomWiringTypeResponse.Builder> internal__static_DeleteCustomWiringTypeResponse__FieldAccessorTable;
  /// <summary>
  /// AudioDescriptor is an ordinary message type name here, despite the word Descriptor. Its own
  /// metadata field is therefore named internal__static_AudioDescriptor__Descriptor.
  /// </summary>
  internal static MessageDescriptor internal__static_AudioDescriptorInfo__Descriptor;
  internal static FieldAccessorTable<AudioDescriptorInfo, AudioDescriptorInfo.Builder> internal__static_AudioDescriptorInfo__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllAudioDescriptors__Descriptor;
  internal static FieldAccessorTable<GetAllAudioDescriptors, GetAllAudioDescriptors.Builder> internal__static_GetAllAudioDescriptors__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllAudioDescriptorsResponse__Descriptor;
  internal static FieldAccessorTable<GetAllAudioDescriptorsResponse, GetAllAudioDescriptorsResponse.Builder> internal__static_GetAllAudioDescriptorsResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetAudioDescriptor__Descriptor;
  internal static FieldAccessorTable<SetAudioDescriptor, SetAudioDescriptor.Builder> internal__static_SetAudioDescriptor__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetAudioDescriptorResponse__Descriptor;
  internal static FieldAccessorTable<SetAudioDescriptorResponse, SetAudioDescriptorResponse.Builder> internal__static_SetAudioDescriptorResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteAudioDescriptor__Descriptor;
  internal static FieldAccessorTable<DeleteAudioDescriptor, DeleteAudioDescriptor.Builder> internal__static_DeleteAudioDescriptor__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteAudioDescriptorResponse__Descriptor;
  internal static FieldAccessorTable<DeleteAudioDescriptorResponse, DeleteAudioDescriptorResponse.Builder> internal__static_DeleteAudioDescriptorResponse__FieldAccessorTable;
  /// <summary>
  /// The audit-config family follows the seven-type order, with Stb in mixed case as in the
  /// software types near the top of the file.
  /// </summary>
  internal static MessageDescriptor internal__static_StbAuditConfigInfo__Descriptor;
  internal static FieldAccessorTable<StbAuditConfigInfo, StbAuditConfigInfo.Builder> internal__static_StbAuditConfigInfo__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllStbAuditConfigs__Descriptor;
  internal static FieldAccessorTable<GetAllStbAuditConfigs, GetAllStbAuditConfigs.Builder> internal__static_GetAllStbAuditConfigs__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllStbAuditConfigsResponse__Descriptor;
  internal static FieldAccessorTable<GetAllStbAuditConfigsResponse, GetAllStbAuditConfigsResponse.Builder> internal__static_GetAllStbAuditConfigsResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetStbAuditConfig__Descriptor;
  internal static FieldAccessorTable<SetStbAuditConfig, SetStbAuditConfig.Builder> internal__static_SetStbAuditConfig__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetStbAuditConfigResponse__Descriptor;
  internal static FieldAccessorTable<SetStbAuditConfigResponse, SetStbAuditConfigResponse.Builder> internal__static_SetStbAuditConfigResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteStbAuditConfig__Descriptor;
  internal static FieldAccessorTable<DeleteStbAuditConfig, DeleteStbAuditConfig.Builder> internal__static_DeleteStbAuditConfig__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteStbAuditConfigResponse__Descriptor;
  internal static FieldAccessorTable<DeleteStbAuditConfigResponse, DeleteStbAuditConfigResponse.Builder> internal__static_DeleteStbAuditConfigResponse__FieldAccessorTable;
  /// <summary>
  /// The Torralix server family follows the same seven-type order as the families around it.
  /// </summary>
  internal static MessageDescriptor internal__static_TorralixServerInfo__Descriptor;
  internal static FieldAccessorTable<TorralixServerInfo, TorralixServerInfo.Builder> internal__static_TorralixServerInfo__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllTorralixServers__Descriptor;
  internal static FieldAccessorTable<GetAllTorralixServers, GetAllTorralixServers.Builder> internal__static_GetAllTorralixServers__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllTorralixServersResponse__Descriptor;
  internal static FieldAccessorTable<GetAllTorralixServersResponse, GetAllTorralixServersResponse.Builder> internal__static_GetAllTorralixServersResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetTorralixServer__Descriptor;
  internal static FieldAccessorTable<SetTorralixServer, SetTorralixServer.Builder> internal__static_SetTorralixServer__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetTorralixServerResponse__Descriptor;
  internal static FieldAccessorTable<SetTorralixServerResponse, SetTorralixServerResponse.Builder> internal__static_SetTorralixServerResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteTorralixServer__Descriptor;
  internal static FieldAccessorTable<DeleteTorralixServer, DeleteTorralixServer.Builder> internal__static_DeleteTorralixServer__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteTorralixServerResponse__Descriptor;
  internal static FieldAccessorTable<DeleteTorralixServerResponse, DeleteTorralixServerResponse.Builder> internal__static_DeleteTorralixServerResponse__FieldAccessorTable;
  /// <summary>
  /// This family follows the seven-type order. Its GetAll type,
  /// GetAllIPTVSettingsAuxStbModelSpecificData, is not pluralized, so it ends in the same word as
  /// its Set and Delete types.
  /// </summary>
  internal static MessageDescriptor internal__static_IPTVSettingsAuxStbModelSpecificDataInfo__Descriptor;
  internal static FieldAccessorTable<IPTVSettingsAuxStbModelSpecificDataInfo, IPTVSettingsAuxStbModelSpecificDataInfo.Builder> internal__static_IPTVSettingsAuxStbModelSpecificDataInfo__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllIPTVSettingsAuxStbModelSpecificData__Descriptor;
  internal static FieldAccessorTable<GetAllIPTVSettingsAuxStbModelSpecificData, GetAllIPTVSettingsAuxStbModelSpecificData.Builder> internal__static_GetAllIPTVSettingsAuxStbModelSpecificData__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllIPTVSettingsAuxStbModelSpecificDataResponse__Descriptor;
  internal static FieldAccessorTable<GetAllIPTVSettingsAuxStbModelSpecificDataResponse, GetAllIPTVSettingsAuxStbModelSpecificDataResponse.Builder> internal__static_GetAllIPTVSettingsAuxStbModelSpecificDataResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetIPTVSettingsAuxStbModelSpecificData__Descriptor;
  internal static FieldAccessorTable<SetIPTVSettingsAuxStbModelSpecificData, SetIPTVSettingsAuxStbModelSpecificData.Builder> internal__static_SetIPTVSettingsAuxStbModelSpecificData__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetIPTVSettingsAuxStbModelSpecificDataResponse__Descriptor;
  internal static FieldAccessorTable<SetIPTVSettingsAuxStbModelSpecificDataResponse, SetIPTVSettingsAuxStbModelSpecificDataResponse.Builder> internal__static_SetIPTVSettingsAuxStbModelSpecificDataResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteIPTVSettingsAuxStbModelSpecificData__Descriptor;
  internal static FieldAccessorTable<DeleteIPTVSettingsAuxStbModelSpecificData, DeleteIPTVSettingsAuxStbModelSpecificData.Builder> internal__static_DeleteIPTVSettingsAuxStbModelSpecificData__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteIPTVSettingsAuxStbModelSpecificDataResponse__Descriptor;
  internal static FieldAccessorTable<DeleteIPTVSettingsAuxStbModelSpecificDataResponse, DeleteIPTVSettingsAuxStbModelSpecificDataResponse.Builder> internal__static_DeleteIPTVSettingsAuxStbModelSpecificDataResponse__FieldAccessorTable;
  /// <summary>
  /// IPTVSettingsAuxData is a shorter stem than the family above it and is its own family of seven
  /// types. A search for the shorter stem will also return the model-specific family.
  /// </summary>
  internal static MessageDescriptor internal__static_IPTVSettingsAuxDataInfo__Descriptor;
  internal static FieldAccessorTable<IPTVSettingsAuxDataInfo, IPTVSettingsAuxDataInfo.Builder> internal__static_IPTVSettingsAuxDataInfo__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllIPTVSettingsAuxData__Descriptor;
  internal static FieldAccessorTable<GetAllIPTVSettingsAuxData, GetAllIPTVSettingsAuxData.Builder> internal__static_GetAllIPTVSettingsAuxData__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllIPTVSettingsAuxDataResponse__Descriptor;
  internal static FieldAccessorTable<GetAllIPTVSettingsAuxDataResponse, GetAllIPTVSettingsAuxDataResponse.Builder> internal__static_GetAllIPTVSettingsAuxDataResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetIPTVSettingsAuxData__Descriptor;
  internal static FieldAccessorTable<SetIPTVSettingsAuxData, SetIPTVSettingsAuxData.Builder> internal__static_SetIPTVSettingsAuxData__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetIPTVSettingsAuxDataResponse__Descriptor;
  internal static FieldAccessorTable<SetIPTVSettingsAuxDataResponse, SetIPTVSettingsAuxDataResponse.Builder> internal__static_SetIPTVSettingsAuxDataResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteIPTVSettingsAuxData__Descriptor;
  internal static FieldAccessorTable<DeleteIPTVSettingsAuxData, DeleteIPTVSettingsAuxData.Builder> internal__static_DeleteIPTVSettingsAuxData__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteIPTVSettingsAuxDataResponse__Descriptor;
  internal static FieldAccessorTable<DeleteIPTVSettingsAuxDataResponse, DeleteIPTVSettingsAuxDataResponse.Builder> internal__static_DeleteIPTVSettingsAuxDataResponse__FieldAccessorTable;
  /// <summary>
  /// The virtual-remote-macro family follows the same seven-type order as the families around it.
  /// </summary>
  internal static MessageDescriptor internal__static_IPTVVirtualRemoteMacroInfo__Descriptor;
  internal static FieldAccessorTable<IPTVVirtualRemoteMacroInfo, IPTVVirtualRemoteMacroInfo.Builder> internal__static_IPTVVirtualRemoteMacroInfo__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllIPTVVirtualRemoteMacros__Descriptor;
  internal static FieldAccessorTable<GetAllIPTVVirtualRemoteMacros, GetAllIPTVVirtualRemoteMacros.Builder> internal__static_GetAllIPTVVirtualRemoteMacros__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllIPTVVirtualRemoteMacrosResponse__Descriptor;
  internal static FieldAccessorTable<GetAllIPTVVirtualRemoteMacrosResponse, GetAllIPTVVirtualRemoteMacrosResponse.Builder> internal__static_GetAllIPTVVirtualRemoteMacrosResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetIPTVVirtualRemoteMacro__Descriptor;
  internal static FieldAccessorTable<SetIPTVVirtualRemoteMacro, SetIPTVVirtualRemoteMacro.Builder> internal__static_SetIPTVVirtualRemoteMacro__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetIPTVVirtualRemoteMacroResponse__Descriptor;
  internal static FieldAccessorTable<SetIPTVVirtualRemoteMacroResponse, SetIPTVVirtualRemoteMacroResponse.Builder> internal__static_SetIPTVVirtualRemoteMacroResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteIPTVVirtualRemoteMacro__Descriptor;
  internal static FieldAccessorTable<DeleteIPTVVirtualRemoteMacro, DeleteIPTVVirtualRemoteMacro.Builder> internal__static_DeleteIPTVVirtualRemoteMacro__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteIPTVVirtualRemoteMacroResponse__Descriptor;
  internal static FieldAccessorTable<DeleteIPTVVirtualRemoteMacroResponse, DeleteIPTVVirtualRemoteMacroResponse.Builder> internal__static_DeleteIPTVVirtualRemoteMacroResponse__FieldAccessorTable;
  /// <summary>
  /// ForceServiceAreaRebuild has only a request type and a response type, the smallest family in
  /// this file.
  /// </summary>
  internal static MessageDescriptor internal__static_ForceServiceAreaRebuild__Descriptor;
  internal static FieldAccessorTable<ForceServiceAreaRebuild, ForceServiceAreaRebuild.Builder> internal__static_ForceServiceAreaRebuild__FieldAccessorTable;
  internal static MessageDescriptor internal__static_ForceServiceAreaRebuildResponse__Descriptor;
  internal static FieldAccessorTable<ForceServiceAreaRebuildResponse, ForceServiceAreaRebuildResponse.Builder> internal__static_ForceServiceAreaRebuildResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_IPTVVodConfigurationSubnetInfo__Descriptor;
  internal static FieldAccessorTable<IPTVVodConfigurationSubnetInfo, IPTVVodConfigurationSubnetInfo.Builder> internal__static_IPTVVodConfigurationSubnetInfo__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllIPTVVodConfigurationSubnets__Descriptor;
  internal static FieldAccessorTable<GetAllIPTVVodConfigurationSubnets, GetAllIPTVVodConfigurationSubnets.Builder> internal__static_GetAllIPTVVodConfigurationSubnets__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllIPTVVodConfigurationSubnetsResponse__Descriptor;
  internal static FieldAccessorTable<GetAllIPTVVodConfigurationSubnetsResponse, GetAllIPTVVodConfigurationSubnetsResponse.Builder> internal__static_GetAllIPTVVodConfigurationSubnetsResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetIPTVVodConfigurationSubnet__Descriptor;
  internal static FieldAccessorTable<SetIPTVVodConfigurationSubnet, SetIPTVVodConfigurationSubnet.Builder> internal__static_SetIPTVVodConfigurationSubnet__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetIPTVVodConfigurationSubnetResponse__Descriptor;
  internal static FieldAccessorTable<SetIPTVVodConfigurationSubnetResponse, SetIPTVVodConfigurationSubnetResponse.Builder> internal__static_SetIPTVVodConfigurationSubnetResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteIPTVVodConfigurationSubnet__Descriptor;
  internal static FieldAccessorTable<DeleteIPTVVodConfigurationSubnet, DeleteIPTVVodConfigurationSubnet.Builder> internal__static_DeleteIPTVVodConfigurationSubnet__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteIPTVVodConfigurationSubnetResponse__Descriptor;
  internal static FieldAccessorTable<DeleteIPTVVodConfigurationSubnetResponse, DeleteIPTVVodConfigurationSubnetResponse.Builder> internal__static_DeleteIPTVVodConfigurationSubnetResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_IPTVVodConfigurationInfo__Descriptor;
  internal static FieldAccessorTable<IPTVVodConfigurationInfo, IPTVVodConfigurationInfo.Builder> internal__static_IPTVVodConfigurationInfo__FieldAccessorTable;
  internal static MessageDescriptor internal__static_InstallerData__Descriptor;
  internal static FieldAccessorTable<InstallerData, InstallerData.Builder> internal__static_InstallerData__FieldAccessorTable;
  /// <summary>
  /// Three data types come first: OptionDetails, ServiceAreaOptionDetails and ServiceAreaOptions.
  /// After them come Get, Add and Delete request and response pairs for ServiceAreaOptions, nine
  /// types in all. The Get pair has no All, unlike most families in this file.
  /// </summary>
  internal static MessageDescriptor internal__static_OptionDetails__Descriptor;
  internal static FieldAccessorTable<OptionDetails, OptionDetails.Builder> internal__static_OptionDetails__FieldAccessorTable;
  internal static MessageDescriptor internal__static_ServiceAreaOptionDetails__Descriptor;
  internal static FieldAccessorTable<ServiceAreaOptionDetails, ServiceAreaOptionDetails.Builder> internal__static_ServiceAreaOptionDetails__FieldAccessorTable;
  internal static MessageDescriptor internal__static_ServiceAreaOptions__Descriptor;
  internal static FieldAccessorTable<ServiceAreaOptions, ServiceAreaOptions.Builder> internal__static_ServiceAreaOptions__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetServiceAreaOptions__Descriptor;
  internal static FieldAccessorTable<GetServiceAreaOptions, GetServiceAreaOptions.Builder> internal__static_GetServiceAreaOptions__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetServiceAreaOptionsResponse__Descriptor;
  internal static FieldAccessorTable<GetServiceAreaOptionsResponse, GetServiceAreaOptionsResponse.Builder> internal__static_GetServiceAreaOptionsResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_AddServiceAreaOptions__Descriptor;
  internal static FieldAccessorTable<AddServiceAreaOptions, AddServiceAreaOptions.Builder> internal__static_AddServiceAreaOptions__FieldAccessorTable;
  internal static MessageDescriptor internal__static_AddServiceAreaOptionsResponse__Descriptor;
  internal static FieldAccessorTable<AddServiceAreaOptionsResponse, AddServiceAreaOptionsResponse.Builder> internal__static_AddServiceAreaOptionsResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteServiceAreaOptions__Descriptor;
  internal static FieldAccessorTable<DeleteServiceAreaOptions, DeleteServiceAreaOptions.Builder> internal__static_DeleteServiceAreaOptions__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteServiceAreaOptionsResponse__Descriptor;
  internal static FieldAccessorTable<DeleteServiceAreaOptionsResponse, DeleteServiceAreaOptionsResponse.Builder> internal__static_DeleteServiceAreaOptionsResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllIPTVVodConfigurations__Descriptor;
  internal static FieldAccessorTable<GetAllIPTVVodConfigurations, GetAllIPTVVodConfigurations.Builder> internal__static_GetAllIPTVVodConfigurations__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetAllIPTVVodConfigurationsResponse__Descriptor;
  internal static FieldAccessorTable<GetAllIPTVVodConfigurationsResponse, GetAllIPTVVodConfigurationsResponse.Builder> internal__static_GetAllIPTVVodConfigurationsResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetIPTVVodConfiguration__Descriptor;
  internal static FieldAccessorTable<SetIPTVVodConfiguration, SetIPTVVodConfiguration.Builder> internal__static_SetIPTVVodConfiguration__FieldAccessorTable;
  internal static MessageDescriptor internal__static_SetIPTVVodConfigurationResponse__Descriptor;
  internal static FieldAccessorTable<SetIPTVVodConfigurationResponse, SetIPTVVodConfigurationResponse.Builder> internal__static_SetIPTVVodConfigurationResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteIPTVVodConfiguration__Descriptor;
  internal static FieldAccessorTable<DeleteIPTVVodConfiguration, DeleteIPTVVodConfiguration.Builder> internal__static_DeleteIPTVVodConfiguration__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteIPTVVodConfigurationResponse__Descriptor;
  internal static FieldAccessorTable<DeleteIPTVVodConfigurationResponse, DeleteIPTVVodConfigurationResponse.Builder> internal__static_DeleteIPTVVodConfigurationResponse__FieldAccessorTable;
  /// <summary>
  /// The installer types use AddOrUpdate, Get and Delete requests, all three with the Request
  /// suffix. The add and delete requests share one response type, AddDeleteInstallerResponse, while
  /// the get request has its own, so only two response types follow three requests.
  /// </summary>
  internal static MessageDescriptor internal__static_AddOrUpdateInstallerRequest__Descriptor;
  internal static FieldAccessorTable<AddOrUpdateInstallerRequest, AddOrUpdateInstallerRequest.Builder> internal__static_AddOrUpdateInstallerRequest__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetInstallersRequest__Descriptor;
  internal static FieldAccessorTable<GetInstallersRequest, GetInstallersRequest.Builder> internal__static_GetInstallersRequest__FieldAccessorTable;
  internal static MessageDescriptor internal__static_DeleteInstallerRequest__Descriptor;
  internal static FieldAccessorTable<DeleteInstallerRequest, DeleteInstallerRequest.Builder> internal__static_DeleteInstallerRequest__FieldAccessorTable;
  internal static MessageDescriptor internal__static_AddDeleteInstallerResponse__Descriptor;
  internal static FieldAccessorTable<AddDeleteInstallerResponse, AddDeleteInstallerResponse.Builder> internal__static_AddDeleteInstallerResponse__FieldAccessorTable;
  internal static MessageDescriptor internal__static_GetInstallersResponse__Descriptor;
  internal static FieldAccessorTable<GetInstallersResponse, GetInstallersResponse.Builder> internal__static_GetInstallersResponse__FieldAccessorTable;
  /// <summary>
  /// The final pair covers IPTVBaseRequestAPI and IPTVBaseResponseAPI, which follow the same
  /// two-field pattern as every other message type in this class.
  /// </summary>
  internal static MessageDescriptor internal__static_IPTVBaseRequestAPI__Descriptor;
  internal static FieldAccessorTable<IPTVBaseRequestAPI, IPTVBaseRequestAPI.Builder> internal__static_IPTVBaseRequestAPI__FieldAccessorTable;
  internal static MessageDescriptor internal__static_IPTVBaseResponseAPI__Descriptor;
  internal static FieldAccessorTable<IPTVBaseResponseAPI, IPTVBaseResponseAPI.Builder> internal__static_IPTVBaseResponseAPI__FieldAccessorTable;
#endregion
#region Descriptor
  /// <summary>
  /// Unlike the fields above, this one is private, so only code inside IPTVBaseAPI can read or
  /// assign it. It has no initializer and holds null until assigned.
  /// </summary>
  private static FileDescriptor descriptor;
#endregion
}
