#pragma warning disable 1591, 0612, 3021

#region Designer generated code

using pb = global::IS.Protobuf;
using pbc = global::IS.Protobuf.Collections;
using pbd = global::IS.Protobuf.Descriptors;
using scg = global::System.Collections.Generic;
namespace TVManager.API {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class IPTVBaseRequestAPI : pb::GeneratedMessage<IPTVBaseRequestAPI, IPTVBaseRequestAPI.Builder> {
    /// <summary>
    /// The one shared empty message. Every sub-request getter falls back to a DefaultInstance like
    /// this, so readers never receive null.
    /// </summary>
    private static readonly IPTVBaseRequestAPI defaultInstance;
    /// <summary>
    /// Protobuf field names, used by text-based parsing to map a name to a field. Their order must
    /// stay matched with the tag array beside it.
    /// </summary>
    private static readonly string[] _iPTVBaseRequestAPIFieldNames;
    /// <summary>
    /// Wire tags are the field number shifted left three bits, plus the wire type. Embedded
    /// messages use wire type 2, so field 1 has tag 10 and field 88 has tag 706. The string at
    /// field 200 has tag 1602.
    /// </summary>
    private static readonly uint[] _iPTVBaseRequestAPIFieldTags;

    /// <summary>
    /// Private so that instances come only from the builder or the shared default instance. After
    /// it is built, a message is not changed from outside the class.
    /// </summary>
    private IPTVBaseRequestAPI() {
    }

    /// <summary>
    /// Callers can compare against this to spot an empty request. It is also the starting point for
    /// building a new one.
    /// </summary>
    public static IPTVBaseRequestAPI DefaultInstance {
      get { return defaultInstance; }
    }

    /// <summary>
    /// Generic library code reaches the default instance through this override, because it cannot
    /// call the static property on a type parameter.
    /// </summary>
    public override IPTVBaseRequestAPI DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    /// <summary>
    /// Lets the generic base class hand back the concrete type without a cast.
    /// </summary>
    protected override IPTVBaseRequestAPI ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// The message schema is held once by IPTVBaseAPI. Every instance shares it and does not build
    /// its own copy.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::TVManager.API.IPTVBaseAPI.internal__static_IPTVBaseRequestAPI__Descriptor; }
    }

