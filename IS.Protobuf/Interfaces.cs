/*
 * Contracts shared by generated messages, builders and the coded streams. The Weak members take
 * and return the non-generic IMessageLite and IBuilderLite, so code holding a message of unknown
 * type, as Codec does for nested messages, can still merge bytes into its builder and build it.
 */
using System.IO;
using IS.Protobuf.Descriptors;

namespace IS.Protobuf.Interfaces {
  public interface IMessageLite {
    int SerializedSize { get; }
    bool IsInitialized { get; }
    void WriteTo(ICodedOutputStream output);
    byte[] ToByteArray();
    ByteString ToByteString();
  }

  public interface IMessage : IMessageLite {
    MessageDescriptor DescriptorForType { get; }
    UnknownFieldSet UnknownFields { get; }
  }

  public interface IMessage<TMessage, TBuilder> : IMessage {
    TMessage DefaultInstanceForType { get; }
    TBuilder ToBuilder();
    TBuilder CreateBuilderForType();
  }

  public interface IBuilderLite {
    /// <summary>
    /// Merges encoded data into this builder and returns it as IBuilderLite.
    /// </summary>
    IBuilderLite WeakMergeFrom(ByteString data, ExtensionRegistry registry);
    IMessageLite WeakBuild();
  }

  public interface IBuilder<TMessage, TBuilder> : IBuilderLite {
    TBuilder MergeFrom(byte[] data);
    TBuilder MergeFrom(ByteString data);
    TBuilder MergeFrom(Stream input);
    TMessage Build();
    TMessage BuildPartial();
  }

  public interface ICodedInputStream {
    /// <summary>
    /// Returns false at end of input.
    /// </summary>
    bool ReadTag(out uint fieldTag, out string fieldName);
    void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry);
    bool ReadString(ref string value);
    bool ReadBytes(ref ByteString value);
    bool ReadBool(ref bool value);
    bool ReadInt32(ref int value);
    bool ReadUInt32(ref uint value);
    bool ReadInt64(ref long value);
    bool ReadUInt64(ref ulong value);
    bool ReadDouble(ref double value);
    bool ReadFloat(ref float value);
    /// <summary>
    /// Returns false for a number T does not define, handing that number out through unknown
    /// instead.
    /// </summary>
    bool ReadEnum<T>(ref T value, out object unknown) where T : struct;
  }

  public interface ICodedOutputStream {
    void WriteMessage(int fieldNumber, string fieldName, IMessageLite value);
    void WriteString(int fieldNumber, string fieldName, string value);
    void WriteBytes(int fieldNumber, string fieldName, ByteString value);
    void WriteBool(int fieldNumber, string fieldName, bool value);
    void WriteInt32(int fieldNumber, string fieldName, int value);
    void WriteUInt32(int fieldNumber, string fieldName, uint value);
    void WriteInt64(int fieldNumber, string fieldName, long value);
    void WriteUInt64(int fieldNumber, string fieldName, ulong value);
    void WriteDouble(int fieldNumber, string fieldName, double value);
    void WriteFloat(int fieldNumber, string fieldName, float value);
    /// <summary>
    /// value is the number written to the wire.
    /// </summary>
    void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue);
  }
}
