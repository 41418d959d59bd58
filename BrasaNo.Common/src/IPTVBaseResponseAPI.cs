[System.Diagnostics.DebuggerNonUserCode]
public sealed partial class IPTVBaseResponseAPI : IS.Protobuf.GeneratedMessage<IPTVBaseResponseAPI, IPTVBaseResponseAPI.Builder> {
    /// <summary>
    /// Single shared instance returned by DefaultInstance and, through it, by
    /// DefaultInstanceForType. Being static readonly, the reference cannot be replaced once the
    /// type is initialized, so every caller asking for the default receives the same object.
    /// </summary>
    private static readonly IPTVBaseResponseAPI defaultInstance;
    private static readonly string[] _iPTVBaseResponseAPIFieldNames;
    private static readonly uint[] _iPTVBaseResponseAPIFieldTags;

    /// <summary>
    /// Field 1 is the plain-string error. Unlike the numbered sub-response fields it holds no
    /// nested message, only this presence flag and the string error_ declared after the last
    /// numbered field. Presence and value are kept apart: HasError can be false while Error still
    /// returns the empty default, so test HasError rather than comparing Error to an empty string.
    /// </summary>
    public const int ErrorFieldNumber = 1;
    private bool hasError;

    /// <summary>
    /// Each numbered field from here on has the same shape: a public constant with its field
    /// number, a presence flag, and a reference to the nested response type. HasX reports the flag,
    /// not the reference, and the getter hides a null reference behind the nested type's
    /// DefaultInstance. The numbers identify the fields in the protobuf encoding, so changing one
    /// makes this class disagree with anything that encodes or decodes the same message under the
    /// old number.
    /// </summary>
    public const int GetAllInstalledSTBSoftwareRespFieldNumber = 2;
    private bool hasGetAllInstalledSTBSoftwareResp;
    /// <summary>
    /// Null until a value is stored. The getter for field 2 substitutes
    /// GetAllInstalledSTBSoftwareResponse.DefaultInstance, so this null is never handed to callers
    /// through the property.
    /// </summary>
    private GetAllInstalledSTBSoftwareResponse getAllInstalledSTBSoftwareResp_;

    /// <summary>
    /// Fields 2 through 6 hold the software spool and installed-software results. Every number from
    /// 1 to 93 is already taken in this class, so a new field needs a number above 93 to avoid
    /// colliding with an existing one.
    /// </summary>
    public const int GetllAllSpoolingSTBSoftwareRespFieldNumber = 3;
    private bool hasGetllAllSpoolingSTBSoftwareResp;
    private GetllAllSpoolingSTBSoftwareResponse getllAllSpoolingSTBSoftwareResp_;

    public const int AddNewStbSoftwareSpoolRespFieldNumber = 4;
    private bool hasAddNewStbSoftwareSpoolResp;
    private AddNewStbSoftwareSpoolResponse addNewStbSoftwareSpoolResp_;

    public const int DeleteStbSoftwareSpoolRespFieldNumber = 5;
    private bool hasDeleteStbSoftwareSpoolResp;
    private DeleteStbSoftwareSpoolResponse deleteStbSoftwareSpoolResp_;

    public const int DeleteInstalledStbSoftwareItemRespFieldNumber = 6;
    private bool hasDeleteInstalledStbSoftwareItemResp;
    private DeleteInstalledStbSoftwareItemResponse deleteInstalledStbSoftwareItemResp_;

    /// <summary>
    /// Fields 7 to 9 hold the upgrade-subnet list, add and delete results. Each has its own
    /// independent bool flag, and nothing in these declarations makes the fields exclusive, so more
    /// than one can be marked present on the same instance.
    /// </summary>
    public const int GetllAllUpgradeSubnetsRespFieldNumber = 7;
    private bool hasGetllAllUpgradeSubnetsResp;
    private GetllAllUpgradeSubnetsResponse getllAllUpgradeSubnetsResp_;

    public const int AddUpgradeSubnetRespFieldNumber = 8;
    private bool hasAddUpgradeSubnetResp;
    private AddUpgradeSubnetResponse addUpgradeSubnetResp_;

    public const int DeleteUpgradeSubnetRespFieldNumber = 9;
    private bool hasDeleteUpgradeSubnetResp;
    private DeleteUpgradeSubnetResponse deleteUpgradeSubnetResp_;

    /// <summary>
    /// Starting and stopping logging use separate fields, 10 and 11, rather than one field with a
    /// mode. A reader therefore checks two flags to learn which operation answered.
    /// </summary>
    public const int StartRemoteStbLoggingRespFieldNumber = 10;
    private bool hasStartRemoteStbLoggingResp;
    private StartRemoteStbLoggingResponse startRemoteStbLoggingResp_;

    public const int StopRemoteStbLoggingRespFieldNumber = 11;
    private bool hasStopRemoteStbLoggingResp;
    private StopRemoteStbLoggingResponse stopRemoteStbLoggingResp_;

