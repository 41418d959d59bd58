/*
 * Gives read access to the many optional response sub-messages carried by the IPTV base response,
 * and decides whether the whole message counts as initialized. Each sub-message comes as a pair: a
 * Has property that returns a stored presence flag, and a value property that returns the stored
 * message or, when its backing field is null, that type's shared DefaultInstance, so readers never
 * receive null. Because an absent field still yields a usable empty message, callers must check
 * the Has flag to tell a set field from an unset one. IsInitialized walks a fixed subset of these
 * fields in order, asks each present one whether it is initialized, and stops at the first that is
 * not.
 */
using IS.Protobuf;

public sealed partial class IPTVBaseResponseAPI : GeneratedMessage<IPTVBaseResponseAPI, IPTVBaseResponseAPI.Builder>
{
    /// <summary>
    /// Returns the stored delete-bandwidth-profile reply, or
    /// DeleteServiceAreaBandwidthProfileResponse.DefaultInstance when the backing field is null.
    /// The result is therefore never null, but an unset field and an empty reply look the same
    /// through this property alone.
    /// </summary>
    public DeleteServiceAreaBandwidthProfileResponse DeleteServiceAreaBandwidthProfileResp
    {
        get { return deleteServiceAreaBandwidthProfileResp_ ?? DeleteServiceAreaBandwidthProfileResponse.DefaultInstance; }
    }

    /// <summary>
    /// Returns the stored presence flag for GetAllRestartTVEdgesResp. The value property below
    /// cannot tell a caller whether the field was set, because it substitutes a default message, so
    /// this flag is the one that decides.
    /// </summary>
    public bool HasGetAllRestartTVEdgesResp
    {
        get { return hasGetAllRestartTVEdgesResp; }
    }
    /// <summary>
    /// Reading this while HasGetAllRestartTVEdgesResp is false yields
    /// GetAllRestartTVEdgesResponse.DefaultInstance, a shared empty message, instead of throwing or
    /// returning null. Code that iterates its contents therefore sees an empty listing rather than
    /// an error.
    /// </summary>
    public GetAllRestartTVEdgesResponse GetAllRestartTVEdgesResp
    {
        get { return getAllRestartTVEdgesResp_ ?? GetAllRestartTVEdgesResponse.DefaultInstance; }
    }

    /// <summary>
    /// Set and Delete replies use the same flag-plus-fallback pattern as the GetAll listings.
    /// IsInitialized below never inspects any of them, so their contents do not affect whether this
    /// message counts as initialized.
    /// </summary>
    public bool HasSetRestartTVEdgeResp
    {
        get { return hasSetRestartTVEdgeResp; }
    }
    public SetRestartTVEdgeResponse SetRestartTVEdgeResp
    {
        get { return setRestartTVEdgeResp_ ?? SetRestartTVEdgeResponse.DefaultInstance; }
    }

    /// <summary>
    /// Because of the fallback, a caller who skips this flag cannot tell a deletion reply that
    /// arrived with default values from one that was never set.
    /// </summary>
    public bool HasDeleteRestartTVEdgeResp
    {
        get { return hasDeleteRestartTVEdgeResp; }
    }
    public DeleteRestartTVEdgeResponse DeleteRestartTVEdgeResp
    {
        get { return deleteRestartTVEdgeResp_ ?? DeleteRestartTVEdgeResponse.DefaultInstance; }
    }

    /// <summary>
    /// GetAllCustomIniSettingsResp is one of the fields IsInitialized checks. When this flag is
    /// true and the nested listing is not initialized, the whole response reports itself
    /// uninitialized.
    /// </summary>
    public bool HasGetAllCustomIniSettingsResp
    {
        get { return hasGetAllCustomIniSettingsResp; }
    }
    public GetAllCustomIniSettingsResponse GetAllCustomIniSettingsResp
    {
        get { return getAllCustomIniSettingsResp_ ?? GetAllCustomIniSettingsResponse.DefaultInstance; }
    }

