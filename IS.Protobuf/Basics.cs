/*
 * Small protobuf support types built over Google.Protobuf: argument checks, exceptions, an
 * immutable ByteString, and UnknownFieldSet, which keeps unknown fields as raw encoded bytes.
 * UnknownFieldSet.Builder appends each field's tag and value to a memory stream through a
 * Google.Protobuf CodedOutputStream. Build flushes that stream and wraps the bytes, and WriteTo
 * writes them back out unchanged.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using IS.Protobuf.Interfaces;
using gp = Google.Protobuf;

namespace IS.Protobuf {
  public static class ThrowHelper {
    public static void ThrowIfNull(object value, string name) {
      if (value == null) {
        throw new ArgumentNullException(name);
      }
    }
  }

  /// <summary>No extensions are declared in this project's protos; the registry is always empty.</summary>
  public sealed class ExtensionRegistry {
    private static readonly ExtensionRegistry empty = new ExtensionRegistry();
    private ExtensionRegistry() { }
    public static ExtensionRegistry Empty { get { return empty; } }
  }

  public class InvalidProtocolBufferException : IOException {
    public InvalidProtocolBufferException(string message) : base(message) { }
    /// <summary>
    /// Used when a read tag is zero, which no field can have, since protobuf field numbers start at
    /// 1.
    /// </summary>
    public static InvalidProtocolBufferException InvalidTag() {
      return new InvalidProtocolBufferException("Protocol message contained an invalid tag (zero).");
    }
  }

  public sealed class UninitializedMessageException : Exception {
    public UninitializedMessageException(string message) : base(message) { }
  }

  /// <summary>Immutable array of bytes.</summary>
  public sealed class ByteString : IEquatable<ByteString> {
    private static readonly ByteString empty = new ByteString(new byte[0]);
    internal readonly byte[] bytes;

    internal ByteString(byte[] bytes) { this.bytes = bytes; }

    public static ByteString Empty { get { return empty; } }
    public int Length { get { return bytes.Length; } }
    public bool IsEmpty { get { return bytes.Length == 0; } }

    /// <summary>
    /// CopyFrom and ToByteArray both clone, so callers can't change a ByteString's bytes, while the
    /// internal constructor keeps the very array it is given.
    /// </summary>
    public static ByteString CopyFrom(byte[] bytes) { return new ByteString((byte[])bytes.Clone()); }
    public static ByteString CopyFromUtf8(string text) { return new ByteString(Encoding.UTF8.GetBytes(text)); }
    public byte[] ToByteArray() { return (byte[])bytes.Clone(); }
    public string ToStringUtf8() { return Encoding.UTF8.GetString(bytes); }

    /// <summary>
    /// Equality compares contents byte by byte, so ByteStrings built from equal arrays are equal,
    /// and null is never equal.
    /// </summary>
    public bool Equals(ByteString other) { return other != null && bytes.AsSpan().SequenceEqual(other.bytes); }
    public override bool Equals(object obj) { return Equals(obj as ByteString); }
    /// <summary>
    /// Starts at 23 and folds each byte in as hash*31+b, wrapping on overflow. For example, {1,2}
    /// gives (23*31+1)*31+2 = 22136, so equal contents always hash equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = 23;
      foreach (byte b in bytes) hash = hash * 31 + b;
      return hash;
    }
  }

  /// <summary>Fields a message reads but does not know, kept in their encoded form so they are written again.</summary>
  public sealed class UnknownFieldSet {
    /// <summary>
    /// A single empty set shared by all callers.
    /// </summary>
    private static readonly UnknownFieldSet defaultInstance = new UnknownFieldSet(new byte[0]);
    internal readonly byte[] data;

    private UnknownFieldSet(byte[] data) { this.data = data; }

    public static UnknownFieldSet DefaultInstance { get { return defaultInstance; } }
    public int SerializedSize { get { return data.Length; } }

    public void WriteTo(ICodedOutputStream output) {
      // The output has to be this project's CodedOutputStream, or the cast throws.
      if (data.Length > 0) {
        ((CodedOutputStream)output).WriteRawBytes(data);
      }
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public static Builder CreateBuilder(UnknownFieldSet original) { return new Builder().MergeFrom(original); }

    public override bool Equals(object obj) { return obj is UnknownFieldSet other && data.AsSpan().SequenceEqual(other.data); }
    /// <summary>
    /// Hashing on the length alone stays consistent with Equals, because equal bytes have equal
    /// length.
    /// </summary>
    public override int GetHashCode() { return data.Length; }

    public sealed class Builder {
      private readonly MemoryStream stream = new MemoryStream();
      private readonly gp.CodedOutputStream output;

      internal Builder() { output = new gp.CodedOutputStream(stream, true); }

      public Builder MergeFrom(UnknownFieldSet other) {
        // Flushing first moves any fields the CodedOutputStream still buffers into the stream
        // ahead of the raw bytes, which keeps fields in the order they were merged.
        output.Flush();
        stream.Write(other.data, 0, other.data.Length);
        return this;
      }

      /// <summary>
      /// Writes the tag built from the number and the varint wire type, then the value. For
      /// example, field number 1 gives the tag byte 0x08.
      /// </summary>
      public Builder MergeVarintField(int number, ulong value) {
        output.WriteTag(number, gp.WireFormat.WireType.Varint);
        output.WriteUInt64(value);
        return this;
      }

      /// <summary>Reads the field whose tag was just read and keeps it; returns false on an end-group tag.</summary>
      public bool MergeFieldFrom(uint tag, ICodedInputStream input) {
        // The input has to be this project's CodedInputStream, because reads go through the
        // Google.Protobuf stream it wraps.
        gp.CodedInputStream g = ((CodedInputStream)input).g;
        switch (gp.WireFormat.GetTagWireType(tag)) {
          case gp.WireFormat.WireType.Varint: output.WriteTag(tag); output.WriteUInt64(g.ReadUInt64()); return true;
          case gp.WireFormat.WireType.Fixed64: output.WriteTag(tag); output.WriteFixed64(g.ReadFixed64()); return true;
          case gp.WireFormat.WireType.LengthDelimited: output.WriteTag(tag); output.WriteBytes(g.ReadBytes()); return true;
          case gp.WireFormat.WireType.Fixed32: output.WriteTag(tag); output.WriteFixed32(g.ReadFixed32()); return true;
          // Groups are skipped, not kept, so their content is missing when the message is written
          // again.
          case gp.WireFormat.WireType.StartGroup: g.SkipLastField(); return true;
          case gp.WireFormat.WireType.EndGroup: return false;
          default: throw new InvalidProtocolBufferException("Protocol message contained a tag with an invalid wire type.");
        }
      }

      public UnknownFieldSet Build() {
        output.Flush();
        // With nothing written, the shared empty set is returned instead of a new one.
        return stream.Length == 0 ? defaultInstance : new UnknownFieldSet(stream.ToArray());
      }
    }
  }
}