    /// <summary>
    /// Every field from 12 to 77 belongs to a Get-all, Set, Delete triple with consecutive numbers
    /// in that order. For example, lineups use 12 to 14, channels 15 to 17 and packages 18 to 20,
    /// and the pattern continues up to the macros at 75 to 77.
    /// </summary>
    public const int GetAllChannelLineupsRespFieldNumber = 12;
    private bool hasGetAllChannelLineupsResp;
    private GetAllChannelLineupsResponse getAllChannelLineupsResp_;

    public const int SetChannelLineupRespFieldNumber = 13;
    private bool hasSetChannelLineupResp;
    private SetChannelLineupResponse setChannelLineupResp_;

    public const int DeleteChannelLineupRespFieldNumber = 14;
    private bool hasDeleteChannelLineupResp;
    private DeleteChannelLineupResponse deleteChannelLineupResp_;

    public const int GetAllChannelsRespFieldNumber = 15;
    private bool hasGetAllChannelsResp;
    private GetAllChannelsResponse getAllChannelsResp_;

    public const int SetChannelRespFieldNumber = 16;
    private bool hasSetChannelResp;
    private SetChannelResponse setChannelResp_;

    public const int DeleteChannelRespFieldNumber = 17;
    private bool hasDeleteChannelResp;
    private DeleteChannelResponse deleteChannelResp_;

    public const int GetAllChannelPackagesRespFieldNumber = 18;
    private bool hasGetAllChannelPackagesResp;
    private GetAllChannelPackagesResponse getAllChannelPackagesResp_;

    public const int SetChannelPackageRespFieldNumber = 19;
    private bool hasSetChannelPackageResp;
    private SetChannelPackageResponse setChannelPackageResp_;

    public const int DeleteChannelPackageRespFieldNumber = 20;
    private bool hasDeleteChannelPackageResp;
    private DeleteChannelPackageResponse deleteChannelPackageResp_;

    /// <summary>
    /// Channels inside a package, at 21 to 23, use nested types and numbers distinct from the
    /// packages themselves at 18 to 20, so each answer lands in its own field.
    /// </summary>
    public const int GetAllPackageChannelsRespFieldNumber = 21;
    private bool hasGetAllPackageChannelsResp;
    private GetAllPackageChannelsResponse getAllPackageChannelsResp_;

    public const int SetPackageChannelRespFieldNumber = 22;
    private bool hasSetPackageChannelResp;
    private SetPackageChannelResponse setPackageChannelResp_;

    public const int DeletePackageChannelRespFieldNumber = 23;
    private bool hasDeletePackageChannelResp;
    private DeletePackageChannelResponse deletePackageChannelResp_;

    public const int GetAllPackageFeaturesRespFieldNumber = 24;
    private bool hasGetAllPackageFeaturesResp;
    private GetAllPackageFeaturesResponse getAllPackageFeaturesResp_;

    public const int SetPackageFeatureRespFieldNumber = 25;
    private bool hasSetPackageFeatureResp;
    private SetPackageFeatureResponse setPackageFeatureResp_;

    public const int DeletePackageFeatureRespFieldNumber = 26;
    private bool hasDeletePackageFeatureResp;
    private DeletePackageFeatureResponse deletePackageFeatureResp_;

    public const int GetAllServiceAreaServedCountiesRespFieldNumber = 27;
    private bool hasGetAllServiceAreaServedCountiesResp;
    private GetAllServiceAreaServedCountiesResponse getAllServiceAreaServedCountiesResp_;

    public const int SetServiceAreaServedCountyRespFieldNumber = 28;
    private bool hasSetServiceAreaServedCountyResp;
    private SetServiceAreaServedCountyResponse setServiceAreaServedCountyResp_;

    public const int DeleteServiceAreaServedCountyRespFieldNumber = 29;
    private bool hasDeleteServiceAreaServedCountyResp;
    private DeleteServiceAreaServedCountyResponse deleteServiceAreaServedCountyResp_;

    public const int GetAllWeatherStationsRespFieldNumber = 30;
    private bool hasGetAllWeatherStationsResp;
    private GetAllWeatherStationsResponse getAllWeatherStationsResp_;

    public const int SetWeatherStationRespFieldNumber = 31;
    private bool hasSetWeatherStationResp;
    private SetWeatherStationResponse setWeatherStationResp_;

    public const int DeleteWeatherStationRespFieldNumber = 32;
    private bool hasDeleteWeatherStationResp;
    private DeleteWeatherStationResponse deleteWeatherStationResp_;

    /// <summary>
    /// Bandwidth profiles use 33 to 35 and restart TV edges use 36 to 38. The restart TV servers at
    /// 48 to 50 and the server subnets at 51 to 53 are separate triples, not nested inside the edge
    /// fields.
    /// </summary>
    public const int GetAllServiceAreaBandwidthProfilesRespFieldNumber = 33;
    private bool hasGetAllServiceAreaBandwidthProfilesResp;
    private GetAllServiceAreaBandwidthProfilesResponse getAllServiceAreaBandwidthProfilesResp_;

    public const int SetServiceAreaBandwidthProfileRespFieldNumber = 34;
    private bool hasSetServiceAreaBandwidthProfileResp;
    private SetServiceAreaBandwidthProfileResponse setServiceAreaBandwidthProfileResp_;

