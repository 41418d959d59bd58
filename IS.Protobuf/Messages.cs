/*
 * Base classes for generated messages and builders. A compact message stores each field in
 * slots[index], null meaning unset, reads unset fields from the FieldAccessorTable's defaults, and
 * leaves encoding, sizing, validation and merging to Codec. A builder owns one message being
 * built: BuildPartial freezes it, returns it and marks it shared, and the next change copies it
 * first, so a returned message is not altered by later builder calls. Every ParseFrom overload
 * runs a new builder's MergeFrom and then BuildParsed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IS.Protobuf.Collections;
using IS.Protobuf.Descriptors;
using IS.Protobuf.FieldAccess;
using IS.Protobuf.Interfaces;

namespace IS.Protobuf {
  internal interface IGeneratedMessage : IMessage {
    IBuilderLite WeakToBuilder();
  }

  /// <summary>
  /// Base of every generated message. Messages written out in full keep their own fields and override the
  /// members below; compact generated messages keep their values in slots (one per field, in declaration
  /// order) and leave reading, writing, sizes, merging and equality to the descriptor-driven code here.
  /// </summary>
  public abstract class GeneratedMessage<TMessage, TBuilder> : IMessage<TMessage, TBuilder>, IGeneratedMessage
      where TMessage : GeneratedMessage<TMessage, TBuilder>
      where TBuilder : GeneratedBuilder<TMessage, TBuilder>, new() {
    private static TMessage defaultInstance;
    private UnknownFieldSet unknownFields = UnknownFieldSet.DefaultInstance;
    /// <summary>
    /// Null in the default instance, so every field reads as unset there.
    /// </summary>
    internal object[] slots;
    /// <summary>
    /// -1 means not yet computed.
    /// </summary>
    private int memoizedSize = -1;

    public static TMessage DefaultInstance {
      // One per closed generic type, created on first access and frozen.
      get { return defaultInstance ?? (defaultInstance = Create().Freeze()); }
    }

    public static MessageDescriptor Descriptor {
      get { return DefaultInstance.DescriptorForType; }
    }

    internal static TMessage Create() {
      // Passing true allows a non-public parameterless constructor.
      return (TMessage)Activator.CreateInstance(typeof(TMessage), true);
    }

    public virtual TMessage DefaultInstanceForType { get { return DefaultInstance; } }
    protected virtual TMessage ThisMessage { get { return (TMessage)this; } }
    protected abstract FieldAccessorTable<TMessage, TBuilder> InternalFieldAccessors { get; }
    internal FieldAccessorTable<TMessage, TBuilder> Table { get { return InternalFieldAccessors; } }

    public MessageDescriptor DescriptorForType { get { return InternalFieldAccessors.Descriptor; } }

    public UnknownFieldSet UnknownFields {
      get { return unknownFields; }
      internal set { unknownFields = value; }
    }

    public virtual bool IsInitialized { get { return Codec.IsInitialized(this, Table); } }

    public virtual void WriteTo(ICodedOutputStream output) { Codec.Write(this, Table, (CodedOutputStream)output); }

    public virtual int SerializedSize {
      get { return memoizedSize != -1 ? memoizedSize : (memoizedSize = Codec.Size(this, Table)); }
    }

    public virtual TBuilder ToBuilder() { return CreateBuilder(ThisMessage); }
    public virtual TBuilder CreateBuilderForType() { return new TBuilder(); }
    IBuilderLite IGeneratedMessage.WeakToBuilder() { return ToBuilder(); }

    public static TBuilder CreateBuilder() { return new TBuilder(); }
    public static TBuilder CreateBuilder(TMessage prototype) { return new TBuilder().MergeFrom(prototype); }

    /// <summary>
    /// BuildParsed throws InvalidProtocolBufferException rather than UninitializedMessageException
    /// when a required field is missing.
    /// </summary>
    public static TMessage ParseFrom(ByteString data) { return new TBuilder().MergeFrom(data).BuildParsed(); }
    public static TMessage ParseFrom(ByteString data, ExtensionRegistry extensionRegistry) { return new TBuilder().MergeFrom(data, extensionRegistry).BuildParsed(); }
    public static TMessage ParseFrom(byte[] data) { return new TBuilder().MergeFrom(data).BuildParsed(); }
    public static TMessage ParseFrom(byte[] data, ExtensionRegistry extensionRegistry) { return new TBuilder().MergeFrom(data, extensionRegistry).BuildParsed(); }
    public static TMessage ParseFrom(Stream input) { return new TBuilder().MergeFrom(input).BuildParsed(); }
    public static TMessage ParseFrom(Stream input, ExtensionRegistry extensionRegistry) { return new TBuilder().MergeFrom(input, extensionRegistry).BuildParsed(); }
    public static TMessage ParseFrom(ICodedInputStream input) { return new TBuilder().MergeFrom(input).BuildParsed(); }
    public static TMessage ParseFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry) { return new TBuilder().MergeFrom(input, extensionRegistry).BuildParsed(); }
    public static TMessage ParseDelimitedFrom(Stream input) { return new TBuilder().MergeDelimitedFrom(input).BuildParsed(); }
    public static TMessage ParseDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry) { return new TBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed(); }

    public void WriteTo(Stream output) {
      CodedOutputStream codedOutput = CodedOutputStream.CreateInstance(output);
      WriteTo(codedOutput);
      // The wrapped writer buffers, so bytes still held in its buffer would not reach the stream
      // without this flush.
      codedOutput.Flush();
    }

    public byte[] ToByteArray() {
      MemoryStream stream = new MemoryStream();
      WriteTo(stream);
      return stream.ToArray();
    }

    public ByteString ToByteString() { return new ByteString(ToByteArray()); }

    public override bool Equals(object obj) {
      // Equal only when both are the same runtime type and encode to identical bytes, unknown
      // fields included.
      return obj is TMessage other && other.GetType() == GetType() && ToByteArray().AsSpan().SequenceEqual(other.ToByteArray());
    }

    public override int GetHashCode() { return ToByteString().GetHashCode(); }

    // Slots of compact generated messages.
    protected internal bool HasAt(int index) { return slots != null && slots[index] != null; }

    protected internal T At<T>(int index) {
      // An unset slot reads as the field's default, such as its declared default or 0 for an int32
      // field.
      return (T)(HasAt(index) ? slots[index] : Table.Fields[index].Default);
    }

    protected internal IList<T> ListAt<T>(int index) {
      // Unset lists read as the shared empty list rather than null.
      return HasAt(index) ? (IList<T>)slots[index] : PopsicleList<T>.Empty;
    }

    /// <summary>
    /// Makes every list held in a slot read-only; other slot values are left untouched.
    /// </summary>
    internal TMessage Freeze() {
      if (slots != null) {
        foreach (object slot in slots) (slot as IFreezable)?.MakeReadOnly();
      }
      return ThisMessage;
    }

    internal TMessage Copy() {
      TMessage copy = (TMessage)MemberwiseClone();
      // The copy is about to be changed, so the size memoized on the original must not carry over.
      copy.memoizedSize = -1;
      if (slots != null) {
        // Lists get their own copy through IFreezable.Copy; all other slot values are shared by
        // reference.
        copy.slots = slots.Select(s => s is IFreezable list ? list.Copy() : s).ToArray();
      }
      return copy;
    }
  }

  /// <summary>Builder base carrying the ways to merge encoded data in.</summary>
  public abstract class AbstractBuilderLite<TMessage, TBuilder> : IBuilder<TMessage, TBuilder>
      where TBuilder : AbstractBuilderLite<TMessage, TBuilder> {
    protected abstract TBuilder ThisBuilder { get; }
    public abstract TMessage BuildPartial();
    public abstract bool IsInitialized { get; }
    public abstract TBuilder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry);

    /// <summary>
    /// Every overload funnels into the abstract MergeFrom(ICodedInputStream, ExtensionRegistry),
    /// defaulting to ExtensionRegistry.Empty.
    /// </summary>
    public virtual TBuilder MergeFrom(ICodedInputStream input) { return MergeFrom(input, ExtensionRegistry.Empty); }
    public virtual TBuilder MergeFrom(ByteString data) { return MergeFrom(data, ExtensionRegistry.Empty); }
    public virtual TBuilder MergeFrom(ByteString data, ExtensionRegistry extensionRegistry) { return MergeFrom(data.bytes, extensionRegistry); }
    public virtual TBuilder MergeFrom(byte[] data) { return MergeFrom(data, ExtensionRegistry.Empty); }
    public virtual TBuilder MergeFrom(byte[] data, ExtensionRegistry extensionRegistry) { return MergeFrom(CodedInputStream.CreateInstance(data), extensionRegistry); }
    public virtual TBuilder MergeFrom(Stream input) { return MergeFrom(input, ExtensionRegistry.Empty); }
    public virtual TBuilder MergeFrom(Stream input, ExtensionRegistry extensionRegistry) { return MergeFrom(CodedInputStream.CreateInstance(input), extensionRegistry); }
    public virtual TBuilder MergeDelimitedFrom(Stream input) { return MergeDelimitedFrom(input, ExtensionRegistry.Empty); }

    public virtual TBuilder MergeDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry) {
      CodedInputStream codedInput = CodedInputStream.CreateInstance(input);
      // Reads a varint length and that many bytes, then merges only those bytes.
      return MergeFrom(codedInput.g.ReadBytes().ToByteArray(), extensionRegistry);
    }

    /// <summary>
    /// Required fields are checked recursively through IsInitialized before anything is returned.
    /// </summary>
    public TMessage Build() {
      if (!IsInitialized) {
        throw new UninitializedMessageException("Message missing required fields.");
      }
      return BuildPartial();
    }

    public TMessage BuildParsed() {
      if (!IsInitialized) {
        throw new InvalidProtocolBufferException("Message missing required fields.");
      }
      return BuildPartial();
    }

    IBuilderLite IBuilderLite.WeakMergeFrom(ByteString data, ExtensionRegistry registry) { return MergeFrom(data, registry); }
    IMessageLite IBuilderLite.WeakBuild() { return (IMessageLite)BuildPartial(); }
  }

  public abstract class AbstractBuilder<TMessage, TBuilder> : AbstractBuilderLite<TMessage, TBuilder>
      where TBuilder : AbstractBuilder<TMessage, TBuilder> {
    public abstract TBuilder MergeFrom(TMessage other);

    public virtual TBuilder MergeFrom(IMessage other) {
      // Any other message type raises ArgumentException.
      if (other is TMessage message) {
        return MergeFrom(message);
      }
      throw new ArgumentException("Cannot merge " + other.GetType().Name + " into " + typeof(TMessage).Name + ".");
    }
  }

  /// <summary>
  /// Base of every generated builder. Builders written out in full keep their own result and override
  /// these members; compact generated builders keep a copy-on-write message here.
  /// </summary>
  public abstract class GeneratedBuilder<TMessage, TBuilder> : AbstractBuilder<TMessage, TBuilder>
      where TMessage : GeneratedMessage<TMessage, TBuilder>
      where TBuilder : GeneratedBuilder<TMessage, TBuilder>, new() {
    /// <summary>
    /// Null until the first write; builtIsShared is true once BuildPartial has handed built out.
    /// </summary>
    private TMessage built;
    private bool builtIsShared;

    protected override TBuilder ThisBuilder { get { return (TBuilder)this; } }

    /// <summary>
    /// Every write goes through here: the first use creates a message with one slot per field, and
    /// a shared message is copied first so the one already returned stays as it was.
    /// </summary>
    protected virtual TMessage MessageBeingBuilt {
      get {
        if (built == null) {
          built = GeneratedMessage<TMessage, TBuilder>.Create();
          built.slots = new object[built.Table.Fields.Length];
        } else if (builtIsShared) {
          built = built.Copy();
        }
        builtIsShared = false;
        return built;
      }
    }

    internal TMessage WeakMessageBeingBuilt { get { return MessageBeingBuilt; } }

    /// <summary>
    /// Reads use built when present, else the default instance, without creating or copying
    /// anything.
    /// </summary>
    private TMessage Current { get { return built ?? DefaultInstanceForType; } }

    public virtual TMessage DefaultInstanceForType { get { return GeneratedMessage<TMessage, TBuilder>.DefaultInstance; } }
    public virtual MessageDescriptor DescriptorForType { get { return DefaultInstanceForType.DescriptorForType; } }

    public virtual TBuilder Clear() {
      built = null;
      return ThisBuilder;
    }

    /// <summary>
    /// BuildPartial marks this builder's message shared, so later writes on either builder leave
    /// the other unchanged.
    /// </summary>
    public virtual TBuilder Clone() { return new TBuilder().MergeFrom(BuildPartial()); }

    public override TMessage BuildPartial() {
      // With nothing built yet this freezes and returns the default instance.
      TMessage message = Current.Freeze();
      builtIsShared = true;
      return message;
    }

    public override bool IsInitialized { get { return MessageBeingBuilt.IsInitialized; } }

    public override TBuilder MergeFrom(TMessage other) {
      // Uses other's table because this builder may not have a message yet.
      Codec.Merge(this, other, other.Table);
      return ThisBuilder;
    }

    public override TBuilder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry) {
      // Only this library's CodedInputStream is accepted; any other ICodedInputStream fails the
      // cast with InvalidCastException.
      Codec.Parse(this, MessageBeingBuilt.Table, ((CodedInputStream)input).g, extensionRegistry);
      return ThisBuilder;
    }

    public UnknownFieldSet UnknownFields {
      get { return MessageBeingBuilt.UnknownFields; }
      set { MessageBeingBuilt.UnknownFields = value; }
    }

    public TBuilder MergeUnknownFields(UnknownFieldSet unknownFields) {
      UnknownFields = UnknownFieldSet.CreateBuilder(UnknownFields).MergeFrom(unknownFields).Build();
      return ThisBuilder;
    }

    protected virtual bool ParseUnknownField(ICodedInputStream input, UnknownFieldSet.Builder unknownFields, ExtensionRegistry extensionRegistry, uint tag, string fieldName) {
      return unknownFields.MergeFieldFrom(tag, input);
    }

    // Slots of compact generated builders.
    protected bool HasAt(int index) { return Current.HasAt(index); }
    protected T At<T>(int index) { return Current.At<T>(index); }

    /// <summary>
    /// Goes through MessageBeingBuilt, so even fetching a list to read creates the message or
    /// copies a shared one, and an unset slot gets a new empty list.
    /// </summary>
    protected IPopsicleList<T> ListAt<T>(int index) {
      object[] slots = MessageBeingBuilt.slots;
      return (IPopsicleList<T>)(slots[index] ?? (slots[index] = new PopsicleList<T>()));
    }

    protected TBuilder SetAt(int index, object value) {
      // Null is rejected because a null slot means unset.
      ThrowHelper.ThrowIfNull(value, "value");
      MessageBeingBuilt.slots[index] = value;
      return ThisBuilder;
    }

    protected TBuilder SetAt<T>(int index, int position, T value) {
      ThrowHelper.ThrowIfNull(value, "value");
      ListAt<T>(index)[position] = value;
      return ThisBuilder;
    }

    protected TBuilder ClearAt(int index) {
      // Reads of a cleared slot fall back to the field's default.
      MessageBeingBuilt.slots[index] = null;
      return ThisBuilder;
    }

    protected TBuilder AddAt<T>(int index, T value) {
      ThrowHelper.ThrowIfNull(value, "value");
      ListAt<T>(index).Add(value);
      return ThisBuilder;
    }

    protected TBuilder AddRangeAt<T>(int index, IEnumerable<T> values) {
      // Each element passes AddAt's null check; elements before a null one stay added.
      foreach (T value in values) AddAt(index, value);
      return ThisBuilder;
    }
  }
}
