/*
 * Computes the protobuf wire size of a response envelope and provides the entry points for parsing
 * it and for getting builders for it. The envelope holds an optional error string plus many
 * optional nested response messages, each gated by its own presence flag. Every parse overload
 * follows the same path: it creates an empty Builder, merges the input into it, and finishes with
 * BuildParsed. CalcSerializedSize caches its result in memoizedSerializedSize, so the cached size
 * matches the message only while the fields it was computed from stay the same.
 */
using pb = global::IS.Protobuf;
using scg = global::System.Collections.Generic;
  
  #region Messages
  public sealed partial class IPTVBaseResponseAPI : pb::GeneratedMessage<IPTVBaseResponseAPI, IPTVBaseResponseAPI.Builder> {
    /// <summary>
    /// Adds up the encoded size of every field that is present, plus any retained unknown fields.
    /// The sum is cached, so only the first call walks the fields. An unset field adds nothing, so
    /// a message with no fields set and no unknown fields has size 0.
    /// </summary>
    private int CalcSerializedSize() {
      // memoizedSerializedSize holds the cached total from an earlier call, or -1 if no total has
      // been computed yet.
      int size = memoizedSerializedSize;
      // Any value other than -1 counts as a finished result, including 0 for an empty message, so
      // a cached zero is returned without walking the fields again.
      if (size != -1) return size;

      // The local is reset from the -1 marker to 0 before summing, so the marker never ends up in
      // the total.
      size = 0;
      // The error is the only string field here. Its cost is the tag, a varint length and the
      // UTF-8 bytes. For example, Error = "abc" on field 1 takes one tag byte ((1 << 3) | 2 = 10),
      // one length byte (3) and three data bytes, which adds 5.
      if (hasError) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Error);
      }
      // Each nested message costs its tag, a varint length prefix and that message's own
      // serialized size. Fields 2 through 9 use literal field numbers; the later fields use named
      // FieldNumber constants. Both kinds must match the numbers the writer and parser use, or the
      // computed size will not match the bytes actually written.
      if (hasGetAllInstalledSTBSoftwareResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, GetAllInstalledSTBSoftwareResp);
      }
      // The check is on hasGetllAllSpoolingSTBSoftwareResp, and the value read is
      // GetllAllSpoolingSTBSoftwareResp, so these spellings must stay the same as the member
      // names.
      if (hasGetllAllSpoolingSTBSoftwareResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, GetllAllSpoolingSTBSoftwareResp);
      }
      if (hasAddNewStbSoftwareSpoolResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, AddNewStbSoftwareSpoolResp);
      }
      if (hasDeleteStbSoftwareSpoolResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, DeleteStbSoftwareSpoolResp);
      }
      if (hasDeleteInstalledStbSoftwareItemResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, DeleteInstalledStbSoftwareItemResp);
      }
      // This field uses the same "Getll" spelling as field 3. A rename must update the presence
      // flag and the property together.
      if (hasGetllAllUpgradeSubnetsResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, GetllAllUpgradeSubnetsResp);
      }
      if (hasAddUpgradeSubnetResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, AddUpgradeSubnetResp);
      }
      if (hasDeleteUpgradeSubnetResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, DeleteUpgradeSubnetResp);
      }
      // From here on, each field number comes from a named constant. Changing a constant's value
      // moves that field on the wire for every reader that uses it.
      if (hasStartRemoteStbLoggingResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(StartRemoteStbLoggingRespFieldNumber, StartRemoteStbLoggingResp);
      }
      if (hasStopRemoteStbLoggingResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(StopRemoteStbLoggingRespFieldNumber, StopRemoteStbLoggingResp);
      }
      // The entries from here mostly come in groups of three: a get-all response, a set response
      // and a delete response for the same kind of record. Each is sized on its own, so any mix of
      // them may be present at once.
      if (hasGetAllChannelLineupsResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(GetAllChannelLineupsRespFieldNumber, GetAllChannelLineupsResp);
      }
      if (hasSetChannelLineupResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(SetChannelLineupRespFieldNumber, SetChannelLineupResp);
      }
      if (hasDeleteChannelLineupResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeleteChannelLineupRespFieldNumber, DeleteChannelLineupResp);
      }
      if (hasGetAllChannelsResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(GetAllChannelsRespFieldNumber, GetAllChannelsResp);
      }
      if (hasSetChannelResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(SetChannelRespFieldNumber, SetChannelResp);
      }
      if (hasDeleteChannelResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeleteChannelRespFieldNumber, DeleteChannelResp);
      }
      if (hasGetAllChannelPackagesResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(GetAllChannelPackagesRespFieldNumber, GetAllChannelPackagesResp);
      }
      if (hasSetChannelPackageResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(SetChannelPackageRespFieldNumber, SetChannelPackageResp);
      }
      if (hasDeleteChannelPackageResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeleteChannelPackageRespFieldNumber, DeleteChannelPackageResp);
      }
      if (hasGetAllPackageChannelsResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(GetAllPackageChannelsRespFieldNumber, GetAllPackageChannelsResp);
      }
      if (hasSetPackageChannelResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(SetPackageChannelRespFieldNumber, SetPackageChannelResp);
      }
      if (hasDeletePackageChannelResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeletePackageChannelRespFieldNumber, DeletePackageChannelResp);
      }
      if (hasGetAllPackageFeaturesResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(GetAllPackageFeaturesRespFieldNumber, GetAllPackageFeaturesResp);
      }
      if (hasSetPackageFeatureResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(SetPackageFeatureRespFieldNumber, SetPackageFeatureResp);
      }
      if (hasDeletePackageFeatureResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeletePackageFeatureRespFieldNumber, DeletePackageFeatureResp);
      }
      // The service-area groups (served counties here, bandwidth profiles and options further
      // down) follow the same pattern. Each present member adds its own framed size to the total.
      if (hasGetAllServiceAreaServedCountiesResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(GetAllServiceAreaServedCountiesRespFieldNumber, GetAllServiceAreaServedCountiesResp);
      }
      if (hasSetServiceAreaServedCountyResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(SetServiceAreaServedCountyRespFieldNumber, SetServiceAreaServedCountyResp);
      }
      if (hasDeleteServiceAreaServedCountyResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeleteServiceAreaServedCountyRespFieldNumber, DeleteServiceAreaServedCountyResp);
      }
      if (hasGetAllWeatherStationsResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(GetAllWeatherStationsRespFieldNumber, GetAllWeatherStationsResp);
      }
      if (hasSetWeatherStationResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(SetWeatherStationRespFieldNumber, SetWeatherStationResp);
      }
      if (hasDeleteWeatherStationResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeleteWeatherStationRespFieldNumber, DeleteWeatherStationResp);
      }
      if (hasGetAllServiceAreaBandwidthProfilesResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(GetAllServiceAreaBandwidthProfilesRespFieldNumber, GetAllServiceAreaBandwidthProfilesResp);
      }
      if (hasSetServiceAreaBandwidthProfileResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(SetServiceAreaBandwidthProfileRespFieldNumber, SetServiceAreaBandwidthProfileResp);
      }
      if (hasDeleteServiceAreaBandwidthProfileResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeleteServiceAreaBandwidthProfileRespFieldNumber, DeleteServiceAreaBandwidthProfileResp);
      }
      if (hasGetAllRestartTVEdgesResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(GetAllRestartTVEdgesRespFieldNumber, GetAllRestartTVEdgesResp);
      }
      if (hasSetRestartTVEdgeResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(SetRestartTVEdgeRespFieldNumber, SetRestartTVEdgeResp);
      }
      if (hasDeleteRestartTVEdgeResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeleteRestartTVEdgeRespFieldNumber, DeleteRestartTVEdgeResp);
      }
      // The custom INI, access control, feature and server entries are independent optional fields
      // like the others. Setting one does not clear any other, so the total is simply the sum of
      // whatever is set.
      if (hasGetAllCustomIniSettingsResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(GetAllCustomIniSettingsRespFieldNumber, GetAllCustomIniSettingsResp);
      }
      if (hasSetCustomIniSettingResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(SetCustomIniSettingRespFieldNumber, SetCustomIniSettingResp);
      }
      if (hasDeleteCustomIniSettingResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeleteCustomIniSettingRespFieldNumber, DeleteCustomIniSettingResp);
      }
      if (hasGetAllAccessControlsResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(GetAllAccessControlsRespFieldNumber, GetAllAccessControlsResp);
      }
      if (hasSetAccessControlResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(SetAccessControlRespFieldNumber, SetAccessControlResp);
      }
      if (hasDeleteAccessControlResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeleteAccessControlRespFieldNumber, DeleteAccessControlResp);
      }
      if (hasGetAllFeaturesResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(GetAllFeaturesRespFieldNumber, GetAllFeaturesResp);
      }
      if (hasSetFeatureResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(SetFeatureRespFieldNumber, SetFeatureResp);
      }
      if (hasDeleteFeatureResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeleteFeatureRespFieldNumber, DeleteFeatureResp);
      }
      if (hasGetAllRestartTVServersResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(GetAllRestartTVServersRespFieldNumber, GetAllRestartTVServersResp);
      }
      if (hasSetRestartTVServerResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(SetRestartTVServerRespFieldNumber, SetRestartTVServerResp);
      }
      if (hasDeleteRestartTVServerResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeleteRestartTVServerRespFieldNumber, DeleteRestartTVServerResp);
      }
      if (hasGetAllRestartTVServerSubnetsResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(GetAllRestartTVServerSubnetsRespFieldNumber, GetAllRestartTVServerSubnetsResp);
      }
      if (hasSetRestartTVServerSubnetResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(SetRestartTVServerSubnetRespFieldNumber, SetRestartTVServerSubnetResp);
      }
      if (hasDeleteRestartTVServerSubnetResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeleteRestartTVServerSubnetRespFieldNumber, DeleteRestartTVServerSubnetResp);
      }
      if (hasGetAllIPTVSettingsResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(GetAllIPTVSettingsRespFieldNumber, GetAllIPTVSettingsResp);
      }
      if (hasSetIPTVSettingResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(SetIPTVSettingRespFieldNumber, SetIPTVSettingResp);
      }
      if (hasDeleteIPTVSettingResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeleteIPTVSettingRespFieldNumber, DeleteIPTVSettingResp);
      }
      if (hasGetAllCustomWiringTypesResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(GetAllCustomWiringTypesRespFieldNumber, GetAllCustomWiringTypesResp);
      }
      if (hasSetCustomWiringTypeResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(SetCustomWiringTypeRespFieldNumber, SetCustomWiringTypeResp);
      }
      if (hasDeleteCustomWiringTypeResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeleteCustomWiringTypeRespFieldNumber, DeleteCustomWiringTypeResp);
      }
      if (hasGetAllAudioDescriptorsResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(GetAllAudioDescriptorsRespFieldNumber, GetAllAudioDescriptorsResp);
      }
      if (hasSetAudioDescriptorResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(SetAudioDescriptorRespFieldNumber, SetAudioDescriptorResp);
      }
      if (hasDeleteAudioDescriptorResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeleteAudioDescriptorRespFieldNumber, DeleteAudioDescriptorResp);
      }
      if (hasGetAllStbAuditConfigsResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(GetAllStbAuditConfigsRespFieldNumber, GetAllStbAuditConfigsResp);
      }
      if (hasSetStbAuditConfigResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(SetStbAuditConfigRespFieldNumber, SetStbAuditConfigResp);
      }
      if (hasDeleteStbAuditConfigResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeleteStbAuditConfigRespFieldNumber, DeleteStbAuditConfigResp);
      }
      if (hasGetAllTorralixServersResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(GetAllTorralixServersRespFieldNumber, GetAllTorralixServersResp);
      }
      if (hasSetTorralixServerResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(SetTorralixServerRespFieldNumber, SetTorralixServerResp);
      }
      if (hasDeleteTorralixServerResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeleteTorralixServerRespFieldNumber, DeleteTorralixServerResp);
      }
      if (hasGetAllIPTVSettingsAuxDataResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(GetAllIPTVSettingsAuxDataRespFieldNumber, GetAllIPTVSettingsAuxDataResp);
      }
      if (hasSetIPTVSettingsAuxDataResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(SetIPTVSettingsAuxDataRespFieldNumber, SetIPTVSettingsAuxDataResp);
      }
      if (hasDeleteIPTVSettingsAuxDataResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeleteIPTVSettingsAuxDataRespFieldNumber, DeleteIPTVSettingsAuxDataResp);
      }
      if (hasGetAllIPTVSettingsAuxStbModelSpecificDataResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(GetAllIPTVSettingsAuxStbModelSpecificDataRespFieldNumber, GetAllIPTVSettingsAuxStbModelSpecificDataResp);
      }
      if (hasSetIPTVSettingsAuxStbModelSpecificDataResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(SetIPTVSettingsAuxStbModelSpecificDataRespFieldNumber, SetIPTVSettingsAuxStbModelSpecificDataResp);
      }
      if (hasDeleteIPTVSettingsAuxStbModelSpecificDataResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeleteIPTVSettingsAuxStbModelSpecificDataRespFieldNumber, DeleteIPTVSettingsAuxStbModelSpecificDataResp);
      }
      if (hasGetAllIPTVVirtualRemoteMacrosResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(GetAllIPTVVirtualRemoteMacrosRespFieldNumber, GetAllIPTVVirtualRemoteMacrosResp);
      }
      if (hasSetIPTVVirtualRemoteMacroResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(SetIPTVVirtualRemoteMacroRespFieldNumber, SetIPTVVirtualRemoteMacroResp);
      }
      if (hasDeleteIPTVVirtualRemoteMacroResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeleteIPTVVirtualRemoteMacroRespFieldNumber, DeleteIPTVVirtualRemoteMacroResp);
      }
      // ForceServiceAreaRebuildResp stands alone and has no matching get or delete entry. Like the
      // rest, it counts only when its flag is set.
      if (hasForceServiceAreaRebuildResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(ForceServiceAreaRebuildRespFieldNumber, ForceServiceAreaRebuildResp);
      }
      if (hasGetAllIPTVVodConfigurationSubnetsResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(GetAllIPTVVodConfigurationSubnetsRespFieldNumber, GetAllIPTVVodConfigurationSubnetsResp);
      }
      if (hasSetIPTVVodConfigurationSubnetResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(SetIPTVVodConfigurationSubnetRespFieldNumber, SetIPTVVodConfigurationSubnetResp);
      }
      if (hasDeleteIPTVVodConfigurationSubnetResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeleteIPTVVodConfigurationSubnetRespFieldNumber, DeleteIPTVVodConfigurationSubnetResp);
      }
      if (hasGetAllIPTVVodConfigurationsResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(GetAllIPTVVodConfigurationsRespFieldNumber, GetAllIPTVVodConfigurationsResp);
      }
      if (hasSetIPTVVodConfigurationResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(SetIPTVVodConfigurationRespFieldNumber, SetIPTVVodConfigurationResp);
      }
      if (hasDeleteIPTVVodConfigurationResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeleteIPTVVodConfigurationRespFieldNumber, DeleteIPTVVodConfigurationResp);
      }
      // The guide logo pair lists its set response before its get response. The order of these
      // additions does not change the sum.
      if (hasSetStbGuideCustomLogoResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(SetStbGuideCustomLogoRespFieldNumber, SetStbGuideCustomLogoResp);
      }
      if (hasGetStbGuideCustomLogoResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(GetStbGuideCustomLogoRespFieldNumber, GetStbGuideCustomLogoResp);
      }
      // AddDeleteInstallerResp covers both adding and deleting in one field, unlike the separate
      // set and delete fields used elsewhere.
      if (hasAddDeleteInstallerResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(AddDeleteInstallerRespFieldNumber, AddDeleteInstallerResp);
      }
      if (hasGetInstallersResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(GetInstallersRespFieldNumber, GetInstallersResp);
      }
      // The entries from here to the end break from the triad pattern. They include a single
      // highest-number query, a bulk set of channel packages, and get, add and delete responses
      // for service-area options.
      if (hasGetHighestChannelPackageNumberResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(GetHighestChannelPackageNumberRespFieldNumber, GetHighestChannelPackageNumberResp);
      }
      if (hasSetChannelPackagesResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(SetChannelPackagesRespFieldNumber, SetChannelPackagesResp);
      }
      if (hasGetServiceAreaOptionsResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(GetServiceAreaOptionsRespFieldNumber, GetServiceAreaOptionsResp);
      }
      if (hasAddServiceAreaOptionsResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(AddServiceAreaOptionsRespFieldNumber, AddServiceAreaOptionsResp);
      }
      if (hasDeleteServiceAreaOptionsResp) {
        size += pb::CodedOutputStream.ComputeMessageSize(DeleteServiceAreaOptionsRespFieldNumber, DeleteServiceAreaOptionsResp);
      }
      // Fields that were read from input but are not known to this schema are kept and counted
      // too. Leaving them out would make the cached size smaller than the bytes actually written.
      size += UnknownFields.SerializedSize;
      // The total is cached only after every field has been counted, so a call that throws partway
      // leaves the earlier cached value as it was.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Parses a whole ByteString as one message. The cast turns the merge result back into this
    /// message's Builder so that BuildParsed can be called to produce the message.
    /// </summary>
    public static IPTVBaseResponseAPI ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// Same as the plain overload, but the registry is passed into the merge so that extension
    /// fields in the input can be recognized while parsing.
    /// </summary>
    public static IPTVBaseResponseAPI ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Byte array input takes the same create, merge and BuildParsed path as the ByteString
    /// overloads.
    /// </summary>
    public static IPTVBaseResponseAPI ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// The byte array form with an extension registry passed through to MergeFrom.
    /// </summary>
    public static IPTVBaseResponseAPI ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads the message from a Stream. This undelimited form treats the stream's contents as one
    /// message, so other data must not follow it in the stream.
    /// </summary>
    public static IPTVBaseResponseAPI ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    /// <summary>
    /// The Stream form with an extension registry forwarded to the merge.
    /// </summary>
    public static IPTVBaseResponseAPI ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then only that many bytes. Because of this, several
    /// messages written one after another with length prefixes can be read back one call at a time
    /// from the same stream.
    /// </summary>
    public static IPTVBaseResponseAPI ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    /// <summary>
    /// The delimited form with an extension registry. The length prefix still limits how much of
    /// the stream this call reads.
    /// </summary>
    public static IPTVBaseResponseAPI ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Takes an already wrapped coded input stream, for callers that read this message as part of a
    /// larger protobuf read.
    /// </summary>
    public static IPTVBaseResponseAPI ParseFrom(pb::Interfaces.ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    /// <summary>
    /// The coded input stream form, with the registry passed on to the merge.
    /// </summary>
    public static IPTVBaseResponseAPI ParseFrom(pb::Interfaces.ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this same instance without changing any field or the cached size.
    /// </summary>
    private IPTVBaseResponseAPI MakeReadOnly() {
            return this;
    }
    
    /// <summary>
    /// Returns a new, empty builder. Parsing and new message construction both start here.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Passes this message as the prototype, so the builder starts from its current field values
    /// rather than from empty.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    /// <summary>
    /// Unlike ToBuilder, this ignores the current instance and returns an empty builder of the same
    /// type.
    /// </summary>
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Seeds a new builder with the given prototype message. ToBuilder calls this with the current
    /// instance.
    /// </summary>
    public static Builder CreateBuilder(IPTVBaseResponseAPI prototype) {
      return new Builder(prototype);
    }
  }
  #endregion
  