    public bool HasSetCustomIniSettingResp
    {
        get { return hasSetCustomIniSettingResp; }
    }
    public SetCustomIniSettingResponse SetCustomIniSettingResp
    {
        get { return setCustomIniSettingResp_ ?? SetCustomIniSettingResponse.DefaultInstance; }
    }

    public bool HasDeleteCustomIniSettingResp
    {
        get { return hasDeleteCustomIniSettingResp; }
    }
    public DeleteCustomIniSettingResponse DeleteCustomIniSettingResp
    {
        get { return deleteCustomIniSettingResp_ ?? DeleteCustomIniSettingResponse.DefaultInstance; }
    }

    /// <summary>
    /// The access-control trio follows the same pattern. Only the GetAll listing is consulted by
    /// IsInitialized; SetAccessControlResp and DeleteAccessControlResp are not.
    /// </summary>
    public bool HasGetAllAccessControlsResp
    {
        get { return hasGetAllAccessControlsResp; }
    }
    public GetAllAccessControlsResponse GetAllAccessControlsResp
    {
        get { return getAllAccessControlsResp_ ?? GetAllAccessControlsResponse.DefaultInstance; }
    }

    public bool HasSetAccessControlResp
    {
        get { return hasSetAccessControlResp; }
    }
    public SetAccessControlResponse SetAccessControlResp
    {
        get { return setAccessControlResp_ ?? SetAccessControlResponse.DefaultInstance; }
    }

    public bool HasDeleteAccessControlResp
    {
        get { return hasDeleteAccessControlResp; }
    }
    public DeleteAccessControlResponse DeleteAccessControlResp
    {
        get { return deleteAccessControlResp_ ?? DeleteAccessControlResponse.DefaultInstance; }
    }

    /// <summary>
    /// The GetAllFeaturesResp flag gates the features check in IsInitialized. While it is false,
    /// the default instance returned by the accessor is never examined.
    /// </summary>
    public bool HasGetAllFeaturesResp
    {
        get { return hasGetAllFeaturesResp; }
    }
    public GetAllFeaturesResponse GetAllFeaturesResp
    {
        get { return getAllFeaturesResp_ ?? GetAllFeaturesResponse.DefaultInstance; }
    }

    public bool HasSetFeatureResp
    {
        get { return hasSetFeatureResp; }
    }
    public SetFeatureResponse SetFeatureResp
    {
        get { return setFeatureResp_ ?? SetFeatureResponse.DefaultInstance; }
    }

    public bool HasDeleteFeatureResp
    {
        get { return hasDeleteFeatureResp; }
    }
    public DeleteFeatureResponse DeleteFeatureResp
    {
        get { return deleteFeatureResp_ ?? DeleteFeatureResponse.DefaultInstance; }
    }

    /// <summary>
    /// The GetAllRestartTVServersResp and GetAllRestartTVServerSubnetsResp flags each gate their
    /// own check in IsInitialized. The two listings are judged independently, and either one can
    /// fail the message.
    /// </summary>
    public bool HasGetAllRestartTVServersResp
    {
        get { return hasGetAllRestartTVServersResp; }
    }
    public GetAllRestartTVServersResponse GetAllRestartTVServersResp
    {
        get { return getAllRestartTVServersResp_ ?? GetAllRestartTVServersResponse.DefaultInstance; }
    }

    public bool HasSetRestartTVServerResp
    {
        get { return hasSetRestartTVServerResp; }
    }
    public SetRestartTVServerResponse SetRestartTVServerResp
    {
        get { return setRestartTVServerResp_ ?? SetRestartTVServerResponse.DefaultInstance; }
    }

    public bool HasDeleteRestartTVServerResp
    {
        get { return hasDeleteRestartTVServerResp; }
    }
    public DeleteRestartTVServerResponse DeleteRestartTVServerResp
    {
        get { return deleteRestartTVServerResp_ ?? DeleteRestartTVServerResponse.DefaultInstance; }
    }

    /// <summary>
    /// A present but uninitialized subnet listing makes IsInitialized return false, even when the
    /// server listing above passed.
    /// </summary>
    public bool HasGetAllRestartTVServerSubnetsResp
    {
        get { return hasGetAllRestartTVServerSubnetsResp; }
    }
    public GetAllRestartTVServerSubnetsResponse GetAllRestartTVServerSubnetsResp
    {
        get { return getAllRestartTVServerSubnetsResp_ ?? GetAllRestartTVServerSubnetsResponse.DefaultInstance; }
    }

