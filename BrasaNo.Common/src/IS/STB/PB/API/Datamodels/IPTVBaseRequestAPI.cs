/*
 * Computes the protobuf wire size of a request envelope and offers static parse and builder entry
 * points for it. Each field holds one optional nested request message, except two that hold
 * strings. The size method walks every field in a fixed order, counts only those whose has-flag is
 * set, adds any unknown fields kept from parsing, and caches the total in memoizedSerializedSize,
 * where -1 means not yet computed. Every parse overload follows the same path: create a fresh
 * Builder, merge the input into it, then call BuildParsed. The factory methods at the end create
 * either an empty builder or one seeded from an existing message.
 */
using pb = global::IS.Protobuf;
using pbi = global::IS.Protobuf.Interfaces;
using scg = global::System.Collections.Generic;
  #region Messages
  public sealed partial class IPTVBaseRequestAPI : pb::GeneratedMessage<IPTVBaseRequestAPI, IPTVBaseRequestAPI.Builder> {
    /// <summary>
    /// Returns the total encoded size in bytes by summing the size of each present field. The first
    /// call computes and stores the sum, and later calls return that stored number as-is. The
    /// result therefore reflects the field values as they were at the first call.
    /// </summary>
    private int CalcSerializedSize() {
      // The -1 sentinel is the only value that forces a recount. A cached 0 is a real answer: a
      // message with no fields set and no unknown fields has size 0, and that 0 is returned
      // directly on later calls.
      int num = memoizedSerializedSize;
      if (num != -1) {
        return num;
      }

      // Running total. Each present message field adds its tag, a varint length prefix and the
      // nested payload, all counted by ComputeMessageSize. For example, field 1 holding a 3-byte
      // nested message adds 1 tag byte, 1 length byte and 3 payload bytes, so 5 in all.
      int serialized = 0;
      // An absent field adds nothing. A field that is present but holds an empty nested message
      // still counts: its tag plus a zero-length byte, which is 2 bytes for field 1.
      if (hasGetAllInstalledSTBSoftwareReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(1, GetAllInstalledSTBSoftwareReq);
      }
      // Field 2 uses the member name exactly as spelled. Its size is counted the same way as field
      // 1's, and only when its has-flag is true.
      if (hasGetllAllSpoolingSTBSoftwareReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(2, GetllAllSpoolingSTBSoftwareReq);
      }
      // Fields 1 to 9 use literal numbers. Tag size depends on the field number: numbers 1 to 15
      // encode in one tag byte, and 16 to 2047 in two. Changing a number here changes the computed
      // size.
      if (hasAddNewStbSoftwareSpoolReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(3, AddNewStbSoftwareSpoolReq);
      }
      if (hasDeleteStbSoftwareSpoolReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(4, DeleteStbSoftwareSpoolReq);
      }
      if (hasDeleteInstalledStbSoftwareItemReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(5, DeleteInstalledStbSoftwareItemReq);
      }
      if (hasGetllAllUpgradeSubnetsReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(6, GetllAllUpgradeSubnetsReq);
      }
      if (hasAddUpgradeSubnetReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(7, AddUpgradeSubnetReq);
      }
      if (hasDeleteUpgradeSubnetReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(8, DeleteUpgradeSubnetReq);
      }
      if (hasStartRemoteStbLoggingReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(9, StartRemoteStbLoggingReq);
      }
      // From here on, field numbers come from the FieldNumber constants rather than literals. The
      // number passed must be the one the field is written under, or the computed size will differ
      // from the real encoded length.
      if (hasStopRemoteStbLoggingReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(StopRemoteStbLoggingReqFieldNumber, StopRemoteStbLoggingReq);
      }
      // Order inside this method does not affect the result because only a sum is formed. It
      // mirrors the field order, which makes missing or duplicated entries easier to spot when a
      // field is added.
      if (hasGetAllChannelLineupsReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(GetAllChannelLineupsReqFieldNumber, GetAllChannelLineupsReq);
      }
      if (hasSetChannelLineupReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(SetChannelLineupReqFieldNumber, SetChannelLineupReq);
      }
      if (hasDeleteChannelLineupReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(DeleteChannelLineupReqFieldNumber, DeleteChannelLineupReq);
      }
      if (hasGetAllChannelsReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(GetAllChannelsReqFieldNumber, GetAllChannelsReq);
      }
      if (hasSetChannelReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(SetChannelReqFieldNumber, SetChannelReq);
      }
      if (hasDeleteChannelReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(DeleteChannelReqFieldNumber, DeleteChannelReq);
      }
      if (hasGetAllChannelPackagesReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(GetAllChannelPackagesReqFieldNumber, GetAllChannelPackagesReq);
      }
      if (hasSetChannelPackageReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(SetChannelPackageReqFieldNumber, SetChannelPackageReq);
      }
      if (hasDeleteChannelPackageReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(DeleteChannelPackageReqFieldNumber, DeleteChannelPackageReq);
      }
      if (hasGetAllPackageChannelsReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(GetAllPackageChannelsReqFieldNumber, GetAllPackageChannelsReq);
      }
      if (hasSetPackageChannelReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(SetPackageChannelReqFieldNumber, SetPackageChannelReq);
      }
      if (hasDeletePackageChannelReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(DeletePackageChannelReqFieldNumber, DeletePackageChannelReq);
      }
      if (hasGetAllPackageFeaturesReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(GetAllPackageFeaturesReqFieldNumber, GetAllPackageFeaturesReq);
      }
      if (hasSetPackageFeatureReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(SetPackageFeatureReqFieldNumber, SetPackageFeatureReq);
      }
      if (hasDeletePackageFeatureReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(DeletePackageFeatureReqFieldNumber, DeletePackageFeatureReq);
      }
      if (hasGetAllServiceAreaServedCountiesReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(GetAllServiceAreaServedCountiesReqFieldNumber, GetAllServiceAreaServedCountiesReq);
      }
      if (hasSetServiceAreaServedCountyReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(SetServiceAreaServedCountyReqFieldNumber, SetServiceAreaServedCountyReq);
      }
      if (hasDeleteServiceAreaServedCountyReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(DeleteServiceAreaServedCountyReqFieldNumber, DeleteServiceAreaServedCountyReq);
      }
      if (hasGetAllWeatherStationsReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(GetAllWeatherStationsReqFieldNumber, GetAllWeatherStationsReq);
      }
      if (hasSetWeatherStationReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(SetWeatherStationReqFieldNumber, SetWeatherStationReq);
      }
      if (hasDeleteWeatherStationReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(DeleteWeatherStationReqFieldNumber, DeleteWeatherStationReq);
      }
      if (hasGetAllServiceAreaBandwidthProfilesReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(GetAllServiceAreaBandwidthProfilesReqFieldNumber, GetAllServiceAreaBandwidthProfilesReq);
      }
      if (hasSetServiceAreaBandwidthProfileReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(SetServiceAreaBandwidthProfileReqFieldNumber, SetServiceAreaBandwidthProfileReq);
      }
      if (hasDeleteServiceAreaBandwidthProfileReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(DeleteServiceAreaBandwidthProfileReqFieldNumber, DeleteServiceAreaBandwidthProfileReq);
      }
      // Each entity in this list has a get-all, a set and a delete request field. Every such field
      // is counted independently, so a message can carry several requests at once and the size
      // grows with each one present.
      if (hasGetAllRestartTVEdgesReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(GetAllRestartTVEdgesReqFieldNumber, GetAllRestartTVEdgesReq);
      }
      if (hasSetRestartTVEdgeReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(SetRestartTVEdgeReqFieldNumber, SetRestartTVEdgeReq);
      }
      if (hasDeleteRestartTVEdgeReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(DeleteRestartTVEdgeReqFieldNumber, DeleteRestartTVEdgeReq);
      }
      if (hasGetAllCustomIniSettingsReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(GetAllCustomIniSettingsReqFieldNumber, GetAllCustomIniSettingsReq);
      }
      if (hasSetCustomIniSettingReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(SetCustomIniSettingReqFieldNumber, SetCustomIniSettingReq);
      }
      if (hasDeleteCustomIniSettingReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(DeleteCustomIniSettingReqFieldNumber, DeleteCustomIniSettingReq);
      }
      if (hasGetAllAccessControlsReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(GetAllAccessControlsReqFieldNumber, GetAllAccessControlsReq);
      }
      if (hasSetAccessControlReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(SetAccessControlReqFieldNumber, SetAccessControlReq);
      }
      if (hasDeleteAccessControlReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(DeleteAccessControlReqFieldNumber, DeleteAccessControlReq);
      }
      if (hasGetAllFeaturesReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(GetAllFeaturesReqFieldNumber, GetAllFeaturesReq);
      }
      if (hasSetFeatureReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(SetFeatureReqFieldNumber, SetFeatureReq);
      }
      if (hasDeleteFeatureReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(DeleteFeatureReqFieldNumber, DeleteFeatureReq);
      }
      if (hasGetAllRestartTVServersReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(GetAllRestartTVServersReqFieldNumber, GetAllRestartTVServersReq);
      }
      if (hasSetRestartTVServerReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(SetRestartTVServerReqFieldNumber, SetRestartTVServerReq);
      }
      if (hasDeleteRestartTVServerReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(DeleteRestartTVServerReqFieldNumber, DeleteRestartTVServerReq);
      }
      if (hasGetAllRestartTVServerSubnetsReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(GetAllRestartTVServerSubnetsReqFieldNumber, GetAllRestartTVServerSubnetsReq);
      }
      if (hasSetRestartTVServerSubnetReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(SetRestartTVServerSubnetReqFieldNumber, SetRestartTVServerSubnetReq);
      }
      if (hasDeleteRestartTVServerSubnetReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(DeleteRestartTVServerSubnetReqFieldNumber, DeleteRestartTVServerSubnetReq);
      }
      if (hasGetAllIPTVSettingsReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(GetAllIPTVSettingsReqFieldNumber, GetAllIPTVSettingsReq);
      }
      if (hasSetIPTVSettingReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(SetIPTVSettingReqFieldNumber, SetIPTVSettingReq);
      }
      if (hasDeleteIPTVSettingReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(DeleteIPTVSettingReqFieldNumber, DeleteIPTVSettingReq);
      }
      if (hasGetAllCustomWiringTypesReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(GetAllCustomWiringTypesReqFieldNumber, GetAllCustomWiringTypesReq);
      }
      if (hasSetCustomWiringTypeReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(SetCustomWiringTypeReqFieldNumber, SetCustomWiringTypeReq);
      }
      if (hasDeleteCustomWiringTypeReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(DeleteCustomWiringTypeReqFieldNumber, DeleteCustomWiringTypeReq);
      }
      if (hasGetAllAudioDescriptorsReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(GetAllAudioDescriptorsReqFieldNumber, GetAllAudioDescriptorsReq);
      }
      if (hasSetAudioDescriptorReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(SetAudioDescriptorReqFieldNumber, SetAudioDescriptorReq);
      }
      if (hasDeleteAudioDescriptorReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(DeleteAudioDescriptorReqFieldNumber, DeleteAudioDescriptorReq);
      }
      if (hasGetAllStbAuditConfigsReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(GetAllStbAuditConfigsReqFieldNumber, GetAllStbAuditConfigsReq);
      }
      if (hasSetStbAuditConfigReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(SetStbAuditConfigReqFieldNumber, SetStbAuditConfigReq);
      }
      if (hasDeleteStbAuditConfigReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(DeleteStbAuditConfigReqFieldNumber, DeleteStbAuditConfigReq);
      }
      if (hasGetAllTorralixServersReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(GetAllTorralixServersReqFieldNumber, GetAllTorralixServersReq);
      }
      if (hasSetTorralixServerReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(SetTorralixServerReqFieldNumber, SetTorralixServerReq);
      }
      if (hasDeleteTorralixServerReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(DeleteTorralixServerReqFieldNumber, DeleteTorralixServerReq);
      }
      if (hasGetAllIPTVSettingsAuxDataReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(GetAllIPTVSettingsAuxDataReqFieldNumber, GetAllIPTVSettingsAuxDataReq);
      }
      if (hasSetIPTVSettingsAuxDataReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(SetIPTVSettingsAuxDataReqFieldNumber, SetIPTVSettingsAuxDataReq);
      }
      if (hasDeleteIPTVSettingsAuxDataReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(DeleteIPTVSettingsAuxDataReqFieldNumber, DeleteIPTVSettingsAuxDataReq);
      }
      if (hasGetAllIPTVSettingsAuxStbModelSpecificDataReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(GetAllIPTVSettingsAuxStbModelSpecificDataReqFieldNumber, GetAllIPTVSettingsAuxStbModelSpecificDataReq);
      }
      if (hasSetIPTVSettingsAuxStbModelSpecificDataReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(SetIPTVSettingsAuxStbModelSpecificDataReqFieldNumber, SetIPTVSettingsAuxStbModelSpecificDataReq);
      }
      if (hasDeleteIPTVSettingsAuxStbModelSpecificDataReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(DeleteIPTVSettingsAuxStbModelSpecificDataReqFieldNumber, DeleteIPTVSettingsAuxStbModelSpecificDataReq);
      }
      if (hasGetAllIPTVVirtualRemoteMacrosReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(GetAllIPTVVirtualRemoteMacrosReqFieldNumber, GetAllIPTVVirtualRemoteMacrosReq);
      }
      if (hasSetIPTVVirtualRemoteMacroReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(SetIPTVVirtualRemoteMacroReqFieldNumber, SetIPTVVirtualRemoteMacroReq);
      }
      if (hasDeleteIPTVVirtualRemoteMacroReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(DeleteIPTVVirtualRemoteMacroReqFieldNumber, DeleteIPTVVirtualRemoteMacroReq);
      }
      // This request stands alone and is not part of a get-all, set and delete group. It is
      // counted like every other nested message: its tag, a length prefix and its own serialized
      // size.
      if (hasForceServiceAreaRebuildReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(ForceServiceAreaRebuildReqFieldNumber, ForceServiceAreaRebuildReq);
      }
      if (hasGetAllIPTVVodConfigurationSubnetsReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(GetAllIPTVVodConfigurationSubnetsReqFieldNumber, GetAllIPTVVodConfigurationSubnetsReq);
      }
      if (hasSetIPTVVodConfigurationSubnetReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(SetIPTVVodConfigurationSubnetReqFieldNumber, SetIPTVVodConfigurationSubnetReq);
      }
      if (hasDeleteIPTVVodConfigurationSubnetReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(DeleteIPTVVodConfigurationSubnetReqFieldNumber, DeleteIPTVVodConfigurationSubnetReq);
      }
      if (hasGetAllIPTVVodConfigurationsReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(GetAllIPTVVodConfigurationsReqFieldNumber, GetAllIPTVVodConfigurationsReq);
      }
      if (hasSetIPTVVodConfigurationReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(SetIPTVVodConfigurationReqFieldNumber, SetIPTVVodConfigurationReq);
      }
      if (hasDeleteIPTVVodConfigurationReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(DeleteIPTVVodConfigurationReqFieldNumber, DeleteIPTVVodConfigurationReq);
      }
      // The set field is listed before the get field here, unlike the grouped fields above.
      // Because the method only adds sizes, the order has no effect on the total.
      if (hasSetStbGuideCustomLogoReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(SetStbGuideCustomLogoReqFieldNumber, SetStbGuideCustomLogoReq);
      }
      if (hasGetStbGuideCustomLogoReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(GetStbGuideCustomLogoReqFieldNumber, GetStbGuideCustomLogoReq);
      }
      if (hasGetServiceAreaOptionsReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(GetServiceAreaOptionsReqFieldNumber, GetServiceAreaOptionsReq);
      }
      if (hasAddServiceAreaOptionsReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(AddServiceAreaOptionsReqFieldNumber, AddServiceAreaOptionsReq);
      }
      if (hasDeleteServiceAreaOptionsReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(DeleteServiceAreaOptionsReqFieldNumber, DeleteServiceAreaOptionsReq);
      }
      // String fields go through ComputeStringSize, which counts the tag, a varint length and the
      // UTF-8 bytes. For example, a 4-byte ASCII string adds a 1- or 2-byte tag, 1 length byte and
      // 4 bytes. A string of 128 UTF-8 bytes or more needs a 2-byte length varint.
      if (hasApacPcNameString) {
        serialized += pb::CodedOutputStream.ComputeStringSize(ApacPcNameStringFieldNumber, ApacPcNameString);
      }
      // This is the second string field. It is sized the same way and counted only when
      // hasApacUserNameString is true, so an absent value adds nothing.
      if (hasApacUserNameString) {
        serialized += pb::CodedOutputStream.ComputeStringSize(ApacUserNameStringFieldNumber, ApacUserNameString);
      }
      if (hasAddInstallerReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(AddInstallerReqFieldNumber, AddInstallerReq);
      }
      if (hasDeleteInstallerReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(DeleteInstallerReqFieldNumber, DeleteInstallerReq);
      }
      if (hasGetInstallersReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(GetInstallersReqFieldNumber, GetInstallersReq);
      }
      if (hasGetHighestChannelPackageNumberReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(GetHighestChannelPackageNumberReqFieldNumber, GetHighestChannelPackageNumberReq);
      }
      // This is the last known field. Any new field must get its own has-check and size term in
      // this method, or the cached size will undercount what is written.
      if (hasSetChannelPackagesReq) {
        serialized += pb::CodedOutputStream.ComputeMessageSize(SetChannelPackagesReqFieldNumber, SetChannelPackagesReq);
      }
      // Unknown fields kept from an earlier parse are counted too, so a message that came from a
      // sender with more fields reports a size that includes those bytes when it is written back.
      serialized += UnknownFields.SerializedSize;
      // The total is stored only after every field has been added, so a partial sum is never
      // cached.
      memoizedSerializedSize = serialized;
      return serialized;
    }

    /// <summary>
    /// Every ParseFrom overload builds a brand-new Builder, merges the whole input into it and then
    /// finishes with BuildParsed. No instance is shared between calls. If merging throws, the
    /// exception propagates and no message is returned.
    /// </summary>
    public static IPTVBaseRequestAPI ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    /// <summary>
    /// This is the same as the overload above, but it passes the extension registry so that
    /// extension fields found in the input can be recognized while merging.
    /// </summary>
    public static IPTVBaseRequestAPI ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// A byte array is merged the same way as a ByteString. The whole array is read as one message.
    /// </summary>
    public static IPTVBaseRequestAPI ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static IPTVBaseRequestAPI ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The stream is read as a single message, so the input should contain exactly one encoded
    /// message and nothing after it.
    /// </summary>
    public static IPTVBaseRequestAPI ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static IPTVBaseRequestAPI ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited form first reads a varint length and then merges only that many bytes. This
    /// lets several messages be read one after another from the same stream.
    /// </summary>
    public static IPTVBaseRequestAPI ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    /// <summary>
    /// This delimited read also uses the extension registry. Each call consumes exactly one
    /// length-prefixed message.
    /// </summary>
    public static IPTVBaseRequestAPI ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Parses from an already open coded input stream, reading from its current position.
    /// </summary>
    public static IPTVBaseRequestAPI ParseFrom(pbi::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    /// <summary>
    /// This is the coded-stream form that also takes an extension registry. Like every other
    /// overload here, it goes through a fresh builder and BuildParsed.
    /// </summary>
    public static IPTVBaseRequestAPI ParseFrom(pbi::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without copying or changing any field.
    /// </summary>
    private IPTVBaseRequestAPI MakeReadOnly() {
      return this;
    }
    /// <summary>
    /// Creates an empty builder with no fields set. Every ParseFrom and ParseDelimitedFrom overload
    /// starts from one of these.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Seeds the new builder from this message, so edits start from its current field values rather
    /// than from an empty message.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    /// <summary>
    /// Like CreateBuilder, this returns an empty builder and ignores this instance's field values.
    /// </summary>
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Builds a new builder from the given prototype message. ToBuilder passes this instance here.
    /// </summary>
    public static Builder CreateBuilder(IPTVBaseRequestAPI prototype) {
      return new Builder(prototype);
    }
  }
  #endregion