    /// <summary>
    /// Reflection-style field access goes through this shared table, also owned by IPTVBaseAPI. Its
    /// entries must line up with the fields declared here.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<IPTVBaseRequestAPI, IPTVBaseRequestAPI.Builder> InternalFieldAccessors {
      get { return global::TVManager.API.IPTVBaseAPI.internal__static_IPTVBaseRequestAPI__FieldAccessorTable; }
    }

    /// <summary>
    /// Field numbers identify each field on the wire. Renumbering or reusing one breaks messages
    /// exchanged with a server built against the old numbers. Each request kind has its own number
    /// and its own presence flag.
    /// </summary>
    public const int GetAllInstalledSTBSoftwareReqFieldNumber = 1;
    /// <summary>
    /// Presence is tracked separately from the value. A field that was set to an empty sub-message
    /// still reports true here, while the getter looks the same either way.
    /// </summary>
    private bool hasGetAllInstalledSTBSoftwareReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetAllInstalledSTBSoftwareRequest getAllInstalledSTBSoftwareReq_;
    public bool HasGetAllInstalledSTBSoftwareReq {
      get { return hasGetAllInstalledSTBSoftwareReq; }
    }
    /// <summary>
    /// Never returns null. When the field is absent this gives the empty default, so check
    /// HasGetAllInstalledSTBSoftwareReq to tell "not sent" from "sent empty".
    /// </summary>
    public global::TVManager.API.IPTVBaseAPI.Types.GetAllInstalledSTBSoftwareRequest GetAllInstalledSTBSoftwareReq {
      get { return getAllInstalledSTBSoftwareReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.GetAllInstalledSTBSoftwareRequest.DefaultInstance; }
    }

    public const int GetllAllSpoolingSTBSoftwareReqFieldNumber = 2;
    private bool hasGetllAllSpoolingSTBSoftwareReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetllAllSpoolingSTBSoftwareRequest getllAllSpoolingSTBSoftwareReq_;
    public bool HasGetllAllSpoolingSTBSoftwareReq {
      get { return hasGetllAllSpoolingSTBSoftwareReq; }
    }
    /// <summary>
    /// Same fallback rule as the other getters: absent means the shared default instance, not null.
    /// </summary>
    public global::TVManager.API.IPTVBaseAPI.Types.GetllAllSpoolingSTBSoftwareRequest GetllAllSpoolingSTBSoftwareReq {
      get { return getllAllSpoolingSTBSoftwareReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.GetllAllSpoolingSTBSoftwareRequest.DefaultInstance; }
    }

    public const int AddNewStbSoftwareSpoolReqFieldNumber = 3;
    private bool hasAddNewStbSoftwareSpoolReq;
    private global::TVManager.API.IPTVBaseAPI.Types.AddNewStbSoftwareSpoolRequest addNewStbSoftwareSpoolReq_;
    public bool HasAddNewStbSoftwareSpoolReq {
      get { return hasAddNewStbSoftwareSpoolReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.AddNewStbSoftwareSpoolRequest AddNewStbSoftwareSpoolReq {
      get { return addNewStbSoftwareSpoolReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.AddNewStbSoftwareSpoolRequest.DefaultInstance; }
    }

    public const int DeleteStbSoftwareSpoolReqFieldNumber = 4;
    private bool hasDeleteStbSoftwareSpoolReq;
    private global::TVManager.API.IPTVBaseAPI.Types.DeleteStbSoftwareSpoolRequest deleteStbSoftwareSpoolReq_;
    public bool HasDeleteStbSoftwareSpoolReq {
      get { return hasDeleteStbSoftwareSpoolReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.DeleteStbSoftwareSpoolRequest DeleteStbSoftwareSpoolReq {
      get { return deleteStbSoftwareSpoolReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.DeleteStbSoftwareSpoolRequest.DefaultInstance; }
    }

    public const int DeleteInstalledStbSoftwareItemReqFieldNumber = 5;
    private bool hasDeleteInstalledStbSoftwareItemReq;
    private global::TVManager.API.IPTVBaseAPI.Types.DeleteInstalledStbSoftwareItemRequest deleteInstalledStbSoftwareItemReq_;
    public bool HasDeleteInstalledStbSoftwareItemReq {
      get { return hasDeleteInstalledStbSoftwareItemReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.DeleteInstalledStbSoftwareItemRequest DeleteInstalledStbSoftwareItemReq {
      get { return deleteInstalledStbSoftwareItemReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.DeleteInstalledStbSoftwareItemRequest.DefaultInstance; }
    }

    public const int GetllAllUpgradeSubnetsReqFieldNumber = 6;
    private bool hasGetllAllUpgradeSubnetsReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetllAllUpgradeSubnetsRequest getllAllUpgradeSubnetsReq_;
    public bool HasGetllAllUpgradeSubnetsReq {
      get { return hasGetllAllUpgradeSubnetsReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.GetllAllUpgradeSubnetsRequest GetllAllUpgradeSubnetsReq {
      get { return getllAllUpgradeSubnetsReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.GetllAllUpgradeSubnetsRequest.DefaultInstance; }
    }

    public const int AddUpgradeSubnetReqFieldNumber = 7;
    private bool hasAddUpgradeSubnetReq;
    private global::TVManager.API.IPTVBaseAPI.Types.AddUpgradeSubnetRequest addUpgradeSubnetReq_;
    public bool HasAddUpgradeSubnetReq {
      get { return hasAddUpgradeSubnetReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.AddUpgradeSubnetRequest AddUpgradeSubnetReq {
      get { return addUpgradeSubnetReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.AddUpgradeSubnetRequest.DefaultInstance; }
    }

    public const int DeleteUpgradeSubnetReqFieldNumber = 8;
    private bool hasDeleteUpgradeSubnetReq;
    private global::TVManager.API.IPTVBaseAPI.Types.DeleteUpgradeSubnetRequest deleteUpgradeSubnetReq_;
    public bool HasDeleteUpgradeSubnetReq {
      get { return hasDeleteUpgradeSubnetReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.DeleteUpgradeSubnetRequest DeleteUpgradeSubnetReq {
      get { return deleteUpgradeSubnetReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.DeleteUpgradeSubnetRequest.DefaultInstance; }
    }

    public const int StartRemoteStbLoggingReqFieldNumber = 9;
    private bool hasStartRemoteStbLoggingReq;
    private global::TVManager.API.IPTVBaseAPI.Types.StartRemoteStbLoggingRequest startRemoteStbLoggingReq_;
    public bool HasStartRemoteStbLoggingReq {
      get { return hasStartRemoteStbLoggingReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.StartRemoteStbLoggingRequest StartRemoteStbLoggingReq {
      get { return startRemoteStbLoggingReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.StartRemoteStbLoggingRequest.DefaultInstance; }
    }

    public const int StopRemoteStbLoggingReqFieldNumber = 10;
    private bool hasStopRemoteStbLoggingReq;
    private global::TVManager.API.IPTVBaseAPI.Types.StopRemoteStbLoggingRequest stopRemoteStbLoggingReq_;
    public bool HasStopRemoteStbLoggingReq {
      get { return hasStopRemoteStbLoggingReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.StopRemoteStbLoggingRequest StopRemoteStbLoggingReq {
      get { return stopRemoteStbLoggingReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.StopRemoteStbLoggingRequest.DefaultInstance; }
    }

    public const int GetAllChannelLineupsReqFieldNumber = 11;
    private bool hasGetAllChannelLineupsReq;
    /// <summary>
    /// From here on the sub-message type names drop the Request suffix. The property and constant
    /// names still end in Req, so search by the type name when tracing a field.
    /// </summary>
    private global::TVManager.API.IPTVBaseAPI.Types.GetAllChannelLineups getAllChannelLineupsReq_;
    public bool HasGetAllChannelLineupsReq {
      get { return hasGetAllChannelLineupsReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.GetAllChannelLineups GetAllChannelLineupsReq {
      get { return getAllChannelLineupsReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.GetAllChannelLineups.DefaultInstance; }
    }

    public const int SetChannelLineupReqFieldNumber = 12;
    private bool hasSetChannelLineupReq;
    private global::TVManager.API.IPTVBaseAPI.Types.SetChannelLineup setChannelLineupReq_;
    public bool HasSetChannelLineupReq {
      get { return hasSetChannelLineupReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.SetChannelLineup SetChannelLineupReq {
      get { return setChannelLineupReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.SetChannelLineup.DefaultInstance; }
    }

    public const int DeleteChannelLineupReqFieldNumber = 13;
    private bool hasDeleteChannelLineupReq;
    private global::TVManager.API.IPTVBaseAPI.Types.DeleteChannelLineup deleteChannelLineupReq_;
    public bool HasDeleteChannelLineupReq {
      get { return hasDeleteChannelLineupReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.DeleteChannelLineup DeleteChannelLineupReq {
      get { return deleteChannelLineupReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.DeleteChannelLineup.DefaultInstance; }
    }

    public const int GetAllChannelsReqFieldNumber = 14;
    private bool hasGetAllChannelsReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetAllChannels getAllChannelsReq_;
    public bool HasGetAllChannelsReq {
      get { return hasGetAllChannelsReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.GetAllChannels GetAllChannelsReq {
      get { return getAllChannelsReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.GetAllChannels.DefaultInstance; }
    }

    public const int SetChannelReqFieldNumber = 15;
    private bool hasSetChannelReq;
    private global::TVManager.API.IPTVBaseAPI.Types.SetChannel setChannelReq_;
    public bool HasSetChannelReq {
      get { return hasSetChannelReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.SetChannel SetChannelReq {
      get { return setChannelReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.SetChannel.DefaultInstance; }
    }

    public const int DeleteChannelReqFieldNumber = 16;
    private bool hasDeleteChannelReq;
    private global::TVManager.API.IPTVBaseAPI.Types.DeleteChannel deleteChannelReq_;
    public bool HasDeleteChannelReq {
      get { return hasDeleteChannelReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.DeleteChannel DeleteChannelReq {
      get { return deleteChannelReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.DeleteChannel.DefaultInstance; }
    }

    public const int GetAllChannelPackagesReqFieldNumber = 17;
    private bool hasGetAllChannelPackagesReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetAllChannelPackages getAllChannelPackagesReq_;
    public bool HasGetAllChannelPackagesReq {
      get { return hasGetAllChannelPackagesReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.GetAllChannelPackages GetAllChannelPackagesReq {
      get { return getAllChannelPackagesReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.GetAllChannelPackages.DefaultInstance; }
    }

    public const int SetChannelPackageReqFieldNumber = 18;
    private bool hasSetChannelPackageReq;
    private global::TVManager.API.IPTVBaseAPI.Types.SetChannelPackage setChannelPackageReq_;
    public bool HasSetChannelPackageReq {
      get { return hasSetChannelPackageReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.SetChannelPackage SetChannelPackageReq {
      get { return setChannelPackageReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.SetChannelPackage.DefaultInstance; }
    }

    public const int DeleteChannelPackageReqFieldNumber = 19;
    private bool hasDeleteChannelPackageReq;
    private global::TVManager.API.IPTVBaseAPI.Types.DeleteChannelPackage deleteChannelPackageReq_;
    public bool HasDeleteChannelPackageReq {
      get { return hasDeleteChannelPackageReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.DeleteChannelPackage DeleteChannelPackageReq {
      get { return deleteChannelPackageReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.DeleteChannelPackage.DefaultInstance; }
    }

    public const int GetAllPackageChannelsReqFieldNumber = 20;
    private bool hasGetAllPackageChannelsReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetAllPackageChannels getAllPackageChannelsReq_;
    public bool HasGetAllPackageChannelsReq {
      get { return hasGetAllPackageChannelsReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.GetAllPackageChannels GetAllPackageChannelsReq {
      get { return getAllPackageChannelsReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.GetAllPackageChannels.DefaultInstance; }
    }

    public const int SetPackageChannelReqFieldNumber = 21;
    private bool hasSetPackageChannelReq;
    private global::TVManager.API.IPTVBaseAPI.Types.SetPackageChannel setPackageChannelReq_;
    public bool HasSetPackageChannelReq {
      get { return hasSetPackageChannelReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.SetPackageChannel SetPackageChannelReq {
      get { return setPackageChannelReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.SetPackageChannel.DefaultInstance; }
    }

    public const int DeletePackageChannelReqFieldNumber = 22;
    private bool hasDeletePackageChannelReq;
    private global::TVManager.API.IPTVBaseAPI.Types.DeletePackageChannel deletePackageChannelReq_;
    public bool HasDeletePackageChannelReq {
      get { return hasDeletePackageChannelReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.DeletePackageChannel DeletePackageChannelReq {
      get { return deletePackageChannelReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.DeletePackageChannel.DefaultInstance; }
    }

    public const int GetAllPackageFeaturesReqFieldNumber = 23;
    private bool hasGetAllPackageFeaturesReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetAllPackageFeatures getAllPackageFeaturesReq_;
    public bool HasGetAllPackageFeaturesReq {
      get { return hasGetAllPackageFeaturesReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.GetAllPackageFeatures GetAllPackageFeaturesReq {
      get { return getAllPackageFeaturesReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.GetAllPackageFeatures.DefaultInstance; }
    }

    public const int SetPackageFeatureReqFieldNumber = 24;
    private bool hasSetPackageFeatureReq;
    private global::TVManager.API.IPTVBaseAPI.Types.SetPackageFeature setPackageFeatureReq_;
    public bool HasSetPackageFeatureReq {
      get { return hasSetPackageFeatureReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.SetPackageFeature SetPackageFeatureReq {
      get { return setPackageFeatureReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.SetPackageFeature.DefaultInstance; }
    }

    public const int DeletePackageFeatureReqFieldNumber = 25;
    private bool hasDeletePackageFeatureReq;
    private global::TVManager.API.IPTVBaseAPI.Types.DeletePackageFeature deletePackageFeatureReq_;
    public bool HasDeletePackageFeatureReq {
      get { return hasDeletePackageFeatureReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.DeletePackageFeature DeletePackageFeatureReq {
      get { return deletePackageFeatureReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.DeletePackageFeature.DefaultInstance; }
    }

    public const int GetAllServiceAreaServedCountiesReqFieldNumber = 26;
    private bool hasGetAllServiceAreaServedCountiesReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetAllServiceAreaServedCounties getAllServiceAreaServedCountiesReq_;
    public bool HasGetAllServiceAreaServedCountiesReq {
      get { return hasGetAllServiceAreaServedCountiesReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.GetAllServiceAreaServedCounties GetAllServiceAreaServedCountiesReq {
      get { return getAllServiceAreaServedCountiesReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.GetAllServiceAreaServedCounties.DefaultInstance; }
    }

    public const int SetServiceAreaServedCountyReqFieldNumber = 27;
    private bool hasSetServiceAreaServedCountyReq;
    private global::TVManager.API.IPTVBaseAPI.Types.SetServiceAreaServedCounty setServiceAreaServedCountyReq_;
    public bool HasSetServiceAreaServedCountyReq {
      get { return hasSetServiceAreaServedCountyReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.SetServiceAreaServedCounty SetServiceAreaServedCountyReq {
      get { return setServiceAreaServedCountyReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.SetServiceAreaServedCounty.DefaultInstance; }
    }

    public const int DeleteServiceAreaServedCountyReqFieldNumber = 28;
    private bool hasDeleteServiceAreaServedCountyReq;
    private global::TVManager.API.IPTVBaseAPI.Types.DeleteServiceAreaServedCounty deleteServiceAreaServedCountyReq_;
    public bool HasDeleteServiceAreaServedCountyReq {
      get { return hasDeleteServiceAreaServedCountyReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.DeleteServiceAreaServedCounty DeleteServiceAreaServedCountyReq {
      get { return deleteServiceAreaServedCountyReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.DeleteServiceAreaServedCounty.DefaultInstance; }
    }

    public const int GetAllWeatherStationsReqFieldNumber = 29;
    private bool hasGetAllWeatherStationsReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetAllWeatherStations getAllWeatherStationsReq_;
    public bool HasGetAllWeatherStationsReq {
      get { return hasGetAllWeatherStationsReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.GetAllWeatherStations GetAllWeatherStationsReq {
      get { return getAllWeatherStationsReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.GetAllWeatherStations.DefaultInstance; }
    }

    public const int SetWeatherStationReqFieldNumber = 30;
    private bool hasSetWeatherStationReq;
    private global::TVManager.API.IPTVBaseAPI.Types.SetWeatherStation setWeatherStationReq_;
    public bool HasSetWeatherStationReq {
      get { return hasSetWeatherStationReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.SetWeatherStation SetWeatherStationReq {
      get { return setWeatherStationReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.SetWeatherStation.DefaultInstance; }
    }

    public const int DeleteWeatherStationReqFieldNumber = 31;
    private bool hasDeleteWeatherStationReq;
    private global::TVManager.API.IPTVBaseAPI.Types.DeleteWeatherStation deleteWeatherStationReq_;
    public bool HasDeleteWeatherStationReq {
      get { return hasDeleteWeatherStationReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.DeleteWeatherStation DeleteWeatherStationReq {
      get { return deleteWeatherStationReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.DeleteWeatherStation.DefaultInstance; }
    }

    public const int GetAllServiceAreaBandwidthProfilesReqFieldNumber = 32;
    private bool hasGetAllServiceAreaBandwidthProfilesReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetAllServiceAreaBandwidthProfiles getAllServiceAreaBandwidthProfilesReq_;
    public bool HasGetAllServiceAreaBandwidthProfilesReq {
      get { return hasGetAllServiceAreaBandwidthProfilesReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.GetAllServiceAreaBandwidthProfiles GetAllServiceAreaBandwidthProfilesReq {
      get { return getAllServiceAreaBandwidthProfilesReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.GetAllServiceAreaBandwidthProfiles.DefaultInstance; }
    }

    public const int SetServiceAreaBandwidthProfileReqFieldNumber = 33;
    private bool hasSetServiceAreaBandwidthProfileReq;
    private global::TVManager.API.IPTVBaseAPI.Types.SetServiceAreaBandwidthProfile setServiceAreaBandwidthProfileReq_;
    public bool HasSetServiceAreaBandwidthProfileReq {
      get { return hasSetServiceAreaBandwidthProfileReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.SetServiceAreaBandwidthProfile SetServiceAreaBandwidthProfileReq {
      get { return setServiceAreaBandwidthProfileReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.SetServiceAreaBandwidthProfile.DefaultInstance; }
    }

    public const int DeleteServiceAreaBandwidthProfileReqFieldNumber = 34;
    private bool hasDeleteServiceAreaBandwidthProfileReq;
    private global::TVManager.API.IPTVBaseAPI.Types.DeleteServiceAreaBandwidthProfile deleteServiceAreaBandwidthProfileReq_;
    public bool HasDeleteServiceAreaBandwidthProfileReq {
      get { return hasDeleteServiceAreaBandwidthProfileReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.DeleteServiceAreaBandwidthProfile DeleteServiceAreaBandwidthProfileReq {
      get { return deleteServiceAreaBandwidthProfileReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.DeleteServiceAreaBandwidthProfile.DefaultInstance; }
    }

    public const int GetAllRestartTVEdgesReqFieldNumber = 35;
    private bool hasGetAllRestartTVEdgesReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetAllRestartTVEdges getAllRestartTVEdgesReq_;
    public bool HasGetAllRestartTVEdgesReq {
      get { return hasGetAllRestartTVEdgesReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.GetAllRestartTVEdges GetAllRestartTVEdgesReq {
      get { return getAllRestartTVEdgesReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.GetAllRestartTVEdges.DefaultInstance; }
    }

    public const int SetRestartTVEdgeReqFieldNumber = 36;
    private bool hasSetRestartTVEdgeReq;
    private global::TVManager.API.IPTVBaseAPI.Types.SetRestartTVEdge setRestartTVEdgeReq_;
    public bool HasSetRestartTVEdgeReq {
      get { return hasSetRestartTVEdgeReq; }
    }
    public global::TVManager.API.IPTVBaseAPI.Types.SetRestartTVEdge SetRestartTVEdgeReq {
      get { return setRestartTVEdgeReq_ ?? global::TVManager.API.IPTVBaseAPI.Types.SetRestartTVEdge.DefaultInstance; }
    }

    public const int DeleteRestartTVEdgeReqFieldNumber = 37;
    private bool hasDeleteRestartTVEdgeReq;
    /// <summary>
    /// From here on only the number, flag and backing field are listed. Reading these fields
    /// follows the same has-flag and default-instance rule as above.
    /// </summary>
    private global::TVManager.API.IPTVBaseAPI.Types.DeleteRestartTVEdge deleteRestartTVEdgeReq_;

    public const int GetAllCustomIniSettingsReqFieldNumber = 38;
    private bool hasGetAllCustomIniSettingsReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetAllCustomIniSettings getAllCustomIniSettingsReq_;

    public const int SetCustomIniSettingReqFieldNumber = 39;
    private bool hasSetCustomIniSettingReq;
    private global::TVManager.API.IPTVBaseAPI.Types.SetCustomIniSetting setCustomIniSettingReq_;

    public const int DeleteCustomIniSettingReqFieldNumber = 40;
    private bool hasDeleteCustomIniSettingReq;
    private global::TVManager.API.IPTVBaseAPI.Types.DeleteCustomIniSetting deleteCustomIniSettingReq_;

    public const int GetAllAccessControlsReqFieldNumber = 41;
    private bool hasGetAllAccessControlsReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetAllAccessControls getAllAccessControlsReq_;

    public const int SetAccessControlReqFieldNumber = 42;
    private bool hasSetAccessControlReq;
    private global::TVManager.API.IPTVBaseAPI.Types.SetAccessControl setAccessControlReq_;

    public const int DeleteAccessControlReqFieldNumber = 43;
    private bool hasDeleteAccessControlReq;
    private global::TVManager.API.IPTVBaseAPI.Types.DeleteAccessControl deleteAccessControlReq_;

    public const int GetAllFeaturesReqFieldNumber = 44;
    private bool hasGetAllFeaturesReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetAllFeatures getAllFeaturesReq_;

    public const int SetFeatureReqFieldNumber = 45;
    private bool hasSetFeatureReq;
    private global::TVManager.API.IPTVBaseAPI.Types.SetFeature setFeatureReq_;

    public const int DeleteFeatureReqFieldNumber = 46;
    private bool hasDeleteFeatureReq;
    private global::TVManager.API.IPTVBaseAPI.Types.DeleteFeature deleteFeatureReq_;

    public const int GetAllRestartTVServersReqFieldNumber = 47;
    private bool hasGetAllRestartTVServersReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetAllRestartTVServers getAllRestartTVServersReq_;

    public const int SetRestartTVServerReqFieldNumber = 48;
    private bool hasSetRestartTVServerReq;
    private global::TVManager.API.IPTVBaseAPI.Types.SetRestartTVServer setRestartTVServerReq_;

    public const int DeleteRestartTVServerReqFieldNumber = 49;
    private bool hasDeleteRestartTVServerReq;
    private global::TVManager.API.IPTVBaseAPI.Types.DeleteRestartTVServer deleteRestartTVServerReq_;

    public const int GetAllRestartTVServerSubnetsReqFieldNumber = 50;
    private bool hasGetAllRestartTVServerSubnetsReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetAllRestartTVServerSubnets getAllRestartTVServerSubnetsReq_;

    public const int SetRestartTVServerSubnetReqFieldNumber = 51;
    private bool hasSetRestartTVServerSubnetReq;
    private global::TVManager.API.IPTVBaseAPI.Types.SetRestartTVServerSubnet setRestartTVServerSubnetReq_;

    public const int DeleteRestartTVServerSubnetReqFieldNumber = 52;
    private bool hasDeleteRestartTVServerSubnetReq;
    private global::TVManager.API.IPTVBaseAPI.Types.DeleteRestartTVServerSubnet deleteRestartTVServerSubnetReq_;

    public const int GetAllIPTVSettingsReqFieldNumber = 53;
    private bool hasGetAllIPTVSettingsReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetAllIPTVSettings getAllIPTVSettingsReq_;

    public const int SetIPTVSettingReqFieldNumber = 54;
    private bool hasSetIPTVSettingReq;
    private global::TVManager.API.IPTVBaseAPI.Types.SetIPTVSetting setIPTVSettingReq_;

    public const int DeleteIPTVSettingReqFieldNumber = 55;
    private bool hasDeleteIPTVSettingReq;
    private global::TVManager.API.IPTVBaseAPI.Types.DeleteIPTVSetting deleteIPTVSettingReq_;

    public const int GetAllCustomWiringTypesReqFieldNumber = 56;
    private bool hasGetAllCustomWiringTypesReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetAllCustomWiringTypes getAllCustomWiringTypesReq_;

    public const int SetCustomWiringTypeReqFieldNumber = 57;
    private bool hasSetCustomWiringTypeReq;
    private global::TVManager.API.IPTVBaseAPI.Types.SetCustomWiringType setCustomWiringTypeReq_;

    public const int DeleteCustomWiringTypeReqFieldNumber = 58;
    private bool hasDeleteCustomWiringTypeReq;
    private global::TVManager.API.IPTVBaseAPI.Types.DeleteCustomWiringType deleteCustomWiringTypeReq_;

    public const int GetAllAudioDescriptorsReqFieldNumber = 59;
    private bool hasGetAllAudioDescriptorsReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetAllAudioDescriptors getAllAudioDescriptorsReq_;

    public const int SetAudioDescriptorReqFieldNumber = 60;
    private bool hasSetAudioDescriptorReq;
    private global::TVManager.API.IPTVBaseAPI.Types.SetAudioDescriptor setAudioDescriptorReq_;

    public const int DeleteAudioDescriptorReqFieldNumber = 61;
    private bool hasDeleteAudioDescriptorReq;
    private global::TVManager.API.IPTVBaseAPI.Types.DeleteAudioDescriptor deleteAudioDescriptorReq_;

    public const int GetAllStbAuditConfigsReqFieldNumber = 62;
    private bool hasGetAllStbAuditConfigsReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetAllStbAuditConfigs getAllStbAuditConfigsReq_;

    public const int SetStbAuditConfigReqFieldNumber = 63;
    private bool hasSetStbAuditConfigReq;
    private global::TVManager.API.IPTVBaseAPI.Types.SetStbAuditConfig setStbAuditConfigReq_;

    public const int DeleteStbAuditConfigReqFieldNumber = 64;
    private bool hasDeleteStbAuditConfigReq;
    private global::TVManager.API.IPTVBaseAPI.Types.DeleteStbAuditConfig deleteStbAuditConfigReq_;

    public const int GetAllTorralixServersReqFieldNumber = 65;
    private bool hasGetAllTorralixServersReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetAllTorralixServers getAllTorralixServersReq_;

    public const int SetTorralixServerReqFieldNumber = 66;
    private bool hasSetTorralixServerReq;
    private global::TVManager.API.IPTVBaseAPI.Types.SetTorralixServer setTorralixServerReq_;

    public const int DeleteTorralixServerReqFieldNumber = 67;
    private bool hasDeleteTorralixServerReq;
    private global::TVManager.API.IPTVBaseAPI.Types.DeleteTorralixServer deleteTorralixServerReq_;

    public const int GetAllIPTVSettingsAuxDataReqFieldNumber = 68;
    private bool hasGetAllIPTVSettingsAuxDataReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetAllIPTVSettingsAuxData getAllIPTVSettingsAuxDataReq_;

    public const int SetIPTVSettingsAuxDataReqFieldNumber = 69;
    private bool hasSetIPTVSettingsAuxDataReq;
    private global::TVManager.API.IPTVBaseAPI.Types.SetIPTVSettingsAuxData setIPTVSettingsAuxDataReq_;

    public const int DeleteIPTVSettingsAuxDataReqFieldNumber = 70;
    private bool hasDeleteIPTVSettingsAuxDataReq;
    private global::TVManager.API.IPTVBaseAPI.Types.DeleteIPTVSettingsAuxData deleteIPTVSettingsAuxDataReq_;

    public const int GetAllIPTVSettingsAuxStbModelSpecificDataReqFieldNumber = 71;
    private bool hasGetAllIPTVSettingsAuxStbModelSpecificDataReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetAllIPTVSettingsAuxStbModelSpecificData getAllIPTVSettingsAuxStbModelSpecificDataReq_;

    public const int SetIPTVSettingsAuxStbModelSpecificDataReqFieldNumber = 72;
    private bool hasSetIPTVSettingsAuxStbModelSpecificDataReq;
    private global::TVManager.API.IPTVBaseAPI.Types.SetIPTVSettingsAuxStbModelSpecificData setIPTVSettingsAuxStbModelSpecificDataReq_;

    public const int DeleteIPTVSettingsAuxStbModelSpecificDataReqFieldNumber = 73;
    private bool hasDeleteIPTVSettingsAuxStbModelSpecificDataReq;
    private global::TVManager.API.IPTVBaseAPI.Types.DeleteIPTVSettingsAuxStbModelSpecificData deleteIPTVSettingsAuxStbModelSpecificDataReq_;

    public const int GetAllIPTVVirtualRemoteMacrosReqFieldNumber = 74;
    private bool hasGetAllIPTVVirtualRemoteMacrosReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetAllIPTVVirtualRemoteMacros getAllIPTVVirtualRemoteMacrosReq_;

    public const int SetIPTVVirtualRemoteMacroReqFieldNumber = 75;
    private bool hasSetIPTVVirtualRemoteMacroReq;
    private global::TVManager.API.IPTVBaseAPI.Types.SetIPTVVirtualRemoteMacro setIPTVVirtualRemoteMacroReq_;

    public const int DeleteIPTVVirtualRemoteMacroReqFieldNumber = 76;
    private bool hasDeleteIPTVVirtualRemoteMacroReq;
    private global::TVManager.API.IPTVBaseAPI.Types.DeleteIPTVVirtualRemoteMacro deleteIPTVVirtualRemoteMacroReq_;

    /// <summary>
    /// This request stands alone among the Get/Set/Delete triples. It has no matching getter or
    /// deleter fields.
    /// </summary>
    public const int ForceServiceAreaRebuildReqFieldNumber = 77;
    private bool hasForceServiceAreaRebuildReq;
    private global::TVManager.API.IPTVBaseAPI.Types.ForceServiceAreaRebuild forceServiceAreaRebuildReq_;

    public const int GetAllIPTVVodConfigurationSubnetsReqFieldNumber = 78;
    private bool hasGetAllIPTVVodConfigurationSubnetsReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetAllIPTVVodConfigurationSubnets getAllIPTVVodConfigurationSubnetsReq_;

    public const int SetIPTVVodConfigurationSubnetReqFieldNumber = 79;
    private bool hasSetIPTVVodConfigurationSubnetReq;
    private global::TVManager.API.IPTVBaseAPI.Types.SetIPTVVodConfigurationSubnet setIPTVVodConfigurationSubnetReq_;

    public const int DeleteIPTVVodConfigurationSubnetReqFieldNumber = 80;
    private bool hasDeleteIPTVVodConfigurationSubnetReq;
    private global::TVManager.API.IPTVBaseAPI.Types.DeleteIPTVVodConfigurationSubnet deleteIPTVVodConfigurationSubnetReq_;

    public const int GetAllIPTVVodConfigurationsReqFieldNumber = 81;
    private bool hasGetAllIPTVVodConfigurationsReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetAllIPTVVodConfigurations getAllIPTVVodConfigurationsReq_;

    public const int SetIPTVVodConfigurationReqFieldNumber = 82;
    private bool hasSetIPTVVodConfigurationReq;
    private global::TVManager.API.IPTVBaseAPI.Types.SetIPTVVodConfiguration setIPTVVodConfigurationReq_;

    public const int DeleteIPTVVodConfigurationReqFieldNumber = 83;
    private bool hasDeleteIPTVVodConfigurationReq;
    private global::TVManager.API.IPTVBaseAPI.Types.DeleteIPTVVodConfiguration deleteIPTVVodConfigurationReq_;

    /// <summary>
    /// Set comes before Get in this pair, which reverses the usual ordering. The field numbers are
    /// fixed, so the order must stay as it is.
    /// </summary>
    public const int SetStbGuideCustomLogoReqFieldNumber = 84;
    private bool hasSetStbGuideCustomLogoReq;
    private global::TVManager.API.IPTVBaseAPI.Types.SetStbGuideCustomLogo setStbGuideCustomLogoReq_;

    public const int GetStbGuideCustomLogoReqFieldNumber = 85;
    private bool hasGetStbGuideCustomLogoReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetStbGuideCustomLogo getStbGuideCustomLogoReq_;

    /// <summary>
    /// Add, not Set, is the verb here. A caller matching on names must look for
    /// AddServiceAreaOptionsReq.
    /// </summary>
    public const int GetServiceAreaOptionsReqFieldNumber = 86;
    private bool hasGetServiceAreaOptionsReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetServiceAreaOptions getServiceAreaOptionsReq_;

    public const int AddServiceAreaOptionsReqFieldNumber = 87;
    private bool hasAddServiceAreaOptionsReq;
    private global::TVManager.API.IPTVBaseAPI.Types.AddServiceAreaOptions addServiceAreaOptionsReq_;

    public const int DeleteServiceAreaOptionsReqFieldNumber = 88;
    private bool hasDeleteServiceAreaOptionsReq;
    private global::TVManager.API.IPTVBaseAPI.Types.DeleteServiceAreaOptions deleteServiceAreaOptionsReq_;

    /// <summary>
    /// Numbering jumps from 88 to 200. The range between is unused, so new request kinds can take a
    /// number there without colliding with the caller fields below.
    /// </summary>
    public const int ApacPcNameStringFieldNumber = 200;
    private bool hasApacPcNameString;
    /// <summary>
    /// Starts as an empty string rather than null. The presence flag, not the text, shows whether
    /// the caller name was sent. An explicitly sent empty name looks the same as the default unless
    /// HasApacPcNameString is checked.
    /// </summary>
    private string apacPcNameString_ = "";

    public const int ApacUserNameStringFieldNumber = 201;
    private bool hasApacUserNameString;
    /// <summary>
    /// Empty by default, like the PC name. Rely on the presence flag to know whether a user name
    /// came with the request.
    /// </summary>
    private string apacUserNameString_ = "";

    /// <summary>
    /// Numbering carries on after the two caller-identity strings. New message fields were added
    /// above 201, so 200 and 201 stay reserved for the names.
    /// </summary>
    public const int AddInstallerReqFieldNumber = 202;
    private bool hasAddInstallerReq;
    /// <summary>
    /// The type handles both adding and updating an installer, even though the field is named for
    /// adding only.
    /// </summary>
    private global::TVManager.API.IPTVBaseAPI.Types.AddOrUpdateInstallerRequest addInstallerReq_;

    public const int DeleteInstallerReqFieldNumber = 203;
    private bool hasDeleteInstallerReq;
    private global::TVManager.API.IPTVBaseAPI.Types.DeleteInstallerRequest deleteInstallerReq_;

    public const int GetInstallersReqFieldNumber = 204;
    private bool hasGetInstallersReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetInstallersRequest getInstallersReq_;

    /// <summary>
    /// Returns a single number, the highest package number in use. A client can use it to choose
    /// the next package number before sending SetChannelPackagesReq.
    /// </summary>
    public const int GetHighestChannelPackageNumberReqFieldNumber = 205;
    private bool hasGetHighestChannelPackageNumberReq;
    private global::TVManager.API.IPTVBaseAPI.Types.GetHighestChannelPackageNumber getHighestChannelPackageNumberReq_;

    /// <summary>
    /// The plural form carries several packages in one request, unlike SetChannelPackageReq at
    /// field 18, which carries one.
    /// </summary>
    public const int SetChannelPackagesReqFieldNumber = 206;
    private bool hasSetChannelPackagesReq;
    private global::TVManager.API.IPTVBaseAPI.Types.SetChannelPackages setChannelPackagesReq_;

    /// <summary>
    /// -1 can never be a real encoded size, so it marks "not yet computed". Because the message
    /// does not change after it is built, the size only needs working out once and can then be
    /// reused for every later write.
    /// </summary>
    private int memoizedSerializedSize = -1;
  }

  #endregion
  
}

#endregion Designer generated code