    public bool HasSetRestartTVServerSubnetResp
    {
        get { return hasSetRestartTVServerSubnetResp; }
    }
    public SetRestartTVServerSubnetResponse SetRestartTVServerSubnetResp
    {
        get { return setRestartTVServerSubnetResp_ ?? SetRestartTVServerSubnetResponse.DefaultInstance; }
    }

    public bool HasDeleteRestartTVServerSubnetResp
    {
        get { return hasDeleteRestartTVServerSubnetResp; }
    }
    public DeleteRestartTVServerSubnetResponse DeleteRestartTVServerSubnetResp
    {
        get { return deleteRestartTVServerSubnetResp_ ?? DeleteRestartTVServerSubnetResponse.DefaultInstance; }
    }

    /// <summary>
    /// GetAllIPTVSettingsResp is checked by IsInitialized. The aux-data variants further down are
    /// treated differently: the plain aux-data listing is not checked, while the STB-model-specific
    /// one is.
    /// </summary>
    public bool HasGetAllIPTVSettingsResp
    {
        get { return hasGetAllIPTVSettingsResp; }
    }
    public GetAllIPTVSettingsResponse GetAllIPTVSettingsResp
    {
        get { return getAllIPTVSettingsResp_ ?? GetAllIPTVSettingsResponse.DefaultInstance; }
    }

    public bool HasSetIPTVSettingResp
    {
        get { return hasSetIPTVSettingResp; }
    }
    public SetIPTVSettingResponse SetIPTVSettingResp
    {
        get { return setIPTVSettingResp_ ?? SetIPTVSettingResponse.DefaultInstance; }
    }

    public bool HasDeleteIPTVSettingResp
    {
        get { return hasDeleteIPTVSettingResp; }
    }
    public DeleteIPTVSettingResponse DeleteIPTVSettingResp
    {
        get { return deleteIPTVSettingResp_ ?? DeleteIPTVSettingResponse.DefaultInstance; }
    }

    /// <summary>
    /// The wiring-type, audio-descriptor and STB-audit-config listings are each checked by
    /// IsInitialized only when their own flag is true.
    /// </summary>
    public bool HasGetAllCustomWiringTypesResp
    {
        get { return hasGetAllCustomWiringTypesResp; }
    }
    public GetAllCustomWiringTypesResponse GetAllCustomWiringTypesResp
    {
        get { return getAllCustomWiringTypesResp_ ?? GetAllCustomWiringTypesResponse.DefaultInstance; }
    }

    public bool HasSetCustomWiringTypeResp
    {
        get { return hasSetCustomWiringTypeResp; }
    }
    public SetCustomWiringTypeResponse SetCustomWiringTypeResp
    {
        get { return setCustomWiringTypeResp_ ?? SetCustomWiringTypeResponse.DefaultInstance; }
    }

    public bool HasDeleteCustomWiringTypeResp
    {
        get { return hasDeleteCustomWiringTypeResp; }
    }
    public DeleteCustomWiringTypeResponse DeleteCustomWiringTypeResp
    {
        get { return deleteCustomWiringTypeResp_ ?? DeleteCustomWiringTypeResponse.DefaultInstance; }
    }

    public bool HasGetAllAudioDescriptorsResp
    {
        get { return hasGetAllAudioDescriptorsResp; }
    }
    public GetAllAudioDescriptorsResponse GetAllAudioDescriptorsResp
    {
        get { return getAllAudioDescriptorsResp_ ?? GetAllAudioDescriptorsResponse.DefaultInstance; }
    }

    public bool HasSetAudioDescriptorResp
    {
        get { return hasSetAudioDescriptorResp; }
    }
    public SetAudioDescriptorResponse SetAudioDescriptorResp
    {
        get { return setAudioDescriptorResp_ ?? SetAudioDescriptorResponse.DefaultInstance; }
    }