    public const int DeleteServiceAreaBandwidthProfileRespFieldNumber = 35;
    private bool hasDeleteServiceAreaBandwidthProfileResp;
    private DeleteServiceAreaBandwidthProfileResponse deleteServiceAreaBandwidthProfileResp_;

    public const int GetAllRestartTVEdgesRespFieldNumber = 36;
    private bool hasGetAllRestartTVEdgesResp;
    private GetAllRestartTVEdgesResponse getAllRestartTVEdgesResp_;

    public const int SetRestartTVEdgeRespFieldNumber = 37;
    private bool hasSetRestartTVEdgeResp;
    private SetRestartTVEdgeResponse setRestartTVEdgeResp_;

    public const int DeleteRestartTVEdgeRespFieldNumber = 38;
    private bool hasDeleteRestartTVEdgeResp;
    private DeleteRestartTVEdgeResponse deleteRestartTVEdgeResp_;

    public const int GetAllCustomIniSettingsRespFieldNumber = 39;
    private bool hasGetAllCustomIniSettingsResp;
    private GetAllCustomIniSettingsResponse getAllCustomIniSettingsResp_;

    public const int SetCustomIniSettingRespFieldNumber = 40;
    private bool hasSetCustomIniSettingResp;
    private SetCustomIniSettingResponse setCustomIniSettingResp_;

    public const int DeleteCustomIniSettingRespFieldNumber = 41;
    private bool hasDeleteCustomIniSettingResp;
    private DeleteCustomIniSettingResponse deleteCustomIniSettingResp_;

    public const int GetAllAccessControlsRespFieldNumber = 42;
    private bool hasGetAllAccessControlsResp;
    private GetAllAccessControlsResponse getAllAccessControlsResp_;

    public const int SetAccessControlRespFieldNumber = 43;
    private bool hasSetAccessControlResp;
    private SetAccessControlResponse setAccessControlResp_;

    public const int DeleteAccessControlRespFieldNumber = 44;
    private bool hasDeleteAccessControlResp;
    private DeleteAccessControlResponse deleteAccessControlResp_;

    public const int GetAllFeaturesRespFieldNumber = 45;
    private bool hasGetAllFeaturesResp;
    private GetAllFeaturesResponse getAllFeaturesResp_;

    public const int SetFeatureRespFieldNumber = 46;
    private bool hasSetFeatureResp;
    private SetFeatureResponse setFeatureResp_;

    public const int DeleteFeatureRespFieldNumber = 47;
    private bool hasDeleteFeatureResp;
    private DeleteFeatureResponse deleteFeatureResp_;

    public const int GetAllRestartTVServersRespFieldNumber = 48;
    private bool hasGetAllRestartTVServersResp;
    private GetAllRestartTVServersResponse getAllRestartTVServersResp_;

    public const int SetRestartTVServerRespFieldNumber = 49;
    private bool hasSetRestartTVServerResp;
    private SetRestartTVServerResponse setRestartTVServerResp_;

    public const int DeleteRestartTVServerRespFieldNumber = 50;
    private bool hasDeleteRestartTVServerResp;
    private DeleteRestartTVServerResponse deleteRestartTVServerResp_;

    public const int GetAllRestartTVServerSubnetsRespFieldNumber = 51;
    private bool hasGetAllRestartTVServerSubnetsResp;
    private GetAllRestartTVServerSubnetsResponse getAllRestartTVServerSubnetsResp_;

    public const int SetRestartTVServerSubnetRespFieldNumber = 52;
    private bool hasSetRestartTVServerSubnetResp;
    private SetRestartTVServerSubnetResponse setRestartTVServerSubnetResp_;

    public const int DeleteRestartTVServerSubnetRespFieldNumber = 53;
    private bool hasDeleteRestartTVServerSubnetResp;
    private DeleteRestartTVServerSubnetResponse deleteRestartTVServerSubnetResp_;

    /// <summary>
    /// The settings at 54 to 56 and the two auxiliary-data groups at 69 to 71 and 72 to 74 are
    /// three separate triples. The aux triples are peers in this message, not parts of the settings
    /// response.
    /// </summary>
    public const int GetAllIPTVSettingsRespFieldNumber = 54;
    private bool hasGetAllIPTVSettingsResp;
    private GetAllIPTVSettingsResponse getAllIPTVSettingsResp_;

    public const int SetIPTVSettingRespFieldNumber = 55;
    private bool hasSetIPTVSettingResp;
    private SetIPTVSettingResponse setIPTVSettingResp_;

    public const int DeleteIPTVSettingRespFieldNumber = 56;
    private bool hasDeleteIPTVSettingResp;
    private DeleteIPTVSettingResponse deleteIPTVSettingResp_;

    public const int GetAllCustomWiringTypesRespFieldNumber = 57;
    private bool hasGetAllCustomWiringTypesResp;
    private GetAllCustomWiringTypesResponse getAllCustomWiringTypesResp_;

    public const int SetCustomWiringTypeRespFieldNumber = 58;
    private bool hasSetCustomWiringTypeResp;
    private SetCustomWiringTypeResponse setCustomWiringTypeResp_;

