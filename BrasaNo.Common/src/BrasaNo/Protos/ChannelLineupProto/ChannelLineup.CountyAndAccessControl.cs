/*
 * Reads and writes three nested ChannelLineup messages in the protocol buffer wire format:
 * CustomIniSettings (only its builder's reader and accessors appear here), County with two int32
 * codes, and AccessControl with a uint list id and three strings. Each message cannot be changed
 * once built. Its Builder keeps a result instance and a resultIsReadOnly flag, and copies that
 * instance on the first change, so built messages and the shared default instances stay as they
 * are. Parsing goes through MergeFrom(ICodedInputStream, ExtensionRegistry), which maps each tag,
 * or each field name by looking it up in a sorted name table, to a field and keeps anything else
 * as unknown fields. Writing first computes and caches the encoded size, then emits the set fields
 * in field-number order, followed by the unknown fields.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.IO;
using IS.Protobuf;
using IS.Protobuf.Descriptors;
using IS.Protobuf.FieldAccess;
namespace BrasaNo.Protos.ChannelLineupProto
{
    sealed public partial class ChannelLineup : IS.Protobuf.GeneratedMessage<ChannelLineup, ChannelLineup.Builder>
    {

        public static partial class Types
        {

            sealed public partial class CustomIniSettings : IS.Protobuf.GeneratedMessage<Types.CustomIniSettings, Types.CustomIniSettings.Builder>
            {




                sealed public partial class Builder : IS.Protobuf.GeneratedBuilder<Types.CustomIniSettings, Types.CustomIniSettings.Builder>
                {
                    /// <summary>
                    /// Reads fields until ReadTag reports the end of input or an end-group tag
                    /// appears, and stores them straight into result once PrepareBuilder has made
                    /// it a private, writable copy. A tag is (field number &lt;&lt; 3) | wire type:
                    /// 8 is field 1 as a varint (model) and 18 is field 2 as length-delimited data
                    /// (settings). A value read here overwrites what the builder held, so when two
                    /// encodings are merged the later value of each field wins.
                    /// </summary>
                    public override Types.CustomIniSettings.Builder MergeFrom(IS.Protobuf.Interfaces.ICodedInputStream input, IS.Protobuf.ExtensionRegistry extensionRegistry)
                    {
                        // Must run before the first write to result, because result may still be a
                        // shared read-only instance until PrepareBuilder swaps in a copy.
                        this.PrepareBuilder();
                        // Created only when the first unrecognised field shows up, so input
                        // without unknown fields allocates nothing. It is seeded from the existing
                        // UnknownFields, so unknown fields kept earlier are not dropped.
                        UnknownFieldSet.Builder unknownFields = null;
                        uint tag;
                        string field_name;
                        // ReadTag returning false is the normal end of input. The loop then falls
                        // through to the code that saves the unknown fields.
                        while (input.ReadTag(out tag, out field_name))
                        {
                            // A zero tag together with a name means the input names its fields
                            // instead of numbering them. The name is turned into the binary tag it
                            // would have had, so the switch below handles both forms the same way.
                            if (tag == 0 && field_name != null)
                            {
                                // BinarySearch with an ordinal comparer needs
                                // _customIniSettingsFieldNames to be sorted ordinally, and needs
                                // _customIniSettingsFieldTags to hold the matching tag at the same
                                // index. Reordering one array without the other would send values
                                // to the wrong field.
                                int field_ordinal = global::System.Array.BinarySearch(Types.CustomIniSettings._customIniSettingsFieldNames, field_name, global::System.StringComparer.Ordinal);
                                if (field_ordinal >= 0)
                                    tag = Types.CustomIniSettings._customIniSettingsFieldTags[field_ordinal];
                                else
                                {
                                    // A name missing from the table is kept as an unknown field,
                                    // and continue skips the switch and moves on to the next tag.
                                    if (unknownFields == null)
                                    {
                                        unknownFields = IS.Protobuf.UnknownFieldSet.CreateBuilder(this.UnknownFields);
                                    }
                                    ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                                    continue;
                                }
                            }
                            switch (tag)
                            {
                                // A zero tag with no name is not a valid field, so parsing stops
                                // with an exception.
                                case 0:
                                    {
                                        throw IS.Protobuf.InvalidProtocolBufferException.InvalidTag();
                                    }
                                default:
                                    {
                                        // An end-group tag means this message was embedded as a
                                        // group and its group has ended. The method saves the
                                        // unknown fields it collected and returns without reading
                                        // further, so the caller can carry on with the enclosing
                                        // message.
                                        if (IS.Protobuf.WireFormat.IsEndGroupTag(tag))
                                        {
                                            if (unknownFields != null)
                                            {
                                                this.UnknownFields = unknownFields.Build();
                                            }
                                            return this;
                                        }
                                        // Any other tag is stored as an unknown field rather than
                                        // rejected. This includes a known field number sent with a
                                        // different wire type, since field 1 as length-delimited
                                        // has tag 10, not 8.
                                        if (unknownFields == null)
                                        {
                                            unknownFields = IS.Protobuf.UnknownFieldSet.CreateBuilder(this.UnknownFields);
                                        }
                                        ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                                        break;
                                    }
                                case 8:
                                    {
                                        // ReadUInt32 fills model_ through the ref argument, and
                                        // its return value becomes hasModel.
                                        result.hasModel = input.ReadUInt32(ref result.model_);
                                        break;
                                    }
                                case 18:
                                    {
                                        // ReadString fills settings_ the same way, and its return
                                        // value becomes hasSettings.
                                        result.hasSettings = input.ReadString(ref result.settings_);
                                        break;
                                    }
                            }
                        }

                        // Saves the unknown fields on the normal end-of-input path too; without
                        // this step, unknown fields read during this call would be lost.
                        if (unknownFields != null)
                        {
                            this.UnknownFields = unknownFields.Build();
                        }
                        return this;
                    }


                    /// <summary>
                    /// The builder's getters read result without calling PrepareBuilder, so reading
                    /// never triggers a copy. HasModel tells an explicit 0 apart from a model that
                    /// was never set.
                    /// </summary>
                    public bool HasModel
                    {
                        get { return result.hasModel; }
                    }
                    /// <summary>
                    /// CLSCompliant(false) is needed because uint is not part of the Common
                    /// Language Specification.
                    /// </summary>
                    [global::System.CLSCompliant(false)]
                    public uint Model
                    {
                        get { return result.Model; }
                        set { SetModel(value); }
                    }
                    [global::System.CLSCompliant(false)]
                    public Types.CustomIniSettings.Builder SetModel(uint value)
                    {
                        // This is the copy-on-write step; without it, a set would change a message
                        // that was already built, or the shared default instance.
                        PrepareBuilder();
                        result.hasModel = true;
                        result.model_ = value;
                        return this;
                    }
                    /// <summary>
                    /// Both the flag and the value are reset, so the cleared model reads as 0 and
                    /// is no longer reported as present.
                    /// </summary>
                    public Types.CustomIniSettings.Builder ClearModel()
                    {
                        PrepareBuilder();
                        result.hasModel = false;
                        result.model_ = 0U;
                        return this;
                    }

                    public bool HasSettings
                    {
                        get { return result.hasSettings; }
                    }
                    public string Settings
                    {
                        get { return result.Settings; }
                        set { SetSettings(value); }
                    }
                    public Types.CustomIniSettings.Builder SetSettings(string value)
                    {
                        // Null is rejected before PrepareBuilder runs, so a failed call leaves the
                        // builder unchanged. ClearSettings is the way to unset the field.
                        IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
                        PrepareBuilder();
                        result.hasSettings = true;
                        result.settings_ = value;
                        return this;
                    }
                    public Types.CustomIniSettings.Builder ClearSettings()
                    {
                        PrepareBuilder();
                        result.hasSettings = false;
                        // The value is reset to the empty string rather than null, so Settings
                        // still returns a string after a clear.
                        result.settings_ = "";
                        return this;
                    }
                }
            }

            /// <summary>
            /// County is a message that cannot be changed once built, with two optional int32
            /// fields: statecode (field 1) and countycode (field 2). Its constructor is private, so
            /// instances come only from its Builder, from the parse methods, or from the default
            /// instance.
            /// </summary>
            [DebuggerNonUserCode]
            sealed public class County : IS.Protobuf.GeneratedMessage<Types.County, Types.County.Builder>
            {
                /// <summary>
                /// Caches the encoded size, with -1 meaning not computed yet. The cache is never
                /// reset, which matches County not changing once a builder has handed it out.
                /// </summary>
                private int memoizedSerializedSize = -1;
                private County() { }

                /// <summary>
                /// Shared empty instance. Every new builder starts from it, and MergeFrom uses it
                /// for a quick reference check. Builders copy it before writing, so it stays empty.
                /// </summary>
                private static readonly Types.County defaultInstance = new Types.County().MakeReadOnly();
                /// <summary>
                /// Field names in ordinal sort order for binary search, with _countyFieldTags
                /// holding the tag at the same index. countycode maps to 16 (field 2, varint) and
                /// statecode maps to 8 (field 1, varint).
                /// </summary>
                private static readonly string[] _countyFieldNames = new string[] { "countycode", "statecode" };
                private static readonly uint[] _countyFieldTags = new uint[] { 16, 8 };

                public static IS.Protobuf.Descriptors.MessageDescriptor Descriptor
                {
                    // The descriptor and the field accessor table both come from static members of
                    // Proto.ChannelLineup.
                    get { return Proto.ChannelLineup.internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_County__Descriptor; }
                }


                public static Types.County DefaultInstance
                {
                    get { return defaultInstance; }
                }

                public override Types.County DefaultInstanceForType
                {
                    get { return DefaultInstance; }
                }

                protected override Types.County ThisMessage
                {
                    get { return this; }
                }

                protected override IS.Protobuf.FieldAccess.FieldAccessorTable<Types.County, Types.County.Builder> InternalFieldAccessors
                {
                    get { return Proto.ChannelLineup.internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_County__FieldAccessorTable; }
                }

                /// <summary>
                /// Field number used on the wire. statecode_ holds the value and hasStatecode
                /// records whether it was set, so a stored 0 can be told apart from an absent
                /// field.
                /// </summary>
                public const int StatecodeFieldNumber = 1;
                private bool hasStatecode;
                private int statecode_;
                public bool HasStatecode
                {
                    get { return hasStatecode; }
                }
                public int Statecode
                {
                    get { return statecode_; }
                }

                public const int CountycodeFieldNumber = 2;
                private bool hasCountycode;
                private int countycode_;
                public bool HasCountycode
                {
                    get { return hasCountycode; }
                }
                public int Countycode
                {
                    get { return countycode_; }
                }

                /// <summary>
                /// Returns true unconditionally, so any mix of set and unset fields, including
                /// none, counts as complete.
                /// </summary>
                public override bool IsInitialized
                {
                    get
                    {
                        return true;
                    }
                }

                public override void WriteTo(IS.Protobuf.Interfaces.ICodedOutputStream output)
                {
                    // Fills memoizedSerializedSize before writing, so later SerializedSize reads
                    // return the cached value.
                    CalcSerializedSize();
                    string[] field_names = _countyFieldNames;
                    if (hasStatecode)
                    {
                        // field_names is indexed by sorted position rather than by field number:
                        // index 1 is statecode and index 0 is countycode.
                        output.WriteInt32(1, field_names[1], Statecode);
                    }
                    if (hasCountycode)
                    {
                        output.WriteInt32(2, field_names[0], Countycode);
                    }
                    // Unknown fields kept from parsing are written after the known ones, so they
                    // survive a parse and write round trip.
                    UnknownFields.WriteTo(output);
                }

                public override int SerializedSize
                {
                    get
                    {
                        // Returns the cached size when there is one; otherwise CalcSerializedSize
                        // computes it and stores it.
                        int size = memoizedSerializedSize;
                        if (size != -1) return size;

                        return CalcSerializedSize();
                    }
                }

                /// <summary>
                /// Adds up the cost of each set field. An int32 with a field number below 16 costs
                /// one tag byte plus its varint: statecode 6 and countycode 37 give 2 + 2 = 4
                /// bytes. A negative value is sign-extended to ten varint bytes, so statecode -1 on
                /// its own costs 11. The unknown fields' size is added last, and the total is
                /// cached.
                /// </summary>
                private int CalcSerializedSize()
                {
                    int size = memoizedSerializedSize;
                    if (size != -1) return size;

                    size = 0;
                    if (hasStatecode)
                    {
                        size += IS.Protobuf.CodedOutputStream.ComputeInt32Size(1, Statecode);
                    }
                    if (hasCountycode)
                    {
                        size += IS.Protobuf.CodedOutputStream.ComputeInt32Size(2, Countycode);
                    }
                    size += UnknownFields.SerializedSize;
                    memoizedSerializedSize = size;
                    return size;
                }


                public static Types.County ParseFrom(IS.Protobuf.ByteString data)
                {
                    // Each ParseFrom overload starts a fresh builder, merges the input and calls
                    // BuildParsed. The cast to AbstractBuilderLite makes the MergeFrom overloads
                    // for ByteString, byte arrays and streams available; overloads without a
                    // registry call the registry-free MergeFrom.
                    return ((IS.Protobuf.AbstractBuilderLite<Types.County, Builder>)CreateBuilder()).MergeFrom(data).BuildParsed();
                }
                public static Types.County ParseFrom(IS.Protobuf.ByteString data, IS.Protobuf.ExtensionRegistry extensionRegistry)
                {
                    return ((IS.Protobuf.AbstractBuilderLite<Types.County, Builder>)CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
                }
                public static Types.County ParseFrom(byte[] data)
                {
                    return ((IS.Protobuf.AbstractBuilderLite<Types.County, Builder>)CreateBuilder()).MergeFrom(data).BuildParsed();
                }
                public static Types.County ParseFrom(byte[] data, IS.Protobuf.ExtensionRegistry extensionRegistry)
                {
                    return ((IS.Protobuf.AbstractBuilderLite<Types.County, Builder>)CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
                }
                public static Types.County ParseFrom(global::System.IO.Stream input)
                {
                    return ((IS.Protobuf.AbstractBuilderLite<Types.County, Builder>)CreateBuilder()).MergeFrom(input).BuildParsed();
                }
                public static Types.County ParseFrom(global::System.IO.Stream input, IS.Protobuf.ExtensionRegistry extensionRegistry)
                {
                    return ((IS.Protobuf.AbstractBuilderLite<Types.County, Builder>)CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
                }
                public static Types.County ParseDelimitedFrom(global::System.IO.Stream input)
                {
                    // The delimited variants read a varint length prefix first and then only that
                    // many bytes, so several messages can be read one after another from a single
                    // stream.
                    return ((IS.Protobuf.AbstractBuilderLite<Types.County, Builder>)CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
                }
                public static Types.County ParseDelimitedFrom(global::System.IO.Stream input, IS.Protobuf.ExtensionRegistry extensionRegistry)
                {
                    return ((IS.Protobuf.AbstractBuilderLite<Types.County, Builder>)CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
                }
                public static Types.County ParseFrom(IS.Protobuf.Interfaces.ICodedInputStream input)
                {
                    return ((IS.Protobuf.AbstractBuilderLite<Types.County, Builder>)CreateBuilder()).MergeFrom(input).BuildParsed();
                }
                public static Types.County ParseFrom(IS.Protobuf.Interfaces.ICodedInputStream input, IS.Protobuf.ExtensionRegistry extensionRegistry)
                {
                    return ((IS.Protobuf.AbstractBuilderLite<Types.County, Builder>)CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
                }
                /// <summary>
                /// Nothing is frozen here. Whether an instance may be written is tracked only by
                /// the builder's resultIsReadOnly flag, and this method just returns the instance.
                /// </summary>
                private Types.County MakeReadOnly()
                {
                    return this;
                }

                public static Builder CreateBuilder() { return new Builder(); }
                /// <summary>
                /// ToBuilder lets the new builder share this instance. The builder copies it before
                /// its first change, so this message is never modified.
                /// </summary>
                public override Builder ToBuilder() { return CreateBuilder(this); }
                public override Builder CreateBuilderForType() { return new Builder(); }
                public static Builder CreateBuilder(Types.County prototype)
                {
                    return new Builder(prototype);
                }

                /// <summary>
                /// Builder that uses copy-on-write: result may point at a shared instance, such as
                /// the default instance, a prototype or a message already built, until the first
                /// change.
                /// </summary>
                [DebuggerNonUserCode]
                sealed public class Builder : IS.Protobuf.GeneratedBuilder<Types.County, Types.County.Builder>
                {
                    /// <summary>
                    /// True while result must not be written. PrepareBuilder sets it to false after
                    /// swapping in a private copy, and BuildPartial and Clear set it back to true.
                    /// </summary>
                    private bool resultIsReadOnly;
                    private Types.County result;

                    protected override Types.County.Builder ThisBuilder
                    {
                        get { return this; }
                    }
                    public Builder() { result = Types.County.DefaultInstance; resultIsReadOnly = true; }
                    internal Builder(Types.County cloneFrom)
                    {
                        result = cloneFrom;
                        resultIsReadOnly = true;
                    }

                    private Types.County PrepareBuilder()
                    {
                        // The flag is cleared before MergeFrom(original) because MergeFrom calls
                        // PrepareBuilder itself; if the flag were still set, that call would copy
                        // again and recurse without end. When original is the default instance,
                        // MergeFrom returns at once, and the fresh instance already holds the
                        // defaults.
                        if (resultIsReadOnly)
                        {
                            Types.County original = result;
                            result = new Types.County();
                            resultIsReadOnly = false;
                            MergeFrom(original);
                        }
                        return result;
                    }

                    public override bool IsInitialized
                    {
                        get { return result.IsInitialized; }
                    }

                    protected override Types.County MessageBeingBuilt
                    {
                        // The base class gets result only through PrepareBuilder, so any change it
                        // makes lands on a private copy.
                        get { return PrepareBuilder(); }
                    }

                    public override Types.County.Builder Clear()
                    {
                        // Points back at the shared default instance instead of allocating a new
                        // one; the next change will copy it.
                        result = Types.County.DefaultInstance;
                        resultIsReadOnly = true;
                        return this;
                    }

                    public override Types.County.Builder Clone()
                    {
                        // A read-only result can be shared by both builders, since each copies
                        // before writing. A writable result has to be copied field by field, or
                        // the two builders would change the same object.
                        if (resultIsReadOnly)
                        {
                            return new Types.County.Builder(result);
                        }
                        else
                        {
                            return new Types.County.Builder().MergeFrom(result);
                        }
                    }

                    public override IS.Protobuf.Descriptors.MessageDescriptor DescriptorForType
                    {
                        get { return Types.County.Descriptor; }
                    }

                    public override Types.County DefaultInstanceForType
                    {
                        get { return Types.County.DefaultInstance; }
                    }

                    public override Types.County BuildPartial()
                    {
                        // If no change was made since the last build, the same instance is
                        // returned again.
                        if (resultIsReadOnly)
                        {
                            return result;
                        }
                        // Marking result read-only means later changes through this builder work
                        // on a copy, so the message returned here stays as it is.
                        resultIsReadOnly = true;
                        return result.MakeReadOnly();
                    }

                    public override Builder MergeFrom(IS.Protobuf.Interfaces.IMessage other)
                    {
                        // A County takes the typed field-by-field merge below; any other message
                        // is passed to the base class MergeFrom.
                        if (other is Types.County)
                        {
                            return MergeFrom((Types.County)other);
                        }
                        else
                        {
                            base.MergeFrom(other);
                            return this;
                        }
                    }

                    public override Builder MergeFrom(Types.County other)
                    {
                        // Reference check: merging the default instance changes nothing, so the
                        // method returns without making a copy.
                        if (other == Types.County.DefaultInstance) return this;
                        PrepareBuilder();
                        // Only fields the other message has set are copied, and they overwrite
                        // this builder's values; fields it lacks leave the builder's values alone.
                        // For example, merging County{countycode=5} into a builder holding
                        // statecode 6 gives statecode 6 and countycode 5.
                        if (other.HasStatecode)
                        {
                            Statecode = other.Statecode;
                        }
                        if (other.HasCountycode)
                        {
                            Countycode = other.Countycode;
                        }
                        // The other message's unknown fields are merged in as well, so fields this
                        // code does not know about are carried along.
                        this.MergeUnknownFields(other.UnknownFields);
                        return this;
                    }

                    public override Builder MergeFrom(IS.Protobuf.Interfaces.ICodedInputStream input)
                    {
                        // Uses ExtensionRegistry.Empty, so no extensions are registered for this
                        // read.
                        return MergeFrom(input, IS.Protobuf.ExtensionRegistry.Empty);
                    }

                    /// <summary>
                    /// Same read loop as the CustomIniSettings reader: tag 8 is statecode (field 1,
                    /// varint) and tag 16 is countycode (field 2, varint). Any other tag becomes an
                    /// unknown field, and an end-group tag ends the read early.
                    /// </summary>
                    public override Builder MergeFrom(IS.Protobuf.Interfaces.ICodedInputStream input, IS.Protobuf.ExtensionRegistry extensionRegistry)
                    {
                        PrepareBuilder();
                        UnknownFieldSet.Builder unknownFields = null;
                        uint tag;
                        string field_name;
                        while (input.ReadTag(out tag, out field_name))
                        {
                            if (tag == 0 && field_name != null)
                            {
                                // Depends on _countyFieldNames staying sorted ordinally and lined
                                // up, index for index, with _countyFieldTags.
                                int field_ordinal = global::System.Array.BinarySearch(Types.County._countyFieldNames, field_name, global::System.StringComparer.Ordinal);
                                if (field_ordinal >= 0)
                                    tag = Types.County._countyFieldTags[field_ordinal];
                                else
                                {
                                    if (unknownFields == null)
                                    {
                                        unknownFields = IS.Protobuf.UnknownFieldSet.CreateBuilder(this.UnknownFields);
                                    }
                                    ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                                    continue;
                                }
                            }
                            switch (tag)
                            {
                                case 0:
                                    {
                                        throw IS.Protobuf.InvalidProtocolBufferException.InvalidTag();
                                    }
                                default:
                                    {
                                        if (IS.Protobuf.WireFormat.IsEndGroupTag(tag))
                                        {
                                            if (unknownFields != null)
                                            {
                                                this.UnknownFields = unknownFields.Build();
                                            }
                                            return this;
                                        }
                                        if (unknownFields == null)
                                        {
                                            unknownFields = IS.Protobuf.UnknownFieldSet.CreateBuilder(this.UnknownFields);
                                        }
                                        ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                                        break;
                                    }
                                case 8:
                                    {
                                        // If a field appears more than once in the input, each
                                        // occurrence overwrites the one before, so the last value
                                        // read wins.
                                        result.hasStatecode = input.ReadInt32(ref result.statecode_);
                                        break;
                                    }
                                case 16:
                                    {
                                        result.hasCountycode = input.ReadInt32(ref result.countycode_);
                                        break;
                                    }
                            }
                        }

                        if (unknownFields != null)
                        {
                            this.UnknownFields = unknownFields.Build();
                        }
                        return this;
                    }


                    /// <summary>
                    /// Reads result directly without PrepareBuilder, so asking whether a field is
                    /// set never triggers a copy.
                    /// </summary>
                    public bool HasStatecode
                    {
                        get { return result.hasStatecode; }
                    }
                    public int Statecode
                    {
                        get { return result.Statecode; }
                        set { SetStatecode(value); }
                    }
                    public Types.County.Builder SetStatecode(int value)
                    {
                        // The first setter call copies any shared instance; later calls find the
                        // flag already cleared and write to the same private copy.
                        PrepareBuilder();
                        result.hasStatecode = true;
                        result.statecode_ = value;
                        return this;
                    }
                    public Types.County.Builder ClearStatecode()
                    {
                        // Clearing the flag makes WriteTo and CalcSerializedSize skip the field,
                        // and the value goes back to 0.
                        PrepareBuilder();
                        result.hasStatecode = false;
                        result.statecode_ = 0;
                        return this;
                    }

                    public bool HasCountycode
                    {
                        get { return result.hasCountycode; }
                    }
                    public int Countycode
                    {
                        get { return result.Countycode; }
                        set { SetCountycode(value); }
                    }
                    public Types.County.Builder SetCountycode(int value)
                    {
                        // Same copy-before-write rule as SetStatecode, applied to countycode.
                        PrepareBuilder();
                        result.hasCountycode = true;
                        result.countycode_ = value;
                        return this;
                    }
                    public Types.County.Builder ClearCountycode()
                    {
                        PrepareBuilder();
                        result.hasCountycode = false;
                        result.countycode_ = 0;
                        return this;
                    }
                }

                /// <summary>
                /// The static constructor reads Proto.ChannelLineup.Descriptor and throws away the
                /// comparison. Its only effect is to make the runtime initialize
                /// Proto.ChannelLineup, whose static members supply County's descriptor and
                /// accessor table.
                /// </summary>
                static County()
                {
                    object.ReferenceEquals(Proto.ChannelLineup.Descriptor, null);
                }
            }

            [DebuggerNonUserCode]
            sealed public partial class AccessControl : IS.Protobuf.GeneratedMessage<Types.AccessControl, Types.AccessControl.Builder>
            {
                /// <summary>
                /// AccessControl is a message that cannot be changed once built, with a uint list
                /// id (field 1) and three strings: list name (field 2), IP address (field 3) and
                /// subnet mask (field 4). Its size cache works as in County, with -1 meaning not
                /// computed yet.
                /// </summary>
                private int memoizedSerializedSize = -1;
                private AccessControl() { }

                private static readonly Types.AccessControl defaultInstance = new Types.AccessControl().MakeReadOnly();
                /// <summary>
                /// Names in ordinal sort order, each paired by index with its tag: ipaddress 26
                /// (field 3), listid 8 (field 1), listname 18 (field 2) and subnetmask 34 (field
                /// 4). The string tags carry wire type 2, which means length-delimited.
                /// </summary>
                private static readonly string[] _accessControlFieldNames = new string[] { "ipaddress", "listid", "listname", "subnetmask" };
                private static readonly uint[] _accessControlFieldTags = new uint[] { 26, 8, 18, 34 };

                public static IS.Protobuf.Descriptors.MessageDescriptor Descriptor
                {
                    get { return Proto.ChannelLineup.internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_AccessControl__Descriptor; }
                }


                public static Types.AccessControl DefaultInstance
                {
                    get { return defaultInstance; }
                }

                public override Types.AccessControl DefaultInstanceForType
                {
                    get { return DefaultInstance; }
                }

                protected override Types.AccessControl ThisMessage
                {
                    get { return this; }
                }

                protected override IS.Protobuf.FieldAccess.FieldAccessorTable<Types.AccessControl, Types.AccessControl.Builder> InternalFieldAccessors
                {
                    get { return Proto.ChannelLineup.internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_AccessControl__FieldAccessorTable; }
                }

                public const int ListidFieldNumber = 1;
                private bool hasListid;
                private uint listid_;
                public bool HasListid
                {
                    get { return hasListid; }
                }
                /// <summary>
                /// CLSCompliant(false) is needed because the getter returns uint.
                /// </summary>
                [global::System.CLSCompliant(false)]
                public uint Listid
                {
                    get { return listid_; }
                }

                public const int ListnameFieldNumber = 2;
                private bool hasListname;
                /// <summary>
                /// The string fields start as the empty string rather than null, so the getters
                /// return the empty string when a field is unset. HasListname is what tells an
                /// unset list name apart from one set to the empty string.
                /// </summary>
                private string listname_ = "";
                public bool HasListname
                {
                    get { return hasListname; }
                }
                public string Listname
                {
                    get { return listname_; }
                }

                public const int IpaddressFieldNumber = 3;
                private bool hasIpaddress;
                private string ipaddress_ = "";
                public bool HasIpaddress
                {
                    get { return hasIpaddress; }
                }
                public string Ipaddress
                {
                    get { return ipaddress_; }
                }

                public const int SubnetmaskFieldNumber = 4;
                private bool hasSubnetmask;
                private string subnetmask_ = "";
                public bool HasSubnetmask
                {
                    get { return hasSubnetmask; }
                }
                public string Subnetmask
                {
                    get { return subnetmask_; }
                }

                /// <summary>
                /// Returns true unconditionally, so an AccessControl with any or none of its four
                /// fields set counts as complete.
                /// </summary>
                public override bool IsInitialized
                {
                    get
                    {
                        return true;
                    }
                }

                public override void WriteTo(IS.Protobuf.Interfaces.ICodedOutputStream output)
                {
                    // Fills the size cache first, as in County.WriteTo.
                    CalcSerializedSize();
                    string[] field_names = _accessControlFieldNames;
                    if (hasListid)
                    {
                        // Fields are written in field-number order, while field_names is indexed
                        // by sorted position: listid uses index 1, listname 2, ipaddress 0 and
                        // subnetmask 3.
                        output.WriteUInt32(1, field_names[1], Listid);
                    }
                    if (hasListname)
                    {
                        output.WriteString(2, field_names[2], Listname);
                    }
                    if (hasIpaddress)
                    {
                        output.WriteString(3, field_names[0], Ipaddress);
                    }
                    if (hasSubnetmask)
                    {
                        output.WriteString(4, field_names[3], Subnetmask);
                    }
                    // Unknown fields kept from parsing are written after the four known fields.
                    UnknownFields.WriteTo(output);
                }

                public override int SerializedSize
                {
                    get
                    {
                        int size = memoizedSerializedSize;
                        if (size != -1) return size;

                        return CalcSerializedSize();
                    }
                }

                /// <summary>
                /// Adds up the cost of each set field and caches the total. For example, listid 300
                /// costs 1 tag byte plus 2 varint bytes, which is 3; listname abc costs 1 tag byte,
                /// 1 length byte and 3 UTF-8 bytes, which is 5; together that makes 8 before the
                /// unknown fields are added.
                /// </summary>
                private int CalcSerializedSize()
                {
                    int size = memoizedSerializedSize;
                    if (size != -1) return size;

                    size = 0;
                    if (hasListid)
                    {
                        size += IS.Protobuf.CodedOutputStream.ComputeUInt32Size(1, Listid);
                    }
                    if (hasListname)
                    {
                        size += IS.Protobuf.CodedOutputStream.ComputeStringSize(2, Listname);
                    }
                    if (hasIpaddress)
                    {
                        size += IS.Protobuf.CodedOutputStream.ComputeStringSize(3, Ipaddress);
                    }
                    if (hasSubnetmask)
                    {
                        size += IS.Protobuf.CodedOutputStream.ComputeStringSize(4, Subnetmask);
                    }
                    size += UnknownFields.SerializedSize;
                    memoizedSerializedSize = size;
                    return size;
                }


                public static Types.AccessControl ParseFrom(IS.Protobuf.ByteString data)
                {
                    // Each ParseFrom overload starts a fresh builder, merges the input through
                    // AbstractBuilderLite and calls BuildParsed, the same way County does.
                    return ((IS.Protobuf.AbstractBuilderLite<Types.AccessControl, Builder>)CreateBuilder()).MergeFrom(data).BuildParsed();
                }
                public static Types.AccessControl ParseFrom(IS.Protobuf.ByteString data, IS.Protobuf.ExtensionRegistry extensionRegistry)
                {
                    return ((IS.Protobuf.AbstractBuilderLite<Types.AccessControl, Builder>)CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
                }
                public static Types.AccessControl ParseFrom(byte[] data)
                {
                    return ((IS.Protobuf.AbstractBuilderLite<Types.AccessControl, Builder>)CreateBuilder()).MergeFrom(data).BuildParsed();
                }
                public static Types.AccessControl ParseFrom(byte[] data, IS.Protobuf.ExtensionRegistry extensionRegistry)
                {
                    return ((IS.Protobuf.AbstractBuilderLite<Types.AccessControl, Builder>)CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
                }
                public static Types.AccessControl ParseFrom(global::System.IO.Stream input)
                {
                    return ((IS.Protobuf.AbstractBuilderLite<Types.AccessControl, Builder>)CreateBuilder()).MergeFrom(input).BuildParsed();
                }
                public static Types.AccessControl ParseFrom(global::System.IO.Stream input, IS.Protobuf.ExtensionRegistry extensionRegistry)
                {
                    return ((IS.Protobuf.AbstractBuilderLite<Types.AccessControl, Builder>)CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
                }
                public static Types.AccessControl ParseDelimitedFrom(global::System.IO.Stream input)
                {
                    // Reads a varint length prefix first, so several AccessControl messages can
                    // follow one another in a single stream.
                    return ((IS.Protobuf.AbstractBuilderLite<Types.AccessControl, Builder>)CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
                }
                public static Types.AccessControl ParseDelimitedFrom(global::System.IO.Stream input, IS.Protobuf.ExtensionRegistry extensionRegistry)
                {
                    return ((IS.Protobuf.AbstractBuilderLite<Types.AccessControl, Builder>)CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
                }
                public static Types.AccessControl ParseFrom(IS.Protobuf.Interfaces.ICodedInputStream input)
                {
                    return ((IS.Protobuf.AbstractBuilderLite<Types.AccessControl, Builder>)CreateBuilder()).MergeFrom(input).BuildParsed();
                }
                public static Types.AccessControl ParseFrom(IS.Protobuf.Interfaces.ICodedInputStream input, IS.Protobuf.ExtensionRegistry extensionRegistry)
                {
                    return ((IS.Protobuf.AbstractBuilderLite<Types.AccessControl, Builder>)CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
                }
                /// <summary>
                /// Returns the instance unchanged; whether it may be written is tracked only by the
                /// builder's resultIsReadOnly flag.
                /// </summary>
                private Types.AccessControl MakeReadOnly()
                {
                    return this;
                }

                public static Builder CreateBuilder() { return new Builder(); }
                /// <summary>
                /// The new builder shares this instance until its first change, and then copies it.
                /// </summary>
                public override Builder ToBuilder() { return CreateBuilder(this); }
                public override Builder CreateBuilderForType() { return new Builder(); }
                public static Builder CreateBuilder(Types.AccessControl prototype)
                {
                    return new Builder(prototype);
                }

                [DebuggerNonUserCode]
                sealed public partial class Builder : IS.Protobuf.GeneratedBuilder<Types.AccessControl, Types.AccessControl.Builder>
                {
                    /// <summary>
                    /// Same copy-on-write scheme as County.Builder: resultIsReadOnly is true while
                    /// result is shared, and PrepareBuilder replaces result with a private copy
                    /// before the first write.
                    /// </summary>
                    private bool resultIsReadOnly;
                    private Types.AccessControl result;

                    protected override Types.AccessControl.Builder ThisBuilder
                    {
                        get { return this; }
                    }
                    public Builder() { result = Types.AccessControl.DefaultInstance; resultIsReadOnly = true; }
                    internal Builder(Types.AccessControl cloneFrom)
                    {
                        result = cloneFrom;
                        resultIsReadOnly = true;
                    }

                    private Types.AccessControl PrepareBuilder()
                    {
                        // The flag is cleared before MergeFrom(original) so that this merge, which
                        // prepares the builder itself, does not start another copy.
                        if (resultIsReadOnly)
                        {
                            Types.AccessControl original = result;
                            result = new Types.AccessControl();
                            resultIsReadOnly = false;
                            MergeFrom(original);
                        }
                        return result;
                    }

                    public override bool IsInitialized
                    {
                        get { return result.IsInitialized; }
                    }

                    protected override Types.AccessControl MessageBeingBuilt
                    {
                        // The base class gets result only after PrepareBuilder has made it a
                        // private copy.
                        get { return PrepareBuilder(); }
                    }

                    public override Types.AccessControl.Builder Clear()
                    {
                        // Goes back to the shared default instance without allocating; the next
                        // change will copy it.
                        result = Types.AccessControl.DefaultInstance;
                        resultIsReadOnly = true;
                        return this;
                    }

                    public override Types.AccessControl.Builder Clone()
                    {
                        // A read-only result can be shared between the two builders; a writable
                        // one is copied through MergeFrom so the two builders never change the
                        // same object.
                        if (resultIsReadOnly)
                        {
                            return new Types.AccessControl.Builder(result);
                        }
                        else
                        {
                            return new Types.AccessControl.Builder().MergeFrom(result);
                        }
                    }

                    public override IS.Protobuf.Descriptors.MessageDescriptor DescriptorForType
                    {
                        get { return Types.AccessControl.Descriptor; }
                    }

                    public override Types.AccessControl DefaultInstanceForType
                    {
                        get { return Types.AccessControl.DefaultInstance; }
                    }

                    public override Types.AccessControl BuildPartial()
                    {
                        // Returns the same instance again if nothing changed since the last build;
                        // otherwise it marks result read-only so that later changes copy it first.
                        if (resultIsReadOnly)
                        {
                            return result;
                        }
                        resultIsReadOnly = true;
                        return result.MakeReadOnly();
                    }

                    public override Builder MergeFrom(IS.Protobuf.Interfaces.IMessage other)
                    {
                        // An AccessControl goes to the typed MergeFrom(Types.AccessControl)
                        // overload; any other message is passed to the base class MergeFrom.
                        if (other is Types.AccessControl)
                        {
                            return MergeFrom((Types.AccessControl)other);
                        }
                        else
                        {
                            base.MergeFrom(other);
                            return this;
                        }
                    }

                }

                static AccessControl()
                {
                    // Reading Proto.ChannelLineup.Descriptor makes the runtime initialize
                    // Proto.ChannelLineup before AccessControl's descriptor and accessor table are
                    // used.
                    object.ReferenceEquals(Proto.ChannelLineup.Descriptor, null);
                }
            }
        }
    }

}
#pragma warning restore 1591, 0612
