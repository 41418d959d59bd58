/*
 * Builds, once per process, the schema description for a channel lineup message family and a TV
 * station list message family. It decodes a base64 block of serialized descriptor bytes and passes
 * it to the IS.Protobuf library along with a callback. Inside that callback the root file
 * descriptor is stored first. Each message descriptor is then taken from the root by position and
 * paired with a field accessor table keyed by property names. The internal static fields are the
 * state this class shares. In this class they are null until the callback runs and are written
 * only inside it, so every reader depends on the static constructor having finished.
 */
using System;
using System.Linq;
using IS.Protobuf;
using IS.Protobuf.Descriptors;

namespace BrasaNo.Protos.ChannelLineupProto.Proto {
#line hidden
	/// <summary>
	/// Holds no instances: every member is static, and the static constructor below fills all the
	/// state. The attribute makes the debugger step over this code. The hidden-line directive above
	/// it keeps these lines out of the debugger's source mapping.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public static class ChannelLineup {

		/// <summary>
		/// Descriptor for the first top-level message, taken from MessageTypes[0] of the root. It
		/// must be assigned before the ten nested descriptors below, because each of them is read
		/// from this descriptor's NestedTypes list rather than from the root.
		/// </summary>
		internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup__Descriptor;
		/// <summary>
		/// Accessor table for the lineup message and its builder. It is built from the descriptor
		/// above plus seven property names, one per field of that message, in the descriptor's
		/// field order.
		/// </summary>
		internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<BrasaNo.Protos.ChannelLineupProto.ChannelLineup, BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Builder> internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup__FieldAccessorTable;
		/// <summary>
		/// The nested-type pairs from here through AccessControl map to NestedTypes indices 0 to 9
		/// of the lineup descriptor, in this same order. The binding is by index, not by name, so
		/// each pair's position in the callback decides which nested message it receives.
		/// </summary>
		internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_TransportStreamAddrInfo__Descriptor;
		internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.TransportStreamAddrInfo, BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.TransportStreamAddrInfo.Builder> internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_TransportStreamAddrInfo__FieldAccessorTable;
		internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_SITransportStreamInfo__Descriptor;
		internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.SITransportStreamInfo, BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.SITransportStreamInfo.Builder> internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_SITransportStreamInfo__FieldAccessorTable;
		internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_EasAudioStreamInfo__Descriptor;
		internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.EasAudioStreamInfo, BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.EasAudioStreamInfo.Builder> internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_EasAudioStreamInfo__FieldAccessorTable;
		/// <summary>
		/// ServiceAreaInfo, nested index 3, carries the largest accessor table in this class at 35
		/// property names. Its entries are several scalar settings plus three fields holding other
		/// nested messages from this same lineup family.
		/// </summary>
		internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_ServiceAreaInfo__Descriptor;
		internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.ServiceAreaInfo, BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.ServiceAreaInfo.Builder> internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_ServiceAreaInfo__FieldAccessorTable;
		/// <summary>
		/// Channel, nested index 4, with 18 property names. Its table is built right after
		/// ServiceAreaInfo in the callback, and index 4 ties it to the fifth nested type declared
		/// in the bytes.
		/// </summary>
		internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_Channel__Descriptor;
		internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.Channel, BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.Channel.Builder> internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_Channel__FieldAccessorTable;
		internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_ChannelPackage__Descriptor;
		internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.ChannelPackage, BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.ChannelPackage.Builder> internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_ChannelPackage__FieldAccessorTable;
		internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_SoftwareInfo__Descriptor;
		internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.SoftwareInfo, BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.SoftwareInfo.Builder> internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_SoftwareInfo__FieldAccessorTable;
		internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_CustomIniSettings__Descriptor;
		internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.CustomIniSettings, BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.CustomIniSettings.Builder> internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_CustomIniSettings__FieldAccessorTable;
		internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_County__Descriptor;
		internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.County, BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.County.Builder> internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_County__FieldAccessorTable;
		internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_AccessControl__Descriptor;
		internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.AccessControl, BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.AccessControl.Builder> internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_AccessControl__FieldAccessorTable;
		/// <summary>
		/// Second top-level message, taken from MessageTypes[1] of the root rather than from the
		/// lineup descriptor. Its accessor table holds a single property name.
		/// </summary>
		internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_BrasaNo_Protos_ChannelLineupProto_TvStationList__Descriptor;
		internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.ChannelLineupProto.TvStationList, global::BrasaNo.Protos.ChannelLineupProto.TvStationList.Builder> internal__static_BrasaNo_Protos_ChannelLineupProto_TvStationList__FieldAccessorTable;
		/// <summary>
		/// The only nested type of the station list, read from its NestedTypes[0]. Its table lists
		/// 33 property names, the most of any message here after ServiceAreaInfo.
		/// </summary>
		internal static global::IS.Protobuf.Descriptors.MessageDescriptor internal__static_BrasaNo_Protos_ChannelLineupProto_TvStationList_TvStation__Descriptor;
		internal static global::IS.Protobuf.FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.ChannelLineupProto.TvStationList.Types.TvStation, global::BrasaNo.Protos.ChannelLineupProto.TvStationList.Types.TvStation.Builder> internal__static_BrasaNo_Protos_ChannelLineupProto_TvStationList_TvStation__FieldAccessorTable;