    public const int DeleteCustomWiringTypeRespFieldNumber = 59;
    private bool hasDeleteCustomWiringTypeResp;
    private DeleteCustomWiringTypeResponse deleteCustomWiringTypeResp_;

    public const int GetAllAudioDescriptorsRespFieldNumber = 60;
    private bool hasGetAllAudioDescriptorsResp;
    private GetAllAudioDescriptorsResponse getAllAudioDescriptorsResp_;

    public const int SetAudioDescriptorRespFieldNumber = 61;
    private bool hasSetAudioDescriptorResp;
    private SetAudioDescriptorResponse setAudioDescriptorResp_;

    public const int DeleteAudioDescriptorRespFieldNumber = 62;
    private bool hasDeleteAudioDescriptorResp;
    private DeleteAudioDescriptorResponse deleteAudioDescriptorResp_;

    public const int GetAllStbAuditConfigsRespFieldNumber = 63;
    private bool hasGetAllStbAuditConfigsResp;
    private GetAllStbAuditConfigsResponse getAllStbAuditConfigsResp_;

    public const int SetStbAuditConfigRespFieldNumber = 64;
    private bool hasSetStbAuditConfigResp;
    private SetStbAuditConfigResponse setStbAuditConfigResp_;

    public const int DeleteStbAuditConfigRespFieldNumber = 65;
    private bool hasDeleteStbAuditConfigResp;
    private DeleteStbAuditConfigResponse deleteStbAuditConfigResp_;

    public const int GetAllTorralixServersRespFieldNumber = 66;
    private bool hasGetAllTorralixServersResp;
    private GetAllTorralixServersResponse getAllTorralixServersResp_;

    public const int SetTorralixServerRespFieldNumber = 67;
    private bool hasSetTorralixServerResp;
    private SetTorralixServerResponse setTorralixServerResp_;

    public const int DeleteTorralixServerRespFieldNumber = 68;
    private bool hasDeleteTorralixServerResp;
    private DeleteTorralixServerResponse deleteTorralixServerResp_;

    public const int GetAllIPTVSettingsAuxDataRespFieldNumber = 69;
    private bool hasGetAllIPTVSettingsAuxDataResp;
    private GetAllIPTVSettingsAuxDataResponse getAllIPTVSettingsAuxDataResp_;

    public const int SetIPTVSettingsAuxDataRespFieldNumber = 70;
    private bool hasSetIPTVSettingsAuxDataResp;
    private SetIPTVSettingsAuxDataResponse setIPTVSettingsAuxDataResp_;

    public const int DeleteIPTVSettingsAuxDataRespFieldNumber = 71;
    private bool hasDeleteIPTVSettingsAuxDataResp;
    private DeleteIPTVSettingsAuxDataResponse deleteIPTVSettingsAuxDataResp_;

    public const int GetAllIPTVSettingsAuxStbModelSpecificDataRespFieldNumber = 72;
    private bool hasGetAllIPTVSettingsAuxStbModelSpecificDataResp;
    private GetAllIPTVSettingsAuxStbModelSpecificDataResponse getAllIPTVSettingsAuxStbModelSpecificDataResp_;

    public const int SetIPTVSettingsAuxStbModelSpecificDataRespFieldNumber = 73;
    private bool hasSetIPTVSettingsAuxStbModelSpecificDataResp;
    private SetIPTVSettingsAuxStbModelSpecificDataResponse setIPTVSettingsAuxStbModelSpecificDataResp_;

    public const int DeleteIPTVSettingsAuxStbModelSpecificDataRespFieldNumber = 74;
    private bool hasDeleteIPTVSettingsAuxStbModelSpecificDataResp;
    private DeleteIPTVSettingsAuxStbModelSpecificDataResponse deleteIPTVSettingsAuxStbModelSpecificDataResp_;

    /// <summary>
    /// The virtual remote macros end the unbroken run of triples at 77. The next field, 78, is a
    /// single result.
    /// </summary>
    public const int GetAllIPTVVirtualRemoteMacrosRespFieldNumber = 75;
    private bool hasGetAllIPTVVirtualRemoteMacrosResp;
    private GetAllIPTVVirtualRemoteMacrosResponse getAllIPTVVirtualRemoteMacrosResp_;

    public const int SetIPTVVirtualRemoteMacroRespFieldNumber = 76;
    private bool hasSetIPTVVirtualRemoteMacroResp;
    private SetIPTVVirtualRemoteMacroResponse setIPTVVirtualRemoteMacroResp_;

    public const int DeleteIPTVVirtualRemoteMacroRespFieldNumber = 77;
    private bool hasDeleteIPTVVirtualRemoteMacroResp;
    private DeleteIPTVVirtualRemoteMacroResponse deleteIPTVVirtualRemoteMacroResp_;

    /// <summary>
    /// Field 78 breaks the triple pattern: it is a single rebuild result with no matching get or
    /// delete field. Triples resume afterwards at 79 to 81 and 82 to 84.
    /// </summary>
    public const int ForceServiceAreaRebuildRespFieldNumber = 78;
    private bool hasForceServiceAreaRebuildResp;
    private ForceServiceAreaRebuildResponse forceServiceAreaRebuildResp_;

