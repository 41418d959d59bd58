/*
 * Wraps Google.Protobuf's reader and writer behind this library's ICodedInputStream and
 * ICodedOutputStream, which generated code calls field by field. Each write method emits the tag
 * for its field number with the matching wire type before the value, and each static Compute
 * method returns the same tag-plus-value byte count, so sizes taken beforehand agree with the
 * bytes written. Codec and the builders reach the wrapped reader and writer directly through the
 * internal g fields.
 */
using System;
using System.IO;
using IS.Protobuf.Interfaces;
using gp = Google.Protobuf;

namespace IS.Protobuf {
  /// <summary>Reads the protobuf wire format; Google.Protobuf's reader does the decoding.</summary>
  public sealed class CodedInputStream : ICodedInputStream {
    internal readonly gp.CodedInputStream g;

    internal CodedInputStream(gp.CodedInputStream input) { g = input; }

    public static CodedInputStream CreateInstance(byte[] data) { return new CodedInputStream(new gp.CodedInputStream(data)); }
    /// <summary>
    /// Passing true leaves the caller's stream open when the wrapped reader is disposed.
    /// </summary>
    public static CodedInputStream CreateInstance(Stream input) { return new CodedInputStream(new gp.CodedInputStream(input, true)); }

    public bool IsAtEnd { get { return g.IsAtEnd; } }

    /// <summary>
    /// Field names are never on the wire, so fieldName is always null; false means the wrapped
    /// reader returned tag 0 at end of input.
    /// </summary>
    public bool ReadTag(out uint fieldTag, out string fieldName) {
      fieldName = null;
      fieldTag = g.ReadTag();
      return fieldTag != 0;
    }

    /// <summary>
    /// Reads one length-prefixed block, copies it and lets the builder parse it from a fresh
    /// stream.
    /// </summary>
    public void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry) {
      builder.WeakMergeFrom(new ByteString(g.ReadBytes().ToByteArray()), extensionRegistry);
    }

    /// <summary>
    /// These Read methods always return true.
    /// </summary>
    public bool ReadString(ref string value) { value = g.ReadString(); return true; }
    public bool ReadBytes(ref ByteString value) { value = new ByteString(g.ReadBytes().ToByteArray()); return true; }
    public bool ReadBool(ref bool value) { value = g.ReadBool(); return true; }
    public bool ReadInt32(ref int value) { value = g.ReadInt32(); return true; }
    public bool ReadUInt32(ref uint value) { value = g.ReadUInt32(); return true; }
    public bool ReadInt64(ref long value) { value = g.ReadInt64(); return true; }
    public bool ReadUInt64(ref ulong value) { value = g.ReadUInt64(); return true; }
    public bool ReadDouble(ref double value) { value = g.ReadDouble(); return true; }
    public bool ReadFloat(ref float value) { value = g.ReadFloat(); return true; }