    public bool HasDeleteAudioDescriptorResp
    {
        get { return hasDeleteAudioDescriptorResp; }
    }
    public DeleteAudioDescriptorResponse DeleteAudioDescriptorResp
    {
        get { return deleteAudioDescriptorResp_ ?? DeleteAudioDescriptorResponse.DefaultInstance; }
    }

    /// <summary>
    /// The accessor falls back to GetAllStbAuditConfigsResponse.DefaultInstance, so a listing that
    /// is read but was never set appears empty rather than missing.
    /// </summary>
    public bool HasGetAllStbAuditConfigsResp
    {
        get { return hasGetAllStbAuditConfigsResp; }
    }
    public GetAllStbAuditConfigsResponse GetAllStbAuditConfigsResp
    {
        get { return getAllStbAuditConfigsResp_ ?? GetAllStbAuditConfigsResponse.DefaultInstance; }
    }

    public bool HasSetStbAuditConfigResp
    {
        get { return hasSetStbAuditConfigResp; }
    }
    public SetStbAuditConfigResponse SetStbAuditConfigResp
    {
        get { return setStbAuditConfigResp_ ?? SetStbAuditConfigResponse.DefaultInstance; }
    }

    public bool HasDeleteStbAuditConfigResp
    {
        get { return hasDeleteStbAuditConfigResp; }
    }
    public DeleteStbAuditConfigResponse DeleteStbAuditConfigResp
    {
        get { return deleteStbAuditConfigResp_ ?? DeleteStbAuditConfigResponse.DefaultInstance; }
    }

    /// <summary>
    /// The GetAllTorralixServersResp flag gates the check on this server listing. The Set and
    /// Delete replies that follow are never checked.
    /// </summary>
    public bool HasGetAllTorralixServersResp
    {
        get { return hasGetAllTorralixServersResp; }
    }
    public GetAllTorralixServersResponse GetAllTorralixServersResp
    {
        get { return getAllTorralixServersResp_ ?? GetAllTorralixServersResponse.DefaultInstance; }
    }

    public bool HasSetTorralixServerResp
    {
        get { return hasSetTorralixServerResp; }
    }
    public SetTorralixServerResponse SetTorralixServerResp
    {
        get { return setTorralixServerResp_ ?? SetTorralixServerResponse.DefaultInstance; }
    }

    public bool HasDeleteTorralixServerResp
    {
        get { return hasDeleteTorralixServerResp; }
    }
    public DeleteTorralixServerResponse DeleteTorralixServerResp
    {
        get { return deleteTorralixServerResp_ ?? DeleteTorralixServerResponse.DefaultInstance; }
    }

    /// <summary>
    /// GetAllIPTVSettingsAuxDataResp is not among the fields IsInitialized checks, unlike
    /// GetAllIPTVSettingsAuxStbModelSpecificDataResp below. A present but incomplete aux-data
    /// listing therefore does not make this message uninitialized.
    /// </summary>
    public bool HasGetAllIPTVSettingsAuxDataResp
    {
        get { return hasGetAllIPTVSettingsAuxDataResp; }
    }
    public GetAllIPTVSettingsAuxDataResponse GetAllIPTVSettingsAuxDataResp
    {
        get { return getAllIPTVSettingsAuxDataResp_ ?? GetAllIPTVSettingsAuxDataResponse.DefaultInstance; }
    }

    public bool HasSetIPTVSettingsAuxDataResp
    {
        get { return hasSetIPTVSettingsAuxDataResp; }
    }
    public SetIPTVSettingsAuxDataResponse SetIPTVSettingsAuxDataResp
    {
        get { return setIPTVSettingsAuxDataResp_ ?? SetIPTVSettingsAuxDataResponse.DefaultInstance; }
    }

    public bool HasDeleteIPTVSettingsAuxDataResp
    {
        get { return hasDeleteIPTVSettingsAuxDataResp; }
    }
    public DeleteIPTVSettingsAuxDataResponse DeleteIPTVSettingsAuxDataResp
    {
        get { return deleteIPTVSettingsAuxDataResp_ ?? DeleteIPTVSettingsAuxDataResponse.DefaultInstance; }
    }

