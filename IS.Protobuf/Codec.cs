/*
 * Encodes, decodes, sizes, validates and merges any generated message by walking the
 * FieldAccessors of its FieldAccessorTable and reaching each field through reflection. Write and
 * Size visit set fields in ascending field number and must agree byte for byte, because a nested
 * message's length prefix is taken from SerializedSize before its body is written. Parse reads
 * tags until end of input or an end-group tag, sends fields with the expected wire type through
 * ReadValue and Store into the builder, and keeps everything else as unknown fields. Merge and the
 * singular-message case of ReadValue combine nested messages by re-encoding one and merging the
 * bytes into a builder made from the other.
 */
using System;
using System.Collections;
using IS.Protobuf.FieldAccess;
using IS.Protobuf.Interfaces;
using gp = Google.Protobuf;
using WireType = Google.Protobuf.WireFormat.WireType;
using FieldType = Google.Protobuf.Reflection.FieldDescriptorProto.Types.Type;

namespace IS.Protobuf {
  /// <summary>Reads, writes, sizes and merges a generated message field by field, from its descriptor.</summary>
  internal static class Codec {
    /// <summary>
    /// Singular fields get one tag and value, unpacked repeated fields repeat the tag per element,
    /// and packed ones get a single length-delimited tag with the elements back to back. An empty
    /// repeated field counts as unset, so it writes nothing, not even an empty packed record.
    /// </summary>
    internal static void Write<TMessage, TBuilder>(IMessage message, FieldAccessorTable<TMessage, TBuilder> table, CodedOutputStream output)
        where TMessage : IMessage<TMessage, TBuilder> where TBuilder : IBuilder<TMessage, TBuilder> {
      gp.CodedOutputStream g = output.g;
      foreach (FieldAccessor f in table.FieldsByNumber) {
        if (!f.Has(message)) continue;
        FieldType type = f.Field.FieldType;
        if (!f.Field.IsRepeated) {
          g.WriteTag(f.Field.FieldNumber, WireTypeOf(type));
          WriteValue(output, type, f.Get(message));
        } else if (f.Field.IsPacked) {
          // The length prefix precedes the payload, so the list is sized in a first pass and
          // written in a second; int32 values 1 and 300 give a 1 + 2 = 3 byte payload.
          int size = 0;
          foreach (object value in (IList)f.Get(message)) size += ValueSize(type, value);
          g.WriteTag(f.Field.FieldNumber, WireType.LengthDelimited);
          g.WriteLength(size);
          foreach (object value in (IList)f.Get(message)) WriteValue(output, type, value);
        } else {
          foreach (object value in (IList)f.Get(message)) {
            g.WriteTag(f.Field.FieldNumber, WireTypeOf(type));
            WriteValue(output, type, value);
          }
        }
      }
      message.UnknownFields.WriteTo(output);
    }

    /// <summary>
    /// Starts from the unknown fields' size and adds, per set field, what Write emits for it.
    /// </summary>
    internal static int Size<TMessage, TBuilder>(IMessage message, FieldAccessorTable<TMessage, TBuilder> table)
        where TMessage : IMessage<TMessage, TBuilder> where TBuilder : IBuilder<TMessage, TBuilder> {
      int size = message.UnknownFields.SerializedSize;
      foreach (FieldAccessor f in table.FieldsByNumber) {
        if (!f.Has(message)) continue;
        int tagSize = gp.CodedOutputStream.ComputeTagSize(f.Field.FieldNumber);
        if (!f.Field.IsRepeated) {
          size += tagSize + ValueSize(f.Field.FieldType, f.Get(message));
        } else {
          int data = 0, count = 0;
          foreach (object value in (IList)f.Get(message)) {
            data += ValueSize(f.Field.FieldType, value);
            count++;
          }
          // For field 4 holding int32 values 1, 300 and 5 the payload is 1 + 2 + 1 = 4 bytes:
          // packed gives 1 + 1 + 4 = 6, unpacked 3 * 1 + 4 = 7.
          size += f.Field.IsPacked ? tagSize + gp.CodedOutputStream.ComputeLengthSize(data) + data : count * tagSize + data;
        }
      }
      return size;
    }