		#region Descriptor
        /// <summary>
        /// Root file descriptor. It stays null until the callback assigns it and is exposed
        /// read-only through Descriptor; the nested-type fields are all reached from it.
        /// </summary>
        private static IS.Protobuf.Descriptors.FileDescriptor descriptor;
		#endregion
		#region Extensions
		/// <summary>
		/// The body is empty, so calling this leaves the registry passed in unchanged. Because the
		/// argument is never touched, passing null raises no exception either.
		/// </summary>
		public static void RegisterAllExtensions(global::IS.Protobuf.ExtensionRegistry registry) {
		}
		#endregion
		#region Static variables
		/// <summary>
		/// Returns the stored root descriptor. Outside code that touches this property first
		/// triggers the static constructor, so it sees the assigned value once the constructor
		/// completes. The callback below also reads this getter, at a point where the backing field
		/// has just been set.
		/// </summary>
		public static global::IS.Protobuf.Descriptors.FileDescriptor Descriptor {
            get { return descriptor; }
        }
		#endregion
		#region Descriptor construction
		/// <summary>
		/// The CLR runs this once, before the first access to any static member, and blocks other
		/// threads until it ends. If it throws, for example a FormatException from bad base64 or an
		/// error while the library builds the descriptor, the CLR wraps that error in a
		/// TypeInitializationException. Every later access to this type then throws again for the
		/// rest of the process.
		/// </summary>
		static ChannelLineup() {
			// Joins the chunks into one base64 string and decodes it to the serialized descriptor
			// bytes. Chunk boundaries carry no meaning, since only the joined text is decoded. An
			// edit that leaves the joined text invalid as base64 makes this line throw
			// FormatException before any field is set.
			byte[] descriptorData = global::System.Convert.FromBase64String(
				string.Concat(
				"ChpQcm90b3MvQ2hhbm5lbExpbmV1cC5wcm90bxIfTXlUVnMuUHJvdG9zLkNo", 
				"YW5uZWxMaW5ldXBQcm90byL6HgoNQ2hhbm5lbExpbmV1cBJXCg9zZXJ2aWNl", 
				"YXJlYWRhdGEYASABKAsyPi5NeVRWcy5Qcm90b3MuQ2hhbm5lbExpbmV1cFBy", 
				"b3RvLkNoYW5uZWxMaW5ldXAuU2VydmljZUFyZWFJbmZvEkkKCmNvdW50eWxp", 
				"c3QYAiADKAsyNS5NeVRWcy5Qcm90b3MuQ2hhbm5lbExpbmV1cFByb3RvLkNo", 
				"YW5uZWxMaW5ldXAuQ291bnR5EksKC2NoYW5uZWxsaXN0GAMgAygLMjYuTXlU", 
				"VnMuUHJvdG9zLkNoYW5uZWxMaW5ldXBQcm90by5DaGFubmVsTGluZXVwLkNo", 
				"YW5uZWwSUgoLcGFja2FnZWxpc3QYBCADKAsyPS5NeVRWcy5Qcm90b3MuQ2hh", 
				"bm5lbExpbmV1cFByb3RvLkNoYW5uZWxMaW5ldXAuQ2hhbm5lbFBhY2thZ2US", 
				"UQoMc29mdHdhcmVsaXN0GAUgAygLMjsuTXlUVnMuUHJvdG9zLkNoYW5uZWxM", 
				"aW5ldXBQcm90by5DaGFubmVsTGluZXVwLlNvZnR3YXJlSW5mbxJXCg1jdXN0", 
				"b21pbmlsaXN0GAYgAygLMkAuTXlUVnMuUHJvdG9zLkNoYW5uZWxMaW5ldXBQ", 
				"cm90by5DaGFubmVsTGluZXVwLkN1c3RvbUluaVNldHRpbmdzElcKEWFjY2Vz", 
				"c2NvbnRyb2xsaXN0GAcgAygLMjwuTXlUVnMuUHJvdG9zLkNoYW5uZWxMaW5l", 
				"dXBQcm90by5DaGFubmVsTGluZXVwLkFjY2Vzc0NvbnRyb2waUAoXVHJhbnNw", 
				"b3J0U3RyZWFtQWRkckluZm8SGAoQbXVsdGljYXN0YWRkcmVzcxgBIAEoCRIb", 
				"Cg1tdWx0aWNhc3Rwb3J0GAIgASgNOgQ4MDAwGrYBChVTSVRyYW5zcG9ydFN0", 
				"cmVhbUluZm8SYAoQbXN0cmVhbWFkZHJlc3NlcxgBIAMoCzJGLk15VFZzLlBy", 
				"b3Rvcy5DaGFubmVsTGluZXVwUHJvdG8uQ2hhbm5lbExpbmV1cC5UcmFuc3Bv", 
				"cnRTdHJlYW1BZGRySW5mbxIeChZzdHJlYW10cmFuc21pc3Npb25yYXRlGAIg", 
				"ASgNEhsKE251bWRheXNzY2hlZHVsZWRhdGEYAyABKA0apwEKEkVhc0F1ZGlv", 
				"U3RyZWFtSW5mbxJdCg1zdHJlYW1hZGRyZXNzGAEgASgLMkYuTXlUVnMuUHJv", 
				"dG9zLkNoYW5uZWxMaW5ldXBQcm90by5DaGFubmVsTGluZXVwLlRyYW5zcG9y", 
				"dFN0cmVhbUFkZHJJbmZvEhwKEXRyYW5zcG9ydHN0cmVhbWlkGAIgASgFOgEx", 
				"EhQKCXByb2dyYW1pZBgDIAEoBToBMRqHCgoPU2VydmljZUFyZWFJbmZvEhUK", 
				"DXNlcnZpY2VhcmVhaWQYASABKAkSGQoPc2VydmljZWFyZWFuYW1lGAIgASgJ", 
				"OgASHQoTc2VydmljZWFyZWF0aW1lem9uZRgDIAEoCToAEh0KE3RpbWV6b25l", 
				"Y291bnRyeWNvZGUYBCABKAk6ABIdChV0aW1lem9uZWNvdW50cnlyZWdpb24Y", 
				"BSABKA0SGQoRZWFzbW9uaXRvcnVkcHBvcnQYBiABKA0SXQoPaGlzcGVlZHNp", 
				"c3RyZWFtGAcgASgLMkQuTXlUVnMuUHJvdG9zLkNoYW5uZWxMaW5ldXBQcm90", 
				"by5DaGFubmVsTGluZXVwLlNJVHJhbnNwb3J0U3RyZWFtSW5mbxJdCg9sb3Nw", 
				"ZWVkc2lzdHJlYW0YCCABKAsyRC5NeVRWcy5Qcm90b3MuQ2hhbm5lbExpbmV1", 
				"cFByb3RvLkNoYW5uZWxMaW5ldXAuU0lUcmFuc3BvcnRTdHJlYW1JbmZvElkK", 
				"DmVhc2F1ZGlvc3RyZWFtGAkgASgLMkEuTXlUVnMuUHJvdG9zLkNoYW5uZWxM", 
				"aW5ldXBQcm90by5DaGFubmVsTGluZXVwLkVhc0F1ZGlvU3RyZWFtSW5mbxIe", 
				"ChZjYWxsZXJpZG1vbml0b3J1ZHBwb3J0GAogASgNEhgKEHNlcnZpY2VhcmVh", 
				"aW5kZXgYCyABKA0SIAoWZ2VuMnNpbXVsdGljYXN0YWRkcmVzcxgMIAEoCToA", 
				"EhsKE2dlbjJzaW11bHRpY2FzdHBvcnQYDSABKA0SEgoKZ2VuMnNpcmF0ZRgO", 
				"IAEoDRIYChBnZW4ybnVtc2NoZWRkYXlzGA8gASgNEhMKC2dlbjJlbmFibGVk", 
				"GBAgASgIEhMKC2dlbjFlbmFibGVkGBEgASgIEhsKE2dlbjJjb21tYW5kbGlu", 
				"a3BvcnQYEiABKA0SIwoZZ2VuMnNvZnR3YXJlc3RyZWFtYWRkcmVzcxgTIAEo", 
				"CToAEh4KFmdlbjJzb2Z0d2FyZXN0cmVhbXBvcnQYFCABKA0SHgoWZ2VuMnNv", 
				"ZnR3YXJlc3RyZWFtcmF0ZRgVIAEoDRIlCh1nZW4yZGVmYXVsdGFsbG93ZWRz", 
				"dHJlYW1jb3VudBgWIAEoDRIcChJnZW4yY3VzdG9tbG9nb3BhdGgYFyABKAk6", 
				"ABIUCgxmb3JjZWVhc3R1bmUYGCABKAgSGwoTZ2VuMnJmY2hhbm5lbG51bWJl", 
				"chgZIAEoDRIXCg9sYXN0dHVuZWNoYW5uZWwYGiABKA0SHQoVZGVmYXVsdHdl", 
				"YXRoZXJzdGF0aW9uGBsgASgNEmEKE2FkdWx0Y2hhbm5lbHNhY3RpdmUYHCAB", 
				"KA4yRC5NeVRWcy5Qcm90b3MuQ2hhbm5lbExpbmV1cFByb3RvLkNoYW5uZWxM", 
				"aW5ldXAuYWR1bHRjaGFubmVsc2FjdGl2ZV9lEh8KF2luYWN0aXZlY2hhbm5l", 
				"bHNtZXNzYWdlGB0gASgJEhkKEWluYWN0aXZpdHl0aW1lb3V0GB4gASgNEhkK", 
				"EWZlY2VuYWJsZWRmb3JzdGJzGB8gASgNEhgKEHNlY3VyZXR2c3lzdGVtaWQY", 
				"ICABKAkSGgoSZW5hYmxlc3RhdGlvbmxvZ29zGCEgASgNEiEKGXNpZ25hbHVu", 
				"YXZhaWxhYmxlZGlzYWJsZWQYIiABKA0SGwoTc3RhbmRieWltYWdldGltZW91", 
				"dBgjIAEoDRqxBAoHQ2hhbm5lbBIVCg1jaGFubmVsbnVtYmVyGAEgASgFEhEK", 
				"CXN0YXRpb25pZBgCIAEoCRIaChBtdWx0aWNhc3RhZGRyZXNzGAMgASgJOgAS", 
				"FQoNbXVsdGljYXN0cG9ydBgEIAEoBRInCh1sb3dyZXNvbHV0aW9ubXVsdGlj", 
				"YXN0YWRkcmVzcxgFIAEoCToAEiIKGmxvd3Jlc29sdXRpb25tdWx0aWNhc3Rw", 
				"b3J0GAYgASgFEhkKEXRyYW5zcG9ydHN0cmVhbWlkGAcgASgFEhUKDXByb2dy", 
				"YW1udW1iZXIYCCABKAUSFwoNYXBwbGljYXRpb25pZBgJIAEoCToAElsKEHJl", 
				"Y29yZGluZ2FsbG93ZWQYCiABKA4yQS5NeVRWcy5Qcm90b3MuQ2hhbm5lbExp", 
				"bmV1cFByb3RvLkNoYW5uZWxMaW5ldXAucmVjb3JkaW5nYWxsb3dlZF9lEhEK", 
				"CWNoYW5uZWxpZBgLIAEoCRIgChZiYWNrdXBtdWx0aWNhc3RhZGRyZXNzGAwg", 
				"ASgJOgASGwoTYmFja3VwbXVsdGljYXN0cG9ydBgNIAEoBRITCgthZGRyZXNz", 
				"dHlwZRgOIAEoBRIdChNmZWNtdWx0aWNhc3RhZGRyZXNzGA8gASgJOgASGAoQ", 
				"ZmVjbXVsdGljYXN0cG9ydBgQIAEoBRIYCg5hYnJpbmZvcm1hdGlvbhgRIAEo", 
				"CToAEhoKD2FjY2Vzc2NvbnRyb2xpZBgSIAEoDToBMBpmCg5DaGFubmVsUGFj", 
				"a2FnZRIRCglwYWNrYWdlaWQYASABKAkSEwoLcGFja2FnZW5hbWUYAiABKAkS", 
				"GgoOY2hhbm5lbG51bWJlcnMYAyADKAVCAhABEhAKCGZlYXR1cmVzGAQgAygJ", 
				"Gq0DCgxTb2Z0d2FyZUluZm8SGAoQc3RiaGFyZHdhcmVtb2RlbBgBIAEoDRJU", 
				"Cgx0cmlhbGdyb3VwaWQYAiABKA4yPi5NeVRWcy5Qcm90b3MuQ2hhbm5lbExp", 
				"bmV1cFByb3RvLkNoYW5uZWxMaW5ldXAudHJpYWxncm91cGlkc19lEhcKD2Fw", 
				"cGxpY2F0aW9udHlwZRgDIAEoDRIbChNjb3Jlc29mdHdhcmV2ZXJzaW9uGAQg", 
				"ASgNEhoKEmFwcGxpY2F0aW9udmVyc2lvbhgFIAEoDRIaChJ2ZXJzaW9uZGVz", 
				"Y3JpcHRpb24YBiABKAkSXQoNc3RyZWFtYWRkcmVzcxgHIAEoCzJGLk15VFZz", 
				"LlByb3Rvcy5DaGFubmVsTGluZXVwUHJvdG8uQ2hhbm5lbExpbmV1cC5UcmFu", 
				"c3BvcnRTdHJlYW1BZGRySW5mbxJgChBpbmlzdHJlYW1hZGRyZXNzGAggASgL", 
				"MkYuTXlUVnMuUHJvdG9zLkNoYW5uZWxMaW5ldXBQcm90by5DaGFubmVsTGlu", 
				"ZXVwLlRyYW5zcG9ydFN0cmVhbUFkZHJJbmZvGjQKEUN1c3RvbUluaVNldHRp", 
				"bmdzEg0KBW1vZGVsGAEgASgNEhAKCHNldHRpbmdzGAIgASgJGi8KBkNvdW50", 
				"eRIRCglzdGF0ZWNvZGUYASABKAUSEgoKY291bnR5Y29kZRgCIAEoBRpYCg1B", 
				"Y2Nlc3NDb250cm9sEg4KBmxpc3RpZBgBIAEoDRIQCghsaXN0bmFtZRgCIAEo", 
				"CRIRCglpcGFkZHJlc3MYAyABKAkSEgoKc3VibmV0bWFzaxgEIAEoCSJVChJy", 
				"ZWNvcmRpbmdhbGxvd2VkX2USEQoNcmVjb3JkaW5nbm9uZRAAEhAKDHJlY29y", 
				"ZGluZ2FsbBABEhoKFnJlY29yZGluZ3RpbWVzaGlmdG9ubHkQAiJoChVhZHVs", 
				"dGNoYW5uZWxzYWN0aXZlX2USGwoXYWR1bHRjaGFubmVsc3VzZWRlZmF1bHQQ", 
				"ABIXChNhZHVsdGNoYW5uZWxzYWN0aXZlEAESGQoVYWR1bHRjaGFubmVsc2lu", 
				"YWN0aXZlEAIikQEKD3RyaWFsZ3JvdXBpZHNfZRIcChh0cmlhbGdyb3VwYWxs", 
				"c3Vic2NyaWJlcnMQABIcChh0cmlhbGdyb3VwaGVhZGVuZHRlc3RpbmcQARIa", 
				"ChZ0cmlhbGdyb3VwZmllbGR0ZXN0aW5nEAISJgoidHJpYWxncm91cGFsbG5v", 
				"bnRlc3RpbmdzdWJzY3JpYmVycxADIsUQCg1UdlN0YXRpb25MaXN0EkwKCnR2", 
				"c3RhdGlvbnMYASADKAsyOC5NeVRWcy5Qcm90b3MuQ2hhbm5lbExpbmV1cFBy", 
				"b3RvLlR2U3RhdGlvbkxpc3QuVHZTdGF0aW9uGuUPCglUdlN0YXRpb24SEQoJ", 
				"c3RhdGlvbmlkGAEgASgMEh4KFmd1aWRlcHJvdmlkZXJzdGF0aW9uaWQYAiAB", 
				"KA0SEAoIdGltZXpvbmUYAyABKAwSDAoEbmFtZRgEIAEoDBIQCghjYWxsc2ln", 
				"bhgFIAEoDBITCgthZmZpbGlhdGlvbhgGIAEoDBIMCgRjaXR5GAcgASgMEg0K", 
				"BXN0YXRlGAggASgMEgsKA3ppcBgJIAEoDBIPCgdjb3VudHJ5GAogASgMEh8K", 
				"F2Rlc2lnbmF0ZWRtYXJrZXRpbmdhcmVhGAsgASgMEiMKG2Rlc2lnbmF0ZWRt", 
				"YXJrZXRpbmdhcmVhcmFuaxgMIAEoDRIYChBmY2NjaGFubmVsbnVtYmVyGA0g", 
				"ASgNEmwKE21vdGlvbnBpY3R1cmVyYXRpbmcYDiABKA4yTy5NeVRWcy5Qcm90", 
				"b3MuQ2hhbm5lbExpbmV1cFByb3RvLlR2U3RhdGlvbkxpc3QuVHZTdGF0aW9u", 
				"Lm1vdGlvbnBpY3R1cmVyYXRpbmdzX2USVgoIdHZyYXRpbmcYDyABKA4yRC5N", 
				"eVRWcy5Qcm90b3MuQ2hhbm5lbExpbmV1cFByb3RvLlR2U3RhdGlvbkxpc3Qu", 
				"VHZTdGF0aW9uLnR2cmF0aW5nc19lEhwKFGFkZGl0aW9uYWxyYXRpbmdpbmZv", 
				"GBAgASgNEhEKCWVuY3J5cHRlZBgRIAEoCBJlCg9zaG93ZWFzcHJpb3JpdHkY", 
				"EiABKA4yTC5NeVRWcy5Qcm90b3MuQ2hhbm5lbExpbmV1cFByb3RvLlR2U3Rh", 
				"dGlvbkxpc3QuVHZTdGF0aW9uLnNob3dlYXNwcmlvcml0aWVzX2USGAoQbWF4", 
				"YmFuZHdpZHRoa2JwcxgTIAEoDRJYCgl2aWRlb3R5cGUYFCABKA4yRS5NeVRW", 
				"cy5Qcm90b3MuQ2hhbm5lbExpbmV1cFByb3RvLlR2U3RhdGlvbkxpc3QuVHZT", 
				"dGF0aW9uLnZpZGVvdHlwZXNfZRJeCghjYXRlZ29yeRgVIAEoDjJMLk15VFZz", 
				"LlByb3Rvcy5DaGFubmVsTGluZXVwUHJvdG8uVHZTdGF0aW9uTGlzdC5UdlN0", 
				"YXRpb24uc3RhdGlvbmNhdGVnb3JpZXNfZRIWCg5kb3dubG9hZGVkbmFtZRgW", 
				"IAEoDBIaChJkb3dubG9hZGVkY2FsbHNpZ24YFyABKAwSHgoWbmFtZW9yY2Fs", 
				"bHNpZ25tb2RpZmllZBgYIAEoCBISCgpkbXhlbmFibGVkGBkgASgIEhUKDWF2", 
				"c3luY2VuYWJsZWQYGiABKAgSGQoRcGF5cGVydmlld3N0YXRpb24YGyABKAgS", 
				"FAoMYWR1bHRjb250ZW50GBwgASgIEhUKDWN1c3RvbXN0YXRpb24YHSABKAgS", 
				"EwoLZmlsbGVydGl0bGUYHiABKAwSGQoRZmlsbGVyZGVzY3JpcHRpb24YHyAB", 
				"KAwSHAoUZGVmYXVsdHBwdmV2ZW50cHJpY2UYICABKA0SGQoRY2R2cnJlY29y", 
				"ZGluZ3R5cGUYISABKA0ilgEKFm1vdGlvbnBpY3R1cmVyYXRpbmdzX2USDwoL", 
				"bm9tcGFyYXRpbmcQABILCgdnZW5lcmFsEAESFAoQcGFyZW50YWxHdWlkYW5j", 
				"ZRACEhYKEnBhcmVudGFsR3VpZGFuY2UxMxADEg4KCnJlc3RyaWN0ZWQQBBIQ", 
				"Cgxub0NoaWxkcmVuMTcQBRIOCgphZHVsdHNPbmx5EAYiZAoLdHZyYXRpbmdz", 
				"X2USDgoKbm90dnJhdGluZxAAEgcKA3R2eRABEggKBHR2eTcQAhILCgd0dnk3", 
				"X2Z2EAMSBwoDdHZnEAQSCAoEdHZwZxAFEggKBHR2MTQQBhIICgR0dm1hEAci", 
				"iAEKE3Nob3dlYXNwcmlvcml0aWVzX2USEQoNc2hvd2Vhc2Fsd2F5cxAAEhoK", 
				"FnNob3dlYXNtZWRpdW1vcmdyZWF0ZXIQARIYChRzaG93ZWFzaGlnaG9yZ3Jl", 
				"YXRlchACEhYKEnNob3dlYXNtYXhpbXVtb25seRADEhAKDHNob3dlYXNuZXZl", 
				"chAEIooBCgx2aWRlb3R5cGVzX2USGAoUdmlkZW90eXBlc3RhbmRhcmRkZWYQ", 
				"ABIUChB2aWRlb3R5cGVoaWdoZGVmEAESFQoRdmlkZW90eXBlZG14bXVzaWMQ", 
				"AhIYChR2aWRlb3R5cGVtdXNpY2Nob2ljZRADEhkKFXZpZGVvdHlwZXVsdHJh", 
				"aGlnaGRlZhAEIskCChNzdGF0aW9uY2F0ZWdvcmllc19lEhIKDnN0YXRpb25j", 
				"YXRub25lEAASFAoQc3RhdGlvbmNhdG1vdmllcxABEhQKEHN0YXRpb25jYXRz", 
				"cG9ydHMQAhITCg9zdGF0aW9uY2F0bXVzaWMQAxIbChdzdGF0aW9uY2F0ZW50", 
				"ZXJ0YWlubWVudBAEEhIKDnN0YXRpb25jYXRraWRzEAUSEgoOc3RhdGlvbmNh", 
				"dG5ld3MQBhIaChZzdGF0aW9uY2F0YnVzaW5lc3NuZXdzEAcSGgoWc3RhdGlv", 
				"bmNhdGluZm90YWlubWVudBAIEhUKEXN0YXRpb25jYXRmYXNoaW9uEAkSFwoT", 
				"c3RhdGlvbmNhdHJlbGlnaW91cxAKEhcKE3N0YXRpb25jYXRyZWdpb25hbDEQ", 
				"CxIXChNzdGF0aW9uY2F0cmVnaW9uYWwyEAw="));
			// Callback that the library invokes with the root descriptor built from the bytes. Its
			// statements run in dependency order: the root first, then each top-level message,
			// then the nested types read from that message's descriptor. Each accessor table is
			// built right after the descriptor it wraps.
			global::IS.Protobuf.Descriptors.FileDescriptor.InternalDescriptorAssigner assigner = delegate(global::IS.Protobuf.Descriptors.FileDescriptor root) {
				// Must come first. The next line reads Descriptor, whose getter returns this
				// field; if the two lines were swapped, MessageTypes would be read from null and
				// throw NullReferenceException inside the static constructor.
				descriptor = root;
				// Index 0 is the first top-level message declared in the bytes. Because the lookup
				// is positional, reordering top-level messages in the bytes would bind this field
				// to a different message without any change here.
				internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup__Descriptor = Descriptor.MessageTypes[0];
				// Seven names, one per field of the lineup message, paired with the descriptor's
				// fields by position. The first name, Serviceareadata, goes with the first field,
				// and so on to Accesscontrollist at position 6. The count and order must track the
				// descriptor's field list.
				internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup__FieldAccessorTable = new global::IS.Protobuf.FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup, global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Builder>(internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup__Descriptor,
						new string[] { "Serviceareadata", "Countylist", "Channellist", "Packagelist", "Softwarelist", "Custominilist", "Accesscontrollist", });
				// Read from the parent's NestedTypes, which is why the lineup descriptor is
				// assigned above. Index 0 is the first nested type, and its table pairs two names
				// with that type's two fields.
				internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_TransportStreamAddrInfo__Descriptor = internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup__Descriptor.NestedTypes[0];
				internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_TransportStreamAddrInfo__FieldAccessorTable = new global::IS.Protobuf.FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.TransportStreamAddrInfo, global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.TransportStreamAddrInfo.Builder>(internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_TransportStreamAddrInfo__Descriptor,
						new string[] { "Multicastaddress", "Multicastport", });
				// Nested index 1. Its three names follow the same positional pairing, so
				// Mstreamaddresses goes with the first field of this nested type.
				internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_SITransportStreamInfo__Descriptor = internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup__Descriptor.NestedTypes[1];
				internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_SITransportStreamInfo__FieldAccessorTable = new global::IS.Protobuf.FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.SITransportStreamInfo, global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.SITransportStreamInfo.Builder>(internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_SITransportStreamInfo__Descriptor,
						new string[] { "Mstreamaddresses", "Streamtransmissionrate", "Numdaysscheduledata", });
				// Nested index 2, with three names. The order of these lines matches the index
				// order, which keeps each descriptor next to the table built from it.
				internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_EasAudioStreamInfo__Descriptor = internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup__Descriptor.NestedTypes[2];
				internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_EasAudioStreamInfo__FieldAccessorTable = new global::IS.Protobuf.FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.EasAudioStreamInfo, global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.EasAudioStreamInfo.Builder>(internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_EasAudioStreamInfo__Descriptor,
						new string[] { "Streamaddress", "Transportstreamid", "Programid", });
				internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_ServiceAreaInfo__Descriptor = internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup__Descriptor.NestedTypes[3];
				// Nested index 3. The 35 names are paired position by position with this type's 35
				// fields. A name inserted mid-list would shift every later pairing, for example
				// moving Gen2Enabled onto the field meant for Gen1Enabled.
				internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_ServiceAreaInfo__FieldAccessorTable = new global::IS.Protobuf.FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.ServiceAreaInfo, global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.ServiceAreaInfo.Builder>(internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_ServiceAreaInfo__Descriptor,
						new string[] { "Serviceareaid", "Serviceareaname", "Serviceareatimezone", "Timezonecountrycode", "Timezonecountryregion", "Easmonitorudpport", "Hispeedsistream", "Lospeedsistream", "Easaudiostream", "Calleridmonitorudpport", "Serviceareaindex", "Gen2Simulticastaddress", "Gen2Simulticastport", "Gen2Sirate", "Gen2Numscheddays", "Gen2Enabled", "Gen1Enabled", "Gen2Commandlinkport", "Gen2Softwarestreamaddress", "Gen2Softwarestreamport", "Gen2Softwarestreamrate", "Gen2Defaultallowedstreamcount", "Gen2Customlogopath", "Forceeastune", "Gen2Rfchannelnumber", "Lasttunechannel", "Defaultweatherstation", "Adultchannelsactive", "Inactivechannelsmessage", "Inactivitytimeout", "Fecenabledforstbs", "Securetvsystemid", "Enablestationlogos", "Signalunavailabledisabled", "Standbyimagetimeout", });
				// Nested index 4. The table lists 18 names, from Channelnumber at position 0 to
				// Accesscontrolid at position 17.
				internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_Channel__Descriptor = internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup__Descriptor.NestedTypes[4];
				internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_Channel__FieldAccessorTable = new global::IS.Protobuf.FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.Channel, global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.Channel.Builder>(internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_Channel__Descriptor,
						new string[] { "Channelnumber", "Stationid", "Multicastaddress", "Multicastport", "Lowresolutionmulticastaddress", "Lowresolutionmulticastport", "Transportstreamid", "Programnumber", "Applicationid", "Recordingallowed", "Channelid", "Backupmulticastaddress", "Backupmulticastport", "Addresstype", "Fecmulticastaddress", "Fecmulticastport", "Abrinformation", "Accesscontrolid", });
				// Nested index 5, with four names paired in field order.
				internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_ChannelPackage__Descriptor = internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup__Descriptor.NestedTypes[5];
				internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_ChannelPackage__FieldAccessorTable = new global::IS.Protobuf.FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.ChannelPackage, global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.ChannelPackage.Builder>(internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_ChannelPackage__Descriptor,
						new string[] { "Packageid", "Packagename", "Channelnumbers", "Features", });
				// Nested index 6, with eight names. Streamaddress and Inistreamaddress close the
				// list, matching the last two fields of this type.
				internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_SoftwareInfo__Descriptor = internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup__Descriptor.NestedTypes[6];
				internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_SoftwareInfo__FieldAccessorTable = new global::IS.Protobuf.FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.SoftwareInfo, global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.SoftwareInfo.Builder>(internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_SoftwareInfo__Descriptor,
						new string[] { "Stbhardwaremodel", "Trialgroupid", "Applicationtype", "Coresoftwareversion", "Applicationversion", "Versiondescription", "Streamaddress", "Inistreamaddress", });
				// Nested index 7, with two names.
				internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_CustomIniSettings__Descriptor = internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup__Descriptor.NestedTypes[7];
				internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_CustomIniSettings__FieldAccessorTable = new global::IS.Protobuf.FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.CustomIniSettings, global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.CustomIniSettings.Builder>(internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_CustomIniSettings__Descriptor,
						new string[] { "Model", "Settings", });
				// Nested index 8, with two names.
				internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_County__Descriptor = internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup__Descriptor.NestedTypes[8];
				internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_County__FieldAccessorTable = new global::IS.Protobuf.FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.County, global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.County.Builder>(internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_County__Descriptor,
						new string[] { "Statecode", "Countycode", });
				// Nested index 9, the last nested type of the lineup message, with four names.
				internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_AccessControl__Descriptor = internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup__Descriptor.NestedTypes[9];
				internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_AccessControl__FieldAccessorTable = new global::IS.Protobuf.FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.AccessControl, global::BrasaNo.Protos.ChannelLineupProto.ChannelLineup.Types.AccessControl.Builder>(internal__static_BrasaNo_Protos_ChannelLineupProto_ChannelLineup_AccessControl__Descriptor,
						new string[] { "Listid", "Listname", "Ipaddress", "Subnetmask", });
				// Returns to the root's MessageTypes for the second top-level message. The
				// Descriptor getter is safe to read here because the root was stored at the top of
				// the callback.
				internal__static_BrasaNo_Protos_ChannelLineupProto_TvStationList__Descriptor = Descriptor.MessageTypes[1];
				internal__static_BrasaNo_Protos_ChannelLineupProto_TvStationList__FieldAccessorTable = new global::IS.Protobuf.FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.ChannelLineupProto.TvStationList, global::BrasaNo.Protos.ChannelLineupProto.TvStationList.Builder>(internal__static_BrasaNo_Protos_ChannelLineupProto_TvStationList__Descriptor,
						new string[] { "Tvstations", });
				// NestedTypes[0] of the station list just assigned. The 33 names run from
				// Stationid to Cdvrrecordingtype, paired with the fields in order.
				internal__static_BrasaNo_Protos_ChannelLineupProto_TvStationList_TvStation__Descriptor = internal__static_BrasaNo_Protos_ChannelLineupProto_TvStationList__Descriptor.NestedTypes[0];
				internal__static_BrasaNo_Protos_ChannelLineupProto_TvStationList_TvStation__FieldAccessorTable = new global::IS.Protobuf.FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.ChannelLineupProto.TvStationList.Types.TvStation, global::BrasaNo.Protos.ChannelLineupProto.TvStationList.Types.TvStation.Builder>(internal__static_BrasaNo_Protos_ChannelLineupProto_TvStationList_TvStation__Descriptor,
						new string[] { "Stationid", "Guideproviderstationid", "Timezone", "Name", "Callsign", "Affiliation", "City", "State", "Zip", "Country", "Designatedmarketingarea", "Designatedmarketingarearank", "Fccchannelnumber", "Motionpicturerating", "Tvrating", "Additionalratinginfo", "Encrypted", "Showeaspriority", "Maxbandwidthkbps", "Videotype", "Category", "Downloadedname", "Downloadedcallsign", "Nameorcallsignmodified", "Dmxenabled", "Avsyncenabled", "Payperviewstation", "Adultcontent", "Customstation", "Fillertitle", "Fillerdescription", "Defaultppveventprice", "Cdvrrecordingtype", });
				// Returns null rather than an extension registry, so the callback hands nothing
				// further back to the library.
				return null;
            };
			// Builds the root descriptor from the decoded bytes with an empty dependency array, so
			// every type the bytes refer to must be defined within them. The callback is then
			// passed to the library. The static fields above are set only if this call invokes the
			// callback, and any exception it raises leaves the static constructor and makes the
			// type unusable.
			global::IS.Protobuf.Descriptors.FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
				new global::IS.Protobuf.Descriptors.FileDescriptor[] {
				}, assigner);
		}
		#endregion
	}
}
