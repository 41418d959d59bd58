/*
 * Generated protocol buffer code for parts of a channel lineup message: a builder for service-area
 * settings, and the Channel message that carries stream addresses, ports and identifiers. Each
 * builder setter or clearer first calls PrepareBuilder, then changes a has-flag and a value
 * together on the result being built. Each Channel field pairs a presence flag with a backing
 * value, and only flagged fields are sized or written. Writing first fills a memoized size, then
 * emits the flagged fields in ascending field-number order, followed by any unknown fields.
 * Parsing always creates a fresh Builder, merges the input into it and then calls BuildParsed.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::IS.Protobuf;
using pbc = global::IS.Protobuf.Collections;
using pbd = global::IS.Protobuf.Descriptors;
using scg = global::System.Collections.Generic;
namespace BrasaNo.Protos.ChannelLineupProto {
  #region Messages
  public sealed partial class ChannelLineup : pb::GeneratedMessage<ChannelLineup, ChannelLineup.Builder> {
    public static partial class Types {

  #region Nested types
  public sealed partial class ServiceAreaInfo : pb::GeneratedMessage<ServiceAreaInfo, ServiceAreaInfo.Builder> {
      public sealed partial class Builder : pb::GeneratedBuilder<ServiceAreaInfo, Builder> {

        /// <summary>
        /// Presence comes from the has-flag on result, not from the value. A field explicitly set
        /// to 0 still reports true here, while a cleared field reports false.
        /// </summary>
        public bool HasGen2Softwarestreamrate {
          get { return result.hasGen2Softwarestreamrate; }
        }
        /// <summary>
        /// uint is not CLS-compliant, so every unsigned property and setter in this builder carries
        /// this attribute.
        /// </summary>
        [global::System.CLSCompliant(false)]
        public uint Gen2Softwarestreamrate {
          // Reading an unset or cleared field returns the stored value, which is 0 after a clear.
          // Use HasGen2Softwarestreamrate to tell an unset field from a real zero.
          get { return result.Gen2Softwarestreamrate; }
          // The property setter delegates to SetGen2Softwarestreamrate, so property assignment and
          // the fluent call share one path, including PrepareBuilder.
          set { SetGen2Softwarestreamrate(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetGen2Softwarestreamrate(uint value) {
          // PrepareBuilder runs before any write to result, so the change lands on the builder's
          // working message. Every setter and clearer here keeps this order.
          PrepareBuilder();
          // The flag and the value change together. HasGen2Softwarestreamrate reads only the flag,
          // so writing just the value would leave the field reported as absent.
          result.hasGen2Softwarestreamrate = true;
          result.gen2Softwarestreamrate_ = value;
          // Returning this lets calls chain, for example
          // builder.SetGen2Softwarestreamrate(8).SetLasttunechannel(3) sets both fields on the
          // same builder.
          return this;
        }
        public Builder ClearGen2Softwarestreamrate() {
          PrepareBuilder();
          // Clearing drops the flag and restores 0. A later read of Gen2Softwarestreamrate then
          // gives 0, and HasGen2Softwarestreamrate gives false.
          result.hasGen2Softwarestreamrate = false;
          result.gen2Softwarestreamrate_ = 0;
          return this;
        }

        public bool HasGen2Defaultallowedstreamcount {
          get { return result.hasGen2Defaultallowedstreamcount; }
        }
        [global::System.CLSCompliant(false)]
        public uint Gen2Defaultallowedstreamcount {
          get { return result.Gen2Defaultallowedstreamcount; }
          set { SetGen2Defaultallowedstreamcount(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetGen2Defaultallowedstreamcount(uint value) {
          PrepareBuilder();
          result.hasGen2Defaultallowedstreamcount = true;
          result.gen2Defaultallowedstreamcount_ = value;
          return this;
        }
        public Builder ClearGen2Defaultallowedstreamcount() {
          PrepareBuilder();
          result.hasGen2Defaultallowedstreamcount = false;
          result.gen2Defaultallowedstreamcount_ = 0;
          return this;
        }

        public bool HasGen2Customlogopath {
          get { return result.hasGen2Customlogopath; }
        }
        public string Gen2Customlogopath {
          get { return result.Gen2Customlogopath; }
          set { SetGen2Customlogopath(value); }
        }
        public Builder SetGen2Customlogopath(string value) {
          // Null is rejected before PrepareBuilder is called, so a failed call leaves the builder
          // and its result unchanged. An empty string is accepted and still marks the field
          // present.
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasGen2Customlogopath = true;
          result.gen2Customlogopath_ = value;
          return this;
        }
        public Builder ClearGen2Customlogopath() {
          PrepareBuilder();
          result.hasGen2Customlogopath = false;
          // A cleared string field holds the empty string rather than null, so the getter does not
          // hand back null after a clear.
          result.gen2Customlogopath_ = "";
          return this;
        }

        public bool HasForceeastune {
          get { return result.hasForceeastune; }
        }
        public bool Forceeastune {
          get { return result.Forceeastune; }
          set { SetForceeastune(value); }
        }
        public Builder SetForceeastune(bool value) {
          PrepareBuilder();
          // Presence still matters for a bool field. SetForceeastune(false) marks the field
          // present even though its value equals the cleared default.
          result.hasForceeastune = true;
          result.forceeastune_ = value;
          return this;
        }
        public Builder ClearForceeastune() {
          PrepareBuilder();
          result.hasForceeastune = false;
          result.forceeastune_ = false;
          return this;
        }

        public bool HasGen2Rfchannelnumber {
          get { return result.hasGen2Rfchannelnumber; }
        }
        [global::System.CLSCompliant(false)]
        public uint Gen2Rfchannelnumber {
          get { return result.Gen2Rfchannelnumber; }
          set { SetGen2Rfchannelnumber(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetGen2Rfchannelnumber(uint value) {
          PrepareBuilder();
          result.hasGen2Rfchannelnumber = true;
          result.gen2Rfchannelnumber_ = value;
          return this;
        }
        public Builder ClearGen2Rfchannelnumber() {
          PrepareBuilder();
          result.hasGen2Rfchannelnumber = false;
          result.gen2Rfchannelnumber_ = 0;
          return this;
        }

        public bool HasLasttunechannel {
          get { return result.hasLasttunechannel; }
        }
        [global::System.CLSCompliant(false)]
        public uint Lasttunechannel {
          get { return result.Lasttunechannel; }
          set { SetLasttunechannel(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetLasttunechannel(uint value) {
          PrepareBuilder();
          result.hasLasttunechannel = true;
          result.lasttunechannel_ = value;
          return this;
        }
        public Builder ClearLasttunechannel() {
          PrepareBuilder();
          result.hasLasttunechannel = false;
          result.lasttunechannel_ = 0;
          return this;
        }

        public bool HasDefaultweatherstation {
          get { return result.hasDefaultweatherstation; }
        }
        [global::System.CLSCompliant(false)]
        public uint Defaultweatherstation {
          get { return result.Defaultweatherstation; }
          set { SetDefaultweatherstation(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetDefaultweatherstation(uint value) {
          PrepareBuilder();
          result.hasDefaultweatherstation = true;
          result.defaultweatherstation_ = value;
          return this;
        }
        public Builder ClearDefaultweatherstation() {
          PrepareBuilder();
          result.hasDefaultweatherstation = false;
          result.defaultweatherstation_ = 0;
          return this;
        }

        public bool HasAdultchannelsactive {
          get { return result.hasAdultchannelsactive; }
        }
        public global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.adultchannelsactive_e Adultchannelsactive {
          get { return result.Adultchannelsactive; }
          set { SetAdultchannelsactive(value); }
        }
        public Builder SetAdultchannelsactive(global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.adultchannelsactive_e value) {
          PrepareBuilder();
          result.hasAdultchannelsactive = true;
          result.adultchannelsactive_ = value;
          return this;
        }
        public Builder ClearAdultchannelsactive() {
          PrepareBuilder();
          result.hasAdultchannelsactive = false;
          // The enum field clears to adultchannelsusedefault, which is what the getter returns
          // after a clear.
          result.adultchannelsactive_ = global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.adultchannelsactive_e.adultchannelsusedefault;
          return this;
        }

        /// <summary>
        /// Inactivechannelsmessage holds "" after a clear. Callers need HasInactivechannelsmessage
        /// to tell an empty message apart from an absent one.
        /// </summary>
        public bool HasInactivechannelsmessage {
          get { return result.hasInactivechannelsmessage; }
        }
        public string Inactivechannelsmessage {
          get { return result.Inactivechannelsmessage; }
          set { SetInactivechannelsmessage(value); }
        }
        public Builder SetInactivechannelsmessage(string value) {
          // Same null guard as the other string setters: the exception is thrown before any state
          // changes.
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasInactivechannelsmessage = true;
          result.inactivechannelsmessage_ = value;
          return this;
        }
        public Builder ClearInactivechannelsmessage() {
          PrepareBuilder();
          result.hasInactivechannelsmessage = false;
          result.inactivechannelsmessage_ = "";
          return this;
        }

        public bool HasInactivitytimeout {
          get { return result.hasInactivitytimeout; }
        }
        [global::System.CLSCompliant(false)]
        public uint Inactivitytimeout {
          get { return result.Inactivitytimeout; }
          set { SetInactivitytimeout(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetInactivitytimeout(uint value) {
          PrepareBuilder();
          result.hasInactivitytimeout = true;
          result.inactivitytimeout_ = value;
          return this;
        }
        public Builder ClearInactivitytimeout() {
          PrepareBuilder();
          result.hasInactivitytimeout = false;
          result.inactivitytimeout_ = 0;
          return this;
        }

        public bool HasFecenabledforstbs {
          get { return result.hasFecenabledforstbs; }
        }
        [global::System.CLSCompliant(false)]
        public uint Fecenabledforstbs {
          get { return result.Fecenabledforstbs; }
          set { SetFecenabledforstbs(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetFecenabledforstbs(uint value) {
          PrepareBuilder();
          result.hasFecenabledforstbs = true;
          result.fecenabledforstbs_ = value;
          return this;
        }
        public Builder ClearFecenabledforstbs() {
          PrepareBuilder();
          result.hasFecenabledforstbs = false;
          result.fecenabledforstbs_ = 0;
          return this;
        }

        public bool HasSecuretvsystemid {
          get { return result.hasSecuretvsystemid; }
        }
        public string Securetvsystemid {
          get { return result.Securetvsystemid; }
          set { SetSecuretvsystemid(value); }
        }
        /// <summary>
        /// Securetvsystemid follows the same string rules: null throws, while empty is stored and
        /// flagged as present.
        /// </summary>
        public Builder SetSecuretvsystemid(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasSecuretvsystemid = true;
          result.securetvsystemid_ = value;
          return this;
        }
        public Builder ClearSecuretvsystemid() {
          PrepareBuilder();
          result.hasSecuretvsystemid = false;
          result.securetvsystemid_ = "";
          return this;
        }

        public bool HasEnablestationlogos {
          get { return result.hasEnablestationlogos; }
        }
        [global::System.CLSCompliant(false)]
        public uint Enablestationlogos {
          get { return result.Enablestationlogos; }
          set { SetEnablestationlogos(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetEnablestationlogos(uint value) {
          PrepareBuilder();
          result.hasEnablestationlogos = true;
          result.enablestationlogos_ = value;
          return this;
        }
        public Builder ClearEnablestationlogos() {
          PrepareBuilder();
          result.hasEnablestationlogos = false;
          result.enablestationlogos_ = 0;
          return this;
        }

        public bool HasSignalunavailabledisabled {
          get { return result.hasSignalunavailabledisabled; }
        }
        [global::System.CLSCompliant(false)]
        public uint Signalunavailabledisabled {
          get { return result.Signalunavailabledisabled; }
          set { SetSignalunavailabledisabled(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetSignalunavailabledisabled(uint value) {
          PrepareBuilder();
          result.hasSignalunavailabledisabled = true;
          result.signalunavailabledisabled_ = value;
          return this;
        }
        public Builder ClearSignalunavailabledisabled() {
          PrepareBuilder();
          result.hasSignalunavailabledisabled = false;
          result.signalunavailabledisabled_ = 0;
          return this;
        }

        public bool HasStandbyimagetimeout {
          get { return result.hasStandbyimagetimeout; }
        }
        [global::System.CLSCompliant(false)]
        public uint Standbyimagetimeout {
          get { return result.Standbyimagetimeout; }
          set { SetStandbyimagetimeout(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetStandbyimagetimeout(uint value) {
          PrepareBuilder();
          result.hasStandbyimagetimeout = true;
          result.standbyimagetimeout_ = value;
          return this;
        }
        public Builder ClearStandbyimagetimeout() {
          PrepareBuilder();
          // Calling this on a field that was never set just leaves the flag false and the value 0.
          result.hasStandbyimagetimeout = false;
          result.standbyimagetimeout_ = 0;
          return this;
        }
      }
      }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Channel : pb::GeneratedMessage<Channel, Channel.Builder> {
    /// <summary>
    /// Shared instance returned by DefaultInstance and DefaultInstanceForType. Because it is static
    /// readonly, it can only be assigned during type initialization.
    /// </summary>
    private static readonly Channel defaultInstance;

    /// <summary>
    /// Field names handed to the output stream by WriteTo. They are looked up by array position,
    /// not by field number; WriteTo shows the mapping.
    /// </summary>
    private static readonly string[] _channelFieldNames;
    private static readonly uint[] _channelFieldTags;

    /// <summary>
    /// Each field is a triple: a public field-number constant used on the wire, a has-flag
    /// recording presence, and a backing value. The numbers run from 1 to 18 without gaps. Changing
    /// a number breaks compatibility with data that was already encoded.
    /// </summary>
    public const int ChannelnumberFieldNumber = 1;
    private bool hasChannelnumber;
    private int channelnumber_;
    public const int StationidFieldNumber = 2;
    private bool hasStationid;
    /// <summary>
    /// String fields start as the empty string, so their getters do not return null on a fresh
    /// instance even while the has-flag is false.
    /// </summary>
    private string stationid_ = "";
    public const int MulticastaddressFieldNumber = 3;
    private bool hasMulticastaddress;
    private string multicastaddress_ = "";
    public const int MulticastportFieldNumber = 4;
    private bool hasMulticastport;
    private int multicastport_;
    public const int LowresolutionmulticastaddressFieldNumber = 5;
    private bool hasLowresolutionmulticastaddress;
    private string lowresolutionmulticastaddress_ = "";
    public const int LowresolutionmulticastportFieldNumber = 6;
    private bool hasLowresolutionmulticastport;
    private int lowresolutionmulticastport_;
    public const int TransportstreamidFieldNumber = 7;
    private bool hasTransportstreamid;
    private int transportstreamid_;
    public const int ProgramnumberFieldNumber = 8;
    private bool hasProgramnumber;
    private int programnumber_;
    public const int ApplicationidFieldNumber = 9;
    private bool hasApplicationid;
    private string applicationid_ = "";
    public const int RecordingallowedFieldNumber = 10;
    private bool hasRecordingallowed;
    /// <summary>
    /// The only enum-typed field. It is written and sized through its int value.
    /// </summary>
    private global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.recordingallowed_e recordingallowed_;
    public const int ChannelidFieldNumber = 11;
    private bool hasChannelid;
    private string channelid_ = "";
    public const int BackupmulticastaddressFieldNumber = 12;
    private bool hasBackupmulticastaddress;
    private string backupmulticastaddress_ = "";
    public const int BackupmulticastportFieldNumber = 13;
    private bool hasBackupmulticastport;
    private int backupmulticastport_;
    public const int AddresstypeFieldNumber = 14;
    private bool hasAddresstype;
    private int addresstype_;
    public const int FecmulticastaddressFieldNumber = 15;
    private bool hasFecmulticastaddress;
    private string fecmulticastaddress_ = "";
    public const int FecmulticastportFieldNumber = 16;
    private bool hasFecmulticastport;
    private int fecmulticastport_;
    public const int AbrinformationFieldNumber = 17;
    private bool hasAbrinformation;
    private string abrinformation_ = "";
    public const int AccesscontrolidFieldNumber = 18;
    private bool hasAccesscontrolid;
    /// <summary>
    /// The only unsigned field. It goes through WriteUInt32 and ComputeUInt32Size rather than the
    /// Int32 variants.
    /// </summary>
    private uint accesscontrolid_;

    /// <summary>
    /// With a private constructor, code outside the type gets instances through DefaultInstance,
    /// the nested Builder or the ParseFrom methods.
    /// </summary>
    private Channel() { }

    public static Channel DefaultInstance {
      get { return defaultInstance; }
    }

    /// <summary>
    /// Lets generic base code reach the same shared default instance without naming the concrete
    /// type.
    /// </summary>
    public override Channel DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    /// <summary>
    /// Gives the generic base class a typed reference to this message.
    /// </summary>
    protected override Channel ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// The descriptor and the accessor table live in the static ChannelLineup holder under Proto.
    /// Field access by descriptor goes through them.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BrasaNo.Protos.ChannelLineupProto.Proto.ChannelLineup.internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_Channel__Descriptor; }
    }

    /// <summary>
    /// Accessor table the base class uses for field-by-field access keyed on the descriptor.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<Channel, Channel.Builder> InternalFieldAccessors {
      get { return global::BrasaNo.Protos.ChannelLineupProto.Proto.ChannelLineup.internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_Channel__FieldAccessorTable; }
    }

    /// <summary>
    /// Field getters return the backing value whether or not it was set. Unset ints read 0 and
    /// unset strings read "", so callers check the Has property to tell an explicit 0 from absence.
    /// </summary>
    public bool HasChannelnumber {
      get { return hasChannelnumber; }
    }
    public int Channelnumber {
      get { return channelnumber_; }
    }

    public bool HasStationid {
      get { return hasStationid; }
    }
    public string Stationid {
      get { return stationid_; }
    }

    public bool HasMulticastaddress {
      get { return hasMulticastaddress; }
    }
    public string Multicastaddress {
      get { return multicastaddress_; }
    }

    public bool HasMulticastport {
      get { return hasMulticastport; }
    }
    public int Multicastport {
      get { return multicastport_; }
    }

    public bool HasLowresolutionmulticastaddress {
      get { return hasLowresolutionmulticastaddress; }
    }
    public string Lowresolutionmulticastaddress {
      get { return lowresolutionmulticastaddress_; }
    }

    public bool HasLowresolutionmulticastport {
      get { return hasLowresolutionmulticastport; }
    }
    public int Lowresolutionmulticastport {
      get { return lowresolutionmulticastport_; }
    }

    public bool HasTransportstreamid {
      get { return hasTransportstreamid; }
    }
    public int Transportstreamid {
      get { return transportstreamid_; }
    }

    public bool HasProgramnumber {
      get { return hasProgramnumber; }
    }
    public int Programnumber {
      get { return programnumber_; }
    }

    public bool HasApplicationid {
      get { return hasApplicationid; }
    }
    public string Applicationid {
      get { return applicationid_; }
    }

    public bool HasRecordingallowed {
      get { return hasRecordingallowed; }
    }
    public global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.recordingallowed_e Recordingallowed {
      get { return recordingallowed_; }
    }

    public bool HasChannelid {
      get { return hasChannelid; }
    }
    public string Channelid {
      get { return channelid_; }
    }

    public bool HasBackupmulticastaddress {
      get { return hasBackupmulticastaddress; }
    }
    public string Backupmulticastaddress {
      get { return backupmulticastaddress_; }
    }

    public bool HasBackupmulticastport {
      get { return hasBackupmulticastport; }
    }
    public int Backupmulticastport {
      get { return backupmulticastport_; }
    }

    public bool HasAddresstype {
      get { return hasAddresstype; }
    }
    public int Addresstype {
      get { return addresstype_; }
    }

    public bool HasFecmulticastaddress {
      get { return hasFecmulticastaddress; }
    }
    public string Fecmulticastaddress {
      get { return fecmulticastaddress_; }
    }

    public bool HasFecmulticastport {
      get { return hasFecmulticastport; }
    }
    public int Fecmulticastport {
      get { return fecmulticastport_; }
    }

    public bool HasAbrinformation {
      get { return hasAbrinformation; }
    }
    public string Abrinformation {
      get { return abrinformation_; }
    }

    public bool HasAccesscontrolid {
      get { return hasAccesscontrolid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Accesscontrolid {
      get { return accesscontrolid_; }
    }

    /// <summary>
    /// No field is required. The check returns true regardless of which has-flags are set, so
    /// missing values are never reported as uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::Interfaces.ICodedOutputStream output) {
      // Reading SerializedSize first computes and caches the size for this message before any
      // bytes are written.
      int size = SerializedSize;
      string[] field_names = _channelFieldNames;
      // Fields are written in ascending field-number order, and only when their has-flag is set,
      // so an absent field costs no bytes on the wire.
      if (hasChannelnumber) {
        // The field_names indices follow the alphabetical order of the field names, not the field
        // numbers: Abrinformation is 0, Accesscontrolid 1, Channelnumber 7 and Transportstreamid
        // 17. The names array must stay in that order for each number to pair with its own name.
        output.WriteInt32(1, field_names[7], Channelnumber);
      }
      if (hasStationid) {
        output.WriteString(2, field_names[16], Stationid);
      }
      if (hasMulticastaddress) {
        output.WriteString(3, field_names[12], Multicastaddress);
      }
      if (hasMulticastport) {
        output.WriteInt32(4, field_names[13], Multicastport);
      }
      if (hasLowresolutionmulticastaddress) {
        output.WriteString(5, field_names[10], Lowresolutionmulticastaddress);
      }
      if (hasLowresolutionmulticastport) {
        output.WriteInt32(6, field_names[11], Lowresolutionmulticastport);
      }
      if (hasTransportstreamid) {
        output.WriteInt32(7, field_names[17], Transportstreamid);
      }
      if (hasProgramnumber) {
        output.WriteInt32(8, field_names[14], Programnumber);
      }
      if (hasApplicationid) {
        output.WriteString(9, field_names[3], Applicationid);
      }
      if (hasRecordingallowed) {
        // The enum is passed both as its int, which is what goes on the wire, and as the enum
        // value itself.
        output.WriteEnum(10, field_names[15], (int) Recordingallowed, Recordingallowed);
      }
      if (hasChannelid) {
        output.WriteString(11, field_names[6], Channelid);
      }
      if (hasBackupmulticastaddress) {
        output.WriteString(12, field_names[4], Backupmulticastaddress);
      }
      if (hasBackupmulticastport) {
        output.WriteInt32(13, field_names[5], Backupmulticastport);
      }
      if (hasAddresstype) {
        output.WriteInt32(14, field_names[2], Addresstype);
      }
      if (hasFecmulticastaddress) {
        output.WriteString(15, field_names[8], Fecmulticastaddress);
      }
      if (hasFecmulticastport) {
        output.WriteInt32(16, field_names[9], Fecmulticastport);
      }
      if (hasAbrinformation) {
        output.WriteString(17, field_names[0], Abrinformation);
      }
      if (hasAccesscontrolid) {
        output.WriteUInt32(18, field_names[1], Accesscontrolid);
      }
      // Data read during parsing that this message does not define is written back last, so it
      // survives a parse-then-write round trip.
      UnknownFields.WriteTo(output);
    }

    /// <summary>
    /// Cached serialized size; -1 means not yet computed
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when one exists and computes it otherwise. The value -1 means "not
    /// computed", because a real size is never negative; an empty message has size 0.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }

    private int CalcSerializedSize() {
      // The cache is checked again here, so callers reaching this method directly also skip the
      // recomputation.
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // Each present field adds its tag plus its encoded value. For example, Channelnumber = 5
      // adds 2 bytes: 1 tag byte and 1 varint byte. A negative int32 is encoded as a 10-byte
      // varint, so Channelnumber = -1 adds 11.
      if (hasChannelnumber) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Channelnumber);
      }
      if (hasStationid) {
        // A string adds its tag, a length prefix and its UTF-8 bytes. Stationid = "abc" adds 1 + 1
        // + 3 = 5 bytes.
        size += pb::CodedOutputStream.ComputeStringSize(2, Stationid);
      }
      if (hasMulticastaddress) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Multicastaddress);
      }
      if (hasMulticastport) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Multicastport);
      }
      if (hasLowresolutionmulticastaddress) {
        size += pb::CodedOutputStream.ComputeStringSize(5, Lowresolutionmulticastaddress);
      }
      if (hasLowresolutionmulticastport) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Lowresolutionmulticastport);
      }
      if (hasTransportstreamid) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, Transportstreamid);
      }
      if (hasProgramnumber) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, Programnumber);
      }
      if (hasApplicationid) {
        size += pb::CodedOutputStream.ComputeStringSize(9, Applicationid);
      }
      if (hasRecordingallowed) {
        size += pb::CodedOutputStream.ComputeEnumSize(10, (int) Recordingallowed);
      }
      if (hasChannelid) {
        size += pb::CodedOutputStream.ComputeStringSize(11, Channelid);
      }
      if (hasBackupmulticastaddress) {
        size += pb::CodedOutputStream.ComputeStringSize(12, Backupmulticastaddress);
      }
      if (hasBackupmulticastport) {
        size += pb::CodedOutputStream.ComputeInt32Size(13, Backupmulticastport);
      }
      if (hasAddresstype) {
        size += pb::CodedOutputStream.ComputeInt32Size(14, Addresstype);
      }
      if (hasFecmulticastaddress) {
        size += pb::CodedOutputStream.ComputeStringSize(15, Fecmulticastaddress);
      }
      if (hasFecmulticastport) {
        size += pb::CodedOutputStream.ComputeInt32Size(16, Fecmulticastport);
      }
      if (hasAbrinformation) {
        size += pb::CodedOutputStream.ComputeStringSize(17, Abrinformation);
      }
      if (hasAccesscontrolid) {
        // Field 18 has tag (18 << 3) | 0 = 144, which needs two varint bytes, so Accesscontrolid =
        // 1 adds 3. Fields 1 to 15 fit their tag in one byte, while fields 16 to 18 need two.
        size += pb::CodedOutputStream.ComputeUInt32Size(18, Accesscontrolid);
      }
      size += UnknownFields.SerializedSize;
      // The size is cached for later calls. Nothing in this class resets the cache, so it reflects
      // the fields as they were at the first computation.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload follows the same path: a fresh Builder merges the input, then
    /// BuildParsed produces the Channel. The cast gives the concrete Builder type from the value
    /// MergeFrom returns.
    /// </summary>
    public static Channel ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// The overloads that take an extension registry pass it into the merge, so registered
    /// extensions can be recognized while reading.
    /// </summary>
    public static Channel ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Channel ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Channel ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Channel ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Channel ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited parsing first reads a varint length prefix and then merges only that many bytes.
    /// This lets several messages be read one after another from the same stream.
    /// </summary>
    public static Channel ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static Channel ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static Channel ParseFrom(pb::Interfaces.ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Channel ParseFrom(pb::Interfaces.ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without copying it.
    /// </summary>
    private Channel MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder and CreateBuilderForType start from a new, empty Builder. ToBuilder instead
    /// hands this message to the CreateBuilder overload that takes a prototype.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
  }

  #endregion
  
    }
  }
  
  #endregion

}

#endregion Designer generated code