    public const int GetAllIPTVVodConfigurationSubnetsRespFieldNumber = 79;
    private bool hasGetAllIPTVVodConfigurationSubnetsResp;
    private GetAllIPTVVodConfigurationSubnetsResponse getAllIPTVVodConfigurationSubnetsResp_;

    public const int SetIPTVVodConfigurationSubnetRespFieldNumber = 80;
    private bool hasSetIPTVVodConfigurationSubnetResp;
    private SetIPTVVodConfigurationSubnetResponse setIPTVVodConfigurationSubnetResp_;

    public const int DeleteIPTVVodConfigurationSubnetRespFieldNumber = 81;
    private bool hasDeleteIPTVVodConfigurationSubnetResp;
    private DeleteIPTVVodConfigurationSubnetResponse deleteIPTVVodConfigurationSubnetResp_;

    public const int GetAllIPTVVodConfigurationsRespFieldNumber = 82;
    private bool hasGetAllIPTVVodConfigurationsResp;
    private GetAllIPTVVodConfigurationsResponse getAllIPTVVodConfigurationsResp_;

    public const int SetIPTVVodConfigurationRespFieldNumber = 83;
    private bool hasSetIPTVVodConfigurationResp;
    private SetIPTVVodConfigurationResponse setIPTVVodConfigurationResp_;

    public const int DeleteIPTVVodConfigurationRespFieldNumber = 84;
    private bool hasDeleteIPTVVodConfigurationResp;
    private DeleteIPTVVodConfigurationResponse deleteIPTVVodConfigurationResp_;

    /// <summary>
    /// The order flips here: Set is 85 and Get is 86, the reverse of the Get-before-Set order used
    /// by every triple above. Map these fields by their constants, not by position.
    /// </summary>
    public const int SetStbGuideCustomLogoRespFieldNumber = 85;
    private bool hasSetStbGuideCustomLogoResp;
    private SetStbGuideCustomLogoResponse setStbGuideCustomLogoResp_;

    public const int GetStbGuideCustomLogoRespFieldNumber = 86;
    private bool hasGetStbGuideCustomLogoResp;
    private GetStbGuideCustomLogoResponse getStbGuideCustomLogoResp_;

    /// <summary>
    /// Field 87 carries one result type for both add and delete, unlike the separate Add and Delete
    /// fields used elsewhere. Field 88 is its matching get.
    /// </summary>
    public const int AddDeleteInstallerRespFieldNumber = 87;
    private bool hasAddDeleteInstallerResp;
    private AddDeleteInstallerResponse addDeleteInstallerResp_;

    public const int GetInstallersRespFieldNumber = 88;
    private bool hasGetInstallersResp;
    private GetInstallersResponse getInstallersResp_;

    /// <summary>
    /// Field 89 returns a single highest package number. Field 90 is the plural Set, separate from
    /// the singular package Set at field 19, so a batch reply and a single reply arrive in
    /// different fields.
    /// </summary>
    public const int GetHighestChannelPackageNumberRespFieldNumber = 89;
    private bool hasGetHighestChannelPackageNumberResp;
    private GetHighestChannelPackageNumberResponse getHighestChannelPackageNumberResp_;

    public const int SetChannelPackagesRespFieldNumber = 90;
    private bool hasSetChannelPackagesResp;
    private SetChannelPackagesResponse setChannelPackagesResp_;

    /// <summary>
    /// Options use Get, Add and Delete at 91 to 93 instead of Set, as the upgrade subnets at 7 to 9
    /// do.
    /// </summary>
    public const int GetServiceAreaOptionsRespFieldNumber = 91;
    private bool hasGetServiceAreaOptionsResp;
    private GetServiceAreaOptionsResponse getServiceAreaOptionsResp_;

    public const int AddServiceAreaOptionsRespFieldNumber = 92;
    private bool hasAddServiceAreaOptionsResp;
    private AddServiceAreaOptionsResponse addServiceAreaOptionsResp_;

    public const int DeleteServiceAreaOptionsRespFieldNumber = 93;
    private bool hasDeleteServiceAreaOptionsResp;
    private DeleteServiceAreaOptionsResponse deleteServiceAreaOptionsResp_;

    /// <summary>
    /// Starts as the empty string, so Error returns "" rather than null on an instance where the
    /// field was never assigned.
    /// </summary>
    private string error_ = "";
    /// <summary>
    /// Cache for the encoded size, with -1 marking a size not yet computed. The marker works
    /// because a real serialized size is zero or more, so no actual size can be mistaken for it.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Private, so code outside the type cannot call new. Instances are created only by the type
    /// itself, such as the static default, and by members nested in it, such as its Builder.
    /// </summary>
    private IPTVBaseResponseAPI() { }

    /// <summary>
    /// Returns the shared empty message. The per-field getters apply the same idea one level down,
    /// returning each nested type's own DefaultInstance.
    /// </summary>
    public static IPTVBaseResponseAPI DefaultInstance {
        get { return defaultInstance; }
    }

