/*
 * Exposes the protobuf file descriptor for these messages and an extension registration hook that
 * registers nothing.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = IS.Protobuf;
using pbc = IS.Protobuf.Collections;
using pbr = IS.Protobuf.Descriptors;
using scg = System.Collections.Generic;
namespace CLProtoMessages {

  public static partial class CLProtoMessages {
    #region Extensions
    /// <summary>
    /// Leaves the registry untouched, since no extensions are declared here.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    #endregion
    #region Descriptor
    /// <summary>
    /// Returns the stored descriptor field as is, with no lazy building.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    #endregion
  }
}
#endregion Designer generated code
