/*
 * Defines two message types nested in SubscriberInfo's Types class, serialized in the protocol
 * buffer wire format. AddressInfo holds an address string and an AddressType; ContactInfo holds a
 * subscriber name, a default phone number and dial-by-name digits. Each message keeps a has-flag
 * per field, caches its serialized size, and gets every ParseFrom result through its own Builder.
 * A Builder shares the message it starts from until the first change, then copies it into a
 * private instance, and BuildPartial hands that instance out and goes back to sharing. Parsing
 * maps wire tags, or field names looked up in a sorted array, to fields, and keeps anything it
 * does not recognize in UnknownFields so it is written back out.
 */
namespace BrasaNo.Protos.SubscriberInfoProto
{
    public sealed partial class SubscriberInfo : IS.Protobuf.GeneratedMessage<SubscriberInfo, SubscriberInfo.Builder>
    {
        #region Nested types
        public static partial class Types
        {
            public sealed partial class AddressInfo : IS.Protobuf.GeneratedMessage<AddressInfo, AddressInfo.Builder>
            {
                public override AddressInfo DefaultInstanceForType
                {
                    get { return DefaultInstance; }
                }

                protected override AddressInfo ThisMessage
                {
                    get { return this; }
                }

                public static IS.Protobuf.Descriptors.MessageDescriptor Descriptor
                {
                    // The descriptor lives on the file-level Proto.SubscriberInfo class, so
                    // reflection-based code and DescriptorForType on the builder resolve to the
                    // same object.
                    get { return global::BrasaNo.Protos.SubscriberInfoProto.Proto.SubscriberInfo.internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_AddressInfo__Descriptor; }
                }

                protected override IS.Protobuf.FieldAccess.FieldAccessorTable<AddressInfo, AddressInfo.Builder> InternalFieldAccessors
                {
                    // The accessor table also comes from the file-level class; the generic base
                    // class uses it to reach fields by descriptor rather than through the typed
                    // properties below.
                    get { return global::BrasaNo.Protos.SubscriberInfoProto.Proto.SubscriberInfo.internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_AddressInfo__FieldAccessorTable; }
                }

                /// <summary>
                /// Address returns its backing value whether or not it was set, so HasAddress is
                /// the only way to tell an unset address from one explicitly set to the same text.
                /// </summary>
                public bool HasAddress
                {
                    get { return hasAddress; }
                }

                public string Address
                {
                    get { return address_; }
                }

                public bool HasType
                {
                    get { return hasType; }
                }

                /// <summary>
                /// Like Address, Type is readable even when HasType is false; it then returns
                /// whatever value the backing field holds, which ClearType on the builder sets to
                /// AddressType.DN.
                /// </summary>
                public global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.AddressType Type
                {
                    get { return type_; }
                }

                /// <summary>
                /// Address is the only required field here: a message without it reports false,
                /// while a missing Type is allowed.
                /// </summary>
                public override bool IsInitialized
                {
                    get
                    {
                        if (!hasAddress) return false;
                        return true;
                    }
                }

                /// <summary>
                /// Writes known fields in field-number order, each only when its has-flag is set,
                /// so unset fields take no bytes on the wire.
                /// </summary>
                public override void WriteTo(IS.Protobuf.Interfaces.ICodedOutputStream output)
                {
                    // Reading SerializedSize fills memoizedSerializedSize before any bytes are
                    // written; the local value itself is not used afterwards.
                    int size = SerializedSize;
                    // The names array is sorted, so its index is not the field number: index 0 is
                    // "address" for field 1 and index 1 is "type" for field 2.
                    string[] field_names = _addressInfoFieldNames;
                    if (hasAddress)
                    {
                        output.WriteString(1, field_names[0], Address);
                    }
                    if (hasType)
                    {
                        // The enum is passed both as its integer and as the enum value, letting
                        // the output stream pick whichever form it writes.
                        output.WriteEnum(2, field_names[1], (int)Type, Type);
                    }
                    // Unknown fields go out after the known ones, so data kept from parsing a
                    // newer sender survives a read and write round trip.
                    UnknownFields.WriteTo(output);
                }