    /// <summary>
    /// Instance-level route to the same static default. Generic code that holds only a message
    /// object, typed through the base class, can reach the empty instance without naming this type.
    /// </summary>
    public override IPTVBaseResponseAPI DefaultInstanceForType {
        get { return DefaultInstance; }
    }

    /// <summary>
    /// Returns this as the concrete type. The generic base class can then hand back an
    /// IPTVBaseResponseAPI rather than a base type, with no cast at the call site.
    /// </summary>
    protected override IPTVBaseResponseAPI ThisMessage {
        get { return this; }
    }

    /// <summary>
    /// The schema is held once on IPTVBaseAPI and shared by every instance; this property only
    /// forwards to it.
    /// </summary>
    public static IS.Protobuf.Descriptors.MessageDescriptor Descriptor {
        get { return IPTVBaseAPI.internal__static_IPTVBaseResponseAPI__Descriptor; }
    }

    /// <summary>
    /// The generic base type declares this member. This override supplies the accessor table typed
    /// to this message and its Builder, which is stored on IPTVBaseAPI.
    /// </summary>
    protected override IS.Protobuf.FieldAccess.FieldAccessorTable<IPTVBaseResponseAPI, IPTVBaseResponseAPI.Builder> InternalFieldAccessors {
        get { return IPTVBaseAPI.internal__static_IPTVBaseResponseAPI__FieldAccessorTable; }
    }

    /// <summary>
    /// Reads hasError alone, never the string. An unset error and an empty one both make Error
    /// return "", and only this flag tells them apart.
    /// </summary>
    public bool HasError {
        get { return hasError; }
    }
    /// <summary>
    /// Returns the backing string directly. Because error_ starts as "", callers that need to know
    /// whether the field was sent should check HasError first.
    /// </summary>
    public string Error {
        get { return error_; }
    }

    /// <summary>
    /// Presence test for field 2. The value getter below substitutes a default when nothing is
    /// stored, so this flag is how to tell an absent result from one that was sent.
    /// </summary>
    public bool HasGetAllInstalledSTBSoftwareResp {
        get { return hasGetAllInstalledSTBSoftwareResp; }
    }
    /// <summary>
    /// Replaces a null backing field with GetAllInstalledSTBSoftwareResponse.DefaultInstance. For
    /// example, on an instance where only field 12 was set, this returns that shared default while
    /// HasGetAllInstalledSTBSoftwareResp is false. Each sub-response getter below repeats this ??
    /// fallback with its own type.
    /// </summary>
    public GetAllInstalledSTBSoftwareResponse GetAllInstalledSTBSoftwareResp {
        get { return getAllInstalledSTBSoftwareResp_ ?? GetAllInstalledSTBSoftwareResponse.DefaultInstance; }
    }

    public bool HasGetllAllSpoolingSTBSoftwareResp {
        get { return hasGetllAllSpoolingSTBSoftwareResp; }
    }
    /// <summary>
    /// The same fallback for field 3: a null reference yields
    /// GetllAllSpoolingSTBSoftwareResponse.DefaultInstance. Repeated reads of an absent field
    /// therefore all return the same shared object.
    /// </summary>
    public GetllAllSpoolingSTBSoftwareResponse GetllAllSpoolingSTBSoftwareResp {
        get { return getllAllSpoolingSTBSoftwareResp_ ?? GetllAllSpoolingSTBSoftwareResponse.DefaultInstance; }
    }

    public bool HasAddNewStbSoftwareSpoolResp {
        get { return hasAddNewStbSoftwareSpoolResp; }
    }
    public AddNewStbSoftwareSpoolResponse AddNewStbSoftwareSpoolResp {
        get { return addNewStbSoftwareSpoolResp_ ?? AddNewStbSoftwareSpoolResponse.DefaultInstance; }
    }

    public bool HasDeleteStbSoftwareSpoolResp {
        get { return hasDeleteStbSoftwareSpoolResp; }
    }
    public DeleteStbSoftwareSpoolResponse DeleteStbSoftwareSpoolResp {
        get { return deleteStbSoftwareSpoolResp_ ?? DeleteStbSoftwareSpoolResponse.DefaultInstance; }
    }

    public bool HasDeleteInstalledStbSoftwareItemResp {
        get { return hasDeleteInstalledStbSoftwareItemResp; }
    }
    public DeleteInstalledStbSoftwareItemResponse DeleteInstalledStbSoftwareItemResp {
        get { return deleteInstalledStbSoftwareItemResp_ ?? DeleteInstalledStbSoftwareItemResponse.DefaultInstance; }
    }

    public bool HasGetllAllUpgradeSubnetsResp {
        get { return hasGetllAllUpgradeSubnetsResp; }
    }
    /// <summary>
    /// Field 7. A caller that reads the subnet result without checking
    /// HasGetllAllUpgradeSubnetsResp gets the default instance when the field is absent, and this
    /// getter cannot tell that apart from a reply that carried an empty result.
    /// </summary>
    public GetllAllUpgradeSubnetsResponse GetllAllUpgradeSubnetsResp {
        get { return getllAllUpgradeSubnetsResp_ ?? GetllAllUpgradeSubnetsResponse.DefaultInstance; }
    }

