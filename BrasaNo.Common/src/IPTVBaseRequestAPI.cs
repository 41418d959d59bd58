public sealed partial class IPTVBaseRequestAPI : IS.Protobuf.GeneratedMessage<IPTVBaseRequestAPI, IPTVBaseRequestAPI.Builder>
{
    /// <summary>
    /// Reads its own bool flag and does not test the backing field for null. Presence is therefore
    /// tracked apart from the value. Check this before acting on DeleteRestartTVEdgeReq, because
    /// that getter never yields null.
    /// </summary>
    public bool HasDeleteRestartTVEdgeReq
    {
        get { return hasDeleteRestartTVEdgeReq; }
    }

    /// <summary>
    /// When the backing field is null, the ?? operator substitutes
    /// DeleteRestartTVEdge.DefaultInstance, so callers can read nested members without a null
    /// check. The cost is that an absent request and a default one look identical here; only
    /// HasDeleteRestartTVEdgeReq tells them apart.
    /// </summary>
    public DeleteRestartTVEdge DeleteRestartTVEdgeReq
    {
        get { return deleteRestartTVEdgeReq_ ?? DeleteRestartTVEdge.DefaultInstance; }
    }

    /// <summary>
    /// Uses the same flag-plus-getter pairing as the edge request. Every message-typed request
    /// below has a Has property backed by a dedicated bool and a getter that falls back to its
    /// type's DefaultInstance.
    /// </summary>
    public bool HasGetAllCustomIniSettingsReq
    {
        get { return hasGetAllCustomIniSettingsReq; }
    }

    /// <summary>
    /// For example, a message carrying only SetCustomIniSettingReq reports
    /// HasGetAllCustomIniSettingsReq as false. This getter then returns
    /// GetAllCustomIniSettings.DefaultInstance, not null.
    /// </summary>
    public GetAllCustomIniSettings GetAllCustomIniSettingsReq
    {
        get { return getAllCustomIniSettingsReq_ ?? GetAllCustomIniSettings.DefaultInstance; }
    }

    public bool HasSetCustomIniSettingReq
    {
        get { return hasSetCustomIniSettingReq; }
    }

    /// <summary>
    /// Returns the stored SetCustomIniSetting when the backing field is non-null, or else the
    /// static SetCustomIniSetting.DefaultInstance. Code that branches on whether a set was
    /// requested should use HasSetCustomIniSettingReq, not compare this result.
    /// </summary>
    public SetCustomIniSetting SetCustomIniSettingReq
    {
        get { return setCustomIniSettingReq_ ?? SetCustomIniSetting.DefaultInstance; }
    }

    public bool HasDeleteCustomIniSettingReq
    {
        get { return hasDeleteCustomIniSettingReq; }
    }

    /// <summary>
    /// Falls back to DeleteCustomIniSetting.DefaultInstance, so a caller that skips the Has check
    /// and forwards the result would pass on a default delete request instead of nothing.
    /// </summary>
    public DeleteCustomIniSetting DeleteCustomIniSettingReq
    {
        get { return deleteCustomIniSettingReq_ ?? DeleteCustomIniSetting.DefaultInstance; }
    }

    /// <summary>
    /// Access controls follow the Get-all, Set, Delete triad also used for ini settings, features,
    /// servers, subnets, settings and more. Each request has its own flag, and nothing in these
    /// getters stops several of them from reporting true at once.
    /// </summary>
    public bool HasGetAllAccessControlsReq
    {
        get { return hasGetAllAccessControlsReq; }
    }

    public GetAllAccessControls GetAllAccessControlsReq
    {
        get { return getAllAccessControlsReq_ ?? GetAllAccessControls.DefaultInstance; }
    }

    public bool HasSetAccessControlReq
    {
        get { return hasSetAccessControlReq; }
    }

    /// <summary>
    /// Has a null-coalescing fallback to SetAccessControl.DefaultInstance; the property exposes no
    /// setter, so values can only be read through this class.
    /// </summary>
    public SetAccessControl SetAccessControlReq
    {
        get { return setAccessControlReq_ ?? SetAccessControl.DefaultInstance; }
    }

    public bool HasDeleteAccessControlReq
    {
        get { return hasDeleteAccessControlReq; }
    }

    public DeleteAccessControl DeleteAccessControlReq
    {
        get { return deleteAccessControlReq_ ?? DeleteAccessControl.DefaultInstance; }
    }

    /// <summary>
    /// The feature triad follows the same rule: the flag, not the getter's result, records whether
    /// GetAllFeaturesReq was supplied.
    /// </summary>
    public bool HasGetAllFeaturesReq
    {
        get { return hasGetAllFeaturesReq; }
    }

    public GetAllFeatures GetAllFeaturesReq
    {
        get { return getAllFeaturesReq_ ?? GetAllFeatures.DefaultInstance; }
    }

    public bool HasSetFeatureReq
    {
        get { return hasSetFeatureReq; }
    }

    public SetFeature SetFeatureReq
    {
        // Yields SetFeature.DefaultInstance whenever setFeatureReq_ is null. That covers both an
        // unset request and any case where the flag is true but the field holds null.
        get { return setFeatureReq_ ?? SetFeature.DefaultInstance; }
    }

    public bool HasDeleteFeatureReq
    {
        get { return hasDeleteFeatureReq; }
    }

    public DeleteFeature DeleteFeatureReq
    {
        get { return deleteFeatureReq_ ?? DeleteFeature.DefaultInstance; }
    }

    /// <summary>
    /// The flags for the server triad, the subnet triad below and the edge request are independent.
    /// Setting one does not change the others as far as these getters show.
    /// </summary>
    public bool HasGetAllRestartTVServersReq
    {
        get { return hasGetAllRestartTVServersReq; }
    }

    public GetAllRestartTVServers GetAllRestartTVServersReq
    {
        get { return getAllRestartTVServersReq_ ?? GetAllRestartTVServers.DefaultInstance; }
    }

    public bool HasSetRestartTVServerReq
    {
        get { return hasSetRestartTVServerReq; }
    }

    public SetRestartTVServer SetRestartTVServerReq
    {
        get { return setRestartTVServerReq_ ?? SetRestartTVServer.DefaultInstance; }
    }

    public bool HasDeleteRestartTVServerReq
    {
        get { return hasDeleteRestartTVServerReq; }
    }

    public DeleteRestartTVServer DeleteRestartTVServerReq
    {
        get { return deleteRestartTVServerReq_ ?? DeleteRestartTVServer.DefaultInstance; }
    }

    public bool HasGetAllRestartTVServerSubnetsReq
    {
        get { return hasGetAllRestartTVServerSubnetsReq; }
    }

    /// <summary>
    /// Applies the default-instance fallback to GetAllRestartTVServerSubnets, so even an empty
    /// message returns a usable object from this property.
    /// </summary>
    public GetAllRestartTVServerSubnets GetAllRestartTVServerSubnetsReq
    {
        get { return getAllRestartTVServerSubnetsReq_ ?? GetAllRestartTVServerSubnets.DefaultInstance; }
    }

    public bool HasSetRestartTVServerSubnetReq
    {
        get { return hasSetRestartTVServerSubnetReq; }
    }

    public SetRestartTVServerSubnet SetRestartTVServerSubnetReq
    {
        get { return setRestartTVServerSubnetReq_ ?? SetRestartTVServerSubnet.DefaultInstance; }
    }

    public bool HasDeleteRestartTVServerSubnetReq
    {
        get { return hasDeleteRestartTVServerSubnetReq; }
    }

    public DeleteRestartTVServerSubnet DeleteRestartTVServerSubnetReq
    {
        get { return deleteRestartTVServerSubnetReq_ ?? DeleteRestartTVServerSubnet.DefaultInstance; }
    }

    /// <summary>
    /// Note the naming inside the IPTV-setting triad: the Get-all request is plural ("Settings"),
    /// while Set and Delete are singular. The code uses the names exactly as they stand.
    /// </summary>
    public bool HasGetAllIPTVSettingsReq
    {
        get { return hasGetAllIPTVSettingsReq; }
    }

    public GetAllIPTVSettings GetAllIPTVSettingsReq
    {
        get { return getAllIPTVSettingsReq_ ?? GetAllIPTVSettings.DefaultInstance; }
    }

    public bool HasSetIPTVSettingReq
    {
        get { return hasSetIPTVSettingReq; }
    }

    public SetIPTVSetting SetIPTVSettingReq
    {
        get { return setIPTVSettingReq_ ?? SetIPTVSetting.DefaultInstance; }
    }

    public bool HasDeleteIPTVSettingReq
    {
        get { return hasDeleteIPTVSettingReq; }
    }

    public DeleteIPTVSetting DeleteIPTVSettingReq
    {
        get { return deleteIPTVSettingReq_ ?? DeleteIPTVSetting.DefaultInstance; }
    }

    /// <summary>
    /// The custom wiring type, audio descriptor and Stb audit config triads repeat the pairing.
    /// Each Has getter returns a field that is distinct from its value field.
    /// </summary>
    public bool HasGetAllCustomWiringTypesReq
    {
        get { return hasGetAllCustomWiringTypesReq; }
    }

    public GetAllCustomWiringTypes GetAllCustomWiringTypesReq
    {
        get { return getAllCustomWiringTypesReq_ ?? GetAllCustomWiringTypes.DefaultInstance; }
    }

    public bool HasSetCustomWiringTypeReq
    {
        get { return hasSetCustomWiringTypeReq; }
    }

    public SetCustomWiringType SetCustomWiringTypeReq
    {
        get { return setCustomWiringTypeReq_ ?? SetCustomWiringType.DefaultInstance; }
    }

    public bool HasDeleteCustomWiringTypeReq
    {
        get { return hasDeleteCustomWiringTypeReq; }
    }

    public DeleteCustomWiringType DeleteCustomWiringTypeReq
    {
        get { return deleteCustomWiringTypeReq_ ?? DeleteCustomWiringType.DefaultInstance; }
    }

    public bool HasGetAllAudioDescriptorsReq
    {
        get { return hasGetAllAudioDescriptorsReq; }
    }

    public GetAllAudioDescriptors GetAllAudioDescriptorsReq
    {
        // Substitutes GetAllAudioDescriptors.DefaultInstance when no value is stored; callers
        // iterating its contents therefore need no null guard.
        get { return getAllAudioDescriptorsReq_ ?? GetAllAudioDescriptors.DefaultInstance; }
    }

    public bool HasSetAudioDescriptorReq
    {
        get { return hasSetAudioDescriptorReq; }
    }

    public SetAudioDescriptor SetAudioDescriptorReq
    {
        get { return setAudioDescriptorReq_ ?? SetAudioDescriptor.DefaultInstance; }
    }

    public bool HasDeleteAudioDescriptorReq
    {
        get { return hasDeleteAudioDescriptorReq; }
    }

    public DeleteAudioDescriptor DeleteAudioDescriptorReq
    {
        get { return deleteAudioDescriptorReq_ ?? DeleteAudioDescriptor.DefaultInstance; }
    }

    public bool HasGetAllStbAuditConfigsReq
    {
        get { return hasGetAllStbAuditConfigsReq; }
    }

    public GetAllStbAuditConfigs GetAllStbAuditConfigsReq
    {
        get { return getAllStbAuditConfigsReq_ ?? GetAllStbAuditConfigs.DefaultInstance; }
    }

    public bool HasSetStbAuditConfigReq
    {
        get { return hasSetStbAuditConfigReq; }
    }

    public SetStbAuditConfig SetStbAuditConfigReq
    {
        // Reading SetStbAuditConfigReq on a message where HasSetStbAuditConfigReq is false returns
        // SetStbAuditConfig.DefaultInstance, never null.
        get { return setStbAuditConfigReq_ ?? SetStbAuditConfig.DefaultInstance; }
    }

    public bool HasDeleteStbAuditConfigReq
    {
        get { return hasDeleteStbAuditConfigReq; }
    }

    public DeleteStbAuditConfig DeleteStbAuditConfigReq
    {
        get { return deleteStbAuditConfigReq_ ?? DeleteStbAuditConfig.DefaultInstance; }
    }

    /// <summary>
    /// Uses the Torralix server triad with the same independent flag per request.
    /// </summary>
    public bool HasGetAllTorralixServersReq
    {
        get { return hasGetAllTorralixServersReq; }
    }

    public GetAllTorralixServers GetAllTorralixServersReq
    {
        get { return getAllTorralixServersReq_ ?? GetAllTorralixServers.DefaultInstance; }
    }

    public bool HasSetTorralixServerReq
    {
        get { return hasSetTorralixServerReq; }
    }

    public SetTorralixServer SetTorralixServerReq
    {
        get { return setTorralixServerReq_ ?? SetTorralixServer.DefaultInstance; }
    }

    public bool HasDeleteTorralixServerReq
    {
        get { return hasDeleteTorralixServerReq; }
    }

    public DeleteTorralixServer DeleteTorralixServerReq
    {
        get { return deleteTorralixServerReq_ ?? DeleteTorralixServer.DefaultInstance; }
    }

    /// <summary>
    /// Here all three members of the aux-data triad use the plural "Settings", unlike the
    /// IPTV-setting triad above, so their property names do not line up by simple substitution.
    /// </summary>
    public bool HasGetAllIPTVSettingsAuxDataReq
    {
        get { return hasGetAllIPTVSettingsAuxDataReq; }
    }

    public GetAllIPTVSettingsAuxData GetAllIPTVSettingsAuxDataReq
    {
        get { return getAllIPTVSettingsAuxDataReq_ ?? GetAllIPTVSettingsAuxData.DefaultInstance; }
    }

    public bool HasSetIPTVSettingsAuxDataReq
    {
        get { return hasSetIPTVSettingsAuxDataReq; }
    }

    public SetIPTVSettingsAuxData SetIPTVSettingsAuxDataReq
    {
        get { return setIPTVSettingsAuxDataReq_ ?? SetIPTVSettingsAuxData.DefaultInstance; }
    }

    public bool HasDeleteIPTVSettingsAuxDataReq
    {
        get { return hasDeleteIPTVSettingsAuxDataReq; }
    }

    public DeleteIPTVSettingsAuxData DeleteIPTVSettingsAuxDataReq
    {
        get { return deleteIPTVSettingsAuxDataReq_ ?? DeleteIPTVSettingsAuxData.DefaultInstance; }
    }

    public bool HasGetAllIPTVSettingsAuxStbModelSpecificDataReq
    {
        get { return hasGetAllIPTVSettingsAuxStbModelSpecificDataReq; }
    }

    public GetAllIPTVSettingsAuxStbModelSpecificData GetAllIPTVSettingsAuxStbModelSpecificDataReq
    {
        // Has the longest request name in the class, with the usual fallback to
        // GetAllIPTVSettingsAuxStbModelSpecificData.DefaultInstance when its backing field is
        // null.
        get { return getAllIPTVSettingsAuxStbModelSpecificDataReq_ ?? GetAllIPTVSettingsAuxStbModelSpecificData.DefaultInstance; }
    }

    public bool HasSetIPTVSettingsAuxStbModelSpecificDataReq
    {
        get { return hasSetIPTVSettingsAuxStbModelSpecificDataReq; }
    }

    public SetIPTVSettingsAuxStbModelSpecificData SetIPTVSettingsAuxStbModelSpecificDataReq
    {
        get { return setIPTVSettingsAuxStbModelSpecificDataReq_ ?? SetIPTVSettingsAuxStbModelSpecificData.DefaultInstance; }
    }

    public bool HasDeleteIPTVSettingsAuxStbModelSpecificDataReq
    {
        get { return hasDeleteIPTVSettingsAuxStbModelSpecificDataReq; }
    }

    public DeleteIPTVSettingsAuxStbModelSpecificData DeleteIPTVSettingsAuxStbModelSpecificDataReq
    {
        get { return deleteIPTVSettingsAuxStbModelSpecificDataReq_ ?? DeleteIPTVSettingsAuxStbModelSpecificData.DefaultInstance; }
    }

    /// <summary>
    /// The virtual remote macro triad repeats the pattern: the flag reports presence, and the
    /// getter never returns null.
    /// </summary>
    public bool HasGetAllIPTVVirtualRemoteMacrosReq
    {
        get { return hasGetAllIPTVVirtualRemoteMacrosReq; }
    }

    public GetAllIPTVVirtualRemoteMacros GetAllIPTVVirtualRemoteMacrosReq
    {
        get { return getAllIPTVVirtualRemoteMacrosReq_ ?? GetAllIPTVVirtualRemoteMacros.DefaultInstance; }
    }

    public bool HasSetIPTVVirtualRemoteMacroReq
    {
        get { return hasSetIPTVVirtualRemoteMacroReq; }
    }

    public SetIPTVVirtualRemoteMacro SetIPTVVirtualRemoteMacroReq
    {
        get { return setIPTVVirtualRemoteMacroReq_ ?? SetIPTVVirtualRemoteMacro.DefaultInstance; }
    }

    public bool HasDeleteIPTVVirtualRemoteMacroReq
    {
        get { return hasDeleteIPTVVirtualRemoteMacroReq; }
    }

    public DeleteIPTVVirtualRemoteMacro DeleteIPTVVirtualRemoteMacroReq
    {
        get { return deleteIPTVVirtualRemoteMacroReq_ ?? DeleteIPTVVirtualRemoteMacro.DefaultInstance; }
    }

    /// <summary>
    /// Stands alone rather than belonging to a Get-all, Set, Delete triad. On a message without
    /// this flag, the getter still returns ForceServiceAreaRebuild.DefaultInstance instead of
    /// failing.
    /// </summary>
    public bool HasForceServiceAreaRebuildReq
    {
        get { return hasForceServiceAreaRebuildReq; }
    }

    public ForceServiceAreaRebuild ForceServiceAreaRebuildReq
    {
        get { return forceServiceAreaRebuildReq_ ?? ForceServiceAreaRebuild.DefaultInstance; }
    }

    /// <summary>
    /// The VOD configuration subnet triad and the VOD configuration triad below each keep separate
    /// flags. A subnet request and a configuration request are tracked independently.
    /// </summary>
    public bool HasGetAllIPTVVodConfigurationSubnetsReq
    {
        get { return hasGetAllIPTVVodConfigurationSubnetsReq; }
    }

    public GetAllIPTVVodConfigurationSubnets GetAllIPTVVodConfigurationSubnetsReq
    {
        get { return getAllIPTVVodConfigurationSubnetsReq_ ?? GetAllIPTVVodConfigurationSubnets.DefaultInstance; }
    }

    public bool HasSetIPTVVodConfigurationSubnetReq
    {
        get { return hasSetIPTVVodConfigurationSubnetReq; }
    }

    public SetIPTVVodConfigurationSubnet SetIPTVVodConfigurationSubnetReq
    {
        get { return setIPTVVodConfigurationSubnetReq_ ?? SetIPTVVodConfigurationSubnet.DefaultInstance; }
    }

    public bool HasDeleteIPTVVodConfigurationSubnetReq
    {
        get { return hasDeleteIPTVVodConfigurationSubnetReq; }
    }

    public DeleteIPTVVodConfigurationSubnet DeleteIPTVVodConfigurationSubnetReq
    {
        get { return deleteIPTVVodConfigurationSubnetReq_ ?? DeleteIPTVVodConfigurationSubnet.DefaultInstance; }
    }

    public bool HasGetAllIPTVVodConfigurationsReq
    {
        get { return hasGetAllIPTVVodConfigurationsReq; }
    }

    public GetAllIPTVVodConfigurations GetAllIPTVVodConfigurationsReq
    {
        get { return getAllIPTVVodConfigurationsReq_ ?? GetAllIPTVVodConfigurations.DefaultInstance; }
    }

    public bool HasSetIPTVVodConfigurationReq
    {
        get { return hasSetIPTVVodConfigurationReq; }
    }

    /// <summary>
    /// Falls back to SetIPTVVodConfiguration.DefaultInstance, so a missing configuration and a
    /// default one cannot be distinguished from the returned object alone.
    /// </summary>
    public SetIPTVVodConfiguration SetIPTVVodConfigurationReq
    {
        get { return setIPTVVodConfigurationReq_ ?? SetIPTVVodConfiguration.DefaultInstance; }
    }

    public bool HasDeleteIPTVVodConfigurationReq
    {
        get { return hasDeleteIPTVVodConfigurationReq; }
    }

    public DeleteIPTVVodConfiguration DeleteIPTVVodConfigurationReq
    {
        get { return deleteIPTVVodConfigurationReq_ ?? DeleteIPTVVodConfiguration.DefaultInstance; }
    }

    /// <summary>
    /// Only a Set and a Get request exist for the guide custom logo, with no Delete variant. Each
    /// still has its own flag.
    /// </summary>
    public bool HasSetStbGuideCustomLogoReq
    {
        get { return hasSetStbGuideCustomLogoReq; }
    }

    public SetStbGuideCustomLogo SetStbGuideCustomLogoReq
    {
        get { return setStbGuideCustomLogoReq_ ?? SetStbGuideCustomLogo.DefaultInstance; }
    }

    public bool HasGetStbGuideCustomLogoReq
    {
        get { return hasGetStbGuideCustomLogoReq; }
    }

    public GetStbGuideCustomLogo GetStbGuideCustomLogoReq
    {
        get { return getStbGuideCustomLogoReq_ ?? GetStbGuideCustomLogo.DefaultInstance; }
    }

    /// <summary>
    /// Service-area options use Add rather than Set and have no Get-all variant. All three keep the
    /// flag-plus-default-instance pairing.
    /// </summary>
    public bool HasGetServiceAreaOptionsReq
    {
        get { return hasGetServiceAreaOptionsReq; }
    }

    public GetServiceAreaOptions GetServiceAreaOptionsReq
    {
        get { return getServiceAreaOptionsReq_ ?? GetServiceAreaOptions.DefaultInstance; }
    }

    public bool HasAddServiceAreaOptionsReq
    {
        get { return hasAddServiceAreaOptionsReq; }
    }

    public AddServiceAreaOptions AddServiceAreaOptionsReq
    {
        get { return addServiceAreaOptionsReq_ ?? AddServiceAreaOptions.DefaultInstance; }
    }

    public bool HasDeleteServiceAreaOptionsReq
    {
        get { return hasDeleteServiceAreaOptionsReq; }
    }

    public DeleteServiceAreaOptions DeleteServiceAreaOptionsReq
    {
        get { return deleteServiceAreaOptionsReq_ ?? DeleteServiceAreaOptions.DefaultInstance; }
    }

    /// <summary>
    /// The flag for the first of two string fields. It is the only reliable test for presence,
    /// because the string getter applies no fallback.
    /// </summary>
    public bool HasApacPcNameString
    {
        get { return hasApacPcNameString; }
    }

    /// <summary>
    /// Unlike the message getters, this returns apacPcNameString_ directly with no ?? substitution.
    /// Whatever the field holds, including its unset value, reaches the caller, so check
    /// HasApacPcNameString before using the result.
    /// </summary>
    public string ApacPcNameString
    {
        get { return apacPcNameString_; }
    }

    public bool HasApacUserNameString
    {
        get { return hasApacUserNameString; }
    }

    /// <summary>
    /// Like ApacPcNameString, this returns the stored field unchanged with no default substitution;
    /// pair it with HasApacUserNameString.
    /// </summary>
    public string ApacUserNameString
    {
        get { return apacUserNameString_; }
    }

    public bool HasAddInstallerReq
    {
        get { return hasAddInstallerReq; }
    }

    /// <summary>
    /// The property name says Add, but the returned type is AddOrUpdateInstallerRequest. The
    /// fallback is that type's DefaultInstance.
    /// </summary>
    public AddOrUpdateInstallerRequest AddInstallerReq
    {
        get { return addInstallerReq_ ?? AddOrUpdateInstallerRequest.DefaultInstance; }
    }

    public bool HasDeleteInstallerReq
    {
        get { return hasDeleteInstallerReq; }
    }

    public DeleteInstallerRequest DeleteInstallerReq
    {
        get { return deleteInstallerReq_ ?? DeleteInstallerRequest.DefaultInstance; }
    }

    /// <summary>
    /// The installer requests keep their own Has flags. Add, Delete and Get can each be present or
    /// absent independently.
    /// </summary>
    public bool HasGetInstallersReq
    {
        get { return hasGetInstallersReq; }
    }

    public GetInstallersRequest GetInstallersReq
    {
        get { return getInstallersReq_ ?? GetInstallersRequest.DefaultInstance; }
    }

    public bool HasGetHighestChannelPackageNumberReq
    {
        get { return hasGetHighestChannelPackageNumberReq; }
    }

    /// <summary>
    /// Falls back to GetHighestChannelPackageNumber.DefaultInstance when nothing is stored. This is
    /// a lone query with no matching Set or Delete request of the same name.
    /// </summary>
    public GetHighestChannelPackageNumber GetHighestChannelPackageNumberReq
    {
        get { return getHighestChannelPackageNumberReq_ ?? GetHighestChannelPackageNumber.DefaultInstance; }
    }

    public bool HasSetChannelPackagesReq
    {
        get { return hasSetChannelPackagesReq; }
    }

    /// <summary>
    /// The last request in the class: SetChannelPackages plural, with the same null-coalescing
    /// fallback to SetChannelPackages.DefaultInstance and presence reported only through
    /// HasSetChannelPackagesReq.
    /// </summary>
    public SetChannelPackages SetChannelPackagesReq
    {
        get { return setChannelPackagesReq_ ?? SetChannelPackages.DefaultInstance; }
    }
}
