/*
 * Builds a small descriptor tree of file, messages and fields from a serialized
 * FileDescriptorProto, each field reading its properties straight from its FieldDescriptorProto.
 * Every enum declared in the file, top-level or nested, is registered on the file under its full
 * name with a leading dot, the form a field's TypeName uses, so a field resolves its enum type
 * through the file.
 */
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf.Reflection;

namespace IS.Protobuf.Descriptors {
  /// <summary>A .proto file, read from the serialized FileDescriptorProto that the generated holder carries.</summary>
  public sealed class FileDescriptor {
    public delegate ExtensionRegistry InternalDescriptorAssigner(FileDescriptor descriptor);

    /// <summary>
    /// Keys look like ".pkg.Color" or ".pkg.Outer.Inner"; a file without a package uses ".Color".
    /// </summary>
    private readonly Dictionary<string, EnumDescriptorProto> enums = new Dictionary<string, EnumDescriptorProto>();

    private FileDescriptor(FileDescriptorProto proto) {
      Name = proto.Name;
      Package = proto.Package;
      string prefix = proto.Package.Length > 0 ? "." + proto.Package : "";
      foreach (EnumDescriptorProto e in proto.EnumType) enums[prefix + "." + e.Name] = e;
      // Message descriptors register their nested enums through AddEnum while being constructed,
      // so the table is complete only after this line.
      MessageTypes = proto.MessageType.Select(m => new MessageDescriptor(this, m, prefix)).ToList().AsReadOnly();
    }

    public string Name { get; private set; }
    public string Package { get; private set; }
    public IList<MessageDescriptor> MessageTypes { get; private set; }

    internal void AddEnum(string fullName, EnumDescriptorProto proto) { enums[fullName] = proto; }
    /// <summary>
    /// Only enums of this file are registered; any other name throws KeyNotFoundException.
    /// </summary>
    internal EnumDescriptorProto FindEnum(string fullName) { return enums[fullName]; }

    /// <summary>
    /// Parses the bytes and passes the new file to descriptorAssigner before returning it.
    /// </summary>
    public static FileDescriptor InternalBuildGeneratedFileFrom(byte[] descriptorData, FileDescriptor[] dependencies, InternalDescriptorAssigner descriptorAssigner) {
      FileDescriptor file = new FileDescriptor(FileDescriptorProto.Parser.ParseFrom(descriptorData));
      descriptorAssigner(file);
      return file;
    }
  }

  public sealed class MessageDescriptor {
    internal MessageDescriptor(FileDescriptor file, DescriptorProto proto, string scope) {
      File = file;
      Name = proto.Name;
      // The scope's leading dot is trimmed: scope "" gives "M", scope ".pkg" gives "pkg.M", and
      // nested types of it get scope ".pkg.M".
      FullName = (scope + "." + proto.Name).TrimStart('.');
      foreach (EnumDescriptorProto e in proto.EnumType) file.AddEnum("." + FullName + "." + e.Name, e);
      Fields = proto.Field.Select(f => new FieldDescriptor(this, f)).ToList().AsReadOnly();
      NestedTypes = proto.NestedType.Select(m => new MessageDescriptor(file, m, "." + FullName)).ToList().AsReadOnly();
    }

    public string Name { get; private set; }
    public string FullName { get; private set; }
    public FileDescriptor File { get; private set; }
    public IList<FieldDescriptor> Fields { get; private set; }
    public IList<MessageDescriptor> NestedTypes { get; private set; }
  }

  public sealed class FieldDescriptor {
    private readonly FieldDescriptorProto proto;

    internal FieldDescriptor(MessageDescriptor containingType, FieldDescriptorProto proto) {
      ContainingType = containingType;
      this.proto = proto;
    }

    public MessageDescriptor ContainingType { get; private set; }
    public string Name { get { return proto.Name; } }
    public int FieldNumber { get { return proto.Number; } }
    public FieldDescriptorProto.Types.Type FieldType { get { return proto.Type; } }
    public bool IsRepeated { get { return proto.Label == FieldDescriptorProto.Types.Label.Repeated; } }
    public bool IsRequired { get { return proto.Label == FieldDescriptorProto.Types.Label.Required; } }
    /// <summary>
    /// A field without options counts as not packed.
    /// </summary>
    public bool IsPacked { get { return proto.Options != null && proto.Options.Packed; } }
    public bool HasDefaultValue { get { return proto.HasDefaultValue; } }
    internal string DefaultValue { get { return proto.DefaultValue; } }
    internal EnumDescriptorProto EnumType { get { return ContainingType.File.FindEnum(proto.TypeName); } }
  }
}