    public bool HasAddUpgradeSubnetResp {
        get { return hasAddUpgradeSubnetResp; }
    }
    public AddUpgradeSubnetResponse AddUpgradeSubnetResp {
        get { return addUpgradeSubnetResp_ ?? AddUpgradeSubnetResponse.DefaultInstance; }
    }

    public bool HasDeleteUpgradeSubnetResp {
        get { return hasDeleteUpgradeSubnetResp; }
    }
    public DeleteUpgradeSubnetResponse DeleteUpgradeSubnetResp {
        get { return deleteUpgradeSubnetResp_ ?? DeleteUpgradeSubnetResponse.DefaultInstance; }
    }

    public bool HasStartRemoteStbLoggingResp {
        get { return hasStartRemoteStbLoggingResp; }
    }
    /// <summary>
    /// Fields 10 and 11 are read independently. A reply carrying both has both flags true, and each
    /// getter returns its own stored object.
    /// </summary>
    public StartRemoteStbLoggingResponse StartRemoteStbLoggingResp {
        get { return startRemoteStbLoggingResp_ ?? StartRemoteStbLoggingResponse.DefaultInstance; }
    }

    public bool HasStopRemoteStbLoggingResp {
        get { return hasStopRemoteStbLoggingResp; }
    }
    public StopRemoteStbLoggingResponse StopRemoteStbLoggingResp {
        get { return stopRemoteStbLoggingResp_ ?? StopRemoteStbLoggingResponse.DefaultInstance; }
    }

    public bool HasGetAllChannelLineupsResp {
        get { return hasGetAllChannelLineupsResp; }
    }
    /// <summary>
    /// Field 12, the first of the lineup triple. The getter returns the stored lineups result when
    /// one is set and the shared default otherwise.
    /// </summary>
    public GetAllChannelLineupsResponse GetAllChannelLineupsResp {
        get { return getAllChannelLineupsResp_ ?? GetAllChannelLineupsResponse.DefaultInstance; }
    }

    public bool HasSetChannelLineupResp {
        get { return hasSetChannelLineupResp; }
    }
    public SetChannelLineupResponse SetChannelLineupResp {
        get { return setChannelLineupResp_ ?? SetChannelLineupResponse.DefaultInstance; }
    }

    public bool HasDeleteChannelLineupResp {
        get { return hasDeleteChannelLineupResp; }
    }
    public DeleteChannelLineupResponse DeleteChannelLineupResp {
        get { return deleteChannelLineupResp_ ?? DeleteChannelLineupResponse.DefaultInstance; }
    }

    public bool HasGetAllChannelsResp {
        get { return hasGetAllChannelsResp; }
    }
    /// <summary>
    /// Field 15. As with the other getters, the stored reference is returned only when it is
    /// non-null, otherwise GetAllChannelsResponse.DefaultInstance.
    /// </summary>
    public GetAllChannelsResponse GetAllChannelsResp {
        get { return getAllChannelsResp_ ?? GetAllChannelsResponse.DefaultInstance; }
    }

    public bool HasSetChannelResp {
        get { return hasSetChannelResp; }
    }
    public SetChannelResponse SetChannelResp {
        get { return setChannelResp_ ?? SetChannelResponse.DefaultInstance; }
    }

    public bool HasDeleteChannelResp {
        get { return hasDeleteChannelResp; }
    }
    public DeleteChannelResponse DeleteChannelResp {
        get { return deleteChannelResp_ ?? DeleteChannelResponse.DefaultInstance; }
    }

    public bool HasGetAllChannelPackagesResp {
        get { return hasGetAllChannelPackagesResp; }
    }
    public GetAllChannelPackagesResponse GetAllChannelPackagesResp {
        get { return getAllChannelPackagesResp_ ?? GetAllChannelPackagesResponse.DefaultInstance; }
    }

    public bool HasSetChannelPackageResp {
        get { return hasSetChannelPackageResp; }
    }
    /// <summary>
    /// Field 19 is the single-package Set. The plural batch result arrives in field 90 and is read
    /// through a different getter, so checking this one does not cover batch replies.
    /// </summary>
    public SetChannelPackageResponse SetChannelPackageResp {
        get { return setChannelPackageResp_ ?? SetChannelPackageResponse.DefaultInstance; }
    }

    public bool HasDeleteChannelPackageResp {
        get { return hasDeleteChannelPackageResp; }
    }
    public DeleteChannelPackageResponse DeleteChannelPackageResp {
        get { return deleteChannelPackageResp_ ?? DeleteChannelPackageResponse.DefaultInstance; }
    }

    public bool HasGetAllPackageChannelsResp {
        get { return hasGetAllPackageChannelsResp; }
    }
    public GetAllPackageChannelsResponse GetAllPackageChannelsResp {
        get { return getAllPackageChannelsResp_ ?? GetAllPackageChannelsResponse.DefaultInstance; }
    }