    /// <summary>
    /// On a number T does not define, value keeps what it held, unknown carries the number as a
    /// boxed int and the result is false.
    /// </summary>
    public bool ReadEnum<T>(ref T value, out object unknown) where T : struct {
      int number = g.ReadEnum();
      if (Enum.IsDefined(typeof(T), Enum.ToObject(typeof(T), number))) {
        value = (T)Enum.ToObject(typeof(T), number);
        unknown = null;
        return true;
      }
      unknown = number;
      return false;
    }
  }

  /// <summary>Writes the protobuf wire format; Google.Protobuf's writer does the encoding.</summary>
  public sealed class CodedOutputStream : ICodedOutputStream {
    internal readonly gp.CodedOutputStream g;
    /// <summary>
    /// Kept beside the writer so WriteRawBytes can append to the stream directly.
    /// </summary>
    private readonly Stream output;

    private CodedOutputStream(Stream output) {
      this.output = output;
      g = new gp.CodedOutputStream(output, true);
    }

    public static CodedOutputStream CreateInstance(Stream output) { return new CodedOutputStream(output); }

    public void Flush() { g.Flush(); }

    /// <summary>
    /// Flushing first puts the bytes already buffered in g ahead of data; without it data would
    /// overtake them in the stream.
    /// </summary>
    internal void WriteRawBytes(byte[] data) {
      g.Flush();
      output.Write(data, 0, data.Length);
    }

    /// <summary>
    /// The prefix is SerializedSize, so it must equal what the message's WriteTo then emits.
    /// </summary>
    public void WriteMessage(int fieldNumber, string fieldName, IMessageLite value) {
      g.WriteTag(fieldNumber, gp.WireFormat.WireType.LengthDelimited);
      g.WriteLength(value.SerializedSize);
      value.WriteTo(this);
    }
    public void WriteString(int fieldNumber, string fieldName, string value) { g.WriteTag(fieldNumber, gp.WireFormat.WireType.LengthDelimited); g.WriteString(value); }
    public void WriteBytes(int fieldNumber, string fieldName, ByteString value) { g.WriteTag(fieldNumber, gp.WireFormat.WireType.LengthDelimited); g.WriteBytes(gp.ByteString.CopyFrom(value.bytes)); }
    public void WriteBool(int fieldNumber, string fieldName, bool value) { g.WriteTag(fieldNumber, gp.WireFormat.WireType.Varint); g.WriteBool(value); }
    public void WriteInt32(int fieldNumber, string fieldName, int value) { g.WriteTag(fieldNumber, gp.WireFormat.WireType.Varint); g.WriteInt32(value); }
    public void WriteUInt32(int fieldNumber, string fieldName, uint value) { g.WriteTag(fieldNumber, gp.WireFormat.WireType.Varint); g.WriteUInt32(value); }
    public void WriteInt64(int fieldNumber, string fieldName, long value) { g.WriteTag(fieldNumber, gp.WireFormat.WireType.Varint); g.WriteInt64(value); }
    public void WriteUInt64(int fieldNumber, string fieldName, ulong value) { g.WriteTag(fieldNumber, gp.WireFormat.WireType.Varint); g.WriteUInt64(value); }
    public void WriteDouble(int fieldNumber, string fieldName, double value) { g.WriteTag(fieldNumber, gp.WireFormat.WireType.Fixed64); g.WriteDouble(value); }
    public void WriteFloat(int fieldNumber, string fieldName, float value) { g.WriteTag(fieldNumber, gp.WireFormat.WireType.Fixed32); g.WriteFloat(value); }
    public void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue) { g.WriteTag(fieldNumber, gp.WireFormat.WireType.Varint); g.WriteEnum(value); }

    /// <summary>
    /// Tag, varint length and body: a 300-byte message under field 1 takes 1 + 2 + 300 = 303 bytes.
    /// </summary>
    public static int ComputeMessageSize(int fieldNumber, IMessageLite value) {
      int size = value.SerializedSize;
      return gp.CodedOutputStream.ComputeTagSize(fieldNumber) + gp.CodedOutputStream.ComputeLengthSize(size) + size;
    }
    public static int ComputeStringSize(int fieldNumber, string value) { return gp.CodedOutputStream.ComputeTagSize(fieldNumber) + gp.CodedOutputStream.ComputeStringSize(value); }
    /// <summary>
    /// A bool always encodes as a single byte.
    /// </summary>
    public static int ComputeBoolSize(int fieldNumber, bool value) { return gp.CodedOutputStream.ComputeTagSize(fieldNumber) + 1; }
    public static int ComputeInt32Size(int fieldNumber, int value) { return gp.CodedOutputStream.ComputeTagSize(fieldNumber) + gp.CodedOutputStream.ComputeInt32Size(value); }
    public static int ComputeUInt32Size(int fieldNumber, uint value) { return gp.CodedOutputStream.ComputeTagSize(fieldNumber) + gp.CodedOutputStream.ComputeUInt32Size(value); }
    public static int ComputeInt64Size(int fieldNumber, long value) { return gp.CodedOutputStream.ComputeTagSize(fieldNumber) + gp.CodedOutputStream.ComputeInt64Size(value); }
    public static int ComputeUInt64Size(int fieldNumber, ulong value) { return gp.CodedOutputStream.ComputeTagSize(fieldNumber) + gp.CodedOutputStream.ComputeUInt64Size(value); }
    public static int ComputeEnumSize(int fieldNumber, int value) { return gp.CodedOutputStream.ComputeTagSize(fieldNumber) + gp.CodedOutputStream.ComputeEnumSize(value); }
  }

  public static class WireFormat {
    /// <summary>
    /// The low three bits of a tag hold the wire type; an end-group tag for field 1 is (1 &lt;&lt;
    /// 3) | 4 = 12, and 12 &amp; 7 = 4.
    /// </summary>
    public static bool IsEndGroupTag(uint tag) { return (tag & 7) == (uint)gp.WireFormat.WireType.EndGroup; }
  }
}