                public override int SerializedSize
                {
                    get
                    {
                        // -1 marks the size as not yet computed; any other value is returned
                        // straight from the cache.
                        int size = memoizedSerializedSize;
                        if (size != -1) return size;

                        return CalcSerializedSize();
                    }
                }

                /// <summary>
                /// Sums each present field's tag plus payload size; for example an Address of "abc"
                /// costs 1 tag byte, 1 length byte and 3 bytes of text, so 5 in total, and a small
                /// Type value adds 2 more.
                /// </summary>
                private int CalcSerializedSize()
                {
                    // The cache is checked again so a direct call, not only one through
                    // SerializedSize, skips the work once the size is known.
                    int size = memoizedSerializedSize;
                    if (size != -1)
                        return size;

                    size = 0;
                    if (hasAddress)
                    {
                        size += IS.Protobuf.CodedOutputStream.ComputeStringSize(1, Address);
                    }
                    if (hasType)
                    {
                        size += IS.Protobuf.CodedOutputStream.ComputeEnumSize(2, (int)Type);
                    }
                    size += UnknownFields.SerializedSize;
                    // The cached size is never reset in this class, so it stays correct only while
                    // this instance's fields are not changed after the first size request.
                    memoizedSerializedSize = size;
                    return size;
                }
                /// <summary>
                /// Every ParseFrom overload follows one pattern: a fresh builder merges the input,
                /// then BuildParsed from the base builder produces the message.
                /// </summary>
                public static AddressInfo ParseFrom(IS.Protobuf.ByteString data)
                {
                    return ((Builder)CreateBuilder()).MergeFrom(data).BuildParsed();
                }
                public static AddressInfo ParseFrom(IS.Protobuf.ByteString data, IS.Protobuf.ExtensionRegistry extensionRegistry)
                {
                    return ((Builder)CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
                }
                public static AddressInfo ParseFrom(byte[] data)
                {
                    return ((Builder)CreateBuilder()).MergeFrom(data).BuildParsed();
                }
                public static AddressInfo ParseFrom(byte[] data, IS.Protobuf.ExtensionRegistry extensionRegistry)
                {
                    return ((Builder)CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
                }
                public static AddressInfo ParseFrom(global::System.IO.Stream input)
                {
                    return ((Builder)CreateBuilder()).MergeFrom(input).BuildParsed();
                }
                public static AddressInfo ParseFrom(global::System.IO.Stream input, IS.Protobuf.ExtensionRegistry extensionRegistry)
                {
                    return ((Builder)CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
                }
                /// <summary>
                /// Delimited parsing first reads a varint length prefix and then only that many
                /// bytes, so several messages can be read one after another from one stream.
                /// </summary>
                public static AddressInfo ParseDelimitedFrom(global::System.IO.Stream input)
                {
                    return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
                }
                public static AddressInfo ParseDelimitedFrom(global::System.IO.Stream input, IS.Protobuf.ExtensionRegistry extensionRegistry)
                {
                    return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
                }
                public static AddressInfo ParseFrom(IS.Protobuf.Interfaces.ICodedInputStream input)
                {
                    return ((Builder)CreateBuilder()).MergeFrom(input).BuildParsed();
                }
                public static AddressInfo ParseFrom(IS.Protobuf.Interfaces.ICodedInputStream input, IS.Protobuf.ExtensionRegistry extensionRegistry)
                {
                    return ((Builder)CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
                }
                /// <summary>
                /// No copy is made and nothing is frozen; whether the instance may still change is
                /// tracked only by the builder's resultIsReadOnly flag.
                /// </summary>
                private AddressInfo MakeReadOnly()
                {
                    return this;
                }

                public static Builder CreateBuilder() { return new Builder(); }
                public override Builder ToBuilder() { return CreateBuilder(this); }
                public override Builder CreateBuilderForType() { return new Builder(); }
                /// <summary>
                /// The new builder shares the prototype itself and copies it only when a field is
                /// first changed, so ToBuilder followed by reading costs no allocation.
                /// </summary>
                public static Builder CreateBuilder(AddressInfo prototype)
                {
                    return new Builder(prototype);
                }

                [global::System.Diagnostics.DebuggerNonUserCode()]
                public sealed class Builder : IS.Protobuf.GeneratedBuilder<AddressInfo, Builder>
                {
                    /// <summary>
                    /// True while result is shared with someone else (the default instance, a
                    /// prototype, or a message already handed out by BuildPartial); any write must
                    /// copy it first.
                    /// </summary>
                    private bool resultIsReadOnly;
                    private AddressInfo result;

                    protected override Builder ThisBuilder
                    {
                        get { return this; }
                    }
                    /// <summary>
                    /// Starts from the shared default instance instead of allocating, deferring
                    /// allocation until the first write through PrepareBuilder.
                    /// </summary>
                    public Builder()
                    {
                        result = AddressInfo.DefaultInstance;
                        resultIsReadOnly = true;
                    }
                    internal Builder(AddressInfo cloneFrom)
                    {
                        result = cloneFrom;
                        resultIsReadOnly = true;
                    }

                    /// <summary>
                    /// Copy-on-write step called before every mutation: when result is shared, a
                    /// new private instance is made and the old values are merged into it, so the
                    /// shared message is never changed.
                    /// </summary>
                    private AddressInfo PrepareBuilder()
                    {
                        if (resultIsReadOnly)
                        {
                            AddressInfo original = result;
                            result = new AddressInfo();
                            // The flag is cleared before MergeFrom runs, because MergeFrom itself
                            // calls PrepareBuilder; with the flag already false that inner call
                            // returns at once instead of copying again.
                            resultIsReadOnly = false;
                            // When original is the default instance, MergeFrom returns without
                            // copying anything, which leaves the new instance at its default
                            // values.
                            MergeFrom(original);
                        }
                        return result;
                    }

                    public override bool IsInitialized
                    {
                        // Reads result without calling PrepareBuilder, so checking required fields
                        // never forces a copy of a shared message.
                        get { return result.IsInitialized; }
                    }

                    protected override AddressInfo MessageBeingBuilt
                    {
                        get { return PrepareBuilder(); }
                    }

                    /// <summary>
                    /// Resets by pointing back at the shared default instance rather than clearing
                    /// fields, so a message earlier returned by BuildPartial keeps its values.
                    /// </summary>
                    public override Builder Clear()
                    {
                        result = AddressInfo.DefaultInstance;
                        resultIsReadOnly = true;
                        return this;
                    }

                    /// <summary>
                    /// A shared result can be shared again by the clone; a private one must be
                    /// copied, otherwise the two builders would write into the same instance.
                    /// </summary>
                    public override Builder Clone()
                    {
                        if (resultIsReadOnly)
                        {
                            return new Builder(result);
                        }
                        else
                        {
                            return new Builder().MergeFrom(result);
                        }
                    }

                    public override IS.Protobuf.Descriptors.MessageDescriptor DescriptorForType
                    {
                        get { return global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.AddressInfo.Descriptor; }
                    }

                    public override AddressInfo DefaultInstanceForType
                    {
                        get { return global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.AddressInfo.DefaultInstance; }
                    }

                    /// <summary>
                    /// Returns the instance being built and marks it shared, so the caller's
                    /// message is never changed by later builder calls; those calls copy it first.
                    /// </summary>
                    public override AddressInfo BuildPartial()
                    {
                        // Already shared means nothing was changed since the last build or since
                        // construction, so the same instance is returned again.
                        if (resultIsReadOnly)
                        {
                            return result;
                        }
                        resultIsReadOnly = true;

                        return result.MakeReadOnly();
                    }

                    /// <summary>
                    /// A message of this exact type takes the typed merge below; any other message
                    /// is handed to the base class's general merge.
                    /// </summary>
                    public override Builder MergeFrom(IS.Protobuf.Interfaces.IMessage other)
                    {
                        if (other is AddressInfo)
                        {
                            return MergeFrom((AddressInfo)other);
                        }
                        else
                        {
                            base.MergeFrom(other);
                            return this;
                        }
                    }

                    public override Builder MergeFrom(AddressInfo other)
                    {
                        // Merging the default instance would copy nothing, so it returns before
                        // PrepareBuilder and avoids forcing a copy.
                        if (other == global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.AddressInfo.DefaultInstance)
                            return this;
                        PrepareBuilder();
                        // Only fields set in other overwrite this builder's values; fields unset
                        // there keep their current values here.
                        if (other.HasAddress)
                        {
                            Address = other.Address;
                        }
                        if (other.HasType)
                        {
                            Type = other.Type;
                        }
                        // Unknown fields from other are added to this builder's own, so both sets
                        // are kept.
                        this.MergeUnknownFields(other.UnknownFields);
                        return this;
                    }

                    public override Builder MergeFrom(IS.Protobuf.Interfaces.ICodedInputStream input)
                    {
                        return MergeFrom(input, IS.Protobuf.ExtensionRegistry.Empty);
                    }

                    /// <summary>
                    /// Reads tags until the stream reports no more, dispatching each to its field;
                    /// tag values combine field number and wire type, e.g. 10 is field 1
                    /// length-delimited and 16 is field 2 varint.
                    /// </summary>
                    public override Builder MergeFrom(IS.Protobuf.Interfaces.ICodedInputStream input, IS.Protobuf.ExtensionRegistry extensionRegistry)
                    {
                        PrepareBuilder();
                        // The unknown-field builder is made only when first needed, seeded with
                        // the fields already held, and stored back once at the end or at an
                        // end-group tag.
                        IS.Protobuf.UnknownFieldSet.Builder unknownFields = null;
                        uint tag;
                        string field_name;
                        while (input.ReadTag(out tag, out field_name))
                        {
                            // A zero tag that comes with a name means the input names its fields
                            // instead of numbering them; the name is turned into the matching wire
                            // tag before dispatch.
                            if (tag == 0 && field_name != null)
                            {
                                // Ordinal binary search requires _addressInfoFieldNames to stay
                                // sorted by ordinal order, with _addressInfoFieldTags kept in the
                                // same order.
                                int field_ordinal = global::System.Array.BinarySearch(_addressInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
                                if (field_ordinal >= 0)
                                    tag = _addressInfoFieldTags[field_ordinal];
                                else
                                {
                                    if (unknownFields == null)
                                    {
                                        unknownFields = IS.Protobuf.UnknownFieldSet.CreateBuilder(this.UnknownFields);
                                    }
                                    // A name with no match is stored as an unknown field and the
                                    // loop moves on, so unrecognized named input is kept rather
                                    // than rejected.
                                    ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                                    continue;
                                }
                            }
                            switch (tag)
                            {
                                case 0:
                                    {
                                        // A zero tag with no name cannot identify any field, so
                                        // parsing stops with an exception.
                                        throw IS.Protobuf.InvalidProtocolBufferException.InvalidTag();
                                    }
                                default:
                                    {
                                        // An end-group tag ends this message when it is nested as
                                        // a group; unknown fields read so far are saved before
                                        // returning early.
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
                                        // Any other unrecognized tag is read and kept in the
                                        // unknown fields instead of being skipped.
                                        ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                                        break;
                                    }
                                case 10:
                                    {
                                        // Reads straight into the private result's field; this is
                                        // valid because PrepareBuilder ran at the top of the
                                        // method, so result is no longer shared.
                                        result.hasAddress = input.ReadString(ref result.address_);
                                        break;
                                    }
                                case 16:
                                    {
                                        object unknown;
                                        // ReadEnum returns false when the number is not a defined
                                        // AddressType; HasType then stays unchanged and the raw
                                        // number comes back in unknown.
                                        if (input.ReadEnum(ref result.type_, out unknown))
                                        {
                                            result.hasType = true;
                                        }
                                        else if (unknown is int)
                                        {
                                            if (unknownFields == null)
                                            {
                                                unknownFields = IS.Protobuf.UnknownFieldSet.CreateBuilder(this.UnknownFields);
                                            }
                                            // An undefined enum number is kept as a varint under
                                            // field 2, so writing the message back out preserves
                                            // the sender's value.
                                            unknownFields.MergeVarintField(2, (ulong)(int)unknown);
                                        }
                                        break;
                                    }
                            }
                        }

                        // Reached when the stream simply ends without an end-group tag; collected
                        // unknown fields are stored the same way as in the end-group case.
                        if (unknownFields != null)
                        {
                            this.UnknownFields = unknownFields.Build();
                        }
                        return this;
                    }


                    #region Properties

                    /// <summary>
                    /// The read-only properties read from result directly, so they never trigger a
                    /// copy of a shared instance.
                    /// </summary>
                    public bool HasAddress
                    {
                        get { return result.HasAddress; }
                    }
                    public string Address
                    {
                        get { return result.Address; }
                        set { SetAddress(value); }
                    }
                    /// <summary>
                    /// Null is rejected before PrepareBuilder, so a failed call leaves the builder
                    /// and any shared message untouched.
                    /// </summary>
                    public Builder SetAddress(string value)
                    {
                        IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
                        PrepareBuilder();
                        result.hasAddress = true;
                        result.address_ = value;
                        return this;
                    }
                    /// <summary>
                    /// Clearing sets the has-flag to false and the text back to empty, matching the
                    /// state of a fresh message.
                    /// </summary>
                    public Builder ClearAddress()
                    {
                        PrepareBuilder();
                        result.hasAddress = false;
                        result.address_ = "";
                        return this;
                    }

                    public bool HasType
                    {
                        get { return result.HasType; }
                    }
                    public global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.AddressType Type
                    {
                        get { return result.Type; }
                        set { SetType(value); }
                    }
                    /// <summary>
                    /// No null check is needed here because AddressType is a value type; any value,
                    /// defined or not, is stored as given.
                    /// </summary>
                    public Builder SetType(global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.AddressType value)
                    {
                        PrepareBuilder();
                        result.hasType = true;
                        result.type_ = value;
                        return this;
                    }
                    /// <summary>
                    /// After clearing, HasType is false and Type reads as AddressType.DN, the same
                    /// value a fresh message returns.
                    /// </summary>
                    public Builder ClearType()
                    {
                        PrepareBuilder();
                        result.hasType = false;
                        result.type_ = global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.AddressType.DN;
                        return this;
                    }

                    #endregion
                }

                /// <summary>
                /// Runs once before the type is first used, creating the shared default instance
                /// and the parallel name and tag tables used by parsing and writing.
                /// </summary>
                static AddressInfo()
                {
                    defaultInstance = new AddressInfo().MakeReadOnly();
                    // Names must stay in ordinal sorted order for the binary search in MergeFrom,
                    // and each tag must sit at the same index as its name.
                    _addressInfoFieldNames = new[] { "address", "type" };
                    _addressInfoFieldTags = new uint[] { 10, 16 };
                    // Touching the file-level Descriptor makes that class run its static setup
                    // before this type is used; the comparison result is thrown away.
                    object.ReferenceEquals(global::BrasaNo.Protos.SubscriberInfoProto.Proto.SubscriberInfo.Descriptor, null);
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public sealed partial class ContactInfo : IS.Protobuf.GeneratedMessage<ContactInfo, ContactInfo.Builder>
            {
                /// <summary>
                /// One shared empty instance is created at type load; builders start from it and
                /// MergeFrom skips it as a source.
                /// </summary>
                private static readonly ContactInfo defaultInstance = new ContactInfo().MakeReadOnly();
                /// <summary>
                /// Sorted by ordinal order for binary search, so "dialByNameDigits" comes first
                /// even though it is field 3.
                /// </summary>
                private static readonly string[] _contactInfoFieldNames = new[] { "dialByNameDigits", "subDefaultPhoneNumber", "subName" };
                /// <summary>
                /// Tags line up with the sorted names: 26 is field 3 length-delimited, 18 is field
                /// 2 and 10 is field 1, each computed as field number times 8 plus wire type 2.
                /// </summary>
                private static readonly uint[] _contactInfoFieldTags = new uint[] { 26, 18, 10 };

                #region Constructors
                /// <summary>
                /// The private constructor means new instances come only from the default instance,
                /// the builder or parsing.
                /// </summary>
                private ContactInfo() { }
                #endregion

                public static ContactInfo DefaultInstance
                {
                    get { return defaultInstance; }
                }

                public override ContactInfo DefaultInstanceForType
                {
                    get { return DefaultInstance; }
                }

                protected override ContactInfo ThisMessage
                {
                    get { return this; }
                }

                public static IS.Protobuf.Descriptors.MessageDescriptor Descriptor
                {
                    get { return global::BrasaNo.Protos.SubscriberInfoProto.Proto.SubscriberInfo.internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_ContactInfo__Descriptor; }
                }

                protected override IS.Protobuf.FieldAccess.FieldAccessorTable<ContactInfo, ContactInfo.Builder> InternalFieldAccessors
                {
                    get { return global::BrasaNo.Protos.SubscriberInfoProto.Proto.SubscriberInfo.internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_ContactInfo__FieldAccessorTable; }
                }

                /// <summary>
                /// Field numbers are public constants so callers can refer to fields without
                /// repeating the raw numbers.
                /// </summary>
                public const int SubNameFieldNumber = 1;
                private bool hasSubName;
                public bool HasSubName
                {
                    get { return hasSubName; }
                }

                /// <summary>
                /// String fields start as empty text rather than null, so reading an unset field
                /// returns an empty string.
                /// </summary>
                private string subName_ = "";
                public string SubName
                {
                    get { return subName_; }
                }

                public const int SubDefaultPhoneNumberFieldNumber = 2;
                private bool hasSubDefaultPhoneNumber;
                public bool HasSubDefaultPhoneNumber
                {
                    get { return hasSubDefaultPhoneNumber; }
                }

                private string subDefaultPhoneNumber_ = "";
                public string SubDefaultPhoneNumber
                {
                    get { return subDefaultPhoneNumber_; }
                }

                public const int DialByNameDigitsFieldNumber = 3;
                private bool hasDialByNameDigits;
                public bool HasDialByNameDigits
                {
                    get { return hasDialByNameDigits; }
                }

                private string dialByNameDigits_ = "";
                public string DialByNameDigits
                {
                    get { return dialByNameDigits_; }
                }

                /// <summary>
                /// Both the subscriber name and the default phone number are required; dial-by-name
                /// digits are optional.
                /// </summary>
                public override bool IsInitialized
                {
                    get
                    {
                        if (!hasSubName) return false;
                        if (!hasSubDefaultPhoneNumber) return false;
                        return true;
                    }
                }

                /// <summary>
                /// Fields are written in field-number order, each only when its has-flag is set,
                /// followed by unknown fields.
                /// </summary>
                public override void WriteTo(IS.Protobuf.Interfaces.ICodedOutputStream output)
                {
                    int size = SerializedSize;
                    string[] field_names = _contactInfoFieldNames;
                    if (hasSubName)
                    {
                        // Index 2 of the sorted names is "subName", which belongs to field 1;
                        // indexes in the names array do not follow field numbers.
                        output.WriteString(1, field_names[2], SubName);
                    }
                    if (hasSubDefaultPhoneNumber)
                    {
                        output.WriteString(2, field_names[1], SubDefaultPhoneNumber);
                    }
                    if (hasDialByNameDigits)
                    {
                        output.WriteString(3, field_names[0], DialByNameDigits);
                    }
                    UnknownFields.WriteTo(output);
                }

                /// <summary>
                /// Starts at -1, the value meaning the size has not been computed yet.
                /// </summary>
                private int memoizedSerializedSize = -1;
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
                /// Adds tag, length prefix and text bytes for each present string; a SubName of
                /// "Ann" costs 1 + 1 + 3 = 5 bytes, and unknown fields are added last.
                /// </summary>
                private int CalcSerializedSize()
                {
                    int size = memoizedSerializedSize;
                    if (size != -1)
                        return size;

                    size = 0;
                    if (hasSubName)
                    {
                        size += IS.Protobuf.CodedOutputStream.ComputeStringSize(1, SubName);
                    }
                    if (hasSubDefaultPhoneNumber)
                    {
                        size += IS.Protobuf.CodedOutputStream.ComputeStringSize(2, SubDefaultPhoneNumber);
                    }
                    if (hasDialByNameDigits)
                    {
                        size += IS.Protobuf.CodedOutputStream.ComputeStringSize(3, DialByNameDigits);
                    }
                    size += UnknownFields.SerializedSize;
                    memoizedSerializedSize = size;
                    return size;
                }
                /// <summary>
                /// Like AddressInfo, every overload builds a fresh builder, merges the input and
                /// finishes with BuildParsed.
                /// </summary>
                public static ContactInfo ParseFrom(IS.Protobuf.ByteString data)
                {
                    return ((Builder)CreateBuilder()).MergeFrom(data).BuildParsed();
                }
                public static ContactInfo ParseFrom(IS.Protobuf.ByteString data, IS.Protobuf.ExtensionRegistry extensionRegistry)
                {
                    return ((Builder)CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
                }
                public static ContactInfo ParseFrom(byte[] data)
                {
                    return ((Builder)CreateBuilder()).MergeFrom(data).BuildParsed();
                }
                public static ContactInfo ParseFrom(byte[] data, IS.Protobuf.ExtensionRegistry extensionRegistry)
                {
                    return ((Builder)CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
                }
                public static ContactInfo ParseFrom(global::System.IO.Stream input)
                {
                    return ((Builder)CreateBuilder()).MergeFrom(input).BuildParsed();
                }
                public static ContactInfo ParseFrom(global::System.IO.Stream input, IS.Protobuf.ExtensionRegistry extensionRegistry)
                {
                    return ((Builder)CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
                }
                public static ContactInfo ParseDelimitedFrom(global::System.IO.Stream input)
                {
                    return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
                }
                public static ContactInfo ParseDelimitedFrom(global::System.IO.Stream input, IS.Protobuf.ExtensionRegistry extensionRegistry)
                {
                    return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
                }
                public static ContactInfo ParseFrom(IS.Protobuf.Interfaces.ICodedInputStream input)
                {
                    return ((Builder)CreateBuilder()).MergeFrom(input).BuildParsed();
                }
                public static ContactInfo ParseFrom(IS.Protobuf.Interfaces.ICodedInputStream input, IS.Protobuf.ExtensionRegistry extensionRegistry)
                {
                    return ((Builder)CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
                }
                /// <summary>
                /// Returns this unchanged; immutability is upheld only by the builder marking the
                /// instance shared after BuildPartial.
                /// </summary>
                private ContactInfo MakeReadOnly()
                {
                    return this;
                }

                public static Builder CreateBuilder() { return new Builder(); }
                public override Builder ToBuilder() { return CreateBuilder(this); }
                public override Builder CreateBuilderForType() { return new Builder(); }
                /// <summary>
                /// The prototype is shared until the first change, when PrepareBuilder copies it.
                /// </summary>
                public static Builder CreateBuilder(ContactInfo prototype)
                {
                    return new Builder(prototype);
                }

                [global::System.Diagnostics.DebuggerNonUserCode()]
                public sealed partial class Builder : IS.Protobuf.GeneratedBuilder<ContactInfo, Builder>
                {
                    /// <summary>
                    /// True while result is shared (default, prototype or already built); cleared
                    /// only by PrepareBuilder after making a private copy.
                    /// </summary>
                    private bool resultIsReadOnly;
                    private ContactInfo result;

                    protected override Builder ThisBuilder
                    {
                        get { return this; }
                    }
                    public Builder()
                    {
                        result = ContactInfo.DefaultInstance;
                        resultIsReadOnly = true;
                    }
                    internal Builder(ContactInfo cloneFrom)
                    {
                        result = cloneFrom;
                        resultIsReadOnly = true;
                    }

                    /// <summary>
                    /// Copy-on-write: swaps a shared result for a new instance and merges the old
                    /// values into it, clearing the flag first so the nested MergeFrom does not
                    /// copy again.
                    /// </summary>
                    private ContactInfo PrepareBuilder()
                    {
                        if (resultIsReadOnly)
                        {
                            ContactInfo original = result;
                            result = new ContactInfo();
                            resultIsReadOnly = false;
                            MergeFrom(original);
                        }
                        return result;
                    }

                    public override bool IsInitialized
                    {
                        get { return result.IsInitialized; }
                    }

                    protected override ContactInfo MessageBeingBuilt
                    {
                        get { return PrepareBuilder(); }
                    }

                    /// <summary>
                    /// Points back at the default instance instead of clearing fields in place, so
                    /// messages already built keep their contents.
                    /// </summary>
                    public override Builder Clear()
                    {
                        result = ContactInfo.DefaultInstance;
                        resultIsReadOnly = true;
                        return this;
                    }

                    /// <summary>
                    /// A private result is copied into a new builder so the clone and this builder
                    /// never write into the same instance.
                    /// </summary>
                    public override Builder Clone()
                    {
                        if (resultIsReadOnly)
                        {
                            return new Builder(result);
                        }
                        else
                        {
                            return new Builder().MergeFrom(result);
                        }
                    }

                    public override IS.Protobuf.Descriptors.MessageDescriptor DescriptorForType
                    {
                        get { return global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.ContactInfo.Descriptor; }
                    }

                    public override ContactInfo DefaultInstanceForType
                    {
                        get { return global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.ContactInfo.DefaultInstance; }
                    }

                    /// <summary>
                    /// Hands out the instance and marks it shared, so the next setter call copies
                    /// before writing and the returned message stays as it was.
                    /// </summary>
                    public override ContactInfo BuildPartial()
                    {
                        if (resultIsReadOnly)
                        {
                            return result;
                        }
                        resultIsReadOnly = true;

                        return result.MakeReadOnly();
                    }

                    /// <summary>
                    /// Messages of this exact type take the typed merge; others go to the base
                    /// class's general merge.
                    /// </summary>
                    public override Builder MergeFrom(IS.Protobuf.Interfaces.IMessage other)
                    {
                        if (other is ContactInfo)
                        {
                            return MergeFrom((ContactInfo)other);
                        }
                        else
                        {
                            base.MergeFrom(other);
                            return this;
                        }
                    }

                    /// <summary>
                    /// Fields set in other overwrite values here by going through the builder's
                    /// properties; fields unset in other leave current values alone.
                    /// </summary>
                    public override Builder MergeFrom(ContactInfo other)
                    {
                        // Merging from the default instance is a no-op, so it returns before
                        // PrepareBuilder and avoids an unneeded copy.
                        if (other == global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.ContactInfo.DefaultInstance)
                            return this;
                        PrepareBuilder();
                        if (other.HasSubName)
                        {
                            SubName = other.SubName;
                        }
                        if (other.HasSubDefaultPhoneNumber)
                        {
                            SubDefaultPhoneNumber = other.SubDefaultPhoneNumber;
                        }
                        if (other.HasDialByNameDigits)
                        {
                            DialByNameDigits = other.DialByNameDigits;
                        }
                        // Unknown fields from other are added to this builder's own, so
                        // unrecognized data from both is kept.
                        this.MergeUnknownFields(other.UnknownFields);
                        return this;
                    }

                    /// <summary>
                    /// Stream parsing without a registry uses the empty extension registry.
                    /// </summary>
                    public override Builder MergeFrom(IS.Protobuf.Interfaces.ICodedInputStream input)
                    {
                        return MergeFrom(input, IS.Protobuf.ExtensionRegistry.Empty);
                    }
                }

                static ContactInfo()
                {
                    // Touching the file-level Descriptor makes that class run its static setup
                    // first; the comparison result is discarded.
                    object.ReferenceEquals(global::BrasaNo.Protos.SubscriberInfoProto.Proto.SubscriberInfo.Descriptor, null);
                }
            }
        }
        #endregion
    }
}
