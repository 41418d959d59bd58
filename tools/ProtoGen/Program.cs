// Writes the message classes that the generated proto holders of 007 and 019 name but the first commit lacks.
// Whole-absent messages become compact classes over IS.Protobuf's slots; messages present in part get the
// missing members in the port's own style (members listed in skip.txt already exist and are left out).
// Protos whose holder the first commit lacks are described in protos/*.proto and get a holder in the same style first.
// Usage: dotnet run -- <repo root>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Google.Protobuf.Reflection;
using T = Google.Protobuf.Reflection.FieldDescriptorProto.Types.Type;

class Msg {
  public string Clr, Holder, Table, Desc; public DescriptorProto Proto; public string[] Props; public string ProtoName;
  public List<Msg> Nested = new List<Msg>(); public bool Present; public Msg Parent;
  public string Simple => Clr.Substring(Clr.LastIndexOf('.') + 1);
}

static class Program {
  static string root;
  static readonly HashSet<string> declared = new HashSet<string>();   // CLR names of classes/enums already written
  static readonly Dictionary<string, string> protoToClr = new Dictionary<string, string>();
  static readonly Dictionary<string, string> enumByNsName = new Dictionary<string, string>();
  static HashSet<string> skip;
  static readonly HashSet<string> copied = new HashSet<string>();   // messages whose builder callers make from a message

