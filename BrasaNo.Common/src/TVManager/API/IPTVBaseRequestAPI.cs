/*
 * Defines a single request envelope message for the IPTV/TV manager API, built on the protobuf
 * library's GeneratedMessage base. Each possible operation (software spools, upgrade subnets,
 * channel lineups, packages, weather stations, VOD configurations, installers and so on) is an
 * optional embedded message under its own field number. Most operations come as Get/Set/Delete
 * triples, and two string fields carry a PC name and user name. Each field has a presence flag and
 * a backing reference, and the early fields add public getters that fall back to the wrapped
 * type's DefaultInstance when nothing is stored. Schema metadata (descriptor and field accessor
 * table) comes from static members of IPTVBaseAPI, so reflection-based library code and this class
 * share one description of the message.
 */
#pragma warning disable 1591, 0612, 3021

#region Designer generated code

using pb = global::IS.Protobuf;
using pbc = global::IS.Protobuf.Collections;
using pbd = global::IS.Protobuf.Descriptors;
using scg = global::System.Collections.Generic;
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class IPTVBaseRequestAPI : pb::GeneratedMessage<IPTVBaseRequestAPI, IPTVBaseRequestAPI.Builder> {
    /// <summary>
    /// The shared empty message handed out by DefaultInstance and DefaultInstanceForType. Because
    /// it is static readonly, it can only be assigned during type initialization, so every caller
    /// receives the same object and may compare against it by reference.
    /// </summary>
    private static readonly IPTVBaseRequestAPI defaultInstance;
    /// <summary>
    /// Field names of this message, kept for name-based lookup. They stay separate from the numeric
    /// tags because the binary wire format carries only numbers.
    /// </summary>
    private static readonly string[] _iPTVBaseRequestAPIFieldNames;
    /// <summary>
    /// Encoded field keys. In the protobuf wire format a key is the field number times 8 plus the
    /// wire type. For example, field 1 holding an embedded message (wire type 2) has key 1*8+2 =
    /// 10, and field 200 holding a string has key 1602.
    /// </summary>
    private static readonly uint[] _iPTVBaseRequestAPIFieldTags;

    /// <summary>
    /// With the constructor private, only code inside this class, including its nested Builder, can
    /// create instances. Outside code starts from DefaultInstance or goes through the builder.
    /// </summary>
    private IPTVBaseRequestAPI() {
    }

    /// <summary>
    /// Static entry point to the shared empty message. It is useful as a starting value or as a
    /// comparison target when checking for an unpopulated request.
    /// </summary>
    public static IPTVBaseRequestAPI DefaultInstance {
      get { return defaultInstance; }
    }

    /// <summary>
    /// Instance-level route to the same static default. Generic code in the GeneratedMessage base
    /// can obtain a default of the concrete type without knowing which message class it holds.
    /// </summary>
    public override IPTVBaseRequestAPI DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    /// <summary>
    /// Returns this typed as IPTVBaseRequestAPI, so inherited generic members can hand back the
    /// concrete type without a cast.
    /// </summary>
    protected override IPTVBaseRequestAPI ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Schema descriptor for this message, read from IPTVBaseAPI's static state instead of being
    /// stored here. Field numbers and names in the descriptor must match the constants below, or
    /// reflection and binary parsing will disagree.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::IPTVBaseAPI.internal__static_IPTVBaseRequestAPI__Descriptor; }
    }

    /// <summary>
    /// Table the library uses to read and write fields by descriptor instead of through the typed
    /// properties. Both this property and Descriptor point at the same IPTVBaseAPI-held metadata.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<IPTVBaseRequestAPI, IPTVBaseRequestAPI.Builder> InternalFieldAccessors {
      get { return global::IPTVBaseAPI.internal__static_IPTVBaseRequestAPI__FieldAccessorTable; }
    }

    /// <summary>
    /// Field 1 shows the shape every operation field uses: a number constant, a presence flag, a
    /// private backing reference, and (for the early fields) a Has property and a value property.
    /// The number is what goes on the wire, so renaming the constant is harmless, but changing its
    /// value breaks compatibility with existing senders and receivers.
    /// </summary>
    public const int GetAllInstalledSTBSoftwareReqFieldNumber = 1;
    /// <summary>
    /// Presence is tracked by this flag, not by checking the backing reference for null. A field
    /// set to an empty sub-message therefore still counts as present.
    /// </summary>
    private bool hasGetAllInstalledSTBSoftwareReq;
    /// <summary>
    /// No setter exists in this class. The reference can only be assigned from inside the class or
    /// its nested Builder, which keeps a built request from changing under its readers.
    /// </summary>
    private global::GetAllInstalledSTBSoftwareRequest getAllInstalledSTBSoftwareReq_;
    public bool HasGetAllInstalledSTBSoftwareReq {
      get { return hasGetAllInstalledSTBSoftwareReq; }
    }
    /// <summary>
    /// Never returns null. When the backing field is null, the ?? falls back to
    /// GetAllInstalledSTBSoftwareRequest.DefaultInstance, so chained reads such as
    /// GetAllInstalledSTBSoftwareReq.SomeProperty work on an unset field.
    /// </summary>
    public global::GetAllInstalledSTBSoftwareRequest GetAllInstalledSTBSoftwareReq {
      // Because of this fallback, the returned value alone cannot tell "not sent" from "sent
      // empty"; callers must check HasGetAllInstalledSTBSoftwareReq for that distinction.
      get { return getAllInstalledSTBSoftwareReq_ ?? global::GetAllInstalledSTBSoftwareRequest.DefaultInstance; }
    }

    /// <summary>
    /// Field 2 uses the same flag-plus-reference shape as field 1, wrapping
    /// GetllAllSpoolingSTBSoftwareRequest. The spelling of the member and type names is part of the
    /// public surface, so code elsewhere must match it exactly.
    /// </summary>
    public const int GetllAllSpoolingSTBSoftwareReqFieldNumber = 2;
    private bool hasGetllAllSpoolingSTBSoftwareReq;
    private global::GetllAllSpoolingSTBSoftwareRequest getllAllSpoolingSTBSoftwareReq_;
    public bool HasGetllAllSpoolingSTBSoftwareReq {
      get { return hasGetllAllSpoolingSTBSoftwareReq; }
    }
    public global::GetllAllSpoolingSTBSoftwareRequest GetllAllSpoolingSTBSoftwareReq {
      get { return getllAllSpoolingSTBSoftwareReq_ ?? global::GetllAllSpoolingSTBSoftwareRequest.DefaultInstance; }
    }

    /// <summary>
    /// Field 3 uses an Add verb where later fields use Set. It is still an independent optional
    /// field with its own flag and its own default fallback.
    /// </summary>
    public const int AddNewStbSoftwareSpoolReqFieldNumber = 3;
    private bool hasAddNewStbSoftwareSpoolReq;
    private global::AddNewStbSoftwareSpoolRequest addNewStbSoftwareSpoolReq_;
    public bool HasAddNewStbSoftwareSpoolReq {
      get { return hasAddNewStbSoftwareSpoolReq; }
    }
    public global::AddNewStbSoftwareSpoolRequest AddNewStbSoftwareSpoolReq {
      get { return addNewStbSoftwareSpoolReq_ ?? global::AddNewStbSoftwareSpoolRequest.DefaultInstance; }
    }

    /// <summary>
    /// Fields 4 and 5 both delete, but they wrap different request types. Each has its own presence
    /// flag, so a single envelope can carry either one, both, or neither.
    /// </summary>
    public const int DeleteStbSoftwareSpoolReqFieldNumber = 4;
    private bool hasDeleteStbSoftwareSpoolReq;
    private global::DeleteStbSoftwareSpoolRequest deleteStbSoftwareSpoolReq_;
    public bool HasDeleteStbSoftwareSpoolReq {
      get { return hasDeleteStbSoftwareSpoolReq; }
    }
    public global::DeleteStbSoftwareSpoolRequest DeleteStbSoftwareSpoolReq {
      get { return deleteStbSoftwareSpoolReq_ ?? global::DeleteStbSoftwareSpoolRequest.DefaultInstance; }
    }

    public const int DeleteInstalledStbSoftwareItemReqFieldNumber = 5;
    private bool hasDeleteInstalledStbSoftwareItemReq;
    private global::DeleteInstalledStbSoftwareItemRequest deleteInstalledStbSoftwareItemReq_;
    public bool HasDeleteInstalledStbSoftwareItemReq {
      get { return hasDeleteInstalledStbSoftwareItemReq; }
    }
    public global::DeleteInstalledStbSoftwareItemRequest DeleteInstalledStbSoftwareItemReq {
      get { return deleteInstalledStbSoftwareItemReq_ ?? global::DeleteInstalledStbSoftwareItemRequest.DefaultInstance; }
    }

    /// <summary>
    /// Fields 6 to 8 form the Get/Add/Delete set for upgrade subnets. As with the fields above, an
    /// unset member reads as its type's DefaultInstance, never null.
    /// </summary>
    public const int GetllAllUpgradeSubnetsReqFieldNumber = 6;
    private bool hasGetllAllUpgradeSubnetsReq;
    private global::GetllAllUpgradeSubnetsRequest getllAllUpgradeSubnetsReq_;
    public bool HasGetllAllUpgradeSubnetsReq {
      get { return hasGetllAllUpgradeSubnetsReq; }
    }
    public global::GetllAllUpgradeSubnetsRequest GetllAllUpgradeSubnetsReq {
      get { return getllAllUpgradeSubnetsReq_ ?? global::GetllAllUpgradeSubnetsRequest.DefaultInstance; }
    }

    public const int AddUpgradeSubnetReqFieldNumber = 7;
    private bool hasAddUpgradeSubnetReq;
    private global::AddUpgradeSubnetRequest addUpgradeSubnetReq_;
    public bool HasAddUpgradeSubnetReq {
      get { return hasAddUpgradeSubnetReq; }
    }
    public global::AddUpgradeSubnetRequest AddUpgradeSubnetReq {
      get { return addUpgradeSubnetReq_ ?? global::AddUpgradeSubnetRequest.DefaultInstance; }
    }

    public const int DeleteUpgradeSubnetReqFieldNumber = 8;
    private bool hasDeleteUpgradeSubnetReq;
    private global::DeleteUpgradeSubnetRequest deleteUpgradeSubnetReq_;
    public bool HasDeleteUpgradeSubnetReq {
      get { return hasDeleteUpgradeSubnetReq; }
    }
    public global::DeleteUpgradeSubnetRequest DeleteUpgradeSubnetReq {
      get { return deleteUpgradeSubnetReq_ ?? global::DeleteUpgradeSubnetRequest.DefaultInstance; }
    }

    /// <summary>
    /// Fields 9 and 10 pair start and stop of remote STB logging. Nothing in this class prevents
    /// both flags from being set in one request.
    /// </summary>
    public const int StartRemoteStbLoggingReqFieldNumber = 9;
    private bool hasStartRemoteStbLoggingReq;
    private global::StartRemoteStbLoggingRequest startRemoteStbLoggingReq_;
    public bool HasStartRemoteStbLoggingReq {
      get { return hasStartRemoteStbLoggingReq; }
    }
    public global::StartRemoteStbLoggingRequest StartRemoteStbLoggingReq {
      get { return startRemoteStbLoggingReq_ ?? global::StartRemoteStbLoggingRequest.DefaultInstance; }
    }

    public const int StopRemoteStbLoggingReqFieldNumber = 10;
    private bool hasStopRemoteStbLoggingReq;
    private global::StopRemoteStbLoggingRequest stopRemoteStbLoggingReq_;
    public bool HasStopRemoteStbLoggingReq {
      get { return hasStopRemoteStbLoggingReq; }
    }
    public global::StopRemoteStbLoggingRequest StopRemoteStbLoggingReq {
      get { return stopRemoteStbLoggingReq_ ?? global::StopRemoteStbLoggingRequest.DefaultInstance; }
    }

    /// <summary>
    /// From field 11 onward, the wrapped type names drop the Request suffix: the property
    /// GetAllChannelLineupsReq returns GetAllChannelLineups. Code that constructs these values must
    /// use the type name, not the field name.
    /// </summary>
    public const int GetAllChannelLineupsReqFieldNumber = 11;
    private bool hasGetAllChannelLineupsReq;
    private global::GetAllChannelLineups getAllChannelLineupsReq_;
    public bool HasGetAllChannelLineupsReq {
      get { return hasGetAllChannelLineupsReq; }
    }
    public global::GetAllChannelLineups GetAllChannelLineupsReq {
      get { return getAllChannelLineupsReq_ ?? global::GetAllChannelLineups.DefaultInstance; }
    }

    /// <summary>
    /// The Set members hold a SetChannelLineup message. What a set means on the receiving side is
    /// decided by the code that handles that message, not by this envelope.
    /// </summary>
    public const int SetChannelLineupReqFieldNumber = 12;
    private bool hasSetChannelLineupReq;
    private global::SetChannelLineup setChannelLineupReq_;
    public bool HasSetChannelLineupReq {
      get { return hasSetChannelLineupReq; }
    }
    public global::SetChannelLineup SetChannelLineupReq {
      get { return setChannelLineupReq_ ?? global::SetChannelLineup.DefaultInstance; }
    }

    public const int DeleteChannelLineupReqFieldNumber = 13;
    private bool hasDeleteChannelLineupReq;
    private global::DeleteChannelLineup deleteChannelLineupReq_;
    public bool HasDeleteChannelLineupReq {
      get { return hasDeleteChannelLineupReq; }
    }
    public global::DeleteChannelLineup DeleteChannelLineupReq {
      get { return deleteChannelLineupReq_ ?? global::DeleteChannelLineup.DefaultInstance; }
    }

    /// <summary>
    /// Fields 14 to 16 repeat the Get/Set/Delete triple for individual channels. Fields 17 to 19 do
    /// the same for channel packages, and fields 20 to 22 for the channels within a package.
    /// </summary>
    public const int GetAllChannelsReqFieldNumber = 14;
    private bool hasGetAllChannelsReq;
    private global::GetAllChannels getAllChannelsReq_;
    public bool HasGetAllChannelsReq {
      get { return hasGetAllChannelsReq; }
    }
    public global::GetAllChannels GetAllChannelsReq {
      get { return getAllChannelsReq_ ?? global::GetAllChannels.DefaultInstance; }
    }

    public const int SetChannelReqFieldNumber = 15;
    private bool hasSetChannelReq;
    private global::SetChannel setChannelReq_;
    public bool HasSetChannelReq {
      get { return hasSetChannelReq; }
    }
    public global::SetChannel SetChannelReq {
      get { return setChannelReq_ ?? global::SetChannel.DefaultInstance; }
    }

    public const int DeleteChannelReqFieldNumber = 16;
    private bool hasDeleteChannelReq;
    private global::DeleteChannel deleteChannelReq_;
    public bool HasDeleteChannelReq {
      get { return hasDeleteChannelReq; }
    }
    public global::DeleteChannel DeleteChannelReq {
      get { return deleteChannelReq_ ?? global::DeleteChannel.DefaultInstance; }
    }

    public const int GetAllChannelPackagesReqFieldNumber = 17;
    private bool hasGetAllChannelPackagesReq;
    private global::GetAllChannelPackages getAllChannelPackagesReq_;
    public bool HasGetAllChannelPackagesReq {
      get { return hasGetAllChannelPackagesReq; }
    }
    public global::GetAllChannelPackages GetAllChannelPackagesReq {
      get { return getAllChannelPackagesReq_ ?? global::GetAllChannelPackages.DefaultInstance; }
    }

    public const int SetChannelPackageReqFieldNumber = 18;
    private bool hasSetChannelPackageReq;
    private global::SetChannelPackage setChannelPackageReq_;
    public bool HasSetChannelPackageReq {
      get { return hasSetChannelPackageReq; }
    }
    public global::SetChannelPackage SetChannelPackageReq {
      get { return setChannelPackageReq_ ?? global::SetChannelPackage.DefaultInstance; }
    }

    public const int DeleteChannelPackageReqFieldNumber = 19;
    private bool hasDeleteChannelPackageReq;
    private global::DeleteChannelPackage deleteChannelPackageReq_;
    public bool HasDeleteChannelPackageReq {
      get { return hasDeleteChannelPackageReq; }
    }
    public global::DeleteChannelPackage DeleteChannelPackageReq {
      get { return deleteChannelPackageReq_ ?? global::DeleteChannelPackage.DefaultInstance; }
    }

    public const int GetAllPackageChannelsReqFieldNumber = 20;
    private bool hasGetAllPackageChannelsReq;
    private global::GetAllPackageChannels getAllPackageChannelsReq_;
    public bool HasGetAllPackageChannelsReq {
      get { return hasGetAllPackageChannelsReq; }
    }
    public global::GetAllPackageChannels GetAllPackageChannelsReq {
      get { return getAllPackageChannelsReq_ ?? global::GetAllPackageChannels.DefaultInstance; }
    }

    public const int SetPackageChannelReqFieldNumber = 21;
    private bool hasSetPackageChannelReq;
    private global::SetPackageChannel setPackageChannelReq_;
    public bool HasSetPackageChannelReq {
      get { return hasSetPackageChannelReq; }
    }
    public global::SetPackageChannel SetPackageChannelReq {
      get { return setPackageChannelReq_ ?? global::SetPackageChannel.DefaultInstance; }
    }

    public const int DeletePackageChannelReqFieldNumber = 22;
    private bool hasDeletePackageChannelReq;
    private global::DeletePackageChannel deletePackageChannelReq_;
    public bool HasDeletePackageChannelReq {
      get { return hasDeletePackageChannelReq; }
    }
    public global::DeletePackageChannel DeletePackageChannelReq {
      get { return deletePackageChannelReq_ ?? global::DeletePackageChannel.DefaultInstance; }
    }

    /// <summary>
    /// Package features (23 to 25) and general features (44 to 46) are separate fields wrapping
    /// separate types, even though both names end in Feature.
    /// </summary>
    public const int GetAllPackageFeaturesReqFieldNumber = 23;
    private bool hasGetAllPackageFeaturesReq;
    private global::GetAllPackageFeatures getAllPackageFeaturesReq_;
    public bool HasGetAllPackageFeaturesReq {
      get { return hasGetAllPackageFeaturesReq; }
    }
    public global::GetAllPackageFeatures GetAllPackageFeaturesReq {
      get { return getAllPackageFeaturesReq_ ?? global::GetAllPackageFeatures.DefaultInstance; }
    }

    public const int SetPackageFeatureReqFieldNumber = 24;
    private bool hasSetPackageFeatureReq;
    private global::SetPackageFeature setPackageFeatureReq_;
    public bool HasSetPackageFeatureReq {
      get { return hasSetPackageFeatureReq; }
    }
    public global::SetPackageFeature SetPackageFeatureReq {
      get { return setPackageFeatureReq_ ?? global::SetPackageFeature.DefaultInstance; }
    }

    public const int DeletePackageFeatureReqFieldNumber = 25;
    private bool hasDeletePackageFeatureReq;
    private global::DeletePackageFeature deletePackageFeatureReq_;
    public bool HasDeletePackageFeatureReq {
      get { return hasDeletePackageFeatureReq; }
    }
    public global::DeletePackageFeature DeletePackageFeatureReq {
      get { return deletePackageFeatureReq_ ?? global::DeletePackageFeature.DefaultInstance; }
    }

    /// <summary>
    /// Fields 26 to 28 cover service-area served counties. Numbering stays contiguous in steps of
    /// one through this region, so the next free number below 89 is already taken.
    /// </summary>
    public const int GetAllServiceAreaServedCountiesReqFieldNumber = 26;
    private bool hasGetAllServiceAreaServedCountiesReq;
    private global::GetAllServiceAreaServedCounties getAllServiceAreaServedCountiesReq_;
    public bool HasGetAllServiceAreaServedCountiesReq {
      get { return hasGetAllServiceAreaServedCountiesReq; }
    }
    public global::GetAllServiceAreaServedCounties GetAllServiceAreaServedCountiesReq {
      get { return getAllServiceAreaServedCountiesReq_ ?? global::GetAllServiceAreaServedCounties.DefaultInstance; }
    }

    public const int SetServiceAreaServedCountyReqFieldNumber = 27;
    private bool hasSetServiceAreaServedCountyReq;
    private global::SetServiceAreaServedCounty setServiceAreaServedCountyReq_;
    public bool HasSetServiceAreaServedCountyReq {
      get { return hasSetServiceAreaServedCountyReq; }
    }
    public global::SetServiceAreaServedCounty SetServiceAreaServedCountyReq {
      get { return setServiceAreaServedCountyReq_ ?? global::SetServiceAreaServedCounty.DefaultInstance; }
    }

    public const int DeleteServiceAreaServedCountyReqFieldNumber = 28;
    private bool hasDeleteServiceAreaServedCountyReq;
    private global::DeleteServiceAreaServedCounty deleteServiceAreaServedCountyReq_;
    public bool HasDeleteServiceAreaServedCountyReq {
      get { return hasDeleteServiceAreaServedCountyReq; }
    }
    public global::DeleteServiceAreaServedCounty DeleteServiceAreaServedCountyReq {
      get { return deleteServiceAreaServedCountyReq_ ?? global::DeleteServiceAreaServedCounty.DefaultInstance; }
    }

    /// <summary>
    /// Weather stations take the triple 29 to 31 with the same default-fallback getters.
    /// </summary>
    public const int GetAllWeatherStationsReqFieldNumber = 29;
    private bool hasGetAllWeatherStationsReq;
    private global::GetAllWeatherStations getAllWeatherStationsReq_;
    public bool HasGetAllWeatherStationsReq {
      get { return hasGetAllWeatherStationsReq; }
    }
    public global::GetAllWeatherStations GetAllWeatherStationsReq {
      get { return getAllWeatherStationsReq_ ?? global::GetAllWeatherStations.DefaultInstance; }
    }

    public const int SetWeatherStationReqFieldNumber = 30;
    private bool hasSetWeatherStationReq;
    private global::SetWeatherStation setWeatherStationReq_;
    public bool HasSetWeatherStationReq {
      get { return hasSetWeatherStationReq; }
    }
    public global::SetWeatherStation SetWeatherStationReq {
      get { return setWeatherStationReq_ ?? global::SetWeatherStation.DefaultInstance; }
    }

    public const int DeleteWeatherStationReqFieldNumber = 31;
    private bool hasDeleteWeatherStationReq;
    private global::DeleteWeatherStation deleteWeatherStationReq_;
    public bool HasDeleteWeatherStationReq {
      get { return hasDeleteWeatherStationReq; }
    }
    public global::DeleteWeatherStation DeleteWeatherStationReq {
      get { return deleteWeatherStationReq_ ?? global::DeleteWeatherStation.DefaultInstance; }
    }

    /// <summary>
    /// Bandwidth profiles per service area use fields 32 to 34.
    /// </summary>
    public const int GetAllServiceAreaBandwidthProfilesReqFieldNumber = 32;
    private bool hasGetAllServiceAreaBandwidthProfilesReq;
    private global::GetAllServiceAreaBandwidthProfiles getAllServiceAreaBandwidthProfilesReq_;
    public bool HasGetAllServiceAreaBandwidthProfilesReq {
      get { return hasGetAllServiceAreaBandwidthProfilesReq; }
    }
    public global::GetAllServiceAreaBandwidthProfiles GetAllServiceAreaBandwidthProfilesReq {
      get { return getAllServiceAreaBandwidthProfilesReq_ ?? global::GetAllServiceAreaBandwidthProfiles.DefaultInstance; }
    }

    public const int SetServiceAreaBandwidthProfileReqFieldNumber = 33;
    private bool hasSetServiceAreaBandwidthProfileReq;
    private global::SetServiceAreaBandwidthProfile setServiceAreaBandwidthProfileReq_;
    public bool HasSetServiceAreaBandwidthProfileReq {
      get { return hasSetServiceAreaBandwidthProfileReq; }
    }
    public global::SetServiceAreaBandwidthProfile SetServiceAreaBandwidthProfileReq {
      get { return setServiceAreaBandwidthProfileReq_ ?? global::SetServiceAreaBandwidthProfile.DefaultInstance; }
    }

    public const int DeleteServiceAreaBandwidthProfileReqFieldNumber = 34;
    private bool hasDeleteServiceAreaBandwidthProfileReq;
    private global::DeleteServiceAreaBandwidthProfile deleteServiceAreaBandwidthProfileReq_;
    public bool HasDeleteServiceAreaBandwidthProfileReq {
      get { return hasDeleteServiceAreaBandwidthProfileReq; }
    }
    public global::DeleteServiceAreaBandwidthProfile DeleteServiceAreaBandwidthProfileReq {
      get { return deleteServiceAreaBandwidthProfileReq_ ?? global::DeleteServiceAreaBandwidthProfile.DefaultInstance; }
    }

    /// <summary>
    /// Fields 35 to 37 cover RestartTV edges. Field 36's getter follows the same ?? pattern,
    /// returning SetRestartTVEdge.DefaultInstance when unset.
    /// </summary>
    public const int GetAllRestartTVEdgesReqFieldNumber = 35;
    private bool hasGetAllRestartTVEdgesReq;
    private global::GetAllRestartTVEdges getAllRestartTVEdgesReq_;
    public bool HasGetAllRestartTVEdgesReq {
      get { return hasGetAllRestartTVEdgesReq; }
    }
    public global::GetAllRestartTVEdges GetAllRestartTVEdgesReq {
      get { return getAllRestartTVEdgesReq_ ?? global::GetAllRestartTVEdges.DefaultInstance; }
    }

    public const int SetRestartTVEdgeReqFieldNumber = 36;
    private bool hasSetRestartTVEdgeReq;
    private global::SetRestartTVEdge setRestartTVEdgeReq_;
    public bool HasSetRestartTVEdgeReq {
      get { return hasSetRestartTVEdgeReq; }
    }
    public global::SetRestartTVEdge SetRestartTVEdgeReq {
      get { return setRestartTVEdgeReq_ ?? global::SetRestartTVEdge.DefaultInstance; }
    }

    /// <summary>
    /// From this field on, each entry is declared as a number constant, a presence flag and a
    /// backing reference only. The flag still records presence independently of the reference, as
    /// with the earlier fields.
    /// </summary>
    public const int DeleteRestartTVEdgeReqFieldNumber = 37;
    private bool hasDeleteRestartTVEdgeReq;
    private global::DeleteRestartTVEdge deleteRestartTVEdgeReq_;

    /// <summary>
    /// Custom INI settings occupy fields 38 to 40 and follow the same flag-plus-reference layout.
    /// </summary>
    public const int GetAllCustomIniSettingsReqFieldNumber = 38;
    private bool hasGetAllCustomIniSettingsReq;
    private global::GetAllCustomIniSettings getAllCustomIniSettingsReq_;

    public const int SetCustomIniSettingReqFieldNumber = 39;
    private bool hasSetCustomIniSettingReq;
    private global::SetCustomIniSetting setCustomIniSettingReq_;

    public const int DeleteCustomIniSettingReqFieldNumber = 40;
    private bool hasDeleteCustomIniSettingReq;
    private global::DeleteCustomIniSetting deleteCustomIniSettingReq_;

    /// <summary>
    /// Access controls take fields 41 to 43. The flag and the reference are separate, so code
    /// writing one without the other would leave presence and content out of step.
    /// </summary>
    public const int GetAllAccessControlsReqFieldNumber = 41;
    private bool hasGetAllAccessControlsReq;
    private global::GetAllAccessControls getAllAccessControlsReq_;

    public const int SetAccessControlReqFieldNumber = 42;
    private bool hasSetAccessControlReq;
    private global::SetAccessControl setAccessControlReq_;

    public const int DeleteAccessControlReqFieldNumber = 43;
    private bool hasDeleteAccessControlReq;
    private global::DeleteAccessControl deleteAccessControlReq_;

    public const int GetAllFeaturesReqFieldNumber = 44;
    private bool hasGetAllFeaturesReq;
    private global::GetAllFeatures getAllFeaturesReq_;

    public const int SetFeatureReqFieldNumber = 45;
    private bool hasSetFeatureReq;
    private global::SetFeature setFeatureReq_;

    public const int DeleteFeatureReqFieldNumber = 46;
    private bool hasDeleteFeatureReq;
    private global::DeleteFeature deleteFeatureReq_;

    /// <summary>
    /// RestartTV servers (47 to 49) and their subnets (50 to 52) are distinct field groups with
    /// distinct wrapped types.
    /// </summary>
    public const int GetAllRestartTVServersReqFieldNumber = 47;
    private bool hasGetAllRestartTVServersReq;
    private global::GetAllRestartTVServers getAllRestartTVServersReq_;

    public const int SetRestartTVServerReqFieldNumber = 48;
    private bool hasSetRestartTVServerReq;
    private global::SetRestartTVServer setRestartTVServerReq_;

    public const int DeleteRestartTVServerReqFieldNumber = 49;
    private bool hasDeleteRestartTVServerReq;
    private global::DeleteRestartTVServer deleteRestartTVServerReq_;

    public const int GetAllRestartTVServerSubnetsReqFieldNumber = 50;
    private bool hasGetAllRestartTVServerSubnetsReq;
    private global::GetAllRestartTVServerSubnets getAllRestartTVServerSubnetsReq_;

    public const int SetRestartTVServerSubnetReqFieldNumber = 51;
    private bool hasSetRestartTVServerSubnetReq;
    private global::SetRestartTVServerSubnet setRestartTVServerSubnetReq_;

    public const int DeleteRestartTVServerSubnetReqFieldNumber = 52;
    private bool hasDeleteRestartTVServerSubnetReq;
    private global::DeleteRestartTVServerSubnet deleteRestartTVServerSubnetReq_;

    /// <summary>
    /// IPTV settings (53 to 55), their aux data (68 to 70) and the STB-model-specific aux data (71
    /// to 73) are three independent triples with separate numbers.
    /// </summary>
    public const int GetAllIPTVSettingsReqFieldNumber = 53;
    private bool hasGetAllIPTVSettingsReq;
    private global::GetAllIPTVSettings getAllIPTVSettingsReq_;

    public const int SetIPTVSettingReqFieldNumber = 54;
    private bool hasSetIPTVSettingReq;
    private global::SetIPTVSetting setIPTVSettingReq_;

    public const int DeleteIPTVSettingReqFieldNumber = 55;
    private bool hasDeleteIPTVSettingReq;
    private global::DeleteIPTVSetting deleteIPTVSettingReq_;

    /// <summary>
    /// Custom wiring types use fields 56 to 58 and audio descriptors use 59 to 61.
    /// </summary>
    public const int GetAllCustomWiringTypesReqFieldNumber = 56;
    private bool hasGetAllCustomWiringTypesReq;
    private global::GetAllCustomWiringTypes getAllCustomWiringTypesReq_;

    public const int SetCustomWiringTypeReqFieldNumber = 57;
    private bool hasSetCustomWiringTypeReq;
    private global::SetCustomWiringType setCustomWiringTypeReq_;

    public const int DeleteCustomWiringTypeReqFieldNumber = 58;
    private bool hasDeleteCustomWiringTypeReq;
    private global::DeleteCustomWiringType deleteCustomWiringTypeReq_;

    public const int GetAllAudioDescriptorsReqFieldNumber = 59;
    private bool hasGetAllAudioDescriptorsReq;
    private global::GetAllAudioDescriptors getAllAudioDescriptorsReq_;

    public const int SetAudioDescriptorReqFieldNumber = 60;
    private bool hasSetAudioDescriptorReq;
    private global::SetAudioDescriptor setAudioDescriptorReq_;

    public const int DeleteAudioDescriptorReqFieldNumber = 61;
    private bool hasDeleteAudioDescriptorReq;
    private global::DeleteAudioDescriptor deleteAudioDescriptorReq_;

    /// <summary>
    /// STB audit configurations take fields 62 to 64.
    /// </summary>
    public const int GetAllStbAuditConfigsReqFieldNumber = 62;
    private bool hasGetAllStbAuditConfigsReq;
    private global::GetAllStbAuditConfigs getAllStbAuditConfigsReq_;

    public const int SetStbAuditConfigReqFieldNumber = 63;
    private bool hasSetStbAuditConfigReq;
    private global::SetStbAuditConfig setStbAuditConfigReq_;

    public const int DeleteStbAuditConfigReqFieldNumber = 64;
    private bool hasDeleteStbAuditConfigReq;
    private global::DeleteStbAuditConfig deleteStbAuditConfigReq_;

    /// <summary>
    /// Fields 65 to 67 hold the server triple for the Torralix group of types.
    /// </summary>
    public const int GetAllTorralixServersReqFieldNumber = 65;
    private bool hasGetAllTorralixServersReq;
    private global::GetAllTorralixServers getAllTorralixServersReq_;

    public const int SetTorralixServerReqFieldNumber = 66;
    private bool hasSetTorralixServerReq;
    private global::SetTorralixServer setTorralixServerReq_;

    public const int DeleteTorralixServerReqFieldNumber = 67;
    private bool hasDeleteTorralixServerReq;
    private global::DeleteTorralixServer deleteTorralixServerReq_;

    public const int GetAllIPTVSettingsAuxDataReqFieldNumber = 68;
    private bool hasGetAllIPTVSettingsAuxDataReq;
    private global::GetAllIPTVSettingsAuxData getAllIPTVSettingsAuxDataReq_;

    public const int SetIPTVSettingsAuxDataReqFieldNumber = 69;
    private bool hasSetIPTVSettingsAuxDataReq;
    private global::SetIPTVSettingsAuxData setIPTVSettingsAuxDataReq_;

    public const int DeleteIPTVSettingsAuxDataReqFieldNumber = 70;
    private bool hasDeleteIPTVSettingsAuxDataReq;
    private global::DeleteIPTVSettingsAuxData deleteIPTVSettingsAuxDataReq_;

    public const int GetAllIPTVSettingsAuxStbModelSpecificDataReqFieldNumber = 71;
    private bool hasGetAllIPTVSettingsAuxStbModelSpecificDataReq;
    private global::GetAllIPTVSettingsAuxStbModelSpecificData getAllIPTVSettingsAuxStbModelSpecificDataReq_;

    public const int SetIPTVSettingsAuxStbModelSpecificDataReqFieldNumber = 72;
    private bool hasSetIPTVSettingsAuxStbModelSpecificDataReq;
    private global::SetIPTVSettingsAuxStbModelSpecificData setIPTVSettingsAuxStbModelSpecificDataReq_;

    public const int DeleteIPTVSettingsAuxStbModelSpecificDataReqFieldNumber = 73;
    private bool hasDeleteIPTVSettingsAuxStbModelSpecificDataReq;
    private global::DeleteIPTVSettingsAuxStbModelSpecificData deleteIPTVSettingsAuxStbModelSpecificDataReq_;

    /// <summary>
    /// Virtual remote macros use fields 74 to 76.
    /// </summary>
    public const int GetAllIPTVVirtualRemoteMacrosReqFieldNumber = 74;
    private bool hasGetAllIPTVVirtualRemoteMacrosReq;
    private global::GetAllIPTVVirtualRemoteMacros getAllIPTVVirtualRemoteMacrosReq_;

    public const int SetIPTVVirtualRemoteMacroReqFieldNumber = 75;
    private bool hasSetIPTVVirtualRemoteMacroReq;
    private global::SetIPTVVirtualRemoteMacro setIPTVVirtualRemoteMacroReq_;

    public const int DeleteIPTVVirtualRemoteMacroReqFieldNumber = 76;
    private bool hasDeleteIPTVVirtualRemoteMacroReq;
    private global::DeleteIPTVVirtualRemoteMacro deleteIPTVVirtualRemoteMacroReq_;

    /// <summary>
    /// Field 77 stands alone with no matching get or delete field. Its presence flag is the only
    /// indication that the operation is included in the request.
    /// </summary>
    public const int ForceServiceAreaRebuildReqFieldNumber = 77;
    private bool hasForceServiceAreaRebuildReq;
    private global::ForceServiceAreaRebuild forceServiceAreaRebuildReq_;

    /// <summary>
    /// VOD configuration subnets (78 to 80) and VOD configurations (81 to 83) are separate triples.
    /// Field numbers 78 to 83 keep the key within two bytes, like all numbers from 16 to 2047.
    /// </summary>
    public const int GetAllIPTVVodConfigurationSubnetsReqFieldNumber = 78;
    private bool hasGetAllIPTVVodConfigurationSubnetsReq;
    private global::GetAllIPTVVodConfigurationSubnets getAllIPTVVodConfigurationSubnetsReq_;

    public const int SetIPTVVodConfigurationSubnetReqFieldNumber = 79;
    private bool hasSetIPTVVodConfigurationSubnetReq;
    private global::SetIPTVVodConfigurationSubnet setIPTVVodConfigurationSubnetReq_;

    public const int DeleteIPTVVodConfigurationSubnetReqFieldNumber = 80;
    private bool hasDeleteIPTVVodConfigurationSubnetReq;
    private global::DeleteIPTVVodConfigurationSubnet deleteIPTVVodConfigurationSubnetReq_;

    public const int GetAllIPTVVodConfigurationsReqFieldNumber = 81;
    private bool hasGetAllIPTVVodConfigurationsReq;
    private global::GetAllIPTVVodConfigurations getAllIPTVVodConfigurationsReq_;

    public const int SetIPTVVodConfigurationReqFieldNumber = 82;
    private bool hasSetIPTVVodConfigurationReq;
    private global::SetIPTVVodConfiguration setIPTVVodConfigurationReq_;

    public const int DeleteIPTVVodConfigurationReqFieldNumber = 83;
    private bool hasDeleteIPTVVodConfigurationReq;
    private global::DeleteIPTVVodConfiguration deleteIPTVVodConfigurationReq_;

    /// <summary>
    /// For the guide custom logo, Set takes 84 and Get takes 85, the reverse of the Get-first order
    /// above. The numbers identify fields only and imply no processing order.
    /// </summary>
    public const int SetStbGuideCustomLogoReqFieldNumber = 84;
    private bool hasSetStbGuideCustomLogoReq;
    private global::SetStbGuideCustomLogo setStbGuideCustomLogoReq_;

    public const int GetStbGuideCustomLogoReqFieldNumber = 85;
    private bool hasGetStbGuideCustomLogoReq;
    private global::GetStbGuideCustomLogo getStbGuideCustomLogoReq_;

    /// <summary>
    /// Service area options use Get, Add and Delete at 86 to 88. Number 88 is the last in the
    /// contiguous block; no field here uses 89 through 199.
    /// </summary>
    public const int GetServiceAreaOptionsReqFieldNumber = 86;
    private bool hasGetServiceAreaOptionsReq;
    private global::GetServiceAreaOptions getServiceAreaOptionsReq_;

    public const int AddServiceAreaOptionsReqFieldNumber = 87;
    private bool hasAddServiceAreaOptionsReq;
    private global::AddServiceAreaOptions addServiceAreaOptionsReq_;

    public const int DeleteServiceAreaOptionsReqFieldNumber = 88;
    private bool hasDeleteServiceAreaOptionsReq;
    private global::DeleteServiceAreaOptions deleteServiceAreaOptionsReq_;

    /// <summary>
    /// Field 200 starts a second numbered block. With wire type 2 its key is 200*8+2 = 1602, which
    /// fits in a two-byte varint, just as keys for fields 16 to 88 do; only fields 1 to 15 get a
    /// one-byte key.
    /// </summary>
    public const int ApacPcNameStringFieldNumber = 200;
    private bool hasApacPcNameString;
    /// <summary>
    /// Initialized to the empty string, not null, so an unset string reads as "". The
    /// hasApacPcNameString flag is what separates an explicitly sent empty string from an absent
    /// one.
    /// </summary>
    private string apacPcNameString_ = "";

    /// <summary>
    /// Field 201 uses the same string layout as field 200: empty by default, with presence tracked
    /// only by its flag.
    /// </summary>
    public const int ApacUserNameStringFieldNumber = 201;
    private bool hasApacUserNameString;
    private string apacUserNameString_ = "";

    /// <summary>
    /// The field name says Add, but the stored type is AddOrUpdateInstallerRequest. Code building
    /// this field must use that type.
    /// </summary>
    public const int AddInstallerReqFieldNumber = 202;
    private bool hasAddInstallerReq;
    private global::AddOrUpdateInstallerRequest addInstallerReq_;

    /// <summary>
    /// Installer delete and get sit at 203 and 204, next to the add at 202, forming a group of
    /// three in the second block.
    /// </summary>
    public const int DeleteInstallerReqFieldNumber = 203;
    private bool hasDeleteInstallerReq;
    private global::DeleteInstallerRequest deleteInstallerReq_;

    public const int GetInstallersReqFieldNumber = 204;
    private bool hasGetInstallersReq;
    private global::GetInstallersRequest getInstallersReq_;

    /// <summary>
    /// Field 205 wraps GetHighestChannelPackageNumber, a query with no matching set or delete
    /// field.
    /// </summary>
    public const int GetHighestChannelPackageNumberReqFieldNumber = 205;
    private bool hasGetHighestChannelPackageNumberReq;
    private global::GetHighestChannelPackageNumber getHighestChannelPackageNumberReq_;

    /// <summary>
    /// SetChannelPackagesReq at 206 is a separate field from SetChannelPackageReq at 18, with a
    /// different wrapped type. The two are not interchangeable, and both may be present in one
    /// request.
    /// </summary>
    public const int SetChannelPackagesReqFieldNumber = 206;
    private bool hasSetChannelPackagesReq;
    private global::SetChannelPackages setChannelPackagesReq_;

    /// <summary>
    /// Starts at -1, a value no real serialized size can take, so it can act as a marker meaning
    /// "not yet computed". A computed size can then be cached here because the message has no
    /// setters that would change its contents.
    /// </summary>
    private int memoizedSerializedSize = -1;
  }

  #endregion
  


#endregion Designer generated code