    /// <summary>
    /// This STB-model-specific listing is checked by IsInitialized when its flag is true, which
    /// sets it apart from the plain aux-data listing above.
    /// </summary>
    public bool HasGetAllIPTVSettingsAuxStbModelSpecificDataResp
    {
        get { return hasGetAllIPTVSettingsAuxStbModelSpecificDataResp; }
    }
    public GetAllIPTVSettingsAuxStbModelSpecificDataResponse GetAllIPTVSettingsAuxStbModelSpecificDataResp
    {
        get { return getAllIPTVSettingsAuxStbModelSpecificDataResp_ ?? GetAllIPTVSettingsAuxStbModelSpecificDataResponse.DefaultInstance; }
    }

    public bool HasSetIPTVSettingsAuxStbModelSpecificDataResp
    {
        get { return hasSetIPTVSettingsAuxStbModelSpecificDataResp; }
    }
    public SetIPTVSettingsAuxStbModelSpecificDataResponse SetIPTVSettingsAuxStbModelSpecificDataResp
    {
        get { return setIPTVSettingsAuxStbModelSpecificDataResp_ ?? SetIPTVSettingsAuxStbModelSpecificDataResponse.DefaultInstance; }
    }

    public bool HasDeleteIPTVSettingsAuxStbModelSpecificDataResp
    {
        get { return hasDeleteIPTVSettingsAuxStbModelSpecificDataResp; }
    }
    public DeleteIPTVSettingsAuxStbModelSpecificDataResponse DeleteIPTVSettingsAuxStbModelSpecificDataResp
    {
        get { return deleteIPTVSettingsAuxStbModelSpecificDataResp_ ?? DeleteIPTVSettingsAuxStbModelSpecificDataResponse.DefaultInstance; }
    }

    /// <summary>
    /// GetAllIPTVVirtualRemoteMacrosResp is checked by IsInitialized. The macro Set and Delete
    /// replies are not.
    /// </summary>
    public bool HasGetAllIPTVVirtualRemoteMacrosResp
    {
        get { return hasGetAllIPTVVirtualRemoteMacrosResp; }
    }
    public GetAllIPTVVirtualRemoteMacrosResponse GetAllIPTVVirtualRemoteMacrosResp
    {
        get { return getAllIPTVVirtualRemoteMacrosResp_ ?? GetAllIPTVVirtualRemoteMacrosResponse.DefaultInstance; }
    }

    public bool HasSetIPTVVirtualRemoteMacroResp
    {
        get { return hasSetIPTVVirtualRemoteMacroResp; }
    }
    public SetIPTVVirtualRemoteMacroResponse SetIPTVVirtualRemoteMacroResp
    {
        get { return setIPTVVirtualRemoteMacroResp_ ?? SetIPTVVirtualRemoteMacroResponse.DefaultInstance; }
    }

    public bool HasDeleteIPTVVirtualRemoteMacroResp
    {
        get { return hasDeleteIPTVVirtualRemoteMacroResp; }
    }
    public DeleteIPTVVirtualRemoteMacroResponse DeleteIPTVVirtualRemoteMacroResp
    {
        get { return deleteIPTVVirtualRemoteMacroResp_ ?? DeleteIPTVVirtualRemoteMacroResponse.DefaultInstance; }
    }

    /// <summary>
    /// ForceServiceAreaRebuildResp stands alone rather than in a Get/Set/Delete trio. IsInitialized
    /// does not check it, so only this flag shows whether a rebuild reply is present.
    /// </summary>
    public bool HasForceServiceAreaRebuildResp
    {
        get { return hasForceServiceAreaRebuildResp; }
    }
    public ForceServiceAreaRebuildResponse ForceServiceAreaRebuildResp
    {
        get { return forceServiceAreaRebuildResp_ ?? ForceServiceAreaRebuildResponse.DefaultInstance; }
    }

