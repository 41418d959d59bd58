/*
 * Publishes a protobuf file descriptor through a static read-only property and offers an extension
 * registration entry point that registers nothing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::IS.Protobuf;
using pbc = global::IS.Protobuf.Collections;
using pbd = global::IS.Protobuf.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages

public static partial class IPTVBaseAPI {

  #region Static variables

  public static pbd::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  #endregion
  #region Extensions
  /// <summary>
  /// The body is empty, so the registry passed in is left untouched.
  /// </summary>
  public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
  }
  #endregion
}
#endregion


#endregion Designer generated code