    public bool HasSetPackageChannelResp {
        get { return hasSetPackageChannelResp; }
    }
    public SetPackageChannelResponse SetPackageChannelResp {
        get { return setPackageChannelResp_ ?? SetPackageChannelResponse.DefaultInstance; }
    }

    public bool HasDeletePackageChannelResp {
        get { return hasDeletePackageChannelResp; }
    }
    /// <summary>
    /// Field 23, the package-channel delete, is a different field and type from the channel delete
    /// at 17. Reading one says nothing about the other.
    /// </summary>
    public DeletePackageChannelResponse DeletePackageChannelResp {
        get { return deletePackageChannelResp_ ?? DeletePackageChannelResponse.DefaultInstance; }
    }

    public bool HasGetAllPackageFeaturesResp {
        get { return hasGetAllPackageFeaturesResp; }
    }
    public GetAllPackageFeaturesResponse GetAllPackageFeaturesResp {
        get { return getAllPackageFeaturesResp_ ?? GetAllPackageFeaturesResponse.DefaultInstance; }
    }

    public bool HasSetPackageFeatureResp {
        get { return hasSetPackageFeatureResp; }
    }
    public SetPackageFeatureResponse SetPackageFeatureResp {
        get { return setPackageFeatureResp_ ?? SetPackageFeatureResponse.DefaultInstance; }
    }

    public bool HasDeletePackageFeatureResp {
        get { return hasDeletePackageFeatureResp; }
    }
    public DeletePackageFeatureResponse DeletePackageFeatureResp {
        get { return deletePackageFeatureResp_ ?? DeletePackageFeatureResponse.DefaultInstance; }
    }

    public bool HasGetAllServiceAreaServedCountiesResp {
        get { return hasGetAllServiceAreaServedCountiesResp; }
    }
    public GetAllServiceAreaServedCountiesResponse GetAllServiceAreaServedCountiesResp {
        get { return getAllServiceAreaServedCountiesResp_ ?? GetAllServiceAreaServedCountiesResponse.DefaultInstance; }
    }

    public bool HasSetServiceAreaServedCountyResp {
        get { return hasSetServiceAreaServedCountyResp; }
    }
    public SetServiceAreaServedCountyResponse SetServiceAreaServedCountyResp {
        get { return setServiceAreaServedCountyResp_ ?? SetServiceAreaServedCountyResponse.DefaultInstance; }
    }

    public bool HasDeleteServiceAreaServedCountyResp {
        get { return hasDeleteServiceAreaServedCountyResp; }
    }
    public DeleteServiceAreaServedCountyResponse DeleteServiceAreaServedCountyResp {
        get { return deleteServiceAreaServedCountyResp_ ?? DeleteServiceAreaServedCountyResponse.DefaultInstance; }
    }

    public bool HasGetAllWeatherStationsResp {
        get { return hasGetAllWeatherStationsResp; }
    }
    /// <summary>
    /// Field 30, the weather station Get-all, follows the same null-to-default rule as every other
    /// getter.
    /// </summary>
    public GetAllWeatherStationsResponse GetAllWeatherStationsResp {
        get { return getAllWeatherStationsResp_ ?? GetAllWeatherStationsResponse.DefaultInstance; }
    }

    public bool HasSetWeatherStationResp {
        get { return hasSetWeatherStationResp; }
    }
    public SetWeatherStationResponse SetWeatherStationResp {
        get { return setWeatherStationResp_ ?? SetWeatherStationResponse.DefaultInstance; }
    }

    public bool HasDeleteWeatherStationResp {
        get { return hasDeleteWeatherStationResp; }
    }
    public DeleteWeatherStationResponse DeleteWeatherStationResp {
        get { return deleteWeatherStationResp_ ?? DeleteWeatherStationResponse.DefaultInstance; }
    }

    public bool HasGetAllServiceAreaBandwidthProfilesResp {
        get { return hasGetAllServiceAreaBandwidthProfilesResp; }
    }
    /// <summary>
    /// Field 33; its Set and Delete partners are fields 34 and 35.
    /// </summary>
    public GetAllServiceAreaBandwidthProfilesResponse GetAllServiceAreaBandwidthProfilesResp {
        get { return getAllServiceAreaBandwidthProfilesResp_ ?? GetAllServiceAreaBandwidthProfilesResponse.DefaultInstance; }
    }

    public bool HasSetServiceAreaBandwidthProfileResp {
        get { return hasSetServiceAreaBandwidthProfileResp; }
    }
    public SetServiceAreaBandwidthProfileResponse SetServiceAreaBandwidthProfileResp {
        get { return setServiceAreaBandwidthProfileResp_ ?? SetServiceAreaBandwidthProfileResponse.DefaultInstance; }
    }

    /// <summary>
    /// Presence flag for field 35, the last of the bandwidth-profile triple. Like the other flags
    /// it returns the stored bool and does not look at the backing reference
    /// deleteServiceAreaBandwidthProfileResp_.
    /// </summary>
    public bool HasDeleteServiceAreaBandwidthProfileResp {
        get { return hasDeleteServiceAreaBandwidthProfileResp; }
    }
}
