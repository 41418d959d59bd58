/*
 * Builds the reflection metadata for 47 message types once, inside a static constructor. An
 * embedded base64 text is decoded to bytes and handed to the protobuf library, which parses it
 * into a file descriptor and passes the parsed root back through a callback. The callback stores
 * that root, then walks its message list by fixed index. For each message it keeps the descriptor
 * and builds a field accessor table from an ordered list of property names. All results sit in
 * internal static fields, so the indexes and name lists must stay in step with the encoded schema.
 * Four compiler warnings are turned off for the whole file.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::IS.Protobuf;
using pbc = global::IS.Protobuf.Collections;
using pbr = global::IS.Protobuf.Descriptors;
using scg = global::System.Collections.Generic;

namespace BrasaNo.Protos.PackageInformationProto {

  /// <summary>Holder for reflection information generated from Protos/PackageInformation.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  public static class PackageInformation {
    #region Static constructor, AssignDescriptors and other utility methods

    #region  Internal reflection information describer
      /// <summary>
      /// Message descriptor for entry 0 of the parsed file's message list. It stays null until the
      /// callback inside the static constructor fills it, and it is not written again afterwards.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesRequest__Descriptor;
      /// <summary>
      /// Accessor table typed on both the message and its Builder, so reflective reads on the
      /// message and writes on the builder resolve against the same field list. For entry 0 that
      /// list is empty.
      /// </summary>
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetPackagesRequest, global::BrasaNo.Protos.PackageInformationProto.GetPackagesRequest.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesRequest__FieldAccessorTable;
      /// <summary>
      /// Entry 1 descriptor. Entries are bound by position, so this stays correct only while the
      /// schema declares this message second.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_PackageInfo__Descriptor;
      /// <summary>
      /// Accessor table for entry 1. Its nine property names are bound to that message's fields in
      /// declaration order.
      /// </summary>
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.PackageInfo, global::BrasaNo.Protos.PackageInformationProto.PackageInfo.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_PackageInfo__FieldAccessorTable;
      /// <summary>
      /// Entry 2 descriptor. All descriptors here are filled in the same callback pass, so once the
      /// static constructor completes they are all set together.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetPackagesResponse, global::BrasaNo.Protos.PackageInformationProto.GetPackagesResponse.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesResponse__FieldAccessorTable;
      /// <summary>
      /// Entry 3 descriptor. Like entry 0, its accessor table is built from an empty name list.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesExRequest__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetPackagesExRequest, global::BrasaNo.Protos.PackageInformationProto.GetPackagesExRequest.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesExRequest__FieldAccessorTable;
      /// <summary>
      /// Entry 4 descriptor. Its table lists four names, ending in LastAptUpdateTime.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesExResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetPackagesExResponse, global::BrasaNo.Protos.PackageInformationProto.GetPackagesExResponse.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesExResponse__FieldAccessorTable;
      /// <summary>
      /// Entry 5 descriptor, read from the slot right after entry 4. The TorraLixII request and
      /// response take entries 5 and 6.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesTorraLixIIRequest__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetPackagesTorraLixIIRequest, global::BrasaNo.Protos.PackageInformationProto.GetPackagesTorraLixIIRequest.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesTorraLixIIRequest__FieldAccessorTable;
      /// <summary>
      /// Entry 6 descriptor. Its five names add UnitNumber after four text, error and time names.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesTorraLixIIResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetPackagesTorraLixIIResponse, global::BrasaNo.Protos.PackageInformationProto.GetPackagesTorraLixIIResponse.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesTorraLixIIResponse__FieldAccessorTable;
      /// <summary>
      /// Entry 7 descriptor, for a message with no fields. Its descriptor is the only information
      /// bound for it.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_AptUpdateRequest__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.AptUpdateRequest, global::BrasaNo.Protos.PackageInformationProto.AptUpdateRequest.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_AptUpdateRequest__FieldAccessorTable;
      /// <summary>
      /// Entry 8 descriptor. It is the first of the responses bound to Error followed by OpOutput.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_AptUpdateResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.AptUpdateResponse, global::BrasaNo.Protos.PackageInformationProto.AptUpdateResponse.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_AptUpdateResponse__FieldAccessorTable;
      /// <summary>
      /// Entry 9 descriptor. Its table binds Name and Version.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_InstallOrUpdatePackageRequest__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.InstallOrUpdatePackageRequest, global::BrasaNo.Protos.PackageInformationProto.InstallOrUpdatePackageRequest.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_InstallOrUpdatePackageRequest__FieldAccessorTable;
      /// <summary>
      /// Entry 10 descriptor. It uses the same two names as entry 8, in the same order.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_InstallOrUpdatePackageResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.InstallOrUpdatePackageResponse, global::BrasaNo.Protos.PackageInformationProto.InstallOrUpdatePackageResponse.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_InstallOrUpdatePackageResponse__FieldAccessorTable;
      /// <summary>
      /// Entry 11 descriptor. Its only bound name is Packages.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_UpgradePackagesRequest__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.UpgradePackagesRequest, global::BrasaNo.Protos.PackageInformationProto.UpgradePackagesRequest.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_UpgradePackagesRequest__FieldAccessorTable;
      /// <summary>
      /// Entry 12 descriptor, again bound to Error then OpOutput.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_UpgradePackagesResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.UpgradePackagesResponse, global::BrasaNo.Protos.PackageInformationProto.UpgradePackagesResponse.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_UpgradePackagesResponse__FieldAccessorTable;
      /// <summary>
      /// Entry 13 descriptor. Its single bound name is Name.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_RemovePackageRequest__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.RemovePackageRequest, global::BrasaNo.Protos.PackageInformationProto.RemovePackageRequest.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_RemovePackageRequest__FieldAccessorTable;
      /// <summary>
      /// Entry 14 descriptor. It is the last response in the install, upgrade and remove group
      /// bound to Error then OpOutput.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_RemovePackageResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.RemovePackageResponse, global::BrasaNo.Protos.PackageInformationProto.RemovePackageResponse.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_RemovePackageResponse__FieldAccessorTable;
      /// <summary>
      /// Entry 15 descriptor. Its names are PackageName and OpType.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_GetOperationDependenciesRequest__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetOperationDependenciesRequest, global::BrasaNo.Protos.PackageInformationProto.GetOperationDependenciesRequest.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_GetOperationDependenciesRequest__FieldAccessorTable;
      /// <summary>
      /// Entry 16 descriptor. It has four names: three package lists, then Error.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_GetOperationDependenciesResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetOperationDependenciesResponse, global::BrasaNo.Protos.PackageInformationProto.GetOperationDependenciesResponse.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_GetOperationDependenciesResponse__FieldAccessorTable;
      /// <summary>
      /// Entry 17 descriptor. It shares entry 15's two names but is a separate message type with
      /// its own table.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_GetOperationDependenciesExRequest__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetOperationDependenciesExRequest, global::BrasaNo.Protos.PackageInformationProto.GetOperationDependenciesExRequest.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_GetOperationDependenciesExRequest__FieldAccessorTable;
      /// <summary>
      /// Entry 18 descriptor, bound to DepsResponse and Error.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_GetOperationDependenciesExResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetOperationDependenciesExResponse, global::BrasaNo.Protos.PackageInformationProto.GetOperationDependenciesExResponse.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_GetOperationDependenciesExResponse__FieldAccessorTable;
      /// <summary>
      /// Entry 19 descriptor, for a message with no fields.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_GetRepositoryRequest__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetRepositoryRequest, global::BrasaNo.Protos.PackageInformationProto.GetRepositoryRequest.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_GetRepositoryRequest__FieldAccessorTable;
      /// <summary>
      /// Entry 20 descriptor. It binds Repository, then Error.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_GetRepositoryResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetRepositoryResponse, global::BrasaNo.Protos.PackageInformationProto.GetRepositoryResponse.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_GetRepositoryResponse__FieldAccessorTable;
      /// <summary>
      /// Entry 21 descriptor. Repository is its only name.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_SetRepositoryRequest__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.SetRepositoryRequest, global::BrasaNo.Protos.PackageInformationProto.SetRepositoryRequest.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_SetRepositoryRequest__FieldAccessorTable;
      /// <summary>
      /// Entry 22 descriptor. OpOutput comes before Error here, the reverse of entry 8, because
      /// each list follows its own message's field order.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_SetRepositoryResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.SetRepositoryResponse, global::BrasaNo.Protos.PackageInformationProto.SetRepositoryResponse.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_SetRepositoryResponse__FieldAccessorTable;
      /// <summary>
      /// Entry 23 descriptor, for a message with no fields.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_PrestageUnitRequest__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.PrestageUnitRequest, global::BrasaNo.Protos.PackageInformationProto.PrestageUnitRequest.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_PrestageUnitRequest__FieldAccessorTable;
      /// <summary>
      /// Entry 24 descriptor. It is the first of many messages bound to Response followed by Error.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_PrestageUnitResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.PrestageUnitResponse, global::BrasaNo.Protos.PackageInformationProto.PrestageUnitResponse.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_PrestageUnitResponse__FieldAccessorTable;
      /// <summary>
      /// Entry 25 descriptor, for a message with no fields.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_GetPrestageStateRequest__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetPrestageStateRequest, global::BrasaNo.Protos.PackageInformationProto.GetPrestageStateRequest.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_GetPrestageStateRequest__FieldAccessorTable;
      /// <summary>
      /// Entry 26 descriptor, bound to Response then Error.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_GetPrestageStateResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetPrestageStateResponse, global::BrasaNo.Protos.PackageInformationProto.GetPrestageStateResponse.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_GetPrestageStateResponse__FieldAccessorTable;
      /// <summary>
      /// Entry 27 descriptor, for a message with no fields.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_GetUpgradeStateRequest__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetUpgradeStateRequest, global::BrasaNo.Protos.PackageInformationProto.GetUpgradeStateRequest.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_GetUpgradeStateRequest__FieldAccessorTable;
      /// <summary>
      /// Entry 28 descriptor. It has five names, starting with Error.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_GetUpgradeStateResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetUpgradeStateResponse, global::BrasaNo.Protos.PackageInformationProto.GetUpgradeStateResponse.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_GetUpgradeStateResponse__FieldAccessorTable;
      /// <summary>
      /// Entry 29 descriptor. It has six names, the last three being ApacUser, PcUser and PcName.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_SetUpgradeTimeRequest__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.SetUpgradeTimeRequest, global::BrasaNo.Protos.PackageInformationProto.SetUpgradeTimeRequest.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_SetUpgradeTimeRequest__FieldAccessorTable;
      /// <summary>
      /// Entry 30 descriptor, bound to Response then Error.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_SetUpgradeTimeResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.SetUpgradeTimeResponse, global::BrasaNo.Protos.PackageInformationProto.SetUpgradeTimeResponse.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_SetUpgradeTimeResponse__FieldAccessorTable;
      /// <summary>
      /// Entry 31 descriptor. Job comes first, followed by the ApacUser, PcUser and PcName trio.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_CancelUpgradeRequest__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.CancelUpgradeRequest, global::BrasaNo.Protos.PackageInformationProto.CancelUpgradeRequest.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_CancelUpgradeRequest__FieldAccessorTable;
      /// <summary>
      /// Entry 32 descriptor, bound to Response then Error.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_CancelUpgradeResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.CancelUpgradeResponse, global::BrasaNo.Protos.PackageInformationProto.CancelUpgradeResponse.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_CancelUpgradeResponse__FieldAccessorTable;
      /// <summary>
      /// Entry 33 descriptor, for a message with no fields.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_GetRebootRequest__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetRebootRequest, global::BrasaNo.Protos.PackageInformationProto.GetRebootRequest.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_GetRebootRequest__FieldAccessorTable;
      /// <summary>
      /// Entry 34 descriptor, bound to Response then Error.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_GetRebootResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetRebootResponse, global::BrasaNo.Protos.PackageInformationProto.GetRebootResponse.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_GetRebootResponse__FieldAccessorTable;
      /// <summary>
      /// Entry 35 descriptor. RebootTime comes first, followed by the same user and machine trio as
      /// entry 31.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_SetRebootRequest__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.SetRebootRequest, global::BrasaNo.Protos.PackageInformationProto.SetRebootRequest.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_SetRebootRequest__FieldAccessorTable;
      /// <summary>
      /// Entry 36 descriptor, bound to Response then Error.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_SetRebootResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.SetRebootResponse, global::BrasaNo.Protos.PackageInformationProto.SetRebootResponse.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_SetRebootResponse__FieldAccessorTable;
      /// <summary>
      /// Entry 37 descriptor, for a message with no fields.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_GetKernelVersionRequest__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetKernelVersionRequest, global::BrasaNo.Protos.PackageInformationProto.GetKernelVersionRequest.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_GetKernelVersionRequest__FieldAccessorTable;
      /// <summary>
      /// Entry 38 descriptor. It binds RunningVersion, AvailableVersion and Error.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_GetKernelVersionResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetKernelVersionResponse, global::BrasaNo.Protos.PackageInformationProto.GetKernelVersionResponse.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_GetKernelVersionResponse__FieldAccessorTable;
      /// <summary>
      /// Entry 39 descriptor, for a message with no fields.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_GetShutdownJobRequest__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetShutdownJobRequest, global::BrasaNo.Protos.PackageInformationProto.GetShutdownJobRequest.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_GetShutdownJobRequest__FieldAccessorTable;
      /// <summary>
      /// Entry 40 descriptor, bound to Response then Error.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_GetShutdownJobResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetShutdownJobResponse, global::BrasaNo.Protos.PackageInformationProto.GetShutdownJobResponse.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_GetShutdownJobResponse__FieldAccessorTable;
      /// <summary>
      /// Entry 41 descriptor. ShutdownTime and Immediate come ahead of the trio.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_SetShutdownTimeRequest__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.SetShutdownTimeRequest, global::BrasaNo.Protos.PackageInformationProto.SetShutdownTimeRequest.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_SetShutdownTimeRequest__FieldAccessorTable;
      /// <summary>
      /// Entry 42 descriptor, bound to Response then Error.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_SetShutdownTimeResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.SetShutdownTimeResponse, global::BrasaNo.Protos.PackageInformationProto.SetShutdownTimeResponse.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_SetShutdownTimeResponse__FieldAccessorTable;
      /// <summary>
      /// Entry 43 descriptor. It has the same four names as entry 31, in the same order.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_ClearShutdownTimeRequest__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.ClearShutdownTimeRequest, global::BrasaNo.Protos.PackageInformationProto.ClearShutdownTimeRequest.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_ClearShutdownTimeRequest__FieldAccessorTable;
      /// <summary>
      /// Entry 44 descriptor, bound to Response then Error.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_ClearShutdownTimeResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.ClearShutdownTimeResponse, global::BrasaNo.Protos.PackageInformationProto.ClearShutdownTimeResponse.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_ClearShutdownTimeResponse__FieldAccessorTable;
      /// <summary>
      /// Entry 45 descriptor. It is the widest message here, with 21 bound names.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_PackageRequestAPI__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.PackageRequestAPI, global::BrasaNo.Protos.PackageInformationProto.PackageRequestAPI.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_PackageRequestAPI__FieldAccessorTable;
      /// <summary>
      /// Entry 46 descriptor, the last in the list. Its 20 names start with Error.
      /// </summary>
      internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_PackageInformationProto_PackageResponseAPI__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.PackageResponseAPI, global::BrasaNo.Protos.PackageInformationProto.PackageResponseAPI.Builder> internal__static_BrasaNo_Protos_PackageInformationProto_PackageResponseAPI__FieldAccessorTable;
    #endregion
  
    #region Extensions
    /// <summary>
    /// The body is empty, so any registry passed in, null included, is left as it was. Nothing in
    /// this class registers extensions.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Root descriptor for the whole schema. It is null until the first statement of the callback
    /// runs, and it is set only that once.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// First access to this property, or to any other static member, runs the static constructor.
    /// Callers therefore see the built descriptor unless construction threw.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // A plain field read with no lazy build. The callback itself reads through here, which
      // relies on the field having been set at its start.
      get { return descriptor; }
    }
    #endregion

    /// <summary>
    /// The runtime runs this at most once per application domain, before any static member is used,
    /// and makes concurrent first callers wait for it to finish. An exception thrown here surfaces
    /// as TypeInitializationException and leaves the class unusable for the rest of that domain.
    /// </summary>
    static PackageInformation() {
      // The chunks are joined into one base64 text and decoded. A malformed chunk makes
      // FromBase64String throw FormatException, which then surfaces as a type initialization
      // failure. Any change to these chunks changes the schema that the callback indexes into, so
      // every index and name list below depends on these exact bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch9Qcm90b3MvUGFja2FnZUluZm9ybWF0aW9uLnByb3RvEiRNeVRWcy5Qcm90",
            "b3MuUGFja2FnZUluZm9ybWF0aW9uUHJvdG8iFAoSR2V0UGFja2FnZXNSZXF1",
            "ZXN0IrMCCgtQYWNrYWdlSW5mbxIMCgROYW1lGAEgAigJEhgKEEluc3RhbGxl",
            "ZFZlcnNpb24YAiABKAkSEwoLRGVzY3JpcHRpb24YAyACKAkSDAoEU2l6ZRgE",
            "IAIoDRIOCgZNRDVTdW0YBSACKAkSDAoEU0hBMRgGIAIoCRIOCgZTSEEyNTYY",
            "ByACKAkSTwoGU3RhdHVzGAggAigOMj8uTXlUVnMuUHJvdG9zLlBhY2thZ2VJ",
            "bmZvcm1hdGlvblByb3RvLlBhY2thZ2VJbmZvLkluc3RhbGxTdGF0dXMSGAoQ",
            "QXZhaWxhYmxlVmVyc2lvbhgJIAEoCSJACg1JbnN0YWxsU3RhdHVzEg0KCUlu",
            "c3RhbGxlZBAAEg4KClVwZ3JhZGFibGUQARIQCgxOb3RJbnN0YWxsZWQQAiKE",
            "AQoTR2V0UGFja2FnZXNSZXNwb25zZRJDCghQYWNrYWdlcxgBIAMoCzIxLk15",
            "VFZzLlByb3Rvcy5QYWNrYWdlSW5mb3JtYXRpb25Qcm90by5QYWNrYWdlSW5m",
            "bxINCgVFcnJvchgCIAEoCRIZChFMYXN0QXB0VXBkYXRlVGltZRgDIAIoBSIW",
            "ChRHZXRQYWNrYWdlc0V4UmVxdWVzdCJ5ChVHZXRQYWNrYWdlc0V4UmVzcG9u",
            "c2USFwoPQWxsUGFja2FnZXNUZXh0GAEgASgJEh0KFUluc3RhbGxlZFBhY2Fr",
            "Z2VzVGV4dBgCIAEoCRINCgVFcnJvchgDIAEoCRIZChFMYXN0QXB0VXBkYXRl",
            "VGltZRgEIAIoBSI1Ch5HZXRQYWNrYWdlc0lubm9TdHJlYW1JSVJlcXVlc3QS",
            "EwoLRG9BcHRVcGRhdGUYASABKAgilwEKH0dldFBhY2thZ2VzSW5ub1N0cmVh",
            "bUlJUmVzcG9uc2USFwoPQWxsUGFja2FnZXNUZXh0GAEgASgJEh0KFUluc3Rh",
            "bGxlZFBhY2thZ2VzVGV4dBgCIAEoCRINCgVFcnJvchgDIAEoCRIZChFMYXN0",
            "QXB0VXBkYXRlVGltZRgEIAEoBRISCgpVbml0TnVtYmVyGAUgASgNIhIKEEFw",
            "dFVwZGF0ZVJlcXVlc3QiNAoRQXB0VXBkYXRlUmVzcG9uc2USDQoFRXJyb3IY",
            "ASABKAkSEAoIT3BPdXRwdXQYAiABKAkiPgodSW5zdGFsbE9yVXBkYXRlUGFj",
            "a2FnZVJlcXVlc3QSDAoETmFtZRgBIAIoCRIPCgdWZXJzaW9uGAIgASgJIkEK",
            "Hkluc3RhbGxPclVwZGF0ZVBhY2thZ2VSZXNwb25zZRINCgVFcnJvchgBIAEo",
            "CRIQCghPcE91dHB1dBgCIAEoCSIqChZVcGdyYWRlUGFja2FnZXNSZXF1ZXN0",
            "EhAKCFBhY2thZ2VzGAEgAygJIjoKF1VwZ3JhZGVQYWNrYWdlc1Jlc3BvbnNl",
            "Eg0KBUVycm9yGAEgASgJEhAKCE9wT3V0cHV0GAIgASgJIiQKFFJlbW92ZVBh",
            "Y2thZ2VSZXF1ZXN0EgwKBE5hbWUYASACKAkiOAoVUmVtb3ZlUGFja2FnZVJl",
            "c3BvbnNlEg0KBUVycm9yGAEgASgJEhAKCE9wT3V0cHV0GAIgASgJIssBCh9H",
            "ZXRPcGVyYXRpb25EZXBlbmRlbmNpZXNSZXF1ZXN0EhMKC1BhY2thZ2VOYW1l",
            "GAEgAigJEl8KBk9wVHlwZRgCIAIoDjJPLk15VFZzLlByb3Rvcy5QYWNrYWdl",
            "SW5mb3JtYXRpb25Qcm90by5HZXRPcGVyYXRpb25EZXBlbmRlbmNpZXNSZXF1",
            "ZXN0Lk9wZXJhdGlvbiIyCglPcGVyYXRpb24SEgoOSW5zdGFsbFBhY2thZ2UQ",
            "ARIRCg1SZW1vdmVQYWNrYWdlEAIiegogR2V0T3BlcmF0aW9uRGVwZW5kZW5j",
            "aWVzUmVzcG9uc2USFQoNQWRkZWRQYWNrYWdlcxgBIAEoCRIXCg9EZWxldGVk",
            "UGFja2FnZXMYAiABKAkSFwoPVXBkYXRlZFBhY2thZ2VzGAMgASgJEg0KBUVy",
            "cm9yGAQgASgJIs8BCiFHZXRPcGVyYXRpb25EZXBlbmRlbmNpZXNFeFJlcXVl",
            "c3QSEwoLUGFja2FnZU5hbWUYASACKAkSYQoGT3BUeXBlGAIgAigOMlEuTXlU",
            "VnMuUHJvdG9zLlBhY2thZ2VJbmZvcm1hdGlvblByb3RvLkdldE9wZXJhdGlv",
            "bkRlcGVuZGVuY2llc0V4UmVxdWVzdC5PcGVyYXRpb24iMgoJT3BlcmF0aW9u",
            "EhIKDkluc3RhbGxQYWNrYWdlEAESEQoNUmVtb3ZlUGFja2FnZRACIkkKIkdl",
            "dE9wZXJhdGlvbkRlcGVuZGVuY2llc0V4UmVzcG9uc2USFAoMRGVwc1Jlc3Bv",
            "bnNlGAEgASgJEg0KBUVycm9yGAIgASgJIhYKFEdldFJlcG9zaXRvcnlSZXF1",
            "ZXN0IjoKFUdldFJlcG9zaXRvcnlSZXNwb25zZRISCgpSZXBvc2l0b3J5GAEg",
            "ASgJEg0KBUVycm9yGAIgASgJIioKFFNldFJlcG9zaXRvcnlSZXF1ZXN0EhIK",
            "ClJlcG9zaXRvcnkYASACKAkiOAoVU2V0UmVwb3NpdG9yeVJlc3BvbnNlEhAK",
            "CE9wT3V0cHV0GAEgASgJEg0KBUVycm9yGAIgASgJIhUKE1ByZXN0YWdlVW5p",
            "dFJlcXVlc3QiNwoUUHJlc3RhZ2VVbml0UmVzcG9uc2USEAoIUmVzcG9uc2UY",
            "ASABKAkSDQoFRXJyb3IYAiABKAkiGQoXR2V0UHJlc3RhZ2VTdGF0ZVJlcXVl",
            "c3QiOwoYR2V0UHJlc3RhZ2VTdGF0ZVJlc3BvbnNlEhAKCFJlc3BvbnNlGAEg",
            "ASgJEg0KBUVycm9yGAIgASgJIhgKFkdldFVwZ3JhZGVTdGF0ZVJlcXVlc3Qi",
            "dAoXR2V0VXBncmFkZVN0YXRlUmVzcG9uc2USDQoFRXJyb3IYASABKAkSCwoD",
            "QXRxGAIgASgJEg8KB0F0cUZpbGUYAyABKAkSFQoNVXBncmFkZVJ1bm5lchgE",
            "IAEoCRIVCg1LZXJuYWxWZXJzaW9uGAUgASgJIpABChVTZXRVcGdyYWRlVGlt",
            "ZVJlcXVlc3QSGAoQRGlzYWJsZVN0YXJ0VGltZRgBIAEoCRIWCg5EaXNhYmxl",
            "RW5kVGltZRgCIAEoCRITCgtVcGdyYWRlVGltZRgDIAEoCRIQCghhcGFjVXNl",
            "chgEIAEoCRIOCgZwY1VzZXIYBSABKAkSDgoGcGNOYW1lGAYgASgJIjkKFlNl",
            "dFVwZ3JhZGVUaW1lUmVzcG9uc2USEAoIUmVzcG9uc2UYASABKAkSDQoFRXJy",
            "b3IYAiABKAkiVQoUQ2FuY2VsVXBncmFkZVJlcXVlc3QSCwoDSm9iGAEgASgJ",
            "EhAKCGFwYWNVc2VyGAIgASgJEg4KBnBjVXNlchgDIAEoCRIOCgZwY05hbWUY",
            "BCABKAkiOAoVQ2FuY2VsVXBncmFkZVJlc3BvbnNlEhAKCFJlc3BvbnNlGAEg",
            "ASgJEg0KBUVycm9yGAIgASgJIhIKEEdldFJlYm9vdFJlcXVlc3QiNAoRR2V0",
            "UmVib290UmVzcG9uc2USEAoIUmVzcG9uc2UYASABKAkSDQoFRXJyb3IYAiAB",
            "KAkiWAoQU2V0UmVib290UmVxdWVzdBISCgpSZWJvb3RUaW1lGAEgASgJEhAK",
            "CGFwYWNVc2VyGAIgASgJEg4KBnBjVXNlchgDIAEoCRIOCgZwY05hbWUYBCAB",
            "KAkiNAoRU2V0UmVib290UmVzcG9uc2USEAoIUmVzcG9uc2UYASABKAkSDQoF",
            "RXJyb3IYAiABKAkiGQoXR2V0S2VybmVsVmVyc2lvblJlcXVlc3QiWwoYR2V0",
            "S2VybmVsVmVyc2lvblJlc3BvbnNlEhYKDnJ1bm5pbmdWZXJzaW9uGAEgASgJ",
            "EhgKEGF2YWlsYWJsZVZlcnNpb24YAiABKAkSDQoFRXJyb3IYAyABKAkiFwoV",
            "R2V0U2h1dGRvd25Kb2JSZXF1ZXN0IjkKFkdldFNodXRkb3duSm9iUmVzcG9u",
            "c2USEAoIUmVzcG9uc2UYASABKAkSDQoFRXJyb3IYAiABKAkicwoWU2V0U2h1",
            "dGRvd25UaW1lUmVxdWVzdBIUCgxzaHV0ZG93blRpbWUYASABKAkSEQoJaW1t",
            "ZWRpYXRlGAIgASgIEhAKCGFwYWNVc2VyGAMgASgJEg4KBnBjVXNlchgEIAEo",
            "CRIOCgZwY05hbWUYBSABKAkiOgoXU2V0U2h1dGRvd25UaW1lUmVzcG9uc2US",
            "EAoIUmVzcG9uc2UYASABKAkSDQoFRXJyb3IYAiABKAkiWQoYQ2xlYXJTaHV0",
            "ZG93blRpbWVSZXF1ZXN0EgsKA0pvYhgBIAEoCRIQCghhcGFjVXNlchgCIAEo",
            "CRIOCgZwY1VzZXIYAyABKAkSDgoGcGNOYW1lGAQgASgJIjwKGUNsZWFyU2h1",
            "dGRvd25UaW1lUmVzcG9uc2USEAoIUmVzcG9uc2UYASABKAkSDQoFRXJyb3IY",
            "AiABKAkiqQ4KEVBhY2thZ2VSZXF1ZXN0QVBJEmgKGkdldFBhY2thZ2VzSW5u",
            "b1N0cmVhbUlJUmVxGAEgASgLMkQuTXlUVnMuUHJvdG9zLlBhY2thZ2VJbmZv",
            "cm1hdGlvblByb3RvLkdldFBhY2thZ2VzSW5ub1N0cmVhbUlJUmVxdWVzdBJM",
            "CgxBcHRVcGRhdGVSZXEYAiABKAsyNi5NeVRWcy5Qcm90b3MuUGFja2FnZUlu",
            "Zm9ybWF0aW9uUHJvdG8uQXB0VXBkYXRlUmVxdWVzdBJmChlJbnN0YWxsT3JV",
            "cGRhdGVQYWNrYWdlUmVxGAMgASgLMkMuTXlUVnMuUHJvdG9zLlBhY2thZ2VJ",
            "bmZvcm1hdGlvblByb3RvLkluc3RhbGxPclVwZGF0ZVBhY2thZ2VSZXF1ZXN0",
            "ElQKEFJlbW92ZVBhY2thZ2VSZXEYBCABKAsyOi5NeVRWcy5Qcm90b3MuUGFj",
            "a2FnZUluZm9ybWF0aW9uUHJvdG8uUmVtb3ZlUGFja2FnZVJlcXVlc3QSbgod",
            "R2V0T3BlcmF0aW9uRGVwZW5kZW5jaWVzRXhSZXEYBSABKAsyRy5NeVRWcy5Q",
            "cm90b3MuUGFja2FnZUluZm9ybWF0aW9uUHJvdG8uR2V0T3BlcmF0aW9uRGVw",
            "ZW5kZW5jaWVzRXhSZXF1ZXN0ElQKEEdldFBhY2thZ2VzRXhSZXEYBiABKAsy",
            "Oi5NeVRWcy5Qcm90b3MuUGFja2FnZUluZm9ybWF0aW9uUHJvdG8uR2V0UGFj",
            "a2FnZXNFeFJlcXVlc3QSEgoKVW5pdE51bWJlchgHIAEoDRJYChJVcGdyYWRl",
            "UGFja2FnZXNSZXEYCCABKAsyPC5NeVRWcy5Qcm90b3MuUGFja2FnZUluZm9y",
            "bWF0aW9uUHJvdG8uVXBncmFkZVBhY2thZ2VzUmVxdWVzdBJUChBHZXRSZXBv",
            "c2l0b3J5UmVxGAkgASgLMjouTXlUVnMuUHJvdG9zLlBhY2thZ2VJbmZvcm1h",
            "dGlvblByb3RvLkdldFJlcG9zaXRvcnlSZXF1ZXN0ElQKEFNldFJlcG9zaXRv",
            "cnlSZXEYCiABKAsyOi5NeVRWcy5Qcm90b3MuUGFja2FnZUluZm9ybWF0aW9u",
            "UHJvdG8uU2V0UmVwb3NpdG9yeVJlcXVlc3QSUgoPUHJlc3RhZ2VVbml0UmVx",
            "GAsgASgLMjkuTXlUVnMuUHJvdG9zLlBhY2thZ2VJbmZvcm1hdGlvblByb3Rv",
            "LlByZXN0YWdlVW5pdFJlcXVlc3QSWgoTR2V0UHJlc3RhZ2VTdGF0ZVJlcRgM",
            "IAEoCzI9Lk15VFZzLlByb3Rvcy5QYWNrYWdlSW5mb3JtYXRpb25Qcm90by5H",
            "ZXRQcmVzdGFnZVN0YXRlUmVxdWVzdBJYChJHZXRVcGdyYWRlU3RhdGVSZXEY",
            "DSABKAsyPC5NeVRWcy5Qcm90b3MuUGFja2FnZUluZm9ybWF0aW9uUHJvdG8u",
            "R2V0VXBncmFkZVN0YXRlUmVxdWVzdBJWChFTZXRVcGdyYWRlVGltZVJlcRgO",
            "IAEoCzI7Lk15VFZzLlByb3Rvcy5QYWNrYWdlSW5mb3JtYXRpb25Qcm90by5T",
            "ZXRVcGdyYWRlVGltZVJlcXVlc3QSVAoQQ2FuY2VsVXBncmFkZVJlcRgPIAEo",
            "CzI6Lk15VFZzLlByb3Rvcy5QYWNrYWdlSW5mb3JtYXRpb25Qcm90by5DYW5j",
            "ZWxVcGdyYWRlUmVxdWVzdBJMCgxHZXRSZWJvb3RSZXEYECABKAsyNi5NeVRW",
            "cy5Qcm90b3MuUGFja2FnZUluZm9ybWF0aW9uUHJvdG8uR2V0UmVib290UmVx",
            "dWVzdBJMCgxTZXRSZWJvb3RSZXEYESABKAsyNi5NeVRWcy5Qcm90b3MuUGFj",
            "a2FnZUluZm9ybWF0aW9uUHJvdG8uU2V0UmVib290UmVxdWVzdBJaChNHZXRL",
            "ZXJuZWxWZXJzaW9uUmVxGBIgASgLMj0uTXlUVnMuUHJvdG9zLlBhY2thZ2VJ",
            "bmZvcm1hdGlvblByb3RvLkdldEtlcm5lbFZlcnNpb25SZXF1ZXN0ElYKEUdl",
            "dFNodXRkb3duSm9iUmVxGBMgASgLMjsuTXlUVnMuUHJvdG9zLlBhY2thZ2VJ",
            "bmZvcm1hdGlvblByb3RvLkdldFNodXRkb3duSm9iUmVxdWVzdBJYChJTZXRT",
            "aHV0ZG93blRpbWVSZXEYFCABKAsyPC5NeVRWcy5Qcm90b3MuUGFja2FnZUlu",
            "Zm9ybWF0aW9uUHJvdG8uU2V0U2h1dGRvd25UaW1lUmVxdWVzdBJcChRDbGVh",
            "clNodXRkb3duVGltZVJlcRgVIAEoCzI+Lk15VFZzLlByb3Rvcy5QYWNrYWdl",
            "SW5mb3JtYXRpb25Qcm90by5DbGVhclNodXRkb3duVGltZVJlcXVlc3Qi9Q0K",
            "ElBhY2thZ2VSZXNwb25zZUFQSRINCgVFcnJvchgBIAEoCRJqChtHZXRQYWNr",
            "YWdlc0lubm9TdHJlYW1JSVJlc3AYAiABKAsyRS5NeVRWcy5Qcm90b3MuUGFj",
            "a2FnZUluZm9ybWF0aW9uUHJvdG8uR2V0UGFja2FnZXNJbm5vU3RyZWFtSUlS",
            "ZXNwb25zZRJOCg1BcHRVcGRhdGVSZXNwGAMgASgLMjcuTXlUVnMuUHJvdG9z",
            "LlBhY2thZ2VJbmZvcm1hdGlvblByb3RvLkFwdFVwZGF0ZVJlc3BvbnNlEmgK",
            "Gkluc3RhbGxPclVwZGF0ZVBhY2thZ2VSZXNwGAQgASgLMkQuTXlUVnMuUHJv",
            "dG9zLlBhY2thZ2VJbmZvcm1hdGlvblByb3RvLkluc3RhbGxPclVwZGF0ZVBh",
            "Y2thZ2VSZXNwb25zZRJWChFSZW1vdmVQYWNrYWdlUmVzcBgFIAEoCzI7Lk15",
            "VFZzLlByb3Rvcy5QYWNrYWdlSW5mb3JtYXRpb25Qcm90by5SZW1vdmVQYWNr",
            "YWdlUmVzcG9uc2UScAoeR2V0T3BlcmF0aW9uRGVwZW5kZW5jaWVzRXhSZXNw",
            "GAYgASgLMkguTXlUVnMuUHJvdG9zLlBhY2thZ2VJbmZvcm1hdGlvblByb3Rv",
            "LkdldE9wZXJhdGlvbkRlcGVuZGVuY2llc0V4UmVzcG9uc2USWgoTVXBncmFk",
            "ZVBhY2thZ2VzUmVzcBgHIAEoCzI9Lk15VFZzLlByb3Rvcy5QYWNrYWdlSW5m",
            "b3JtYXRpb25Qcm90by5VcGdyYWRlUGFja2FnZXNSZXNwb25zZRJWChFHZXRS",
            "ZXBvc2l0b3J5UmVzcBgIIAEoCzI7Lk15VFZzLlByb3Rvcy5QYWNrYWdlSW5m",
            "b3JtYXRpb25Qcm90by5HZXRSZXBvc2l0b3J5UmVzcG9uc2USVgoRU2V0UmVw",
            "b3NpdG9yeVJlc3AYCSABKAsyOy5NeVRWcy5Qcm90b3MuUGFja2FnZUluZm9y",
            "bWF0aW9uUHJvdG8uU2V0UmVwb3NpdG9yeVJlc3BvbnNlElQKEFByZXN0YWdl",
            "VW5pdFJlc3AYCiABKAsyOi5NeVRWcy5Qcm90b3MuUGFja2FnZUluZm9ybWF0",
            "aW9uUHJvdG8uUHJlc3RhZ2VVbml0UmVzcG9uc2USXAoUR2V0UHJlc3RhZ2VT",
            "dGF0ZVJlc3AYCyABKAsyPi5NeVRWcy5Qcm90b3MuUGFja2FnZUluZm9ybWF0",
            "aW9uUHJvdG8uR2V0UHJlc3RhZ2VTdGF0ZVJlc3BvbnNlEloKE0dldFVwZ3Jh",
            "ZGVTdGF0ZVJlc3AYDCABKAsyPS5NeVRWcy5Qcm90b3MuUGFja2FnZUluZm9y",
            "bWF0aW9uUHJvdG8uR2V0VXBncmFkZVN0YXRlUmVzcG9uc2USWAoSU2V0VXBn",
            "cmFkZVRpbWVSZXNwGA0gASgLMjwuTXlUVnMuUHJvdG9zLlBhY2thZ2VJbmZv",
            "cm1hdGlvblByb3RvLlNldFVwZ3JhZGVUaW1lUmVzcG9uc2USVgoRQ2FuY2Vs",
            "VXBncmFkZVJlc3AYDiABKAsyOy5NeVRWcy5Qcm90b3MuUGFja2FnZUluZm9y",
            "bWF0aW9uUHJvdG8uQ2FuY2VsVXBncmFkZVJlc3BvbnNlEk4KDUdldFJlYm9v",
            "dFJlc3AYDyABKAsyNy5NeVRWcy5Qcm90b3MuUGFja2FnZUluZm9ybWF0aW9u",
            "UHJvdG8uR2V0UmVib290UmVzcG9uc2USTgoNU2V0UmVib290UmVzcBgQIAEo",
            "CzI3Lk15VFZzLlByb3Rvcy5QYWNrYWdlSW5mb3JtYXRpb25Qcm90by5TZXRS",
            "ZWJvb3RSZXNwb25zZRJcChRHZXRLZXJuZWxWZXJzaW9uUmVzcBgRIAEoCzI+",
            "Lk15VFZzLlByb3Rvcy5QYWNrYWdlSW5mb3JtYXRpb25Qcm90by5HZXRLZXJu",
            "ZWxWZXJzaW9uUmVzcG9uc2USWAoSR2V0U2h1dGRvd25Kb2JSZXNwGBIgASgL",
            "MjwuTXlUVnMuUHJvdG9zLlBhY2thZ2VJbmZvcm1hdGlvblByb3RvLkdldFNo",
            "dXRkb3duSm9iUmVzcG9uc2USWgoTU2V0U2h1dGRvd25UaW1lUmVzcBgTIAEo",
            "CzI9Lk15VFZzLlByb3Rvcy5QYWNrYWdlSW5mb3JtYXRpb25Qcm90by5TZXRT",
            "aHV0ZG93blRpbWVSZXNwb25zZRJeChVDbGVhclNodXRkb3duVGltZVJlc3AY",
            "FCABKAsyPy5NeVRWcy5Qcm90b3MuUGFja2FnZUluZm9ybWF0aW9uUHJvdG8u",
            "Q2xlYXJTaHV0ZG93blRpbWVSZXNwb25zZQ=="));
      // Declared here but not run here. The library calls it after the bytes have been parsed and
      // passes in the finished root descriptor. Every field it assigns stays null until the build
      // call at the end of the constructor has invoked it.
      pbr::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbr::FileDescriptor root) {
        // This must come first. Every later line reads Descriptor, which returns this field; if it
        // were still null, the first MessageTypes lookup would throw NullReferenceException.
        descriptor = root;
        // Entry 0 is the first message declared in the schema. Every index in this callback is
        // positional, so inserting or reordering messages in the encoded schema would shift which
        // descriptor each field receives.
        internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesRequest__Descriptor = Descriptor.MessageTypes[0];
        // The library pairs the name array with the descriptor's fields by position, so its length
        // has to equal the field count. Here both are zero, and the table binds nothing.
        internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetPackagesRequest, global::BrasaNo.Protos.PackageInformationProto.GetPackagesRequest.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesRequest__Descriptor,
            new string[] { });
        // Each descriptor is stored before its table is built, because the table constructor takes
        // that descriptor as its first argument.
        internal__static_BrasaNo_Protos_PackageInformationProto_PackageInfo__Descriptor = Descriptor.MessageTypes[1];
        // The nine names map to entry 1's fields by position. For example, the first field binds
        // to Name, the fourth to Size, the eighth to Status and the ninth to AvailableVersion.
        internal__static_BrasaNo_Protos_PackageInformationProto_PackageInfo__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.PackageInfo, global::BrasaNo.Protos.PackageInformationProto.PackageInfo.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_PackageInfo__Descriptor,
            new string[] { "Name", "InstalledVersion", "Description", "Size", "MD5Sum", "SHA1", "SHA256", "Status", "AvailableVersion", });
        internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesResponse__Descriptor = Descriptor.MessageTypes[2];
        // Three names. Packages binds to the first field and LastAptUpdateTime to the third.
        internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetPackagesResponse, global::BrasaNo.Protos.PackageInformationProto.GetPackagesResponse.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesResponse__Descriptor,
            new string[] { "Packages", "Error", "LastAptUpdateTime", });
        internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesExRequest__Descriptor = Descriptor.MessageTypes[3];
        // Empty like entry 0. Only the descriptor identity distinguishes this message from the
        // other field-less ones.
        internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesExRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetPackagesExRequest, global::BrasaNo.Protos.PackageInformationProto.GetPackagesExRequest.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesExRequest__Descriptor,
            new string[] { });
        internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesExResponse__Descriptor = Descriptor.MessageTypes[4];
        // Four names, bound to fields one to four in order. Each name is looked up as a property
        // on the typed message and builder classes, so it must match the spelling those classes
        // use.
        internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesExResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetPackagesExResponse, global::BrasaNo.Protos.PackageInformationProto.GetPackagesExResponse.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesExResponse__Descriptor,
            new string[] { "AllPackagesText", "InstalledPacakgesText", "Error", "LastAptUpdateTime", });
        internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesTorraLixIIRequest__Descriptor = Descriptor.MessageTypes[5];
        // The single name DoAptUpdate binds to the single field of entry 5.
        internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesTorraLixIIRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetPackagesTorraLixIIRequest, global::BrasaNo.Protos.PackageInformationProto.GetPackagesTorraLixIIRequest.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesTorraLixIIRequest__Descriptor,
            new string[] { "DoAptUpdate", });
        internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesTorraLixIIResponse__Descriptor = Descriptor.MessageTypes[6];
        // Five names. UnitNumber is fifth, so it binds to the fifth field; inserting a name
        // earlier in the list would shift every later binding by one.
        internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesTorraLixIIResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetPackagesTorraLixIIResponse, global::BrasaNo.Protos.PackageInformationProto.GetPackagesTorraLixIIResponse.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_GetPackagesTorraLixIIResponse__Descriptor,
            new string[] { "AllPackagesText", "InstalledPackagesText", "Error", "LastAptUpdateTime", "UnitNumber", });
        internal__static_BrasaNo_Protos_PackageInformationProto_AptUpdateRequest__Descriptor = Descriptor.MessageTypes[7];
        // No names, matching a message with no fields.
        internal__static_BrasaNo_Protos_PackageInformationProto_AptUpdateRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.AptUpdateRequest, global::BrasaNo.Protos.PackageInformationProto.AptUpdateRequest.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_AptUpdateRequest__Descriptor,
            new string[] { });
        internal__static_BrasaNo_Protos_PackageInformationProto_AptUpdateResponse__Descriptor = Descriptor.MessageTypes[8];
        // Error binds to the first field and OpOutput to the second.
        internal__static_BrasaNo_Protos_PackageInformationProto_AptUpdateResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.AptUpdateResponse, global::BrasaNo.Protos.PackageInformationProto.AptUpdateResponse.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_AptUpdateResponse__Descriptor,
            new string[] { "Error", "OpOutput", });
        internal__static_BrasaNo_Protos_PackageInformationProto_InstallOrUpdatePackageRequest__Descriptor = Descriptor.MessageTypes[9];
        // Name binds to the first field and Version to the second.
        internal__static_BrasaNo_Protos_PackageInformationProto_InstallOrUpdatePackageRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.InstallOrUpdatePackageRequest, global::BrasaNo.Protos.PackageInformationProto.InstallOrUpdatePackageRequest.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_InstallOrUpdatePackageRequest__Descriptor,
            new string[] { "Name", "Version", });
        internal__static_BrasaNo_Protos_PackageInformationProto_InstallOrUpdatePackageResponse__Descriptor = Descriptor.MessageTypes[10];
        // The same two names and order as entry 8. The table is still built separately because it
        // is typed on this message and builder pair.
        internal__static_BrasaNo_Protos_PackageInformationProto_InstallOrUpdatePackageResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.InstallOrUpdatePackageResponse, global::BrasaNo.Protos.PackageInformationProto.InstallOrUpdatePackageResponse.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_InstallOrUpdatePackageResponse__Descriptor,
            new string[] { "Error", "OpOutput", });
        internal__static_BrasaNo_Protos_PackageInformationProto_UpgradePackagesRequest__Descriptor = Descriptor.MessageTypes[11];
        // One name for one field, bound at position one.
        internal__static_BrasaNo_Protos_PackageInformationProto_UpgradePackagesRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.UpgradePackagesRequest, global::BrasaNo.Protos.PackageInformationProto.UpgradePackagesRequest.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_UpgradePackagesRequest__Descriptor,
            new string[] { "Packages", });
        internal__static_BrasaNo_Protos_PackageInformationProto_UpgradePackagesResponse__Descriptor = Descriptor.MessageTypes[12];
        // Error and OpOutput again, in that order.
        internal__static_BrasaNo_Protos_PackageInformationProto_UpgradePackagesResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.UpgradePackagesResponse, global::BrasaNo.Protos.PackageInformationProto.UpgradePackagesResponse.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_UpgradePackagesResponse__Descriptor,
            new string[] { "Error", "OpOutput", });
        internal__static_BrasaNo_Protos_PackageInformationProto_RemovePackageRequest__Descriptor = Descriptor.MessageTypes[13];
        // Name alone, at position one.
        internal__static_BrasaNo_Protos_PackageInformationProto_RemovePackageRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.RemovePackageRequest, global::BrasaNo.Protos.PackageInformationProto.RemovePackageRequest.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_RemovePackageRequest__Descriptor,
            new string[] { "Name", });
        internal__static_BrasaNo_Protos_PackageInformationProto_RemovePackageResponse__Descriptor = Descriptor.MessageTypes[14];
        // Error binds to position one and OpOutput to position two.
        internal__static_BrasaNo_Protos_PackageInformationProto_RemovePackageResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.RemovePackageResponse, global::BrasaNo.Protos.PackageInformationProto.RemovePackageResponse.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_RemovePackageResponse__Descriptor,
            new string[] { "Error", "OpOutput", });
        internal__static_BrasaNo_Protos_PackageInformationProto_GetOperationDependenciesRequest__Descriptor = Descriptor.MessageTypes[15];
        // PackageName binds to position one and OpType to position two.
        internal__static_BrasaNo_Protos_PackageInformationProto_GetOperationDependenciesRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetOperationDependenciesRequest, global::BrasaNo.Protos.PackageInformationProto.GetOperationDependenciesRequest.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_GetOperationDependenciesRequest__Descriptor,
            new string[] { "PackageName", "OpType", });
        internal__static_BrasaNo_Protos_PackageInformationProto_GetOperationDependenciesResponse__Descriptor = Descriptor.MessageTypes[16];
        // Error is last here, unlike the responses that start with it, because the order follows
        // this message's own fields.
        internal__static_BrasaNo_Protos_PackageInformationProto_GetOperationDependenciesResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetOperationDependenciesResponse, global::BrasaNo.Protos.PackageInformationProto.GetOperationDependenciesResponse.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_GetOperationDependenciesResponse__Descriptor,
            new string[] { "AddedPackages", "DeletedPackages", "UpdatedPackages", "Error", });
        internal__static_BrasaNo_Protos_PackageInformationProto_GetOperationDependenciesExRequest__Descriptor = Descriptor.MessageTypes[17];
        // The same names as entry 15, but the table is typed on a different message and builder
        // pair, so the two tables cannot be swapped.
        internal__static_BrasaNo_Protos_PackageInformationProto_GetOperationDependenciesExRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetOperationDependenciesExRequest, global::BrasaNo.Protos.PackageInformationProto.GetOperationDependenciesExRequest.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_GetOperationDependenciesExRequest__Descriptor,
            new string[] { "PackageName", "OpType", });
        internal__static_BrasaNo_Protos_PackageInformationProto_GetOperationDependenciesExResponse__Descriptor = Descriptor.MessageTypes[18];
        // DepsResponse binds first and Error second.
        internal__static_BrasaNo_Protos_PackageInformationProto_GetOperationDependenciesExResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetOperationDependenciesExResponse, global::BrasaNo.Protos.PackageInformationProto.GetOperationDependenciesExResponse.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_GetOperationDependenciesExResponse__Descriptor,
            new string[] { "DepsResponse", "Error", });
        internal__static_BrasaNo_Protos_PackageInformationProto_GetRepositoryRequest__Descriptor = Descriptor.MessageTypes[19];
        // No names, since the message has no fields.
        internal__static_BrasaNo_Protos_PackageInformationProto_GetRepositoryRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetRepositoryRequest, global::BrasaNo.Protos.PackageInformationProto.GetRepositoryRequest.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_GetRepositoryRequest__Descriptor,
            new string[] { });
        internal__static_BrasaNo_Protos_PackageInformationProto_GetRepositoryResponse__Descriptor = Descriptor.MessageTypes[20];
        // Repository binds to position one and Error to position two.
        internal__static_BrasaNo_Protos_PackageInformationProto_GetRepositoryResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetRepositoryResponse, global::BrasaNo.Protos.PackageInformationProto.GetRepositoryResponse.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_GetRepositoryResponse__Descriptor,
            new string[] { "Repository", "Error", });
        internal__static_BrasaNo_Protos_PackageInformationProto_SetRepositoryRequest__Descriptor = Descriptor.MessageTypes[21];
        // Repository is the only name, at position one.
        internal__static_BrasaNo_Protos_PackageInformationProto_SetRepositoryRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.SetRepositoryRequest, global::BrasaNo.Protos.PackageInformationProto.SetRepositoryRequest.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_SetRepositoryRequest__Descriptor,
            new string[] { "Repository", });
        internal__static_BrasaNo_Protos_PackageInformationProto_SetRepositoryResponse__Descriptor = Descriptor.MessageTypes[22];
        // OpOutput is at position one here, so copying entry 8's name order would bind each
        // property to the other field.
        internal__static_BrasaNo_Protos_PackageInformationProto_SetRepositoryResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.SetRepositoryResponse, global::BrasaNo.Protos.PackageInformationProto.SetRepositoryResponse.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_SetRepositoryResponse__Descriptor,
            new string[] { "OpOutput", "Error", });
        internal__static_BrasaNo_Protos_PackageInformationProto_PrestageUnitRequest__Descriptor = Descriptor.MessageTypes[23];
        // No names, since the message has no fields.
        internal__static_BrasaNo_Protos_PackageInformationProto_PrestageUnitRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.PrestageUnitRequest, global::BrasaNo.Protos.PackageInformationProto.PrestageUnitRequest.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_PrestageUnitRequest__Descriptor,
            new string[] { });
        internal__static_BrasaNo_Protos_PackageInformationProto_PrestageUnitResponse__Descriptor = Descriptor.MessageTypes[24];
        // Response binds to position one and Error to position two.
        internal__static_BrasaNo_Protos_PackageInformationProto_PrestageUnitResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.PrestageUnitResponse, global::BrasaNo.Protos.PackageInformationProto.PrestageUnitResponse.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_PrestageUnitResponse__Descriptor,
            new string[] { "Response", "Error", });
        internal__static_BrasaNo_Protos_PackageInformationProto_GetPrestageStateRequest__Descriptor = Descriptor.MessageTypes[25];
        // No names, since the message has no fields.
        internal__static_BrasaNo_Protos_PackageInformationProto_GetPrestageStateRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetPrestageStateRequest, global::BrasaNo.Protos.PackageInformationProto.GetPrestageStateRequest.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_GetPrestageStateRequest__Descriptor,
            new string[] { });
        internal__static_BrasaNo_Protos_PackageInformationProto_GetPrestageStateResponse__Descriptor = Descriptor.MessageTypes[26];
        // Response then Error, the same layout as entry 24.
        internal__static_BrasaNo_Protos_PackageInformationProto_GetPrestageStateResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetPrestageStateResponse, global::BrasaNo.Protos.PackageInformationProto.GetPrestageStateResponse.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_GetPrestageStateResponse__Descriptor,
            new string[] { "Response", "Error", });
        internal__static_BrasaNo_Protos_PackageInformationProto_GetUpgradeStateRequest__Descriptor = Descriptor.MessageTypes[27];
        // No names, since the message has no fields.
        internal__static_BrasaNo_Protos_PackageInformationProto_GetUpgradeStateRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetUpgradeStateRequest, global::BrasaNo.Protos.PackageInformationProto.GetUpgradeStateRequest.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_GetUpgradeStateRequest__Descriptor,
            new string[] { });
        internal__static_BrasaNo_Protos_PackageInformationProto_GetUpgradeStateResponse__Descriptor = Descriptor.MessageTypes[28];
        // Five names with Error at position one. A lookup of the fifth field therefore reaches
        // KernalVersion.
        internal__static_BrasaNo_Protos_PackageInformationProto_GetUpgradeStateResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetUpgradeStateResponse, global::BrasaNo.Protos.PackageInformationProto.GetUpgradeStateResponse.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_GetUpgradeStateResponse__Descriptor,
            new string[] { "Error", "Atq", "AtqFile", "UpgradeRunner", "KernalVersion", });
        internal__static_BrasaNo_Protos_PackageInformationProto_SetUpgradeTimeRequest__Descriptor = Descriptor.MessageTypes[29];
        // Six names. The time names take positions one to three, and ApacUser, PcUser and PcName
        // take four to six.
        internal__static_BrasaNo_Protos_PackageInformationProto_SetUpgradeTimeRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.SetUpgradeTimeRequest, global::BrasaNo.Protos.PackageInformationProto.SetUpgradeTimeRequest.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_SetUpgradeTimeRequest__Descriptor,
            new string[] { "DisableStartTime", "DisableEndTime", "UpgradeTime", "ApacUser", "PcUser", "PcName", });
        internal__static_BrasaNo_Protos_PackageInformationProto_SetUpgradeTimeResponse__Descriptor = Descriptor.MessageTypes[30];
        // Response then Error.
        internal__static_BrasaNo_Protos_PackageInformationProto_SetUpgradeTimeResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.SetUpgradeTimeResponse, global::BrasaNo.Protos.PackageInformationProto.SetUpgradeTimeResponse.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_SetUpgradeTimeResponse__Descriptor,
            new string[] { "Response", "Error", });
        internal__static_BrasaNo_Protos_PackageInformationProto_CancelUpgradeRequest__Descriptor = Descriptor.MessageTypes[31];
        // Job is at position one, and the ApacUser, PcUser and PcName trio takes positions two to
        // four.
        internal__static_BrasaNo_Protos_PackageInformationProto_CancelUpgradeRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.CancelUpgradeRequest, global::BrasaNo.Protos.PackageInformationProto.CancelUpgradeRequest.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_CancelUpgradeRequest__Descriptor,
            new string[] { "Job", "ApacUser", "PcUser", "PcName", });
        internal__static_BrasaNo_Protos_PackageInformationProto_CancelUpgradeResponse__Descriptor = Descriptor.MessageTypes[32];
        // Response then Error.
        internal__static_BrasaNo_Protos_PackageInformationProto_CancelUpgradeResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.CancelUpgradeResponse, global::BrasaNo.Protos.PackageInformationProto.CancelUpgradeResponse.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_CancelUpgradeResponse__Descriptor,
            new string[] { "Response", "Error", });
        internal__static_BrasaNo_Protos_PackageInformationProto_GetRebootRequest__Descriptor = Descriptor.MessageTypes[33];
        // No names, since the message has no fields.
        internal__static_BrasaNo_Protos_PackageInformationProto_GetRebootRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetRebootRequest, global::BrasaNo.Protos.PackageInformationProto.GetRebootRequest.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_GetRebootRequest__Descriptor,
            new string[] { });
        internal__static_BrasaNo_Protos_PackageInformationProto_GetRebootResponse__Descriptor = Descriptor.MessageTypes[34];
        // Response then Error.
        internal__static_BrasaNo_Protos_PackageInformationProto_GetRebootResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetRebootResponse, global::BrasaNo.Protos.PackageInformationProto.GetRebootResponse.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_GetRebootResponse__Descriptor,
            new string[] { "Response", "Error", });
        internal__static_BrasaNo_Protos_PackageInformationProto_SetRebootRequest__Descriptor = Descriptor.MessageTypes[35];
        // RebootTime is at position one, followed by the three user and machine names.
        internal__static_BrasaNo_Protos_PackageInformationProto_SetRebootRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.SetRebootRequest, global::BrasaNo.Protos.PackageInformationProto.SetRebootRequest.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_SetRebootRequest__Descriptor,
            new string[] { "RebootTime", "ApacUser", "PcUser", "PcName", });
        internal__static_BrasaNo_Protos_PackageInformationProto_SetRebootResponse__Descriptor = Descriptor.MessageTypes[36];
        // Response then Error.
        internal__static_BrasaNo_Protos_PackageInformationProto_SetRebootResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.SetRebootResponse, global::BrasaNo.Protos.PackageInformationProto.SetRebootResponse.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_SetRebootResponse__Descriptor,
            new string[] { "Response", "Error", });
        internal__static_BrasaNo_Protos_PackageInformationProto_GetKernelVersionRequest__Descriptor = Descriptor.MessageTypes[37];
        // No names, since the message has no fields.
        internal__static_BrasaNo_Protos_PackageInformationProto_GetKernelVersionRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetKernelVersionRequest, global::BrasaNo.Protos.PackageInformationProto.GetKernelVersionRequest.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_GetKernelVersionRequest__Descriptor,
            new string[] { });
        internal__static_BrasaNo_Protos_PackageInformationProto_GetKernelVersionResponse__Descriptor = Descriptor.MessageTypes[38];
        // Three names. RunningVersion is first, AvailableVersion second and Error third.
        internal__static_BrasaNo_Protos_PackageInformationProto_GetKernelVersionResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetKernelVersionResponse, global::BrasaNo.Protos.PackageInformationProto.GetKernelVersionResponse.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_GetKernelVersionResponse__Descriptor,
            new string[] { "RunningVersion", "AvailableVersion", "Error", });
        internal__static_BrasaNo_Protos_PackageInformationProto_GetShutdownJobRequest__Descriptor = Descriptor.MessageTypes[39];
        // No names, since the message has no fields.
        internal__static_BrasaNo_Protos_PackageInformationProto_GetShutdownJobRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetShutdownJobRequest, global::BrasaNo.Protos.PackageInformationProto.GetShutdownJobRequest.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_GetShutdownJobRequest__Descriptor,
            new string[] { });
        internal__static_BrasaNo_Protos_PackageInformationProto_GetShutdownJobResponse__Descriptor = Descriptor.MessageTypes[40];
        // Response then Error.
        internal__static_BrasaNo_Protos_PackageInformationProto_GetShutdownJobResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.GetShutdownJobResponse, global::BrasaNo.Protos.PackageInformationProto.GetShutdownJobResponse.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_GetShutdownJobResponse__Descriptor,
            new string[] { "Response", "Error", });
        internal__static_BrasaNo_Protos_PackageInformationProto_SetShutdownTimeRequest__Descriptor = Descriptor.MessageTypes[41];
        // Five names. ShutdownTime and Immediate take positions one and two, and the trio fills
        // three to five.
        internal__static_BrasaNo_Protos_PackageInformationProto_SetShutdownTimeRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.SetShutdownTimeRequest, global::BrasaNo.Protos.PackageInformationProto.SetShutdownTimeRequest.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_SetShutdownTimeRequest__Descriptor,
            new string[] { "ShutdownTime", "Immediate", "ApacUser", "PcUser", "PcName", });
        internal__static_BrasaNo_Protos_PackageInformationProto_SetShutdownTimeResponse__Descriptor = Descriptor.MessageTypes[42];
        // Response then Error.
        internal__static_BrasaNo_Protos_PackageInformationProto_SetShutdownTimeResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.SetShutdownTimeResponse, global::BrasaNo.Protos.PackageInformationProto.SetShutdownTimeResponse.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_SetShutdownTimeResponse__Descriptor,
            new string[] { "Response", "Error", });
        internal__static_BrasaNo_Protos_PackageInformationProto_ClearShutdownTimeRequest__Descriptor = Descriptor.MessageTypes[43];
        // The same four-name layout as entry 31, with Job first and then the trio.
        internal__static_BrasaNo_Protos_PackageInformationProto_ClearShutdownTimeRequest__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.ClearShutdownTimeRequest, global::BrasaNo.Protos.PackageInformationProto.ClearShutdownTimeRequest.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_ClearShutdownTimeRequest__Descriptor,
            new string[] { "Job", "ApacUser", "PcUser", "PcName", });
        internal__static_BrasaNo_Protos_PackageInformationProto_ClearShutdownTimeResponse__Descriptor = Descriptor.MessageTypes[44];
        // Response then Error, the last of these paired responses.
        internal__static_BrasaNo_Protos_PackageInformationProto_ClearShutdownTimeResponse__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.ClearShutdownTimeResponse, global::BrasaNo.Protos.PackageInformationProto.ClearShutdownTimeResponse.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_ClearShutdownTimeResponse__Descriptor,
            new string[] { "Response", "Error", });
        // Entry 45 is the second-to-last message; its table is the largest one built here.
        internal__static_BrasaNo_Protos_PackageInformationProto_PackageRequestAPI__Descriptor = Descriptor.MessageTypes[45];
        // Twenty-one names, one per request slot plus UnitNumber at position seven, between
        // GetPackagesExReq and UpgradePackagesReq. For example, UpgradePackagesReq binds at
        // position eight while its response counterpart binds at position seven in entry 46.
        internal__static_BrasaNo_Protos_PackageInformationProto_PackageRequestAPI__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.PackageRequestAPI, global::BrasaNo.Protos.PackageInformationProto.PackageRequestAPI.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_PackageRequestAPI__Descriptor,
            new string[] { "GetPackagesTorraLixIIReq", "AptUpdateReq", "InstallOrUpdatePackageReq", "RemovePackageReq", "GetOperationDependenciesExReq", "GetPackagesExReq", "UnitNumber", "UpgradePackagesReq", "GetRepositoryReq", "SetRepositoryReq", "PrestageUnitReq", "GetPrestageStateReq", "GetUpgradeStateReq", "SetUpgradeTimeReq", "CancelUpgradeReq", "GetRebootReq", "SetRebootReq", "GetKernelVersionReq", "GetShutdownJobReq", "SetShutdownTimeReq", "ClearShutdownTimeReq", });
        // This is the last of the 47 reads, so the schema has to declare at least 47 messages or
        // this lookup goes out of range.
        internal__static_BrasaNo_Protos_PackageInformationProto_PackageResponseAPI__Descriptor = Descriptor.MessageTypes[46];
        // Twenty names with Error at position one, which pushes each response slot one place later
        // than its request counterpart. For example, GetPackagesTorraLixIIReq is at position one
        // in entry 45, but GetPackagesTorraLixIIResp is at position two here.
        internal__static_BrasaNo_Protos_PackageInformationProto_PackageResponseAPI__FieldAccessorTable = new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.PackageInformationProto.PackageResponseAPI, global::BrasaNo.Protos.PackageInformationProto.PackageResponseAPI.Builder>(internal__static_BrasaNo_Protos_PackageInformationProto_PackageResponseAPI__Descriptor,
            new string[] { "Error", "GetPackagesTorraLixIIResp", "AptUpdateResp", "InstallOrUpdatePackageResp", "RemovePackageResp", "GetOperationDependenciesExResp", "UpgradePackagesResp", "GetRepositoryResp", "SetRepositoryResp", "PrestageUnitResp", "GetPrestageStateResp", "GetUpgradeStateResp", "SetUpgradeTimeResp", "CancelUpgradeResp", "GetRebootResp", "SetRebootResp", "GetKernelVersionResp", "GetShutdownJobResp", "SetShutdownTimeResp", "ClearShutdownTimeResp", });
        // Returns null. The class declares no extensions, which matches the empty
        // RegisterAllExtensions.
        return null;
      };
      // Parses the decoded bytes with an empty dependency list, so the schema imports no other
      // file. The library then invokes the callback above, and only after that are the static
      // fields populated.
      pbr::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbr::FileDescriptor[] { },
          assigner);
    }
    #endregion

  }
}

#endregion Designer generated code
