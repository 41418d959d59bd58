/*
 * Serializes, sizes and parses the ServiceAreaInfo message nested in ChannelLineup, and supplies
 * the Builder that assembles its instances. WriteTo and CalcSerializedSize walk the same 35
 * optional fields in field-number order. Both act only on fields whose has-flag is set, and they
 * share a cached size in memoizedSerializedSize. Every ParseFrom and ParseDelimitedFrom overload
 * sends its input through a fresh Builder and returns the parsed result. The Builder shares one
 * result instance with the default instance or a prototype until the first change, then copies it,
 * so a message it has already returned keeps its values.
 */
using pb = global::IS.Protobuf;
using pbd = global::IS.Protobuf.Descriptors;
using pbi = global::IS.Protobuf.Interfaces;

namespace BrasaNo.Protos.ChannelLineupProto {
  #region Messages
  public sealed partial class ChannelLineup : pb::GeneratedMessage<ChannelLineup, ChannelLineup.Builder> {
    public static partial class Types {
      public sealed partial class ServiceAreaInfo : pb::GeneratedMessage<ServiceAreaInfo, ServiceAreaInfo.Builder> {
        #region Serialization
        /// <summary>
        /// Writes each set field in ascending field-number order, 1 through 35, so the output for
        /// one instance is stable. Unset fields produce no bytes, and unknown fields kept from
        /// parsing are written last.
        /// </summary>
        public override void WriteTo(pbi::ICodedOutputStream output) {
          // Computes and caches this message's size in memoizedSerializedSize before any bytes are
          // written; the returned value is not used here.
          CalcSerializedSize();
          // field_names is sorted alphabetically, not by field number, so each write picks its
          // name by index: field 1 uses index 27, "serviceareaid", and field 28 uses index 0,
          // "adultchannelsactive". Adding or renaming a field means re-sorting the array in the
          // static constructor and updating every index used here.
          string[] field_names = _serviceAreaInfoFieldNames;
          if (hasServiceareaid) {
            output.WriteString(1, field_names[27], Serviceareaid);
          }
          if (hasServiceareaname) {
            output.WriteString(2, field_names[29], Serviceareaname);
          }
          if (hasServiceareatimezone) {
            output.WriteString(3, field_names[30], Serviceareatimezone);
          }
          if (hasTimezonecountrycode) {
            output.WriteString(4, field_names[33], Timezonecountrycode);
          }
          if (hasTimezonecountryregion) {
            output.WriteUInt32(5, field_names[34], Timezonecountryregion);
          }
          if (hasEasmonitorudpport) {
            output.WriteUInt32(6, field_names[4], Easmonitorudpport);
          }
          if (hasHispeedsistream) {
            output.WriteMessage(7, field_names[21], Hispeedsistream);
          }
          if (hasLospeedsistream) {
            output.WriteMessage(8, field_names[25], Lospeedsistream);
          }
          if (hasEasaudiostream) {
            output.WriteMessage(9, field_names[3], Easaudiostream);
          }
          if (hasCalleridmonitorudpport) {
            output.WriteUInt32(10, field_names[1], Calleridmonitorudpport);
          }
          if (hasServiceareaindex) {
            output.WriteUInt32(11, field_names[28], Serviceareaindex);
          }
          if (hasGen2Simulticastaddress) {
            output.WriteString(12, field_names[15], Gen2Simulticastaddress);
          }
          if (hasGen2Simulticastport) {
            output.WriteUInt32(13, field_names[16], Gen2Simulticastport);
          }
          if (hasGen2Sirate) {
            output.WriteUInt32(14, field_names[17], Gen2Sirate);
          }
          if (hasGen2Numscheddays) {
            output.WriteUInt32(15, field_names[13], Gen2Numscheddays);
          }
          if (hasGen2Enabled) {
            output.WriteBool(16, field_names[12], Gen2Enabled);
          }
          if (hasGen1Enabled) {
            output.WriteBool(17, field_names[8], Gen1Enabled);
          }
          if (hasGen2Commandlinkport) {
            output.WriteUInt32(18, field_names[9], Gen2Commandlinkport);
          }
          if (hasGen2Softwarestreamaddress) {
            output.WriteString(19, field_names[18], Gen2Softwarestreamaddress);
          }
          if (hasGen2Softwarestreamport) {
            output.WriteUInt32(20, field_names[19], Gen2Softwarestreamport);
          }
          if (hasGen2Softwarestreamrate) {
            output.WriteUInt32(21, field_names[20], Gen2Softwarestreamrate);
          }
          if (hasGen2Defaultallowedstreamcount) {
            output.WriteUInt32(22, field_names[11], Gen2Defaultallowedstreamcount);
          }
          if (hasGen2Customlogopath) {
            output.WriteString(23, field_names[10], Gen2Customlogopath);
          }
          if (hasForceeastune) {
            output.WriteBool(24, field_names[7], Forceeastune);
          }
          if (hasGen2Rfchannelnumber) {
            output.WriteUInt32(25, field_names[14], Gen2Rfchannelnumber);
          }
          if (hasLasttunechannel) {
            output.WriteUInt32(26, field_names[24], Lasttunechannel);
          }
          if (hasDefaultweatherstation) {
            output.WriteUInt32(27, field_names[2], Defaultweatherstation);
          }
          if (hasAdultchannelsactive) {
            // The enum is passed both as its int value and as the enum itself; the int value is
            // what CalcSerializedSize sizes for field 28.
            output.WriteEnum(28, field_names[0], (int) Adultchannelsactive, Adultchannelsactive);
          }
          if (hasInactivechannelsmessage) {
            output.WriteString(29, field_names[22], Inactivechannelsmessage);
          }
          if (hasInactivitytimeout) {
            output.WriteUInt32(30, field_names[23], Inactivitytimeout);
          }
          if (hasFecenabledforstbs) {
            output.WriteUInt32(31, field_names[6], Fecenabledforstbs);
          }
          if (hasSecuretvsystemid) {
            output.WriteString(32, field_names[26], Securetvsystemid);
          }
          if (hasEnablestationlogos) {
            output.WriteUInt32(33, field_names[5], Enablestationlogos);
          }
          if (hasSignalunavailabledisabled) {
            output.WriteUInt32(34, field_names[31], Signalunavailabledisabled);
          }
          if (hasStandbyimagetimeout) {
            output.WriteUInt32(35, field_names[32], Standbyimagetimeout);
          }
          // Unknown fields follow field 35, matching where CalcSerializedSize adds their size.
          UnknownFields.WriteTo(output);
        }
        public override int SerializedSize {
          get {
            // -1 marks a size not yet computed; any other value is returned without walking the
            // fields again.
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            return CalcSerializedSize();
          }
        }
        