    /// <summary>
    /// False on the first unset required field or on any set message field, singular or any list
    /// element, whose own IsInitialized is false, so the check recurses through nested messages.
    /// </summary>
    internal static bool IsInitialized<TMessage, TBuilder>(IMessage message, FieldAccessorTable<TMessage, TBuilder> table)
        where TMessage : IMessage<TMessage, TBuilder> where TBuilder : IBuilder<TMessage, TBuilder> {
      foreach (FieldAccessor f in table.Fields) {
        if (f.Field.IsRequired && !f.Has(message)) return false;
        if (!f.IsMessage || !f.Has(message)) continue;
        if (!f.Field.IsRepeated) {
          if (!((IMessageLite)f.Get(message)).IsInitialized) return false;
        } else {
          foreach (IMessageLite value in (IList)f.Get(message)) {
            if (!value.IsInitialized) return false;
          }
        }
      }
      return true;
    }

    /// <summary>
    /// Repeated elements of other are appended after the builder's, a singular message present on
    /// both sides is merged, and any other singular value set on other overwrites the builder's;
    /// unknown fields are merged last.
    /// </summary>
    internal static void Merge<TMessage, TBuilder>(GeneratedBuilder<TMessage, TBuilder> builder, TMessage other, FieldAccessorTable<TMessage, TBuilder> table)
        where TMessage : GeneratedMessage<TMessage, TBuilder> where TBuilder : GeneratedBuilder<TMessage, TBuilder>, new() {
      foreach (FieldAccessor f in table.Fields) {
        if (!f.Has(other)) continue;
        if (f.Field.IsRepeated) {
          foreach (object value in (IList)f.Get(other)) f.Add(builder, value);
        } else if (f.IsMessage && f.Has(builder.WeakMessageBeingBuilt)) {
          // Fields set in both sub-messages take the incoming values, while those set only in the
          // existing one survive; no extension registry is passed along.
          IBuilderLite sub = ((IGeneratedMessage)f.Get(builder.WeakMessageBeingBuilt)).WeakToBuilder();
          sub.WeakMergeFrom(((IMessageLite)f.Get(other)).ToByteString(), ExtensionRegistry.Empty);
          f.Set(builder, sub.WeakBuild());
        } else {
          f.Set(builder, f.Get(other));
        }
      }
      builder.MergeUnknownFields(other.UnknownFields);
    }

    /// <summary>
    /// A repeated non-length-delimited field arriving length-delimited is read as packed whatever
    /// its packed option says; a field with a wrong wire type or an unknown number is kept whole as
    /// an unknown field.
    /// </summary>
    internal static void Parse<TMessage, TBuilder>(GeneratedBuilder<TMessage, TBuilder> builder, FieldAccessorTable<TMessage, TBuilder> table, gp.CodedInputStream input, ExtensionRegistry extensionRegistry)
        where TMessage : GeneratedMessage<TMessage, TBuilder> where TBuilder : GeneratedBuilder<TMessage, TBuilder>, new() {
      // Created only when a field must be kept as unknown, seeded with the builder's current
      // unknown fields, and assigned back once at the end.
      UnknownFieldSet.Builder unknownFields = null;
      uint tag;
      while ((tag = input.ReadTag()) != 0 && !WireFormat.IsEndGroupTag(tag)) {
        FieldAccessor f = table.Find(gp.WireFormat.GetTagFieldNumber(tag));
        WireType wireType = gp.WireFormat.GetTagWireType(tag);
        if (f != null && f.Field.IsRepeated && wireType == WireType.LengthDelimited && WireTypeOf(f.Field.FieldType) != WireType.LengthDelimited) {
          // The packed payload is copied out and decoded from its own stream until that ends, each
          // element stored as if separately tagged.
          gp.CodedInputStream packed = new gp.CodedInputStream(input.ReadBytes().ToByteArray());
          while (!packed.IsAtEnd) Store(builder, f, ReadValue(packed, f, builder, extensionRegistry), ref unknownFields);
        } else if (f != null && wireType == WireTypeOf(f.Field.FieldType)) {
          Store(builder, f, ReadValue(input, f, builder, extensionRegistry), ref unknownFields);
        } else {
          if (unknownFields == null) unknownFields = UnknownFieldSet.CreateBuilder(builder.UnknownFields);
          unknownFields.MergeFieldFrom(tag, new CodedInputStream(input));
        }
      }
      if (unknownFields != null) builder.UnknownFields = unknownFields.Build();
    }

