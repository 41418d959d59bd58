/*
 * Reports whether an IPTV base request is complete enough to use, by looking only at the optional
 * nested requests it carries. The IsInitialized override walks those fields in a fixed order and
 * asks each one that is set for its own IsInitialized answer. Fields that are not set are skipped,
 * so they never make the message fail. Nothing here stops more than one nested request from being
 * set at once, and every field that is set is checked. The property keeps no state of its own and
 * needs no particular order of calls; it reads the Has flags and the nested messages each time it
 * is read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::IS.Protobuf;
using pbc = global::IS.Protobuf.Collections;
using scg = global::System.Collections.Generic;
  #region Messages

  public sealed partial class IPTVBaseRequestAPI : pb::GeneratedMessage<IPTVBaseRequestAPI, IPTVBaseRequestAPI.Builder> {
    /// <summary>
    /// The getter returns false at the first nested request that is set but reports itself
    /// incomplete, and true only after every check has passed. For example, if SetChannelReq is set
    /// and complete but DeleteFeatureReq is set and incomplete, the getter passes the SetChannelReq
    /// check and then returns false at the DeleteFeatureReq check.
    /// </summary>
    public override bool IsInitialized {
      get {
        // Every check follows this pattern: test the Has flag first, so a field that is not set
        // counts as valid and its nested message is never read.
        if (HasAddUpgradeSubnetReq) {
          // The answer comes from the nested message's own IsInitialized, so the check reaches
          // only as deep as that message's own check does.
          if (!AddUpgradeSubnetReq.IsInitialized) return false;
        }
        if (HasDeleteUpgradeSubnetReq) {
          if (!DeleteUpgradeSubnetReq.IsInitialized) return false;
        }
        if (HasStartRemoteStbLoggingReq) {
          if (!StartRemoteStbLoggingReq.IsInitialized) return false;
        }
        if (HasStopRemoteStbLoggingReq) {
          if (!StopRemoteStbLoggingReq.IsInitialized) return false;
        }
        if (HasSetChannelLineupReq) {
          if (!SetChannelLineupReq.IsInitialized) return false;
        }
        if (HasDeleteChannelLineupReq) {
          if (!DeleteChannelLineupReq.IsInitialized) return false;
        }
        // Set and Delete requests are checked in separate steps of their own. When both kinds are
        // set, both must pass.
        if (HasSetChannelReq) {
          if (!SetChannelReq.IsInitialized) return false;
        }
        if (HasDeleteChannelReq) {
          if (!DeleteChannelReq.IsInitialized) return false;
        }
        if (HasSetChannelPackageReq) {
          if (!SetChannelPackageReq.IsInitialized) return false;
        }
        if (HasDeleteChannelPackageReq) {
          if (!DeleteChannelPackageReq.IsInitialized) return false;
        }
        if (HasSetPackageChannelReq) {
          if (!SetPackageChannelReq.IsInitialized) return false;
        }
        if (HasDeletePackageChannelReq) {
          if (!DeletePackageChannelReq.IsInitialized) return false;
        }
        if (HasSetPackageFeatureReq) {
          if (!SetPackageFeatureReq.IsInitialized) return false;
        }
        if (HasDeletePackageFeatureReq) {
          if (!DeletePackageFeatureReq.IsInitialized) return false;
        }
        if (HasSetServiceAreaServedCountyReq) {
          if (!SetServiceAreaServedCountyReq.IsInitialized) return false;
        }
        if (HasDeleteServiceAreaServedCountyReq) {
          if (!DeleteServiceAreaServedCountyReq.IsInitialized) return false;
        }
        if (HasSetWeatherStationReq) {
          if (!SetWeatherStationReq.IsInitialized) return false;
        }
        if (HasDeleteWeatherStationReq) {
          if (!DeleteWeatherStationReq.IsInitialized) return false;
        }
        if (HasSetServiceAreaBandwidthProfileReq) {
          if (!SetServiceAreaBandwidthProfileReq.IsInitialized) return false;
        }
        if (HasDeleteServiceAreaBandwidthProfileReq) {
          if (!DeleteServiceAreaBandwidthProfileReq.IsInitialized) return false;
        }
        // The order of the checks only decides which incomplete field stops the walk first. The
        // final result does not depend on it, because every set field must pass.
        if (HasSetRestartTVEdgeReq) {
          if (!SetRestartTVEdgeReq.IsInitialized) return false;
        }
        if (HasDeleteRestartTVEdgeReq) {
          if (!DeleteRestartTVEdgeReq.IsInitialized) return false;
        }
        if (HasSetCustomIniSettingReq) {
          if (!SetCustomIniSettingReq.IsInitialized) return false;
        }
        if (HasDeleteCustomIniSettingReq) {
          if (!DeleteCustomIniSettingReq.IsInitialized) return false;
        }
        if (HasSetAccessControlReq) {
          if (!SetAccessControlReq.IsInitialized) return false;
        }
        if (HasDeleteAccessControlReq) {
          if (!DeleteAccessControlReq.IsInitialized) return false;
        }
        if (HasSetFeatureReq) {
          if (!SetFeatureReq.IsInitialized) return false;
        }
        if (HasDeleteFeatureReq) {
          if (!DeleteFeatureReq.IsInitialized) return false;
        }
        if (HasSetRestartTVServerReq) {
          if (!SetRestartTVServerReq.IsInitialized) return false;
        }
        if (HasDeleteRestartTVServerReq) {
          if (!DeleteRestartTVServerReq.IsInitialized) return false;
        }
        if (HasSetRestartTVServerSubnetReq) {
          if (!SetRestartTVServerSubnetReq.IsInitialized) return false;
        }
        if (HasDeleteRestartTVServerSubnetReq) {
          if (!DeleteRestartTVServerSubnetReq.IsInitialized) return false;
        }
        // A settings request is treated like every other request here. Its contents matter only
        // when its Has flag is true.
        if (HasSetIPTVSettingReq) {
          if (!SetIPTVSettingReq.IsInitialized) return false;
        }
        if (HasDeleteIPTVSettingReq) {
          if (!DeleteIPTVSettingReq.IsInitialized) return false;
        }
        if (HasSetCustomWiringTypeReq) {
          if (!SetCustomWiringTypeReq.IsInitialized) return false;
        }
        if (HasDeleteCustomWiringTypeReq) {
          if (!DeleteCustomWiringTypeReq.IsInitialized) return false;
        }
        if (HasSetAudioDescriptorReq) {
          if (!SetAudioDescriptorReq.IsInitialized) return false;
        }
        if (HasDeleteAudioDescriptorReq) {
          if (!DeleteAudioDescriptorReq.IsInitialized) return false;
        }
        if (HasSetStbAuditConfigReq) {
          if (!SetStbAuditConfigReq.IsInitialized) return false;
        }
        if (HasDeleteStbAuditConfigReq) {
          if (!DeleteStbAuditConfigReq.IsInitialized) return false;
        }
        if (HasSetTorralixServerReq) {
          if (!SetTorralixServerReq.IsInitialized) return false;
        }
        if (HasDeleteTorralixServerReq) {
          if (!DeleteTorralixServerReq.IsInitialized) return false;
        }
        // Not every request type has a matching Delete check. Each field is checked on its own,
        // whether or not another field of the same kind exists.
        if (HasSetIPTVSettingsAuxDataReq) {
          if (!SetIPTVSettingsAuxDataReq.IsInitialized) return false;
        }
        if (HasSetIPTVSettingsAuxStbModelSpecificDataReq) {
          if (!SetIPTVSettingsAuxStbModelSpecificDataReq.IsInitialized) return false;
        }
        if (HasDeleteIPTVSettingsAuxStbModelSpecificDataReq) {
          if (!DeleteIPTVSettingsAuxStbModelSpecificDataReq.IsInitialized) return false;
        }
        if (HasSetIPTVVirtualRemoteMacroReq) {
          if (!SetIPTVVirtualRemoteMacroReq.IsInitialized) return false;
        }
        if (HasDeleteIPTVVirtualRemoteMacroReq) {
          if (!DeleteIPTVVirtualRemoteMacroReq.IsInitialized) return false;
        }
        if (HasSetIPTVVodConfigurationSubnetReq) {
          if (!SetIPTVVodConfigurationSubnetReq.IsInitialized) return false;
        }
        if (HasDeleteIPTVVodConfigurationSubnetReq) {
          if (!DeleteIPTVVodConfigurationSubnetReq.IsInitialized) return false;
        }
        if (HasSetIPTVVodConfigurationReq) {
          if (!SetIPTVVodConfigurationReq.IsInitialized) return false;
        }
        if (HasDeleteIPTVVodConfigurationReq) {
          if (!DeleteIPTVVodConfigurationReq.IsInitialized) return false;
        }
        if (HasSetStbGuideCustomLogoReq) {
          if (!SetStbGuideCustomLogoReq.IsInitialized) return false;
        }
        // A Get request is checked in exactly the same way as the Set and Delete requests; only
        // the presence of the field matters.
        if (HasGetStbGuideCustomLogoReq) {
          if (!GetStbGuideCustomLogoReq.IsInitialized) return false;
        }
        if (HasAddServiceAreaOptionsReq) {
          if (!AddServiceAreaOptionsReq.IsInitialized) return false;
        }
        if (HasDeleteServiceAreaOptionsReq) {
          if (!DeleteServiceAreaOptionsReq.IsInitialized) return false;
        }
        // This is the last nested request checked. If it is unset or complete, control falls
        // through to the final return.
        if (HasSetChannelPackagesReq) {
          if (!SetChannelPackagesReq.IsInitialized) return false;
        }
        // This line is reached when every set field passed its check, or when no field is set at
        // all. For example, an empty request with no nested message returns true.
        return true;
      }
    }
  }

  #endregion



#endregion Designer generated code
