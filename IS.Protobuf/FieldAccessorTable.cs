/*
 * Binds each field of a message descriptor to the generated properties and builder methods holding
 * it, looked up by reflection from one name stem per field, and lazily indexes them in declaration
 * order and by field number. A FieldAccessor reads presence, values and defaults from a message
 * and sets, adds or clears through a builder with MethodInfo.Invoke, which lets Codec handle every
 * generated message the same way.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using IS.Protobuf.Descriptors;
using IS.Protobuf.Interfaces;
using FieldType = Google.Protobuf.Reflection.FieldDescriptorProto.Types.Type;

namespace IS.Protobuf.FieldAccess {
  /// <summary>
  /// Joins a message's descriptor to its generated properties (HasX/X/XList on the message, SetX/AddX/ClearX on
  /// the builder), found by the names the generated holder gives, so the runtime can read, write and merge
  /// any generated message field by field.
  /// </summary>
  public sealed class FieldAccessorTable<TMessage, TBuilder>
      where TMessage : IMessage<TMessage, TBuilder>
      where TBuilder : IBuilder<TMessage, TBuilder> {
    private readonly string[] propertyNames;
    private FieldAccessor[] fields;
    private FieldAccessor[] byNumber;

    /// <summary>
    /// propertyNames runs parallel to the descriptor's fields: entry i is the name stem for field
    /// i.
    /// </summary>
    public FieldAccessorTable(MessageDescriptor descriptor, string[] propertyNames) {
      Descriptor = descriptor;
      this.propertyNames = propertyNames;
    }

    public MessageDescriptor Descriptor { get; private set; }

    /// <summary>The fields in declaration order; a field's index is its slot in compact generated messages.</summary>
    internal FieldAccessor[] Fields {
      get {
        if (fields == null) {
          // Built on first use; byNumber is filled in the same step, ordered ascending by field
          // number.
          fields = Descriptor.Fields.Select((f, i) => new FieldAccessor(f, i, propertyNames[i], typeof(TMessage), typeof(TBuilder))).ToArray();
          byNumber = fields.OrderBy(f => f.Field.FieldNumber).ToArray();
        }
        return fields;
      }
    }

    /// <summary>
    /// Reading Fields first forces the lazy build, so byNumber is filled by the time it is
    /// returned.
    /// </summary>
    internal FieldAccessor[] FieldsByNumber { get { return Fields == null ? null : byNumber; } }

    /// <summary>
    /// Linear scan returning null for an undeclared number, which Parse then keeps as an unknown
    /// field.
    /// </summary>
    internal FieldAccessor Find(int number) {
      foreach (FieldAccessor f in FieldsByNumber) {
        if (f.Field.FieldNumber == number) return f;
      }
      return null;
    }
  }

  internal sealed class FieldAccessor {
    private readonly PropertyInfo has, get;
    private readonly MethodInfo set, add, clear;
    private object defaultValue;

    /// <summary>
    /// A repeated field reads its XList property and takes AddX's parameter from the list's element
    /// type; a singular one uses HasX, X and a SetX taking exactly X's type. ClearX is looked up
    /// with no parameters either way.
    /// </summary>
    internal FieldAccessor(FieldDescriptor field, int index, string name, Type messageType, Type builderType) {
      const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance;
      Field = field;
      Index = index;
      if (field.IsRepeated) {
        get = messageType.GetProperty(name + "List", flags);
        ElementType = get.PropertyType.GetGenericArguments()[0];
        add = builderType.GetMethod("Add" + name, flags, null, new[] { ElementType }, null);
      } else {
        has = messageType.GetProperty("Has" + name, flags);
        get = messageType.GetProperty(name, flags);
        ElementType = get.PropertyType;
        set = builderType.GetMethod("Set" + name, flags, null, new[] { ElementType }, null);
      }
      clear = builderType.GetMethod("Clear" + name, flags, null, Type.EmptyTypes, null);
    }

    internal FieldDescriptor Field { get; private set; }
    internal int Index { get; private set; }
    internal Type ElementType { get; private set; }
    internal bool IsMessage { get { return Field.FieldType == FieldType.Message; } }

    /// <summary>
    /// A repeated field counts as set only when its list is non-empty.
    /// </summary>
    internal bool Has(object message) { return Field.IsRepeated ? ((ICollection)get.GetValue(message)).Count > 0 : (bool)has.GetValue(message); }
    internal object Get(object message) { return get.GetValue(message); }
    internal void Set(object builder, object value) { set.Invoke(builder, new[] { value }); }
    internal void Add(object builder, object value) { add.Invoke(builder, new[] { value }); }
    internal void Clear(object builder) { clear.Invoke(builder, null); }

    /// <summary>The value an unset field reads as: the declared default, else the type's zero value.</summary>
    internal object Default {
      get {
        if (defaultValue == null) {
          defaultValue = MakeDefault();
        }
        return defaultValue;
      }
    }

    private object MakeDefault() {
      string text = Field.HasDefaultValue ? Field.DefaultValue : null;
      switch (Field.FieldType) {
        case FieldType.Message:
        case FieldType.Group:
          // Prefers a static DefaultInstance declared on the type itself, else the one found on
          // its base type.
          return (ElementType.GetProperty("DefaultInstance", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly) ?? ElementType.BaseType.GetProperty("DefaultInstance")).GetValue(null);
        case FieldType.Enum:
          var values = Field.EnumType.Value;
          // Without a declared default the first listed value is used, otherwise the value whose
          // name equals the default text.
          int number = text == null ? values[0].Number : values.First(v => v.Name == text).Number;
          return Enum.ToObject(ElementType, number);
        case FieldType.String:
          return text ?? "";
        case FieldType.Bytes:
          return text == null ? ByteString.Empty : ByteString.CopyFromUtf8(text);
        case FieldType.Bool:
          // Only the exact text "true" yields true.
          return text == "true";
        default:
          // Declared numeric defaults are parsed as a double and converted, so "42" on an int32
          // field gives 42; otherwise the type's zero value.
          return text == null ? Activator.CreateInstance(ElementType) : Convert.ChangeType(double.Parse(text, CultureInfo.InvariantCulture), ElementType, CultureInfo.InvariantCulture);
      }
    }
  }
}