    /// <summary>
    /// An enum number the generated enum type does not define is kept as an unknown varint on the
    /// same field number instead of being stored.
    /// </summary>
    private static void Store<TMessage, TBuilder>(GeneratedBuilder<TMessage, TBuilder> builder, FieldAccessor f, object value, ref UnknownFieldSet.Builder unknownFields)
        where TMessage : GeneratedMessage<TMessage, TBuilder> where TBuilder : GeneratedBuilder<TMessage, TBuilder>, new() {
      if (f.Field.FieldType == FieldType.Enum && !Enum.IsDefined(f.ElementType, value)) {
        // An enum number this side does not know is kept as an unknown field, as protobuf does.
        if (unknownFields == null) unknownFields = UnknownFieldSet.CreateBuilder(builder.UnknownFields);
        // Sign extension to 64 bits makes -1 the varint 0xFFFFFFFFFFFFFFFF, the ten-byte form an
        // int32 -1 takes on the wire.
        unknownFields.MergeVarintField(f.Field.FieldNumber, (ulong)(long)Convert.ToInt32(value));
      } else if (f.Field.IsRepeated) {
        f.Add(builder, value);
      } else {
        f.Set(builder, value);
      }
    }

    /// <summary>
    /// Enums are converted to the field's generated enum type even for numbers that type does not
    /// define; Store checks that afterwards.
    /// </summary>
    private static object ReadValue<TMessage, TBuilder>(gp.CodedInputStream input, FieldAccessor f, GeneratedBuilder<TMessage, TBuilder> builder, ExtensionRegistry extensionRegistry)
        where TMessage : GeneratedMessage<TMessage, TBuilder> where TBuilder : GeneratedBuilder<TMessage, TBuilder>, new() {
      switch (f.Field.FieldType) {
        case FieldType.Double: return input.ReadDouble();
        case FieldType.Float: return input.ReadFloat();
        case FieldType.Int64: return input.ReadInt64();
        case FieldType.Uint64: return input.ReadUInt64();
        case FieldType.Int32: return input.ReadInt32();
        case FieldType.Fixed64: return input.ReadFixed64();
        case FieldType.Fixed32: return input.ReadFixed32();
        case FieldType.Bool: return input.ReadBool();
        case FieldType.String: return input.ReadString();
        case FieldType.Bytes: return new ByteString(input.ReadBytes().ToByteArray());
        case FieldType.Uint32: return input.ReadUInt32();
        case FieldType.Sfixed32: return input.ReadSFixed32();
        case FieldType.Sfixed64: return input.ReadSFixed64();
        case FieldType.Sint32: return input.ReadSInt32();
        case FieldType.Sint64: return input.ReadSInt64();
        case FieldType.Enum: return Enum.ToObject(f.ElementType, input.ReadEnum());
        case FieldType.Message:
          // A singular message read twice is merged into the one read before, as protobuf does.
          TMessage current = builder.WeakMessageBeingBuilt;
          // A repeated element, or a singular field not yet set, starts from the field default,
          // which for a message is its type's default instance.
          object start = !f.Field.IsRepeated && f.Has(current) ? f.Get(current) : f.Default;
          IBuilderLite sub = ((IGeneratedMessage)start).WeakToBuilder();
          sub.WeakMergeFrom(new ByteString(input.ReadBytes().ToByteArray()), extensionRegistry);
          return sub.WeakBuild();
        default: throw new NotSupportedException("Groups are not supported.");
      }
    }