        /// <summary>
        /// Sums the encoded size of each set field, using the same has-flag tests and field numbers
        /// as WriteTo. The two methods must stay in step, or the cached size will not match what
        /// WriteTo emits. The cache check is repeated here because WriteTo calls this method
        /// directly. Example: a message with only serviceareaid set and no unknown fields caches
        /// just ComputeStringSize(1, Serviceareaid).
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          if (hasServiceareaid) {
            size += pb::CodedOutputStream.ComputeStringSize(1, Serviceareaid);
          }
          if (hasServiceareaname) {
            size += pb::CodedOutputStream.ComputeStringSize(2, Serviceareaname);
          }
          if (hasServiceareatimezone) {
            size += pb::CodedOutputStream.ComputeStringSize(3, Serviceareatimezone);
          }
          if (hasTimezonecountrycode) {
            size += pb::CodedOutputStream.ComputeStringSize(4, Timezonecountrycode);
          }
          if (hasTimezonecountryregion) {
            size += pb::CodedOutputStream.ComputeUInt32Size(5, Timezonecountryregion);
          }
          if (hasEasmonitorudpport) {
            size += pb::CodedOutputStream.ComputeUInt32Size(6, Easmonitorudpport);
          }
          if (hasHispeedsistream) {
            size += pb::CodedOutputStream.ComputeMessageSize(7, Hispeedsistream);
          }
          if (hasLospeedsistream) {
            size += pb::CodedOutputStream.ComputeMessageSize(8, Lospeedsistream);
          }
          if (hasEasaudiostream) {
            size += pb::CodedOutputStream.ComputeMessageSize(9, Easaudiostream);
          }
          if (hasCalleridmonitorudpport) {
            size += pb::CodedOutputStream.ComputeUInt32Size(10, Calleridmonitorudpport);
          }
          if (hasServiceareaindex) {
            size += pb::CodedOutputStream.ComputeUInt32Size(11, Serviceareaindex);
          }
          if (hasGen2Simulticastaddress) {
            size += pb::CodedOutputStream.ComputeStringSize(12, Gen2Simulticastaddress);
          }
          if (hasGen2Simulticastport) {
            size += pb::CodedOutputStream.ComputeUInt32Size(13, Gen2Simulticastport);
          }
          if (hasGen2Sirate) {
            size += pb::CodedOutputStream.ComputeUInt32Size(14, Gen2Sirate);
          }
          if (hasGen2Numscheddays) {
            size += pb::CodedOutputStream.ComputeUInt32Size(15, Gen2Numscheddays);
          }
          if (hasGen2Enabled) {
            size += pb::CodedOutputStream.ComputeBoolSize(16, Gen2Enabled);
          }
          if (hasGen1Enabled) {
            size += pb::CodedOutputStream.ComputeBoolSize(17, Gen1Enabled);
          }
          if (hasGen2Commandlinkport) {
            size += pb::CodedOutputStream.ComputeUInt32Size(18, Gen2Commandlinkport);
          }
          if (hasGen2Softwarestreamaddress) {
            size += pb::CodedOutputStream.ComputeStringSize(19, Gen2Softwarestreamaddress);
          }
          if (hasGen2Softwarestreamport) {
            size += pb::CodedOutputStream.ComputeUInt32Size(20, Gen2Softwarestreamport);
          }
          if (hasGen2Softwarestreamrate) {
            size += pb::CodedOutputStream.ComputeUInt32Size(21, Gen2Softwarestreamrate);
          }
          if (hasGen2Defaultallowedstreamcount) {
            size += pb::CodedOutputStream.ComputeUInt32Size(22, Gen2Defaultallowedstreamcount);
          }
          if (hasGen2Customlogopath) {
            size += pb::CodedOutputStream.ComputeStringSize(23, Gen2Customlogopath);
          }
          if (hasForceeastune) {
            size += pb::CodedOutputStream.ComputeBoolSize(24, Forceeastune);
          }
          if (hasGen2Rfchannelnumber) {
            size += pb::CodedOutputStream.ComputeUInt32Size(25, Gen2Rfchannelnumber);
          }
          if (hasLasttunechannel) {
            size += pb::CodedOutputStream.ComputeUInt32Size(26, Lasttunechannel);
          }
          if (hasDefaultweatherstation) {
            size += pb::CodedOutputStream.ComputeUInt32Size(27, Defaultweatherstation);
          }
          if (hasAdultchannelsactive) {
            size += pb::CodedOutputStream.ComputeEnumSize(28, (int) Adultchannelsactive);
          }
          if (hasInactivechannelsmessage) {
            size += pb::CodedOutputStream.ComputeStringSize(29, Inactivechannelsmessage);
          }
          if (hasInactivitytimeout) {
            size += pb::CodedOutputStream.ComputeUInt32Size(30, Inactivitytimeout);
          }
          if (hasFecenabledforstbs) {
            size += pb::CodedOutputStream.ComputeUInt32Size(31, Fecenabledforstbs);
          }
          if (hasSecuretvsystemid) {
            size += pb::CodedOutputStream.ComputeStringSize(32, Securetvsystemid);
          }
          if (hasEnablestationlogos) {
            size += pb::CodedOutputStream.ComputeUInt32Size(33, Enablestationlogos);
          }
          if (hasSignalunavailabledisabled) {
            size += pb::CodedOutputStream.ComputeUInt32Size(34, Signalunavailabledisabled);
          }
          if (hasStandbyimagetimeout) {
            size += pb::CodedOutputStream.ComputeUInt32Size(35, Standbyimagetimeout);
          }
          // Unknown fields count toward the total, so the cached size covers everything WriteTo
          // writes, including what it writes after field 35.
          size += UnknownFields.SerializedSize;
          // Nothing in this class resets the cache, so the stored size is reused on every later
          // call for this instance.
          memoizedSerializedSize = size;
          return size;
        }
        /// <summary>
        /// Each ParseFrom overload merges the input into a new Builder and returns BuildParsed. The
        /// cast gives access to the concrete Builder. Overloads that take an ExtensionRegistry pass
        /// it through to the merge.
        /// </summary>
        public static ServiceAreaInfo ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static ServiceAreaInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static ServiceAreaInfo ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static ServiceAreaInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static ServiceAreaInfo ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static ServiceAreaInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// The delimited forms read a length prefix before the message, so several messages can be
        /// read one after another from one stream.
        /// </summary>
        public static ServiceAreaInfo ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static ServiceAreaInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static ServiceAreaInfo ParseFrom(pbi::ICodedInputStream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static ServiceAreaInfo ParseFrom(pbi::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Returns the same instance with no copy and no flag change; the read-only state is
        /// tracked by the Builder's resultIsReadOnly flag, not by the message.
        /// </summary>
        private ServiceAreaInfo MakeReadOnly() {
          return this;
        }
        
        public static Builder CreateBuilder() {return new Builder();}
        /// <summary>
        /// ToBuilder starts a Builder that shares this instance until that builder's first change.
        /// </summary>
        public override Builder ToBuilder() {return CreateBuilder(this);}
        public override Builder CreateBuilderForType() {return new Builder();}
        public static Builder CreateBuilder(ServiceAreaInfo prototype) {
          return new Builder(prototype);
        }
        
        /// <summary>
        /// Runs once, before the type is first used: it creates the shared default instance and
        /// fills the two parallel field tables.
        /// </summary>
        static ServiceAreaInfo() {
          defaultInstance = new ServiceAreaInfo().MakeReadOnly();
          // The names are in alphabetical order, and WriteTo relies on these exact positions when
          // it looks up a field's name.
          _serviceAreaInfoFieldNames = new string[] { "adultchannelsactive", "calleridmonitorudpport", "defaultweatherstation", "easaudiostream", "easmonitorudpport", "enablestationlogos", "fecenabledforstbs", "forceeastune", "gen1enabled", "gen2commandlinkport", "gen2customlogopath", "gen2defaultallowedstreamcount", "gen2enabled", "gen2numscheddays", "gen2rfchannelnumber", "gen2simulticastaddress", "gen2simulticastport", "gen2sirate", "gen2softwarestreamaddress", "gen2softwarestreamport", "gen2softwarestreamrate", "hispeedsistream", "inactivechannelsmessage", "inactivitytimeout", "lasttunechannel", "lospeedsistream", "securetvsystemid", "serviceareaid", "serviceareaindex", "serviceareaname", "serviceareatimezone", "signalunavailabledisabled", "standbyimagetimeout", "timezonecountrycode", "timezonecountryregion" };
          // Parallel by index to _serviceAreaInfoFieldNames, so entry i belongs to the name at
          // position i. Inserting a name means inserting its entry at the same position.
          _serviceAreaInfoFieldTags = new uint[] { 224, 80, 216, 74, 48, 264, 248, 192, 136, 144, 186, 176, 128, 120, 200, 98, 104, 112, 154, 160, 168, 58, 234, 240, 208, 66, 258, 10, 88, 18, 26, 272, 280, 34, 40 };
          // The value is discarded; the read exists for its side effect, initializing the outer
          // ChannelLineup descriptor when this type is first initialized.
          object o = global::BrasaNo.Protos.ChannelLineupProto.Proto.ChannelLineup.Descriptor;
        }
        #endregion
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class Builder : pb::GeneratedBuilder<ServiceAreaInfo, Builder> {
          /// <summary>
          /// True while result may be shared with DefaultInstance, with a prototype, or with a
          /// message already returned by BuildPartial, so it has to be copied before any change.
          /// </summary>
          private bool resultIsReadOnly;
          private ServiceAreaInfo result;
          
          protected override Builder ThisBuilder {
            get { return this; }
          }
          /// <summary>
          /// Starts out sharing the default instance, so nothing is allocated until the first
          /// change.
          /// </summary>
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          /// <summary>
          /// Shares cloneFrom rather than copying it; PrepareBuilder copies it into a new instance
          /// before the first change made through this builder.
          /// </summary>
          internal Builder(ServiceAreaInfo cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          /// <summary>
          /// Copy-on-write: swaps in a new instance and clears the flag before calling
          /// MergeFrom(original). MergeFrom calls PrepareBuilder itself, so without that order it
          /// would recurse instead of copying. When original is DefaultInstance, MergeFrom returns
          /// at once and the new instance stays empty.
          /// </summary>
          private ServiceAreaInfo PrepareBuilder() {
            if (resultIsReadOnly) {
              ServiceAreaInfo original = result;
              result = new ServiceAreaInfo();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          /// <summary>
          /// Reads result directly without PrepareBuilder, so checking it never forces a copy.
          /// </summary>
          public override bool IsInitialized {get { return result.IsInitialized; }}
          /// <summary>
          /// Every access through MessageBeingBuilt goes through PrepareBuilder, so the base class
          /// gets a private, writable instance.
          /// </summary>
          protected override ServiceAreaInfo MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          /// <summary>
          /// Replaces the result with the shared default instead of clearing fields one by one; a
          /// message already built from this builder keeps its values.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          /// <summary>
          /// A read-only result can be shared by both builders. A writable one is copied into a new
          /// builder, so the two never share an instance that either one could change.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          
          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.ServiceAreaInfo.Descriptor; }
          }
          
          public override ServiceAreaInfo DefaultInstanceForType {
            get { return global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.ServiceAreaInfo.DefaultInstance; }
          }
          
          /// <summary>
          /// Marks the result read-only before returning it, so the next change on this builder
          /// copies first and the returned message keeps its values. Example: BuildPartial returns
          /// A, and setting a field afterwards makes PrepareBuilder create a new B, leaving A as it
          /// was. Calling BuildPartial twice with no change in between returns the same instance.
          /// </summary>
          public override ServiceAreaInfo BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          public override Builder MergeFrom(pbi::IMessage other) {
            // A ServiceAreaInfo goes to the typed merge below; any other message type goes to the
            // base class implementation.
            if (other is ServiceAreaInfo) {
              return MergeFrom((ServiceAreaInfo) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          public override Builder MergeFrom(ServiceAreaInfo other) {
            // Compares by reference with the default instance; merging that changes nothing, so
            // the method returns before PrepareBuilder can make a needless copy.
            if (other == global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.ServiceAreaInfo.DefaultInstance) return this;
            // Runs before the field copies so that the merge works on a private instance rather
            // than a shared one.
            PrepareBuilder();
            // Only fields set in other are copied, and each one overwrites the value here; fields
            // unset in other keep their current value.
            if (other.HasServiceareaid) {
              Serviceareaid = other.Serviceareaid;
            }
            if (other.HasServiceareaname) {
              Serviceareaname = other.Serviceareaname;
            }
            if (other.HasServiceareatimezone) {
              Serviceareatimezone = other.Serviceareatimezone;
            }
            if (other.HasTimezonecountrycode) {
              Timezonecountrycode = other.Timezonecountrycode;
            }
            if (other.HasTimezonecountryregion) {
              Timezonecountryregion = other.Timezonecountryregion;
            }
            if (other.HasEasmonitorudpport) {
              Easmonitorudpport = other.Easmonitorudpport;
            }
            if (other.HasHispeedsistream) {
              // Message fields 7 to 9 go through their Merge methods instead of the plain
              // assignment used for scalar and string fields.
              MergeHispeedsistream(other.Hispeedsistream);
            }
            if (other.HasLospeedsistream) {
              MergeLospeedsistream(other.Lospeedsistream);
            }
            if (other.HasEasaudiostream) {
              MergeEasaudiostream(other.Easaudiostream);
            }
            if (other.HasCalleridmonitorudpport) {
              Calleridmonitorudpport = other.Calleridmonitorudpport;
            }
            if (other.HasServiceareaindex) {
              Serviceareaindex = other.Serviceareaindex;
            }
            if (other.HasGen2Simulticastaddress) {
              Gen2Simulticastaddress = other.Gen2Simulticastaddress;
            }
            if (other.HasGen2Simulticastport) {
              Gen2Simulticastport = other.Gen2Simulticastport;
            }
            if (other.HasGen2Sirate) {
              Gen2Sirate = other.Gen2Sirate;
            }
            if (other.HasGen2Numscheddays) {
              Gen2Numscheddays = other.Gen2Numscheddays;
            }
            if (other.HasGen2Enabled) {
              Gen2Enabled = other.Gen2Enabled;
            }
            if (other.HasGen1Enabled) {
              Gen1Enabled = other.Gen1Enabled;
            }
            if (other.HasGen2Commandlinkport) {
              Gen2Commandlinkport = other.Gen2Commandlinkport;
            }
            if (other.HasGen2Softwarestreamaddress) {
              Gen2Softwarestreamaddress = other.Gen2Softwarestreamaddress;
            }
            if (other.HasGen2Softwarestreamport) {
              Gen2Softwarestreamport = other.Gen2Softwarestreamport;
            }
            if (other.HasGen2Softwarestreamrate) {
              Gen2Softwarestreamrate = other.Gen2Softwarestreamrate;
            }
            if (other.HasGen2Defaultallowedstreamcount) {
              Gen2Defaultallowedstreamcount = other.Gen2Defaultallowedstreamcount;
            }
            if (other.HasGen2Customlogopath) {
              Gen2Customlogopath = other.Gen2Customlogopath;
            }
            if (other.HasForceeastune) {
              Forceeastune = other.Forceeastune;
            }
            if (other.HasGen2Rfchannelnumber) {
              Gen2Rfchannelnumber = other.Gen2Rfchannelnumber;
            }
            if (other.HasLasttunechannel) {
              Lasttunechannel = other.Lasttunechannel;
            }
            if (other.HasDefaultweatherstation) {
              Defaultweatherstation = other.Defaultweatherstation;
            }
            if (other.HasAdultchannelsactive) {
              Adultchannelsactive = other.Adultchannelsactive;
            }
            if (other.HasInactivechannelsmessage) {
              Inactivechannelsmessage = other.Inactivechannelsmessage;
            }
            if (other.HasInactivitytimeout) {
              Inactivitytimeout = other.Inactivitytimeout;
            }
            if (other.HasFecenabledforstbs) {
              Fecenabledforstbs = other.Fecenabledforstbs;
            }
            if (other.HasSecuretvsystemid) {
              Securetvsystemid = other.Securetvsystemid;
            }
            if (other.HasEnablestationlogos) {
              Enablestationlogos = other.Enablestationlogos;
            }
            if (other.HasSignalunavailabledisabled) {
              Signalunavailabledisabled = other.Signalunavailabledisabled;
            }
            if (other.HasStandbyimagetimeout) {
              Standbyimagetimeout = other.Standbyimagetimeout;
            }
            // Unknown fields from other are merged last, after every known field.
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }
          
          public override Builder MergeFrom(pbi::ICodedInputStream input) {
            // Input without a registry is read with the empty extension registry.
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
        }
        
        /// <summary>
        /// Both tables are filled once by the static constructor and shared by every instance and
        /// by WriteTo.
        /// </summary>
        static readonly string[] _serviceAreaInfoFieldNames;
        static readonly uint[] _serviceAreaInfoFieldTags;
      }
    }
  }
  
  #endregion
  
}