  // Reads a .proto (proto2: package, message, enum, fields with [default = x]; first line
  // "// holder: <file> <holder class> [<message namespace>]") and writes its holder in the port's style.
  static void Describe(string path) {
    string text = File.ReadAllText(path);
    var head = Regex.Match(text, @"// holder: (\S+) ([\w.]+)(?: ([\w.]+))?").Groups;
    var toks = Regex.Matches(Regex.Replace(text, "//[^\n]*", ""), @"[\w.]+|""[^""]*""|\S").Select(m => m.Value).ToList();
    var file = new FileDescriptorProto { Name = "Protos/" + Path.GetFileName(path) };
    var types = new Dictionary<string, bool>();   // full name -> is message
    var pending = new List<(FieldDescriptorProto f, string scope, string type)>();
    int at = 0;
    string Next() => toks[at++];
    void Body(string scope, IList<DescriptorProto> msgs, IList<EnumDescriptorProto> enums, DescriptorProto owner) {
      while (at < toks.Count && toks[at] != "}") {
        string w = Next();
        if (w == "syntax") at += 3;
        else if (w == "package") { file.Package = Next(); Next(); scope = "." + file.Package; }
        else if (w == "message") {
          var d = new DescriptorProto { Name = Next() }; Next(); msgs.Add(d); types[scope + "." + d.Name] = true;
          Body(scope + "." + d.Name, d.NestedType, d.EnumType, d); Next();
        } else if (w == "enum") {
          var e = new EnumDescriptorProto { Name = Next() }; Next(); enums.Add(e); types[scope + "." + e.Name] = false;
          while (toks[at] != "}") { string n = Next(); Next(); e.Value.Add(new EnumValueDescriptorProto { Name = n, Number = int.Parse(Next()) }); Next(); }
          Next();
        } else {
          var f = new FieldDescriptorProto { Label = System.Enum.Parse<FieldDescriptorProto.Types.Label>(w, true) };
          string type = Next(); f.Name = Next(); Next(); f.Number = int.Parse(Next());
          if (toks[at] == "[") { at += 3; f.DefaultValue = Next().Trim('"'); Next(); }
          Next();
          if (char.IsLower(type[0])) f.Type = System.Enum.Parse<T>(type, true); else pending.Add((f, scope, type));
          owner.Field.Add(f);
        }
      }
    }
    Body("", file.MessageType, file.EnumType, null);
    foreach (var (f, scope, type) in pending) {
      for (string s = scope; ; s = s.Substring(0, s.LastIndexOf('.')))
        if (types.TryGetValue(s + "." + type, out bool isMessage)) { f.TypeName = s + "." + type; f.Type = isMessage ? T.Message : T.Enum; break; }
    }
    string holder = head[2].Value, hns = holder.Substring(0, holder.LastIndexOf('.')), hname = holder.Substring(hns.Length + 1);
    string mns = head[3].Success ? head[3].Value : hns;
    var vars = new StringBuilder(); var assign = new StringBuilder();
    void Walk(IList<DescriptorProto> msgs, string full, string clr, string parent) {
      for (int i = 0; i < msgs.Count; i++) {
        var d = msgs[i]; string v = "internal__static_" + (full + "." + d.Name).TrimStart('.').Replace('.', '_'), c = clr + d.Name;
        string table = "pb::FieldAccess.FieldAccessorTable<global::" + c + ", global::" + c + ".Builder>";
        vars.Append("    internal static pbd::MessageDescriptor " + v + "__Descriptor;\n    internal static " + table + " " + v + "__FieldAccessorTable;\n");
        assign.Append("        " + v + "__Descriptor = " + parent + "[" + i + "];\n        " + v + "__FieldAccessorTable =\n            new " + table + "(" + v + "__Descriptor,\n                new string[] { "
          + string.Concat(d.Field.Select(f => "\"" + string.Concat(f.Name.Split('_').Where(x => x.Length > 0).Select(x => char.ToUpper(x[0]) + x.Substring(1))) + "\", ")) + "});\n");
        Walk(d.NestedType, full + "." + d.Name, c + ".Types.", v + "__Descriptor.NestedTypes");
      }
    }
    Walk(file.MessageType, file.Package.Length > 0 ? "." + file.Package : "", mns + ".", "Descriptor.MessageTypes");
    string b64 = Convert.ToBase64String(Google.Protobuf.MessageExtensions.ToByteArray(file));
    var lines = Enumerable.Range(0, (b64.Length + 59) / 60).Select(i => "            \"" + b64.Substring(i * 60, Math.Min(60, b64.Length - i * 60)) + "\"");
    Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(root, head[1].Value)));
    File.WriteAllText(Path.Combine(root, head[1].Value),
      "// Generated by tools/ProtoGen from tools/ProtoGen/protos/" + Path.GetFileName(path) + ".  DO NOT EDIT!\n// source: " + file.Name + "\n#pragma warning disable 1591, 0612, 3021\n#region Designer generated code\n\n"
      + "using pb = global::IS.Protobuf;\nusing pbd = global::IS.Protobuf.Descriptors;\nnamespace " + hns + " {\n\n"
      + "  /// <summary>Holder for reflection information generated from " + file.Name + "</summary>\n  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]\n  public static class " + hname + " {\n"
      + "    #region Extension registration\n    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {\n    }\n    #endregion\n    #region Static variables\n" + vars + "    #endregion\n\n"
      + "    #region Descriptor\n    public static pbd::FileDescriptor Descriptor {\n      get { return descriptor; }\n    }\n    private static pbd::FileDescriptor descriptor;\n\n"
      + "    static " + hname + "() {\n      byte[] descriptorData = global::System.Convert.FromBase64String(\n          string.Concat(\n" + string.Join(",\n", lines) + "));\n"
      + "      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {\n        descriptor = root;\n" + assign + "        return null;\n      };\n"
      + "      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,\n          new pbd::FileDescriptor[] { }, assigner);\n    }\n    #endregion\n\n  }\n}\n\n#endregion Designer generated code\n");
  }

  static void Main(string[] args) {
    root = args[0];
    foreach (var proto in Directory.GetFiles(Path.Combine(root, "tools/ProtoGen/protos"), "*.proto")) Describe(proto);
    skip = new HashSet<string>(File.Exists(Path.Combine(root, "tools/ProtoGen/skip.txt")) ? File.ReadAllLines(Path.Combine(root, "tools/ProtoGen/skip.txt")) : new string[0]);
    var sources = Directory.GetFiles(Path.Combine(root, "IS/src"), "*.cs", SearchOption.AllDirectories)
      .Concat(Directory.GetFiles(Path.Combine(root, "BrasaNo.Common/src"), "*.cs", SearchOption.AllDirectories))
      .Where(f => !f.EndsWith(".Messages.cs") && !f.EndsWith(".Parts.cs")).ToList();
    foreach (var f in sources) Scan(File.ReadAllText(f));
    foreach (var f in sources.Where(f => !File.ReadAllText(f).Contains("GeneratedBuilder<"))) foreach (Match m in Regex.Matches(File.ReadAllText(f), @"new\s+(?:[\w.]*\.)?(\w+)\.Builder\(\s*[^)\s]")) copied.Add(m.Groups[1].Value);
    foreach (var holder in sources.Where(f => File.ReadAllText(f).Contains("InternalBuildGeneratedFileFrom("))) Generate(holder);
  }

  // Records every namespace-qualified class and enum a source file declares.
  static void Scan(string text) {
    text = Regex.Replace(text, @"//[^\n]*|""(\\.|[^""\\])*""", "");
    var stack = new Stack<string>();
    string pending = null;
    foreach (Match m in Regex.Matches(text, @"\b(namespace|class|enum|struct|interface)\s+([\w.]+)|[{};]")) {
      if (m.Groups[1].Success) { pending = m.Groups[1].Value == "namespace" ? m.Groups[2].Value : "." + m.Groups[2].Value; if (m.Groups[1].Value == "enum") pending = "!" + m.Groups[2].Value; continue; }
      if (m.Value == ";") { if (pending != null && pending.StartsWith("!") == false && m.Value == ";") { } continue; }
      if (m.Value == "{") {
        string scope = string.Join(".", stack.Reverse().Where(s => s != "").Select(s => s.TrimStart('.', '!')));
        if (pending != null) {
          string full = (scope.Length > 0 ? scope + "." : "") + pending.TrimStart('.', '!');
          if (pending.StartsWith(".") || pending.StartsWith("!")) declared.Add(full);
          if (pending.StartsWith("!")) { string ns = string.Join(".", stack.Reverse().Where(s => s != "" && !s.StartsWith(".")).Select(s => s)); enumByNsName[ns + "|" + pending.Substring(1)] = full; }
          stack.Push(pending);
        } else stack.Push("");
        pending = null;
      } else if (m.Value == "}" && stack.Count > 0) stack.Pop();
    }
  }

  static void Generate(string holderFile) {
    string text = File.ReadAllText(holderFile);
    string dir = Path.GetDirectoryName(holderFile);
    var holderTexts = Directory.GetFiles(dir, "*.cs").Where(f => !f.EndsWith(".Messages.cs") && !f.EndsWith(".Parts.cs")).Select(File.ReadAllText).ToList();
    string all = string.Join("\n", holderTexts.Where(t => t.Contains("FieldAccessorTable")));
    var b64 = Regex.Match(text, @"FromBase64String\(\s*string\.Concat\(([^;]*?)\)\);", RegexOptions.Singleline).Groups[1].Value;
    var data = Convert.FromBase64String(string.Concat(Regex.Matches(b64, "\"([^\"]*)\"").Select(m => m.Groups[1].Value)));
    var file = FileDescriptorProto.Parser.ParseFrom(data);
    string ns = Regex.Match(text, @"namespace\s+([\w.]+)").Groups[1].Value;
    string holderClass = Regex.Match(text, @"static (?:partial )?class (\w+)").Groups[1].Value;
    string holder = "global::" + (ns.Length > 0 ? ns + "." : "") + holderClass;
    // Descriptor variables -> descriptor protos, then tables -> CLR type and property names.
    var descs = new Dictionary<string, DescriptorProto>();
    foreach (Match m in Regex.Matches(text, @"(\w+)__Descriptor\s*=\s*(\w+)\.(MessageTypes|NestedTypes)\[(\d+)\]")) {
      int i = int.Parse(m.Groups[4].Value);
      descs[m.Groups[1].Value] = m.Groups[3].Value == "MessageTypes" ? file.MessageType[i] : descs[m.Groups[2].Value.Replace("__Descriptor", "")].NestedType[i];
    }
    var msgs = new Dictionary<DescriptorProto, Msg>();
    string baseNs = MessageNamespace(Regex.Matches(text, @"FieldAccessorTable<\s*([\w.:]+)\s*,").Select(x => x.Groups[1].Value), ns, holder.Substring(8));
    foreach (Match m in Regex.Matches(text, @"(\w+)__FieldAccessorTable\s*=\s*new\s+[\w:.]*FieldAccessorTable<\s*([\w:.]+)\s*,[^(]*\(\s*(\w+)__Descriptor\s*,\s*new string\[(?:0\]|\]\s*\{([^}]*)\})", RegexOptions.Singleline)) {
      string clr = m.Groups[2].Value.Replace("global::", "");
      if (!m.Groups[2].Value.StartsWith("global::") && !clr.StartsWith(ns.Split('.')[0] + ".")) clr = (baseNs.Length > 0 ? baseNs + "." : "") + clr;
      var d = descs[m.Groups[3].Value];
      msgs[d] = new Msg { Clr = clr, Holder = holder, Table = m.Groups[1].Value + "__FieldAccessorTable", Desc = m.Groups[1].Value + "__Descriptor", Proto = d,
        Props = Regex.Matches(m.Groups[4].Value, "\"(\\w+)\"").Select(x => x.Groups[1].Value).ToArray() };
    }
    string pkg = file.Package.Length > 0 ? "." + file.Package : "";
    var tops = new List<Msg>();
    string nsOf(Msg x) { while (x.Parent != null) x = x.Parent; return x.Clr.Substring(0, x.Clr.Length - x.Simple.Length).TrimEnd('.'); }
    void Link(DescriptorProto d, string scope, Msg parent) {
      var msg = msgs[d];
      msg.ProtoName = scope + "." + d.Name; msg.Parent = parent; msg.Present = declared.Contains(msg.Clr);
      protoToClr[msg.ProtoName] = msg.Clr;
      if (parent == null) tops.Add(msg); else parent.Nested.Add(msg);
      foreach (var e in d.EnumType) protoToClr[msg.ProtoName + "." + e.Name] = EnumClr(msg.Clr + ".Types." + e.Name, nsOf(msg));
      foreach (var n in d.NestedType) Link(n, msg.ProtoName, msg);
    }
    foreach (var d in file.MessageType) Link(d, pkg, null);
    string msgNs = tops[0].Clr.Substring(0, tops[0].Clr.Length - tops[0].Simple.Length).TrimEnd('.');
    foreach (var e in file.EnumType) protoToClr[pkg + "." + e.Name] = EnumClr((msgNs.Length > 0 ? msgNs + "." : "") + e.Name, msgNs);

    var compact = new StringBuilder();
    var parts = new StringBuilder();
    foreach (var e in file.EnumType) if (!declared.Contains(protoToClr[pkg + "." + e.Name])) compact.Append(Enum(e, "  "));
    foreach (var msg in tops) { compact.Append(Compact(msg, "  ")); parts.Append(Parts(msg, "  ")); }
    string name = holderClass;
    string head = "// Generated by tools/ProtoGen from the descriptor in " + Path.GetFileName(holderFile) + ".\n#pragma warning disable 1591\nusing pb = global::IS.Protobuf;\nusing pbc = global::IS.Protobuf.Collections;\nusing pbd = global::IS.Protobuf.Descriptors;\nusing scg = global::System.Collections.Generic;\n";
    string Wrap(StringBuilder body) => head + (msgNs.Length > 0 ? "namespace " + msgNs + " {\n" + body + "}\n" : body.ToString());
    if (compact.Length > 0) File.WriteAllText(Path.Combine(dir, name + ".Messages.cs"), Wrap(compact));
    if (parts.Length > 0) File.WriteAllText(Path.Combine(dir, name + ".Parts.cs"), Wrap(parts));
  }

  // Unqualified names in a holder mean messages of the namespace where one of them is already declared
  // (the holder's own namespace or one around it, the holder itself aside), else of the holder's namespace.
  static string MessageNamespace(IEnumerable<string> names, string ns, string holder) {
    foreach (string name in names.Where(n => n.StartsWith("global::"))) {
      string[] segs = name.Substring(8).Split('.');
      for (int k = 1; k <= segs.Length; k++)
        if (declared.Contains(string.Join(".", segs.Take(k))) && string.Join(".", segs.Take(k)) != holder) return string.Join(".", segs.Take(k - 1));
    }
    foreach (string name in names.Where(n => !n.StartsWith("global::")))
      for (string c = ns; ; c = c.Substring(0, Math.Max(0, c.LastIndexOf('.')))) {
        string full = (c.Length > 0 ? c + "." : "") + name.Split('.')[0];
        if (declared.Contains(full) && full != holder) return c;
        if (c.Length == 0) break;
      }
    return ns;
  }

  // An enum already written in the message's namespace is used as it stands.
  static string EnumClr(string clr, string ns) {
    string simple = clr.Substring(clr.LastIndexOf('.') + 1);
    if (declared.Contains(clr)) return clr;
    return enumByNsName.TryGetValue(ns + "|" + simple, out string existing) ? existing : clr;
  }

  static string Enum(EnumDescriptorProto e, string ind) =>
    ind + "public enum " + e.Name + " {\n" + string.Concat(e.Value.Select(v => ind + "  " + v.Name + " = " + v.Number + ",\n")) + ind + "}\n";

  static string ClrType(FieldDescriptorProto f) {
    switch (f.Type) {
      case T.Double: return "double";
      case T.Float: return "float";
      case T.Int64: case T.Sfixed64: case T.Sint64: return "long";
      case T.Uint64: case T.Fixed64: return "ulong";
      case T.Int32: case T.Sfixed32: case T.Sint32: return "int";
      case T.Uint32: case T.Fixed32: return "uint";
      case T.Bool: return "bool";
      case T.String: return "string";
      case T.Bytes: return "pb::ByteString";
      default: return "global::" + protoToClr[f.TypeName];
    }
  }

  static bool NeedsTypes(Msg m) => m.Nested.Count > 0 || m.Proto.EnumType.Any(e => !declared.Contains(protoToClr[m.ProtoName + "." + e.Name]));

  static string NestedTypes(Msg m, string ind, Func<Msg, string, string> each) {
    var sb = new StringBuilder();
    foreach (var e in m.Proto.EnumType) if (!declared.Contains(protoToClr[m.ProtoName + "." + e.Name]) && each == (Func<Msg, string, string>)Compact) sb.Append(Enum(e, ind + "  "));
    foreach (var n in m.Nested) sb.Append(each(n, ind + "  "));
    return sb.Length == 0 ? "" : ind + "public static partial class Types {\n" + sb + ind + "}\n";
  }

  // A whole-absent message: properties over the runtime's slots, one line a member.
  static string Compact(Msg m, string ind) {
    if (m.Present) {
      string inner = NestedTypes(m, ind + "  ", Compact);
      return inner.Length == 0 ? "" : ind + "public sealed partial class " + m.Simple + " : pb::GeneratedMessage<" + m.Simple + ", " + m.Simple + ".Builder> {\n" + inner + ind + "}\n";
    }
    var sb = new StringBuilder();
    var b = new StringBuilder();
    string i2 = ind + "  ", i3 = ind + "    ";
    sb.Append(ind + "public sealed partial class " + m.Simple + " : pb::GeneratedMessage<" + m.Simple + ", " + m.Simple + ".Builder> {\n");
    sb.Append(i2 + "protected override pb::FieldAccess.FieldAccessorTable<" + m.Simple + ", Builder> InternalFieldAccessors { get { return " + m.Holder + "." + m.Table + "; } }\n");
    for (int i = 0; i < m.Proto.Field.Count; i++) {
      var f = m.Proto.Field[i]; string p = m.Props[i], t = ClrType(f);
      if (f.Label == FieldDescriptorProto.Types.Label.Repeated) {
        string list = "ListAt<" + t + ">(" + i + ")";
        string common = "public scg::IList<" + t + "> " + p + "List => " + list + ";\n{0}public int " + p + "Count => " + list + ".Count;\n{0}public " + t + " Get" + p + "(int index) => " + list + "[index];\n";
        sb.Append(i2 + string.Format(common, i2));
        b.Append(i3 + string.Format(common.Replace("scg::IList<", "pbc::IPopsicleList<"), i3));
        b.Append(i3 + "public Builder Set" + p + "(int index, " + t + " value) => SetAt(" + i + ", index, value);\n");
        b.Append(i3 + "public Builder Add" + p + "(" + t + " value) => AddAt(" + i + ", value);\n");
        b.Append(i3 + "public Builder AddRange" + p + "(scg::IEnumerable<" + t + "> values) => AddRangeAt(" + i + ", values);\n");
      } else {
        sb.Append(i2 + "public bool Has" + p + " => HasAt(" + i + ");\n" + i2 + "public " + t + " " + p + " => At<" + t + ">(" + i + ");\n");
        b.Append(i3 + "public bool Has" + p + " => HasAt(" + i + ");\n");
        if (!m.Props.Any(q => "Clear" + q == p)) b.Append(i3 + "public " + t + " " + p + " { get => At<" + t + ">(" + i + "); set => SetAt(" + i + ", value); }\n");
        b.Append(i3 + "public Builder Set" + p + "(" + t + " value) => SetAt(" + i + ", value);\n");
      }
      b.Append(i3 + "public Builder Clear" + p + "() => ClearAt(" + i + ");\n");
    }
    sb.Append(NestedTypes(m, i2, Compact));
    if (copied.Contains(m.Simple)) b.Insert(0, i3 + "public Builder() { }\n" + i3 + "internal Builder(" + m.Simple + " cloneFrom) { MergeFrom(cloneFrom); }\n");
    sb.Append(i2 + "public sealed partial class Builder : pb::GeneratedBuilder<" + m.Simple + ", Builder> {\n" + b + i2 + "}\n");
    return sb.Append(ind + "}\n").ToString();
  }

  // A message present in part: the members it lacks, in the port's style (fields hasX/x_ and builder result).
  static string Parts(Msg m, string ind) {
    string inner = NestedTypes(m, ind + "  ", Parts);
    if (!m.Present) return inner.Length == 0 ? "" : ind + "public sealed partial class " + m.Simple + " : pb::GeneratedMessage<" + m.Simple + ", " + m.Simple + ".Builder> {\n" + inner + ind + "}\n";
    string s = m.Simple, i2 = ind + "  ", i3 = ind + "    ";
    var sb = new StringBuilder();
    var b = new StringBuilder();
    void M(string key, string line) { if (!skip.Contains(s + "|" + key)) sb.Append(i2 + line + "\n"); }
    void B(string key, string line) { if (!skip.Contains(s + ".Builder|" + key)) b.Append(i3 + line + "\n"); }
    var fields = m.Proto.Field.Select((f, i) => (f, p: m.Props[i], t: ClrType(f), v: char.ToLower(m.Props[i][0]) + m.Props[i].Substring(1) + "_", rep: f.Label == FieldDescriptorProto.Types.Label.Repeated)).ToList();
    var names = fields.Select(x => x.f.Name).OrderBy(x => x, StringComparer.Ordinal).ToList();
    string arr = "_" + char.ToLower(s[0]) + s.Substring(1) + "Field";
    M("defaultInstance", "private static readonly " + s + " defaultInstance;");
    M(arr + "Names", "private static readonly string[] " + arr + "Names;");
    M(arr + "Tags", "private static readonly uint[] " + arr + "Tags;");
    if (!new[] { "ServiceAreaInfo", "County", "AccessControl", "AddressInfo", "ContactInfo" }.Contains(s))
      M("cctor", "static " + s + "() { defaultInstance = new " + s + "().MakeReadOnly(); " + arr + "Names = new string[] { " + string.Join(", ", names.Select(n => "\"" + n + "\"")) + " }; " + arr + "Tags = new uint[] { " + string.Join(", ", names.Select(n => { var f = fields.First(x => x.f.Name == n).f; return ((uint)f.Number << 3 | Wire(f)).ToString(); })) + " }; object.ReferenceEquals(" + m.Holder + ".Descriptor, null); }");
    M(".ctor", "private " + s + "() { }");
    M("memoizedSerializedSize", "private int memoizedSerializedSize = -1;");
    M("DefaultInstance", "public static " + s + " DefaultInstance { get { return defaultInstance; } }");
    M("DefaultInstanceForType", "public override " + s + " DefaultInstanceForType { get { return DefaultInstance; } }");
    M("ThisMessage", "protected override " + s + " ThisMessage { get { return this; } }");
    M("Descriptor", "public static pbd::MessageDescriptor Descriptor { get { return " + m.Holder + "." + m.Desc + "; } }");
    M("InternalFieldAccessors", "protected override pb::FieldAccess.FieldAccessorTable<" + s + ", " + s + ".Builder> InternalFieldAccessors { get { return " + m.Holder + "." + m.Table + "; } }");
    M("MakeReadOnly", "private " + s + " MakeReadOnly() { " + string.Concat(fields.Where(x => x.rep).Select(x => x.v + ".MakeReadOnly(); ")) + "return this; }");
    M("CreateBuilder", "public static Builder CreateBuilder() { return new Builder(); }");
    M("ToBuilder", "public override Builder ToBuilder() { return CreateBuilder(this); }");
    M("CreateBuilderForType", "public override Builder CreateBuilderForType() { return new Builder(); }");
    M("CreateBuilder(p)", "public static Builder CreateBuilder(" + s + " prototype) { return new Builder(prototype); }");
    B("ThisBuilder", "protected override Builder ThisBuilder { get { return this; } }");
    B(".ctor", "public Builder() { result = DefaultInstance; resultIsReadOnly = true; }");
    B(".ctor(p)", "internal Builder(" + s + " cloneFrom) { result = cloneFrom; resultIsReadOnly = true; }");
    B("resultIsReadOnly", "private bool resultIsReadOnly;");
    B("result", "private " + s + " result;");
    B("PrepareBuilder", "private Builder PrepareBuilder() { if (resultIsReadOnly) { " + s + " original = result; result = new " + s + "(); resultIsReadOnly = false; MergeFrom(original); } return this; }");
    B("MessageBeingBuilt", "protected override " + s + " MessageBeingBuilt { get { return PrepareBuilder().result; } }");
    B("Clear", "public override Builder Clear() { result = DefaultInstance; resultIsReadOnly = true; return this; }");
    B("Clone", "public override Builder Clone() { return resultIsReadOnly ? new Builder(result) : new Builder().MergeFrom(result); }");
    B("DescriptorForType", "public override pbd::MessageDescriptor DescriptorForType { get { return " + s + ".Descriptor; } }");
    B("DefaultInstanceForType", "public override " + s + " DefaultInstanceForType { get { return " + s + ".DefaultInstance; } }");
    B("BuildPartial", "public override " + s + " BuildPartial() { if (resultIsReadOnly) { return result; } resultIsReadOnly = true; return result.MakeReadOnly(); }");
    foreach (var (f, p, t, v, rep) in fields) {
      M(p + "FieldNumber", "public const int " + p + "FieldNumber = " + f.Number + ";");
      if (rep) {
        M(v, "private pbc::PopsicleList<" + t + "> " + v + " = new pbc::PopsicleList<" + t + ">();");
        M(p + "List", "public scg::IList<" + t + "> " + p + "List { get { return " + v + "; } }");
        M(p + "Count", "public int " + p + "Count { get { return " + v + ".Count; } }");
        M("Get" + p, "public " + t + " Get" + p + "(int index) { return " + v + "[index]; }");
        B(p + "List", "public pbc::IPopsicleList<" + t + "> " + p + "List { get { return PrepareBuilder().result." + v + "; } }");
        B(p + "Count", "public int " + p + "Count { get { return result." + p + "Count; } }");
        B("Get" + p, "public " + t + " Get" + p + "(int index) { return result.Get" + p + "(index); }");
        B("Set" + p, "public Builder Set" + p + "(int index, " + t + " value) { pb::ThrowHelper.ThrowIfNull(value, \"value\"); PrepareBuilder(); result." + v + "[index] = value; return this; }");
        B("Add" + p, "public Builder Add" + p + "(" + t + " value) { pb::ThrowHelper.ThrowIfNull(value, \"value\"); PrepareBuilder(); result." + v + ".Add(value); return this; }");
        B("AddRange" + p, "public Builder AddRange" + p + "(scg::IEnumerable<" + t + "> values) { foreach (" + t + " value in values) { Add" + p + "(value); } return this; }");
        B("Clear" + p, "public Builder Clear" + p + "() { PrepareBuilder(); result." + v + ".Clear(); return this; }");
        continue;
      }
      string def = Default(f, t);
      bool msg = f.Type == T.Message;
      M("has" + p, "private bool has" + p + ";");
      M(v, "private " + t + " " + v + (def == null || msg ? "" : " = " + def) + ";");
      M("Has" + p, "public bool Has" + p + " { get { return has" + p + "; } }");
      M(p, "public " + t + " " + p + " { get { return " + v + (msg ? " ?? " + def : "") + "; } }");
      B("Has" + p, "public bool Has" + p + " { get { return result.has" + p + "; } }");
      B(p, "public " + t + " " + p + " { get { return result." + p + "; } set { Set" + p + "(value); } }");
      B("Set" + p, "public Builder Set" + p + "(" + t + " value) { " + (t == "string" || msg || t.StartsWith("pb::") ? "pb::ThrowHelper.ThrowIfNull(value, \"value\"); " : "") + "PrepareBuilder(); result.has" + p + " = true; result." + v + " = value; return this; }");
      if (msg) B("Merge" + p, "public Builder Merge" + p + "(" + t + " value) { pb::ThrowHelper.ThrowIfNull(value, \"value\"); PrepareBuilder(); result." + v + " = result.has" + p + " ? " + t + ".CreateBuilder(result." + p + ").MergeFrom(value).BuildPartial() : value; result.has" + p + " = true; return this; }");
      B("Clear" + p, "public Builder Clear" + p + "() { PrepareBuilder(); result.has" + p + " = false; result." + v + " = " + (msg ? "null" : def ?? "default") + "; return this; }");
    }
    sb.Append(inner);
    if (b.Length > 0) sb.Append(i2 + "public sealed partial class Builder : pb::GeneratedBuilder<" + s + ", Builder> {\n" + b + i2 + "}\n");
    return sb.Length == 0 ? "" : ind + "public sealed partial class " + s + " : pb::GeneratedMessage<" + s + ", " + s + ".Builder> {\n" + sb + ind + "}\n";
  }

  static uint Wire(FieldDescriptorProto f) {
    switch (f.Type) {
      case T.Double: case T.Fixed64: case T.Sfixed64: return 1;
      case T.Float: case T.Fixed32: case T.Sfixed32: return 5;
      case T.String: case T.Bytes: case T.Message: return 2;
      default: return 0;
    }
  }

  static string Default(FieldDescriptorProto f, string t) {
    string d = f.HasDefaultValue ? f.DefaultValue : null;
    switch (f.Type) {
      case T.Message: return t + ".DefaultInstance";
      case T.String: return "\"" + (d ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
      case T.Bytes: return "pb::ByteString.Empty";
      case T.Bool: return d == "true" ? "true" : null;
      case T.Enum: return t + "." + (d ?? "") is var x && d != null ? t + "." + d : "(" + t + ")0";
      case T.Float: return d == null ? null : d + "F";
      default: return d;
    }
  }
}