    /// <summary>
    /// The unboxing casts need the exact boxed type ReadValue produces, so a boxed int in an int64
    /// field throws InvalidCastException.
    /// </summary>
    private static void WriteValue(CodedOutputStream output, FieldType type, object value) {
      gp.CodedOutputStream g = output.g;
      switch (type) {
        case FieldType.Double: g.WriteDouble((double)value); break;
        case FieldType.Float: g.WriteFloat((float)value); break;
        case FieldType.Int64: g.WriteInt64((long)value); break;
        case FieldType.Uint64: g.WriteUInt64((ulong)value); break;
        case FieldType.Int32: g.WriteInt32((int)value); break;
        case FieldType.Fixed64: g.WriteFixed64((ulong)value); break;
        case FieldType.Fixed32: g.WriteFixed32((uint)value); break;
        case FieldType.Bool: g.WriteBool((bool)value); break;
        case FieldType.String: g.WriteString((string)value); break;
        case FieldType.Bytes: g.WriteBytes(gp.ByteString.CopyFrom(((ByteString)value).bytes)); break;
        case FieldType.Uint32: g.WriteUInt32((uint)value); break;
        case FieldType.Sfixed32: g.WriteSFixed32((int)value); break;
        case FieldType.Sfixed64: g.WriteSFixed64((long)value); break;
        case FieldType.Sint32: g.WriteSInt32((int)value); break;
        case FieldType.Sint64: g.WriteSInt64((long)value); break;
        case FieldType.Enum: g.WriteEnum(Convert.ToInt32(value)); break;
        case FieldType.Message:
          IMessageLite message = (IMessageLite)value;
          g.WriteLength(message.SerializedSize);
          message.WriteTo(output);
          break;
        default: throw new NotSupportedException("Groups are not supported.");
      }
    }

    /// <summary>
    /// Tag excluded: fixed-width types take 8 or 4 bytes, bool 1, varints depend on the value, and
    /// length-delimited types include their prefix, so a 200-byte string takes 2 + 200 = 202.
    /// </summary>
    private static int ValueSize(FieldType type, object value) {
      switch (type) {
        case FieldType.Double: case FieldType.Fixed64: case FieldType.Sfixed64: return 8;
        case FieldType.Float: case FieldType.Fixed32: case FieldType.Sfixed32: return 4;
        case FieldType.Bool: return 1;
        case FieldType.Int64: return gp.CodedOutputStream.ComputeInt64Size((long)value);
        case FieldType.Uint64: return gp.CodedOutputStream.ComputeUInt64Size((ulong)value);
        case FieldType.Int32: return gp.CodedOutputStream.ComputeInt32Size((int)value);
        case FieldType.Uint32: return gp.CodedOutputStream.ComputeUInt32Size((uint)value);
        case FieldType.Sint32: return gp.CodedOutputStream.ComputeSInt32Size((int)value);
        case FieldType.Sint64: return gp.CodedOutputStream.ComputeSInt64Size((long)value);
        case FieldType.Enum: return gp.CodedOutputStream.ComputeEnumSize(Convert.ToInt32(value));
        case FieldType.String: return gp.CodedOutputStream.ComputeStringSize((string)value);
        case FieldType.Bytes: return gp.CodedOutputStream.ComputeLengthSize(((ByteString)value).Length) + ((ByteString)value).Length;
        case FieldType.Message:
          int size = ((IMessageLite)value).SerializedSize;
          return gp.CodedOutputStream.ComputeLengthSize(size) + size;
        default: throw new NotSupportedException("Groups are not supported.");
      }
    }

    /// <summary>
    /// Wire type of one element; every integer, bool and enum type falls to the varint default, and
    /// Parse compares the result with each tag's wire type.
    /// </summary>
    private static WireType WireTypeOf(FieldType type) {
      switch (type) {
        case FieldType.Double: case FieldType.Fixed64: case FieldType.Sfixed64: return WireType.Fixed64;
        case FieldType.Float: case FieldType.Fixed32: case FieldType.Sfixed32: return WireType.Fixed32;
        case FieldType.String: case FieldType.Bytes: case FieldType.Message: return WireType.LengthDelimited;
        case FieldType.Group: return WireType.StartGroup;
        default: return WireType.Varint;
      }
    }
  }
}