    /// <summary>
    /// Both VOD listings, the configuration subnets here and the configurations further down, are
    /// checked by IsInitialized. Each is judged only when its own flag is true.
    /// </summary>
    public bool HasGetAllIPTVVodConfigurationSubnetsResp
    {
        get { return hasGetAllIPTVVodConfigurationSubnetsResp; }
    }
    public GetAllIPTVVodConfigurationSubnetsResponse GetAllIPTVVodConfigurationSubnetsResp
    {
        get { return getAllIPTVVodConfigurationSubnetsResp_ ?? GetAllIPTVVodConfigurationSubnetsResponse.DefaultInstance; }
    }

    public bool HasSetIPTVVodConfigurationSubnetResp
    {
        get { return hasSetIPTVVodConfigurationSubnetResp; }
    }
    public SetIPTVVodConfigurationSubnetResponse SetIPTVVodConfigurationSubnetResp
    {
        get { return setIPTVVodConfigurationSubnetResp_ ?? SetIPTVVodConfigurationSubnetResponse.DefaultInstance; }
    }

    public bool HasDeleteIPTVVodConfigurationSubnetResp
    {
        get { return hasDeleteIPTVVodConfigurationSubnetResp; }
    }
    public DeleteIPTVVodConfigurationSubnetResponse DeleteIPTVVodConfigurationSubnetResp
    {
        get { return deleteIPTVVodConfigurationSubnetResp_ ?? DeleteIPTVVodConfigurationSubnetResponse.DefaultInstance; }
    }

    public bool HasGetAllIPTVVodConfigurationsResp
    {
        get { return hasGetAllIPTVVodConfigurationsResp; }
    }
    public GetAllIPTVVodConfigurationsResponse GetAllIPTVVodConfigurationsResp
    {
        get { return getAllIPTVVodConfigurationsResp_ ?? GetAllIPTVVodConfigurationsResponse.DefaultInstance; }
    }

    public bool HasSetIPTVVodConfigurationResp
    {
        get { return hasSetIPTVVodConfigurationResp; }
    }
    public SetIPTVVodConfigurationResponse SetIPTVVodConfigurationResp
    {
        get { return setIPTVVodConfigurationResp_ ?? SetIPTVVodConfigurationResponse.DefaultInstance; }
    }

    public bool HasDeleteIPTVVodConfigurationResp
    {
        get { return hasDeleteIPTVVodConfigurationResp; }
    }
    public DeleteIPTVVodConfigurationResponse DeleteIPTVVodConfigurationResp
    {
        get { return deleteIPTVVodConfigurationResp_ ?? DeleteIPTVVodConfigurationResponse.DefaultInstance; }
    }

    /// <summary>
    /// In this pair the Set reply comes before the Get reply. Neither SetStbGuideCustomLogoResp nor
    /// GetStbGuideCustomLogoResp is checked by IsInitialized.
    /// </summary>
    public bool HasSetStbGuideCustomLogoResp
    {
        get { return hasSetStbGuideCustomLogoResp; }
    }
    public SetStbGuideCustomLogoResponse SetStbGuideCustomLogoResp
    {
        get { return setStbGuideCustomLogoResp_ ?? SetStbGuideCustomLogoResponse.DefaultInstance; }
    }

    public bool HasGetStbGuideCustomLogoResp
    {
        get { return hasGetStbGuideCustomLogoResp; }
    }
    public GetStbGuideCustomLogoResponse GetStbGuideCustomLogoResp
    {
        get { return getStbGuideCustomLogoResp_ ?? GetStbGuideCustomLogoResponse.DefaultInstance; }
    }

    /// <summary>
    /// AddDeleteInstallerResp is a single reply covering both operations. Like GetInstallersResp
    /// below, it does not take part in the IsInitialized check.
    /// </summary>
    public bool HasAddDeleteInstallerResp
    {
        get { return hasAddDeleteInstallerResp; }
    }
    public AddDeleteInstallerResponse AddDeleteInstallerResp
    {
        get { return addDeleteInstallerResp_ ?? AddDeleteInstallerResponse.DefaultInstance; }
    }

    public bool HasGetInstallersResp
    {
        get { return hasGetInstallersResp; }
    }
    public GetInstallersResponse GetInstallersResp
    {
        get { return getInstallersResp_ ?? GetInstallersResponse.DefaultInstance; }
    }

    /// <summary>
    /// GetHighestChannelPackageNumberResp is not checked by IsInitialized, so its contents never
    /// affect that result.
    /// </summary>
    public bool HasGetHighestChannelPackageNumberResp
    {
        get { return hasGetHighestChannelPackageNumberResp; }
    }
    public GetHighestChannelPackageNumberResponse GetHighestChannelPackageNumberResp
    {
        get { return getHighestChannelPackageNumberResp_ ?? GetHighestChannelPackageNumberResponse.DefaultInstance; }
    }

    public bool HasSetChannelPackagesResp
    {
        get { return hasSetChannelPackagesResp; }
    }
    public SetChannelPackagesResponse SetChannelPackagesResp
    {
        get { return setChannelPackagesResp_ ?? SetChannelPackagesResponse.DefaultInstance; }
    }

    /// <summary>
    /// GetServiceAreaOptionsResp is checked by IsInitialized, and it is the last field that check
    /// examines. AddServiceAreaOptionsResp and DeleteServiceAreaOptionsResp are not checked.
    /// </summary>
    public bool HasGetServiceAreaOptionsResp
    {
        get { return hasGetServiceAreaOptionsResp; }
    }
    public GetServiceAreaOptionsResponse GetServiceAreaOptionsResp
    {
        get { return getServiceAreaOptionsResp_ ?? GetServiceAreaOptionsResponse.DefaultInstance; }
    }

    public bool HasAddServiceAreaOptionsResp
    {
        get { return hasAddServiceAreaOptionsResp; }
    }
    public AddServiceAreaOptionsResponse AddServiceAreaOptionsResp
    {
        get { return addServiceAreaOptionsResp_ ?? AddServiceAreaOptionsResponse.DefaultInstance; }
    }

    public bool HasDeleteServiceAreaOptionsResp
    {
        get { return hasDeleteServiceAreaOptionsResp; }
    }
    public DeleteServiceAreaOptionsResponse DeleteServiceAreaOptionsResp
    {
        get { return deleteServiceAreaOptionsResp_ ?? DeleteServiceAreaOptionsResponse.DefaultInstance; }
    }

    /// <summary>
    /// Overrides the protobuf message's required-field check. It returns false as soon as one of
    /// the listed present sub-messages reports itself uninitialized, and true when none does.
    /// Fields whose flag is false are skipped, so an absent field never causes a failure, and
    /// fields not named here are never consulted.
    /// </summary>
    public override bool IsInitialized
    {
        get
        {
            // Each check tests the presence flag first, so the accessor's DefaultInstance fallback
            // is never examined for an absent field. The order of the checks only changes which
            // failing field stops the walk; it does not change the final result.
            if (HasGetllAllUpgradeSubnetsResp)
            {
                // Worked case: if HasGetllAllUpgradeSubnetsResp is true and that nested message
                // reports IsInitialized as false, the getter returns false here and never examines
                // GetAllChannelLineupsResp or any later field.
                if (!GetllAllUpgradeSubnetsResp.IsInitialized)
                {
                    return false;
                }
            }
            if (HasGetAllChannelLineupsResp)
            {
                if (!GetAllChannelLineupsResp.IsInitialized)
                {
                    return false;
                }
            }
            // The channel, package, package-channel and package-feature listings are each checked
            // in turn, under the same flag-then-nested-check rule.
            if (HasGetAllChannelsResp)
            {
                if (!GetAllChannelsResp.IsInitialized)
                {
                    return false;
                }
            }
            if (HasGetAllChannelPackagesResp)
            {
                if (!GetAllChannelPackagesResp.IsInitialized)
                {
                    return false;
                }
            }
            if (HasGetAllPackageChannelsResp)
            {
                if (!GetAllPackageChannelsResp.IsInitialized)
                {
                    return false;
                }
            }
            if (HasGetAllPackageFeaturesResp)
            {
                if (!GetAllPackageFeaturesResp.IsInitialized)
                {
                    return false;
                }
            }
            // The served-counties, weather-stations and bandwidth-profiles listings follow. The
            // bandwidth-profiles check looks at the GetAll listing only, not the delete reply
            // exposed by the first accessor above.
            if (HasGetAllServiceAreaServedCountiesResp)
            {
                if (!GetAllServiceAreaServedCountiesResp.IsInitialized)
                {
                    return false;
                }
            }
            if (HasGetAllWeatherStationsResp)
            {
                if (!GetAllWeatherStationsResp.IsInitialized)
                {
                    return false;
                }
            }
            if (HasGetAllServiceAreaBandwidthProfilesResp)
            {
                if (!GetAllServiceAreaBandwidthProfilesResp.IsInitialized)
                {
                    return false;
                }
            }
            // From here the checks follow the GetAll accessors above in the same order.
            // GetAllIPTVSettingsAuxDataResp is skipped, as are the guide-logo, installer and
            // highest-package-number replies.
            if (HasGetAllRestartTVEdgesResp)
            {
                if (!GetAllRestartTVEdgesResp.IsInitialized)
                {
                    return false;
                }
            }
            if (HasGetAllCustomIniSettingsResp)
            {
                if (!GetAllCustomIniSettingsResp.IsInitialized)
                {
                    return false;
                }
            }
            if (HasGetAllAccessControlsResp)
            {
                if (!GetAllAccessControlsResp.IsInitialized)
                {
                    return false;
                }
            }
            if (HasGetAllFeaturesResp)
            {
                if (!GetAllFeaturesResp.IsInitialized)
                {
                    return false;
                }
            }
            if (HasGetAllRestartTVServersResp)
            {
                if (!GetAllRestartTVServersResp.IsInitialized)
                {
                    return false;
                }
            }
            if (HasGetAllRestartTVServerSubnetsResp)
            {
                if (!GetAllRestartTVServerSubnetsResp.IsInitialized)
                {
                    return false;
                }
            }
            if (HasGetAllIPTVSettingsResp)
            {
                if (!GetAllIPTVSettingsResp.IsInitialized)
                {
                    return false;
                }
            }
            if (HasGetAllCustomWiringTypesResp)
            {
                if (!GetAllCustomWiringTypesResp.IsInitialized)
                {
                    return false;
                }
            }
            if (HasGetAllAudioDescriptorsResp)
            {
                if (!GetAllAudioDescriptorsResp.IsInitialized)
                {
                    return false;
                }
            }
            if (HasGetAllStbAuditConfigsResp)
            {
                if (!GetAllStbAuditConfigsResp.IsInitialized)
                {
                    return false;
                }
            }
            if (HasGetAllTorralixServersResp)
            {
                if (!GetAllTorralixServersResp.IsInitialized)
                {
                    return false;
                }
            }
            // Only the STB-model-specific aux listing is checked at this point; the plain aux-data
            // listing has no entry in this walk.
            if (HasGetAllIPTVSettingsAuxStbModelSpecificDataResp)
            {
                if (!GetAllIPTVSettingsAuxStbModelSpecificDataResp.IsInitialized)
                {
                    return false;
                }
            }
            if (HasGetAllIPTVVirtualRemoteMacrosResp)
            {
                if (!GetAllIPTVVirtualRemoteMacrosResp.IsInitialized)
                {
                    return false;
                }
            }
            if (HasGetAllIPTVVodConfigurationSubnetsResp)
            {
                if (!GetAllIPTVVodConfigurationSubnetsResp.IsInitialized)
                {
                    return false;
                }
            }
            if (HasGetAllIPTVVodConfigurationsResp)
            {
                if (!GetAllIPTVVodConfigurationsResp.IsInitialized)
                {
                    return false;
                }
            }
            // GetServiceAreaOptionsResp is the final check. A present but uninitialized options
            // reply fails the message even when every earlier check passed.
            if (HasGetServiceAreaOptionsResp)
            {
                if (!GetServiceAreaOptionsResp.IsInitialized)
                {
                    return false;
                }
            }
            // Reached only when every checked field is either absent or initialized. For example,
            // a message carrying only SetFeatureResp and DeleteFeatureResp returns true here
            // whatever their contents, because neither is checked, and an entirely empty message
            // also returns true.
            return true;
        }
    }
}
