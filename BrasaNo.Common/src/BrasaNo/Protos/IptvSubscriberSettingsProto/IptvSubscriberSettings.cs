#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::IS.Protobuf;
using pbc = global::IS.Protobuf.Collections;
using pbr = global::IS.Protobuf.Descriptors;
using scg = global::System.Collections.Generic;
namespace BrasaNo.Protos.IptvSubscriberSettingsProto {

  /// <summary>Holder for reflection information generated from Protos/IptvSubscriberSettings.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class IptvSubscriberSettings {

    #region Extension registration
    /// <summary>
    /// The body is empty, so a call adds nothing to the registry and never touches the argument;
    /// even a null registry passes through without an exception.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion

    #region Static variables
    /// <summary>
    /// Descriptor of message type 0, favoritesMessage; it is null until the assigner copies
    /// MessageTypes[0] into it, and outside code never sees that null state because reading any
    /// static member of this class first runs the static constructor to completion.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_favoritesMessage__Descriptor;
    /// <summary>
    /// Accessor table for favoritesMessage and its Builder; it is built from the descriptor above
    /// and five property names, so it must never be created before that descriptor is set.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.favoritesMessage, global::BrasaNo.Protos.IptvSubscriberSettingsProto.favoritesMessage.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_favoritesMessage__FieldAccessorTable;
    /// <summary>
    /// Index 1, serviceMessage; its table is built from two property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_serviceMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.serviceMessage, global::BrasaNo.Protos.IptvSubscriberSettingsProto.serviceMessage.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_serviceMessage__FieldAccessorTable;
    /// <summary>
    /// Index 2, channelPackageMessage; two property names go into its table.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_channelPackageMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.channelPackageMessage, global::BrasaNo.Protos.IptvSubscriberSettingsProto.channelPackageMessage.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_channelPackageMessage__FieldAccessorTable;
    /// <summary>
    /// Index 3, countymsg; two property names, both ending in Code.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_countymsg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.countymsg, global::BrasaNo.Protos.IptvSubscriberSettingsProto.countymsg.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_countymsg__FieldAccessorTable;
    /// <summary>
    /// Index 4, ServiceArea; six property names go into its table.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_ServiceArea__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.ServiceArea, global::BrasaNo.Protos.IptvSubscriberSettingsProto.ServiceArea.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_ServiceArea__FieldAccessorTable;
    /// <summary>
    /// Index 5, channelLineupResponse; two property names, one of them Error.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_channelLineupResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.channelLineupResponse, global::BrasaNo.Protos.IptvSubscriberSettingsProto.channelLineupResponse.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_channelLineupResponse__FieldAccessorTable;
    /// <summary>
    /// Index 6, extrasetting; a two-name table of Key and Value.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_extrasetting__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.extrasetting, global::BrasaNo.Protos.IptvSubscriberSettingsProto.extrasetting.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_extrasetting__FieldAccessorTable;
    /// <summary>
    /// Index 7, settopboxmessage; its table takes 44 property names, the longest list in the file.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_settopboxmessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.settopboxmessage, global::BrasaNo.Protos.IptvSubscriberSettingsProto.settopboxmessage.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_settopboxmessage__FieldAccessorTable;
    /// <summary>
    /// Index 8, GetSetTopBox; two property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetSetTopBox__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetSetTopBox, global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetSetTopBox.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetSetTopBox__FieldAccessorTable;
    /// <summary>
    /// Index 9, AddSetTopBox; five property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_AddSetTopBox__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.AddSetTopBox, global::BrasaNo.Protos.IptvSubscriberSettingsProto.AddSetTopBox.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_AddSetTopBox__FieldAccessorTable;
    /// <summary>
    /// Index 10, DeleteSetTopBox; four property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_DeleteSetTopBox__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.DeleteSetTopBox, global::BrasaNo.Protos.IptvSubscriberSettingsProto.DeleteSetTopBox.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_DeleteSetTopBox__FieldAccessorTable;
    /// <summary>
    /// Index 11, iptvsubscriberMsg; 32 property names, the third-longest list after
    /// settopboxmessage and IptvSubscriberCommand.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_iptvsubscriberMsg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.iptvsubscriberMsg, global::BrasaNo.Protos.IptvSubscriberSettingsProto.iptvsubscriberMsg.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_iptvsubscriberMsg__FieldAccessorTable;
    /// <summary>
    /// Index 12, GetIptvSubscriber; eight property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetIptvSubscriber__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetIptvSubscriber, global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetIptvSubscriber.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetIptvSubscriber__FieldAccessorTable;
    /// <summary>
    /// Index 13, AddOrUpdateIptvSubscriber; a one-name table.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_AddOrUpdateIptvSubscriber__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.AddOrUpdateIptvSubscriber, global::BrasaNo.Protos.IptvSubscriberSettingsProto.AddOrUpdateIptvSubscriber.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_AddOrUpdateIptvSubscriber__FieldAccessorTable;
    /// <summary>
    /// Index 14, UpdateIptvSubscriber; a one-name table identical in content to index 13's.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateIptvSubscriber__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.UpdateIptvSubscriber, global::BrasaNo.Protos.IptvSubscriberSettingsProto.UpdateIptvSubscriber.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateIptvSubscriber__FieldAccessorTable;
    /// <summary>
    /// Index 15, forceDeleteMsg; a one-name table.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_forceDeleteMsg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.forceDeleteMsg, global::BrasaNo.Protos.IptvSubscriberSettingsProto.forceDeleteMsg.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_forceDeleteMsg__FieldAccessorTable;
    /// <summary>
    /// Index 16, AuthorizeSetTopBox; a one-name table.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_AuthorizeSetTopBox__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.AuthorizeSetTopBox, global::BrasaNo.Protos.IptvSubscriberSettingsProto.AuthorizeSetTopBox.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_AuthorizeSetTopBox__FieldAccessorTable;
    /// <summary>
    /// Index 17, DeauthorizeSetTopBox; a one-name table matching index 16's.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_DeauthorizeSetTopBox__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.DeauthorizeSetTopBox, global::BrasaNo.Protos.IptvSubscriberSettingsProto.DeauthorizeSetTopBox.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_DeauthorizeSetTopBox__FieldAccessorTable;
    /// <summary>
    /// Index 18, authStbResponse; three property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_authStbResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.authStbResponse, global::BrasaNo.Protos.IptvSubscriberSettingsProto.authStbResponse.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_authStbResponse__FieldAccessorTable;
    /// <summary>
    /// Index 19, SendStbMessageResponse; two property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SendStbMessageResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.SendStbMessageResponse, global::BrasaNo.Protos.IptvSubscriberSettingsProto.SendStbMessageResponse.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SendStbMessageResponse__FieldAccessorTable;
    /// <summary>
    /// Index 20, GenericResponse; two property names, the same two as index 19.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GenericResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.GenericResponse, global::BrasaNo.Protos.IptvSubscriberSettingsProto.GenericResponse.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GenericResponse__FieldAccessorTable;
    /// <summary>
    /// Index 21, pingSTBData; three property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_pingSTBData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.pingSTBData, global::BrasaNo.Protos.IptvSubscriberSettingsProto.pingSTBData.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_pingSTBData__FieldAccessorTable;
    /// <summary>
    /// Index 22, pingResponseData; three property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_pingResponseData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.pingResponseData, global::BrasaNo.Protos.IptvSubscriberSettingsProto.pingResponseData.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_pingResponseData__FieldAccessorTable;
    /// <summary>
    /// Index 23, bandwidthGroupData; two property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_bandwidthGroupData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.bandwidthGroupData, global::BrasaNo.Protos.IptvSubscriberSettingsProto.bandwidthGroupData.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_bandwidthGroupData__FieldAccessorTable;
    /// <summary>
    /// Index 24, CheckChannelAuthResults; two property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_CheckChannelAuthResults__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.CheckChannelAuthResults, global::BrasaNo.Protos.IptvSubscriberSettingsProto.CheckChannelAuthResults.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_CheckChannelAuthResults__FieldAccessorTable;
    /// <summary>
    /// Index 25, device; ten property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_device__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.device, global::BrasaNo.Protos.IptvSubscriberSettingsProto.device.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_device__FieldAccessorTable;
    /// <summary>
    /// Index 26, MoveStb; three property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_MoveStb__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.MoveStb, global::BrasaNo.Protos.IptvSubscriberSettingsProto.MoveStb.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_MoveStb__FieldAccessorTable;
    /// <summary>
    /// Index 27, RebootStb; two property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_RebootStb__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.RebootStb, global::BrasaNo.Protos.IptvSubscriberSettingsProto.RebootStb.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_RebootStb__FieldAccessorTable;
    /// <summary>
    /// Index 28, RestartTelenetOnStb; two property names, shared with its neighbours at 27 and 29.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_RestartTelenetOnStb__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.RestartTelenetOnStb, global::BrasaNo.Protos.IptvSubscriberSettingsProto.RestartTelenetOnStb.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_RestartTelenetOnStb__FieldAccessorTable;
    /// <summary>
    /// Index 29, StopTelenetOnStb; two property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_StopTelenetOnStb__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.StopTelenetOnStb, global::BrasaNo.Protos.IptvSubscriberSettingsProto.StopTelenetOnStb.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_StopTelenetOnStb__FieldAccessorTable;
    /// <summary>
    /// Index 30, SetLogLevel; four property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SetLogLevel__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.SetLogLevel, global::BrasaNo.Protos.IptvSubscriberSettingsProto.SetLogLevel.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SetLogLevel__FieldAccessorTable;
    /// <summary>
    /// Index 31, ChangeStbPurchasePin; two property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_ChangeStbPurchasePin__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.ChangeStbPurchasePin, global::BrasaNo.Protos.IptvSubscriberSettingsProto.ChangeStbPurchasePin.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_ChangeStbPurchasePin__FieldAccessorTable;
    /// <summary>
    /// Index 32, ChangeStbOverridePin; two property names, the same as index 31.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_ChangeStbOverridePin__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.ChangeStbOverridePin, global::BrasaNo.Protos.IptvSubscriberSettingsProto.ChangeStbOverridePin.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_ChangeStbOverridePin__FieldAccessorTable;
    /// <summary>
    /// Index 33, QueryStbChannelAuth; two property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_QueryStbChannelAuth__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.QueryStbChannelAuth, global::BrasaNo.Protos.IptvSubscriberSettingsProto.QueryStbChannelAuth.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_QueryStbChannelAuth__FieldAccessorTable;
    /// <summary>
    /// Index 34, CheckChannelsAndPackageAuth; two property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_CheckChannelsAndPackageAuth__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.CheckChannelsAndPackageAuth, global::BrasaNo.Protos.IptvSubscriberSettingsProto.CheckChannelsAndPackageAuth.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_CheckChannelsAndPackageAuth__FieldAccessorTable;
    /// <summary>
    /// Index 35, QueryStbChannelAuthResults; two property names, the same as index 24.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_QueryStbChannelAuthResults__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.QueryStbChannelAuthResults, global::BrasaNo.Protos.IptvSubscriberSettingsProto.QueryStbChannelAuthResults.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_QueryStbChannelAuthResults__FieldAccessorTable;
    /// <summary>
    /// Index 36, MoveSeriesRulesToDVR; three property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_MoveSeriesRulesToDVR__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.MoveSeriesRulesToDVR, global::BrasaNo.Protos.IptvSubscriberSettingsProto.MoveSeriesRulesToDVR.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_MoveSeriesRulesToDVR__FieldAccessorTable;
    /// <summary>
    /// Index 37, StbRecordingAudit; three property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_StbRecordingAudit__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.StbRecordingAudit, global::BrasaNo.Protos.IptvSubscriberSettingsProto.StbRecordingAudit.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_StbRecordingAudit__FieldAccessorTable;
    /// <summary>
    /// Index 38, StbRecordingAuditResults; three property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_StbRecordingAuditResults__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.StbRecordingAuditResults, global::BrasaNo.Protos.IptvSubscriberSettingsProto.StbRecordingAuditResults.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_StbRecordingAuditResults__FieldAccessorTable;
    /// <summary>
    /// Index 39, GetPayPerViewEventSubscriptions; a one-name table.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetPayPerViewEventSubscriptions__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetPayPerViewEventSubscriptions, global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetPayPerViewEventSubscriptions.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetPayPerViewEventSubscriptions__FieldAccessorTable;
    /// <summary>
    /// Index 40, PpvEvent; eleven property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_PpvEvent__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.PpvEvent, global::BrasaNo.Protos.IptvSubscriberSettingsProto.PpvEvent.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_PpvEvent__FieldAccessorTable;
    /// <summary>
    /// Index 41, PayPerViewSubscribedEvent; thirteen property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_PayPerViewSubscribedEvent__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.PayPerViewSubscribedEvent, global::BrasaNo.Protos.IptvSubscriberSettingsProto.PayPerViewSubscribedEvent.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_PayPerViewSubscribedEvent__FieldAccessorTable;
    /// <summary>
    /// Index 42, PpvEventSubscriptions; a one-name table.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_PpvEventSubscriptions__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.PpvEventSubscriptions, global::BrasaNo.Protos.IptvSubscriberSettingsProto.PpvEventSubscriptions.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_PpvEventSubscriptions__FieldAccessorTable;
    /// <summary>
    /// Index 43, UpdateSubscribedPPVEventPrice; four property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateSubscribedPPVEventPrice__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.UpdateSubscribedPPVEventPrice, global::BrasaNo.Protos.IptvSubscriberSettingsProto.UpdateSubscribedPPVEventPrice.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateSubscribedPPVEventPrice__FieldAccessorTable;
    /// <summary>
    /// Index 44, UpdateSubscriberCurrentAmountCharged; two property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateSubscriberCurrentAmountCharged__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.UpdateSubscriberCurrentAmountCharged, global::BrasaNo.Protos.IptvSubscriberSettingsProto.UpdateSubscriberCurrentAmountCharged.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateSubscriberCurrentAmountCharged__FieldAccessorTable;
    /// <summary>
    /// Index 45, UpdateSubscriberNextMonthCharged; two property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateSubscriberNextMonthCharged__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.UpdateSubscriberNextMonthCharged, global::BrasaNo.Protos.IptvSubscriberSettingsProto.UpdateSubscriberNextMonthCharged.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateSubscriberNextMonthCharged__FieldAccessorTable;
    /// <summary>
    /// Index 46, UnsubscribToPPVEvent; two property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UnsubscribToPPVEvent__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.UnsubscribToPPVEvent, global::BrasaNo.Protos.IptvSubscriberSettingsProto.UnsubscribToPPVEvent.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UnsubscribToPPVEvent__FieldAccessorTable;
    /// <summary>
    /// Index 47, SubscribeToPPVEvent; nine property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SubscribeToPPVEvent__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.SubscribeToPPVEvent, global::BrasaNo.Protos.IptvSubscriberSettingsProto.SubscribeToPPVEvent.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SubscribeToPPVEvent__FieldAccessorTable;
    /// <summary>
    /// Index 48, SubscribeToPPVEventResponse; its table is built from an empty name array.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SubscribeToPPVEventResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.SubscribeToPPVEventResponse, global::BrasaNo.Protos.IptvSubscriberSettingsProto.SubscribeToPPVEventResponse.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SubscribeToPPVEventResponse__FieldAccessorTable;
    /// <summary>
    /// Index 49, UnsubscribeToPPVEventResponse; also built from an empty name array.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UnsubscribeToPPVEventResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.UnsubscribeToPPVEventResponse, global::BrasaNo.Protos.IptvSubscriberSettingsProto.UnsubscribeToPPVEventResponse.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UnsubscribeToPPVEventResponse__FieldAccessorTable;
    /// <summary>
    /// Index 50, GetSubscriberVodAssets; a one-name table.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetSubscriberVodAssets__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetSubscriberVodAssets, global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetSubscriberVodAssets.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetSubscriberVodAssets__FieldAccessorTable;
    /// <summary>
    /// Index 51, SendFullVodAuthToSTB; a one-name table.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SendFullVodAuthToSTB__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.SendFullVodAuthToSTB, global::BrasaNo.Protos.IptvSubscriberSettingsProto.SendFullVodAuthToSTB.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SendFullVodAuthToSTB__FieldAccessorTable;
    /// <summary>
    /// Index 52, VodAsset; twelve property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_VodAsset__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.VodAsset, global::BrasaNo.Protos.IptvSubscriberSettingsProto.VodAsset.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_VodAsset__FieldAccessorTable;
    /// <summary>
    /// Index 53, VodUpdateAssetPrice; six property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_VodUpdateAssetPrice__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.VodUpdateAssetPrice, global::BrasaNo.Protos.IptvSubscriberSettingsProto.VodUpdateAssetPrice.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_VodUpdateAssetPrice__FieldAccessorTable;
    /// <summary>
    /// Index 54, VodDeauthorizeAsset; six property names, the same list as index 53.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_VodDeauthorizeAsset__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.VodDeauthorizeAsset, global::BrasaNo.Protos.IptvSubscriberSettingsProto.VodDeauthorizeAsset.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_VodDeauthorizeAsset__FieldAccessorTable;
    /// <summary>
    /// Index 55, BandwidthProfile; two property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_BandwidthProfile__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.BandwidthProfile, global::BrasaNo.Protos.IptvSubscriberSettingsProto.BandwidthProfile.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_BandwidthProfile__FieldAccessorTable;
    /// <summary>
    /// Index 56, AddOrUpdateBandwidthGroupProfileAssignment; two property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_AddOrUpdateBandwidthGroupProfileAssignment__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.AddOrUpdateBandwidthGroupProfileAssignment, global::BrasaNo.Protos.IptvSubscriberSettingsProto.AddOrUpdateBandwidthGroupProfileAssignment.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_AddOrUpdateBandwidthGroupProfileAssignment__FieldAccessorTable;
    /// <summary>
    /// Index 57, DeleteBandwidthGroupProfileAssignment; two property names, the same as index 56.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_DeleteBandwidthGroupProfileAssignment__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.DeleteBandwidthGroupProfileAssignment, global::BrasaNo.Protos.IptvSubscriberSettingsProto.DeleteBandwidthGroupProfileAssignment.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_DeleteBandwidthGroupProfileAssignment__FieldAccessorTable;
    /// <summary>
    /// Index 58, GetBandwidthGroupProfileAssignment; a one-name table.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetBandwidthGroupProfileAssignment__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetBandwidthGroupProfileAssignment, global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetBandwidthGroupProfileAssignment.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetBandwidthGroupProfileAssignment__FieldAccessorTable;
    /// <summary>
    /// Index 59, SendAuthMessagesToAffectedGroups; a one-name table.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SendAuthMessagesToAffectedGroups__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.SendAuthMessagesToAffectedGroups, global::BrasaNo.Protos.IptvSubscriberSettingsProto.SendAuthMessagesToAffectedGroups.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SendAuthMessagesToAffectedGroups__FieldAccessorTable;
    /// <summary>
    /// Index 60, SubscriberGPSCoordinatesUpdated; two property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SubscriberGPSCoordinatesUpdated__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.SubscriberGPSCoordinatesUpdated, global::BrasaNo.Protos.IptvSubscriberSettingsProto.SubscriberGPSCoordinatesUpdated.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SubscriberGPSCoordinatesUpdated__FieldAccessorTable;
    /// <summary>
    /// Index 61, GetUsageCounts; four property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetUsageCounts__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetUsageCounts, global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetUsageCounts.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetUsageCounts__FieldAccessorTable;
    /// <summary>
    /// Index 62, UsageCounts; two property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UsageCounts__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.UsageCounts, global::BrasaNo.Protos.IptvSubscriberSettingsProto.UsageCounts.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UsageCounts__FieldAccessorTable;
    /// <summary>
    /// Index 63, DeviceSignInCommand; two property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_DeviceSignInCommand__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.DeviceSignInCommand, global::BrasaNo.Protos.IptvSubscriberSettingsProto.DeviceSignInCommand.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_DeviceSignInCommand__FieldAccessorTable;
    /// <summary>
    /// Index 64, SignInCommand; two property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SignInCommand__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.SignInCommand, global::BrasaNo.Protos.IptvSubscriberSettingsProto.SignInCommand.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SignInCommand__FieldAccessorTable;
    /// <summary>
    /// Index 65, SignInOutResponse; three property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SignInOutResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.SignInOutResponse, global::BrasaNo.Protos.IptvSubscriberSettingsProto.SignInOutResponse.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SignInOutResponse__FieldAccessorTable;
    /// <summary>
    /// Index 66, SignOutCommand; a one-name table.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SignOutCommand__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.SignOutCommand, global::BrasaNo.Protos.IptvSubscriberSettingsProto.SignOutCommand.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SignOutCommand__FieldAccessorTable;
    /// <summary>
    /// Index 67, PurchaseVodRequest; ten property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_PurchaseVodRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.PurchaseVodRequest, global::BrasaNo.Protos.IptvSubscriberSettingsProto.PurchaseVodRequest.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_PurchaseVodRequest__FieldAccessorTable;
    /// <summary>
    /// Index 68, PurchaseVodResponse; two property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_PurchaseVodResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.PurchaseVodResponse, global::BrasaNo.Protos.IptvSubscriberSettingsProto.PurchaseVodResponse.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_PurchaseVodResponse__FieldAccessorTable;
    /// <summary>
    /// Index 69, UpdateVodPositionRequest; three property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateVodPositionRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.UpdateVodPositionRequest, global::BrasaNo.Protos.IptvSubscriberSettingsProto.UpdateVodPositionRequest.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateVodPositionRequest__FieldAccessorTable;
    /// <summary>
    /// Index 70, UpdateVodPositionResponse; built from an empty name array, the third such table.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateVodPositionResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.UpdateVodPositionResponse, global::BrasaNo.Protos.IptvSubscriberSettingsProto.UpdateVodPositionResponse.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateVodPositionResponse__FieldAccessorTable;
    /// <summary>
    /// Index 71, GetTrialGroupStbMacs; three property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetTrialGroupStbMacs__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetTrialGroupStbMacs, global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetTrialGroupStbMacs.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetTrialGroupStbMacs__FieldAccessorTable;
    /// <summary>
    /// Index 72, GetTrialGroupStbResponse; a one-name table.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetTrialGroupStbResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetTrialGroupStbResponse, global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetTrialGroupStbResponse.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetTrialGroupStbResponse__FieldAccessorTable;
    /// <summary>
    /// Index 73, IptvSubscriberCommand; 39 property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_IptvSubscriberCommand__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.IptvSubscriberCommand, global::BrasaNo.Protos.IptvSubscriberSettingsProto.IptvSubscriberCommand.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_IptvSubscriberCommand__FieldAccessorTable;
    /// <summary>
    /// Index 74, IptvSubscriberResponse, the last of the 75 pairs; 18 property names.
    /// </summary>
    internal static pbr::MessageDescriptor internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_IptvSubscriberResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.IptvSubscriberResponse, global::BrasaNo.Protos.IptvSubscriberSettingsProto.IptvSubscriberResponse.Builder> internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_IptvSubscriberResponse__FieldAccessorTable;
    #endregion
    
    #region Descriptor
    /// <summary>
    /// Returns the backing field as it stands, with no lazy building of its own. Outside callers
    /// always get the finished root, because touching this property first runs the static
    /// constructor. Inside the assigner it is only usable after the root has been stored.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Written once, by the first statement of the assigner. If the static constructor throws
    /// before that, the type cannot be initialized, and later reads never reach this field.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    
    /// <summary>
    /// This is an explicit static constructor, so the type is not marked beforefieldinit and runs
    /// it exactly at the first access to any static member, once per application domain, with other
    /// threads waiting until it finishes. If anything inside it throws, for example a bad Base64
    /// chunk or a MessageTypes index past the end, every later use of the class raises
    /// TypeInitializationException.
    /// </summary>
    static IptvSubscriberSettings() {
      // The chunks are concatenated before decoding, so where one chunk ends and the next begins
      // has no meaning. Only the joined text has to be valid Base64: a length that is a multiple
      // of four, with '=' padding only at the very end (the last chunk ends in one '='). Otherwise
      // FromBase64String throws FormatException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiNQcm90b3MvSXB0dlN1YnNjcmliZXJTZXR0aW5ncy5wcm90bxIoTXlUVnMu",
            "UHJvdG9zLklwdHZTdWJzY3JpYmVyU2V0dGluZ3NQcm90byJ7ChBmYXZvcml0",
            "ZXNNZXNzYWdlEhAKCGZpbGVuYW1lGAEgASgJEhMKC2Rpc3BsYXlOYW1lGAIg",
            "ASgJEhIKCm1hY2FkZHJlc3MYAyABKAkSEwoLc3RibG9jYXRpb24YBCABKAkS",
            "FwoPdGV4dEVuY29kZWRGaWxlGAUgASgJIjUKDnNlcnZpY2VNZXNzYWdlEhEK",
            "CXNlcnZpY2VpZBgBIAEoCRIQCghzeXN0ZW1pZBgCIAEoCSI/ChVjaGFubmVs",
            "UGFja2FnZU1lc3NhZ2USEwoLcGFja2FnZU5hbWUYASABKAkSEQoJcGFja2Fn",
            "ZUlkGAIgASgJIjIKCWNvdW50eW1zZxIRCglzdGF0ZUNvZGUYASACKA0SEgoK",
            "Y291bnR5Q29kZRgCIAIoDSL1AQoLU2VydmljZUFyZWESFQoNc2VydmljZUFy",
            "ZWFJRBgBIAEoCRIXCg9zZXJ2aWNlQXJlYU5hbWUYAiABKAkSEAoIdGltZXpv",
            "bmUYAyABKAkSDQoFaW5kZXgYBCABKA0SUAoHY2hhbm5lbBgFIAMoCzI/Lk15",
            "VFZzLlByb3Rvcy5JcHR2U3Vic2NyaWJlclNldHRpbmdzUHJvdG8uY2hhbm5l",
            "bFBhY2thZ2VNZXNzYWdlEkMKBmNvdW50eRgGIAMoCzIzLk15VFZzLlByb3Rv",
            "cy5JcHR2U3Vic2NyaWJlclNldHRpbmdzUHJvdG8uY291bnR5bXNnImsKFWNo",
            "YW5uZWxMaW5ldXBSZXNwb25zZRJDCgRhcmVhGAEgAygLMjUuTXlUVnMuUHJv",
            "dG9zLklwdHZTdWJzY3JpYmVyU2V0dGluZ3NQcm90by5TZXJ2aWNlQXJlYRIN",
            "CgVlcnJvchgCIAEoCSIqCgxleHRyYXNldHRpbmcSCwoDa2V5GAEgASgJEg0K",
            "BXZhbHVlGAIgASgJIuAIChBzZXR0b3Bib3htZXNzYWdlEhIKCm1hY2FkZHJl",
            "c3MYASACKAkSFgoOd2lmaW1hY2FkZHJlc3MYAiABKAkSEQoJaXBhZGRyZXNz",
            "GAMgASgJEhAKCHN0Ym1vZGVsGAUgASgJEhMKC3N0YmxvY2F0aW9uGAYgASgJ",
            "EhgKEGVuaGFuY2Vkc2VydmljZXMYByABKA0SGQoRbWF4YmFuZHdpZHRoX2ti",
            "cHMYCCABKA0SEgoKdHJpYWxHcm91cBgJIAEoDRISCgphdXRob3JpemVkGAog",
            "ASgIEhMKC2luc3RhbGxEYXRlGAsgASgNEhMKC2FzcGVjdFJhdGlvGAwgASgN",
            "EhYKDmNvbnZlcnNpb25Nb2RlGA0gASgNEg4KBmhkTW9kZRgOIAEoDRIRCglp",
            "blN0YW5kYnkYDyABKAgSFgoObWlkZGxld2FyZVR5cGUYECABKA0SDgoGdHZU",
            "eXBlGBEgASgNEhUKDWNvbm5lY3RvclR5cGUYEiABKA0SEwoLZGlzcGxheU1v",
            "ZGUYEyABKA0SGQoRZGlzcGxheVJlc29sdXRpb24YFCABKA0SEwoLcHVyY2hh",
            "c2VQSU4YFSABKAkSEgoKcmF0aW5nc1BJThgWIAEoCRIaChJhbGxvd2VkU3Ry",
            "ZWFtQ291bnQYFyABKA0SEQoJUkZDaGFubmVsGBggASgNEhYKDndob2xlSG9t",
            "ZUdyb3VwGBkgASgNEhYKDmJhbmR3aWR0aEdyb3VwGBogASgNEhgKEHJlY29y",
            "ZGluZ0FsbG93ZWQYGyABKA0SGgoSZGlzY29udGludWl0eUNvdW50GBwgASgN",
            "EhgKEHR2Vmlld2luZ01pbnV0ZXMYHSABKA0SFgoOc2VyaWVzUmVjQ291bnQY",
            "HiABKA0SHQoVZnV0dXJlT25lVGltZVJlY0NvdW50GB8gASgNEhcKD3VlbU1z",
            "Z1NlbnRUb2RheRggIAEoDRIbChN1ZW1Nc2dTZW50WWVzdGVyZGF5GCEgASgN",
            "Eg4KBmlyQmFuZBgiIAEoDRIhChltYXhTaW11bHRhbmVvdXNSZWNvcmRpbmdz",
            "GCMgASgNEhUKDWNhbGxlcklEUGhvbmUYJCADKAkSHgoWZXhjbHVkZWRDaGFu",
            "bmVsUGFja2FnZRglIAMoCRIUCgxzZXJpYWxudW1iZXIYJiACKAkSGgoSaW5h",
            "Y3Rpdml0eU92ZXJyaWRlGCkgASgIEhAKCGhkbWlNb2RlGCogASgNEhIKCndp",
            "cmluZ1R5cGUYKyABKA0SFwoPd2lmaW1hY2FkZHJlc3MyGC0gASgJEk0KDWV4",
            "dHJhc2V0dGluZ3MYLiADKAsyNi5NeVRWcy5Qcm90b3MuSXB0dlN1YnNjcmli",
            "ZXJTZXR0aW5nc1Byb3RvLmV4dHJhc2V0dGluZxIfChdleGNsdWRlZGFsYWNh",
            "cnRlY2hhbm5lbBgvIAMoCRIlCh1jbGVhckV4Y2x1ZGVkQWxhQ2FydGVDaGFu",
            "bmVscxgwIAEoCCI1CgxHZXRTZXRUb3BCb3gSEQoJaXBhZGRyZXNzGAEgASgJ",
            "EhIKCm1hY2FkZHJlc3MYAiABKAkivAEKDEFkZFNldFRvcEJveBISCgpzdWJz",
            "Y3JpYmVyGAEgASgJEhgKEHNlcnZpY2VyZWZlcmVuY2UYAyABKAkSTQoJc2V0",
            "dG9wYm94GAIgASgLMjouTXlUVnMuUHJvdG9zLklwdHZTdWJzY3JpYmVyU2V0",
            "dGluZ3NQcm90by5zZXR0b3Bib3htZXNzYWdlEhkKEXJlcGxhY2luZ0V4aXN0",
            "aW5nGAQgASgIEhQKDGF1dGhvcml6ZXN0YhgFIAEoCCJwCg9EZWxldGVTZXRU",
            "b3BCb3gSEgoKc3Vic2NyaWJlchgBIAEoCRIYChBzZXR0b3Bib3htYWNhZGRy",
            "GAIgASgJEhcKD3N0YnNlcmlhbG51bWJlchgDIAEoCRIWCg5kZWF1dGhvcml6",
            "ZXN0YhgEIAEoCCLTCAoRaXB0dnN1YnNjcmliZXJNc2cSFAoMc3Vic2NyaWJl",
            "cklEGAEgASgJEhgKEHNlcnZpY2VSZWZlcmVuY2UYAiABKAkSEwoLZGVzY3Jp",
            "cHRpb24YAyABKAkSDgoGYWN0aXZlGAQgASgIEhgKEGRlYWN0aXZhdGVSZWFz",
            "b24YBSABKAkSGAoQbWF4Q2hhcmdpbmdMaW1pdBgIIAEoBRIcChRjdXJyZW50",
            "QW1vdW50Q2hhcmdlZBgJIAEoDRIYChBtYXhCYW5kd2lkdGhLYnBzGAogASgN",
            "EhUKDXNlcnZpY2VBcmVhSUQYCyABKAkSFgoObWF4QWxsb3dlZFN0YnMYDiAB",
            "KA0SJAocZGVmYXVsdEFjY291bnRNaWRkbGV3YXJlVHlwZRgPIAEoDRIeChZu",
            "ZXh0TW9udGhBbW91bnRDaGFyZ2VkGBAgASgNEhkKEWhpZGVBZHVsdENoYW5u",
            "ZWxzGBEgASgIEiQKHGhpZGVBZHVsdENoYW5uZWxzRmxhZ0NoYW5nZWQYEiAB",
            "KAgSGwoTYWR1bHRDaGFubmVsc0FjdGl2ZRgTIAEoDRIiChphZHVsdENoYW5u",
            "ZWxzQWN0aXZlQ2hhbmdlZBgUIAEoCBJNCglzZXRUb3BCb3gYFSADKAsyOi5N",
            "eVRWcy5Qcm90b3MuSXB0dlN1YnNjcmliZXJTZXR0aW5nc1Byb3RvLnNldHRv",
            "cGJveG1lc3NhZ2USFgoOY2hhbm5lbFBhY2thZ2UYFiADKAkSFgoOYWxhY2Fy",
            "dGNoYW5uZWwYGCADKAkSSQoHc2VydmljZRgZIAMoCzI4Lk15VFZzLlByb3Rv",
            "cy5JcHR2U3Vic2NyaWJlclNldHRpbmdzUHJvdG8uc2VydmljZU1lc3NhZ2US",
            "TAoIZmF2b3JpdGUYGiADKAsyOi5NeVRWcy5Qcm90b3MuSXB0dlN1YnNjcmli",
            "ZXJTZXR0aW5nc1Byb3RvLmZhdm9yaXRlc01lc3NhZ2USGAoQY2xlYXJTZXRU",
            "b3BCb3hlcxgbIAEoCBIcChRjbGVhckNoYW5uZWxQYWNrYWdlcxgcIAEoCBId",
            "ChVjbGVhckFsYWNhcnRlY2hhbm5lbHMYHSABKAgSFQoNY2xlYXJTZXJ2aWNl",
            "cxgeIAEoCBIWCg5jbGVhckZhdm9yaXRlcxgoIAEoCBISCgpyb3V0ZV9wb3J0",
            "GCkgASgJEg8KB2NvbW1lbnQYKiABKAkSGQoRbWF4QWxsb3dlZERldmljZXMY",
            "KyABKA0SSQoPZXh0ZXJuYWxEZXZpY2VzGCwgAygLMjAuTXlUVnMuUHJvdG9z",
            "LklwdHZTdWJzY3JpYmVyU2V0dGluZ3NQcm90by5kZXZpY2USFAoMY2xlYXJE",
            "ZXZpY2VzGC0gASgIEkcKCmZpcHNjb3VudHkYLiABKAsyMy5NeVRWcy5Qcm90",
            "b3MuSXB0dlN1YnNjcmliZXJTZXR0aW5nc1Byb3RvLmNvdW50eW1zZyLJAQoR",
            "R2V0SXB0dlN1YnNjcmliZXISEgoKc3Vic2NyaWJlchgBIAEoCRISCgpzdGJt",
            "YWNhZGRyGAIgASgJEhEKCXN0YmlwYWRkchgDIAEoCRIWCg5zdGJ3aWZpbWFj",
            "YWRkchgEIAEoCRIYChBzZXJ2aWNlUmVmZXJlbmNlGAUgASgJEhcKD3N0YnNl",
            "cmlhbG51bWJlchgGIAEoCRIOCgZqdXN0aWQYByABKAgSHgoWc2hvd0FsbEV4",
            "dGVybmFsRGV2aWNlcxgIIAEoCCJwChlBZGRPclVwZGF0ZUlwdHZTdWJzY3Jp",
            "YmVyElMKDmlwdHZzdWJzY3JpYmVyGAEgASgLMjsuTXlUVnMuUHJvdG9zLklw",
            "dHZTdWJzY3JpYmVyU2V0dGluZ3NQcm90by5pcHR2c3Vic2NyaWJlck1zZyJr",
            "ChRVcGRhdGVJcHR2U3Vic2NyaWJlchJTCg5pcHR2c3Vic2NyaWJlchgBIAEo",
            "CzI7Lk15VFZzLlByb3Rvcy5JcHR2U3Vic2NyaWJlclNldHRpbmdzUHJvdG8u",
            "aXB0dnN1YnNjcmliZXJNc2ciJAoOZm9yY2VEZWxldGVNc2cSEgoKc3Vic2Ny",
            "aWJlchgBIAIoCSIrChJBdXRob3JpemVTZXRUb3BCb3gSFQoNc3RibWFjYWRk",
            "cmVzcxgBIAIoCSItChREZWF1dGhvcml6ZVNldFRvcEJveBIVCg1zdGJtYWNh",
            "ZGRyZXNzGAEgAigJIkUKD2F1dGhTdGJSZXNwb25zZRISCgptYWNhZGRyZXNz",
            "GAEgAigJEg8KB3N1Y2Nlc3MYAiACKAgSDQoFZXJyb3IYAyABKAkiOAoWU2Vu",
            "ZFN0Yk1lc3NhZ2VSZXNwb25zZRIPCgdzdWNjZXNzGAIgAigIEg0KBWVycm9y",
            "GAMgASgJIjEKD0dlbmVyaWNSZXNwb25zZRIPCgdzdWNjZXNzGAIgAigIEg0K",
            "BWVycm9yGAMgASgJIkQKC3BpbmdTVEJEYXRhEhEKCWlwYWRkcmVzcxgCIAMo",
            "CRIPCgd0aW1lb3V0GAMgASgNEhEKCXBpbmdjb3VudBgEIAEoDSJFChBwaW5n",
            "UmVzcG9uc2VEYXRhEhAKCHRhcmdldGlwGAEgAigJEg0KBWVycm9yGAQgASgJ",
            "EhAKCHJlc3BvbnNlGAUgASgJIjYKEmJhbmR3aWR0aEdyb3VwRGF0YRIRCglw",
            "cm9maWxlSUQYASACKA0SDQoFR3JvdXAYAiACKA0iUQoXQ2hlY2tDaGFubmVs",
            "QXV0aFJlc3VsdHMSGgoSaW5ub3N0cmVhbWNoYW5uZWxzGAEgAygNEhoKEmlu",
            "bm9zdHJlYW1wYWNrYWdlcxgDIAMoCSL2AQoGZGV2aWNlEhAKCERldmljZUlE",
            "GAEgASgJEhIKCkRldmljZUNvZGUYAiABKAkSFwoPRGV2aWNlTW9kZWxJbmZv",
            "GAMgASgJEhEKCU9TVmVyc2lvbhgEIAEoCRIaChJBcHBsaWNhdGlvblZlcnNp",
            "b24YBSABKAkSEgoKRGV2aWNlTmFtZRgGIAEoCRIWCg5MYXN0QWNjZXNzVGlt",
            "ZRgHIAEoDRIWCg5XaG9sZUhvbWVHcm91cBgIIAEoDRIZChFEZXZpY2VJc1N0",
            "cmVhbWluZxgJIAEoDRIfChdMYXN0U3RyZWFtaW5nVXBkYXRlVGltZRgKIAEo",
            "DSJeCgdNb3ZlU3RiEh4KFnNvdXJjZXNlcnZpY2VyZWZlcmVuY2UYASABKAkS",
            "HAoUZGVzdHNlcnZpY2VyZWZlcmVuY2UYAiABKAkSFQoNc3RibWFjYWRkcmVz",
            "cxgDIAEoCSIyCglSZWJvb3RTdGISEQoJc3RiaXBhZGRyGAEgASgJEhIKCm1h",
            "Y2FkZHJlc3MYAiABKAkiPAoTUmVzdGFydFRlbGVuZXRPblN0YhIRCglzdGJp",
            "cGFkZHIYASABKAkSEgoKbWFjYWRkcmVzcxgCIAEoCSI5ChBTdG9wVGVsZW5l",
            "dE9uU3RiEhEKCXN0YmlwYWRkchgBIAEoCRISCgptYWNhZGRyZXNzGAIgASgJ",
            "IlsKC1NldExvZ0xldmVsEhEKCXN0YmlwYWRkchgBIAEoCRISCgptYWNhZGRy",
            "ZXNzGAIgASgJEhMKC3Byb2Nlc3NDb2RlGAMgASgFEhAKCGxvZ2xldmVsGAQg",
            "ASgFIjoKFENoYW5nZVN0YlB1cmNoYXNlUGluEhIKCm1hY2FkZHJlc3MYASAB",
            "KAkSDgoGbmV3cGluGAIgASgJIjoKFENoYW5nZVN0Yk92ZXJyaWRlUGluEhIK",
            "Cm1hY2FkZHJlc3MYASABKAkSDgoGbmV3cGluGAIgASgJIj8KE1F1ZXJ5U3Ri",
            "Q2hhbm5lbEF1dGgSEgoKbWFjYWRkcmVzcxgBIAEoCRIUCgxzdGJpcGFkZHJl",
            "c3MYAiABKAkiSgobQ2hlY2tDaGFubmVsc0FuZFBhY2thZ2VBdXRoEhQKDHN0",
            "YmlwYWRkcmVzcxgBIAEoCRIVCg1zdGJtYWNhZGRyZXNzGAIgASgJIlQKGlF1",
            "ZXJ5U3RiQ2hhbm5lbEF1dGhSZXN1bHRzEhoKEmlubm9zdHJlYW1jaGFubmVs",
            "cxgBIAMoDRIaChJpbm5vc3RyZWFtcGFja2FnZXMYAyADKAkiRgoUTW92ZVNl",
            "cmllc1J1bGVzVG9EVlISDgoGc3JjTWFjGAEgASgJEg0KBXNyY0lQGAIgASgJ",
            "Eg8KB2Rlc3RNYWMYAyABKAkiVwoRU3RiUmVjb3JkaW5nQXVkaXQSEQoJaXBB",
            "ZGRyZXNzGAEgASgJEhIKCm1hY0FkZHJlc3MYAiABKAkSGwoTcGVyZm9ybUF1",
            "ZGl0QWN0aW9ucxgDIAEoCCJyChhTdGJSZWNvcmRpbmdBdWRpdFJlc3VsdHMS",
            "HAoUcmVjb3JkaW5nc09uRGlza09ubHkYASABKA0SFQoNZGJPbmx5UmVjb3Jk",
            "cxgCIAEoDRIhChltaXNtYXRjaGVkUmVjb3JkaW5nU3RhdHVzGAMgASgNIjUK",
            "H0dldFBheVBlclZpZXdFdmVudFN1YnNjcmlwdGlvbnMSEgoKc3Vic2NyaWJl",
            "chgBIAEoCSL1AQoIUHB2RXZlbnQSEAoIYWlyaW5nSUQYASABKAkSHgoWZ3Vp",
            "ZGVQcm92aWRlclN0YXRpb25JRBgCIAEoDRIQCgh0bXNQcmljZRgDIAEoDRIV",
            "Cg1vdmVycmlkZVByaWNlGAQgASgNEhMKC2RhdGFiYXNlS2V5GAUgASgJEhMK",
            "C2FpckRhdGVUaW1lGAYgASgNEhcKD2R1cmF0aW9uTWludXRlcxgHIAEoDRIR",
            "CglldmVudFR5cGUYCCABKA0SDQoFdGl0bGUYCSABKAkSEwoLY3VzdG9tRXZl",
            "bnQYCiABKAgSFAoMcHJlQmlsbEV2ZW50GAsgASgIIpgCChlQYXlQZXJWaWV3",
            "U3Vic2NyaWJlZEV2ZW50EhAKCGFjdGl2aXR5GAEgASgNEhgKEGFjdGl2aXR5",
            "ZGF0ZXRpbWUYAiABKA0SDQoFcHJpY2UYAyABKA0SDgoGZGV2aWNlGAQgASgJ",
            "Eg4KBnNoYXJlZBgFIAEoCBIQCghhaXJpbmdJRBgGIAEoCRIeChZHdWlkZVBy",
            "b3ZpZGVyU3RhdGlvbklkGAcgASgNEg0KBVRpdGxlGAggASgJEhAKCER1cmF0",
            "aW9uGAkgASgNEhMKC0RhdGFiYXNlS2V5GAogASgJEgwKBHR5cGUYCyABKA0S",
            "FQoNb3ZlcnJpZGVQcmljZRgMIAEoDRITCgthaXJEYXRlVGltZRgNIAEoDSJ4",
            "ChVQcHZFdmVudFN1YnNjcmlwdGlvbnMSXwoScHB2c3Vic2NyaWJlZGV2ZW50",
            "GAEgAygLMkMuTXlUVnMuUHJvdG9zLklwdHZTdWJzY3JpYmVyU2V0dGluZ3NQ",
            "cm90by5QYXlQZXJWaWV3U3Vic2NyaWJlZEV2ZW50InEKHVVwZGF0ZVN1YnNj",
            "cmliZWRQUFZFdmVudFByaWNlEhIKCnN1YnNjcmliZXIYASABKAkSEAoIYWly",
            "aW5nSUQYAyABKAkSGAoQYWN0aXZpdHlEYXRlVGltZRgEIAEoDRIQCghuZXdQ",
            "cmljZRgFIAEoDSJaCiRVcGRhdGVTdWJzY3JpYmVyQ3VycmVudEFtb3VudENo",
            "YXJnZWQSFAoMc3Vic2NyaWJlcklEGAEgASgJEhwKFGN1cnJlbnRBbW91bnRD",
            "aGFyZ2VkGAIgASgNIlYKIFVwZGF0ZVN1YnNjcmliZXJOZXh0TW9udGhDaGFy",
            "Z2VkEhQKDHN1YnNjcmliZXJJRBgBIAEoCRIcChRjdXJyZW50QW1vdW50Q2hh",
            "cmdlZBgCIAEoDSI8ChRVbnN1YnNjcmliVG9QUFZFdmVudBISCgptYWNhZGRy",
            "ZXNzGAEgASgJEhAKCGFpcmluZ2lkGAIgASgJIssBChNTdWJzY3JpYmVUb1BQ",
            "VkV2ZW50EhIKCm1hY0FkZHJlc3MYASABKAkSEAoIYWlyaW5nSUQYAiABKAkS",
            "DQoFcHJpY2UYAyABKA0SEwoLYWlyRGF0ZVRpbWUYBCABKA0SEwoLZW5kRGF0",
            "ZVRpbWUYBSABKA0SFgoOc2hhcmVXaG9sZUhvbWUYBiABKAgSHgoWZ3VpZGVQ",
            "cm92aWRlclN0YXRpb25JZBgHIAEoCRINCgV0aXRsZRgIIAEoCRIOCgZkZXZp",
            "Y2UYCSABKAkiHQobU3Vic2NyaWJlVG9QUFZFdmVudFJlc3BvbnNlIh8KHVVu",
            "c3Vic2NyaWJlVG9QUFZFdmVudFJlc3BvbnNlIi4KFkdldFN1YnNjcmliZXJW",
            "b2RBc3NldHMSFAoMc3Vic2NyaWJlcmlkGAEgASgJIioKFFNlbmRGdWxsVm9k",
            "QXV0aFRvU1RCEhIKCm1hY0FkZHJlc3MYASABKAkigAIKCFZvZEFzc2V0EhIK",
            "CnByb3ZpZGVyaWQYASABKAkSDwoHYXNzZXRpZBgCIAEoCRIYChBsaWNlbnNl",
            "c3RhcnR0aW1lGAMgASgNEhYKDmxpY2Vuc2VlbmR0aW1lGAQgASgNEg0KBXBy",
            "aWNlGAUgASgNEhYKDnNoYXJld2hvbGVob21lGAYgASgIEhYKDnB1cmNoYXNl",
            "ZGV2aWNlGAcgASgJEhQKDHB1cmNoYXNlZGF0ZRgIIAEoDRINCgVzdGF0ZRgJ",
            "IAEoDRINCgV0aXRsZRgKIAEoCRIOCgZyYXRpbmcYCyABKAkSGgoSbGFzdHZp",
            "ZXdlZHBvc2l0aW9uGAwgASgNIo0BChNWb2RVcGRhdGVBc3NldFByaWNlEhQK",
            "DHN1YnNjcmliZXJpZBgBIAEoCRIPCgdhc3NldGlkGAIgASgJEg0KBXByaWNl",
            "GAMgASgNEhIKCnByb3ZpZGVyaWQYBCABKAkSFgoOcHVyY2hhc2VEZXZpY2UY",
            "BSABKAkSFAoMcHVyY2hhc2VEYXRlGAYgASgNIo0BChNWb2REZWF1dGhvcml6",
            "ZUFzc2V0EhQKDHN1YnNjcmliZXJpZBgBIAEoCRIPCgdhc3NldGlkGAIgASgJ",
            "Eg0KBXByaWNlGAMgASgNEhIKCnByb3ZpZGVyaWQYBCABKAkSFgoOcHVyY2hh",
            "c2VEZXZpY2UYBSABKAkSFAoMcHVyY2hhc2VEYXRlGAYgASgNIjsKEEJhbmR3",
            "aWR0aFByb2ZpbGUSEQoJUHJvZmlsZUlkGAEgASgNEhQKDFByb2ZpbGVHcm91",
            "cBgCIAEoDSKPAQoqQWRkT3JVcGRhdGVCYW5kd2lkdGhHcm91cFByb2ZpbGVB",
            "c3NpZ25tZW50EhQKDHN1YnNjcmliZXJpZBgBIAEoCRJLCgdwcm9maWxlGAMg",
            "AygLMjouTXlUVnMuUHJvdG9zLklwdHZTdWJzY3JpYmVyU2V0dGluZ3NQcm90",
            "by5CYW5kd2lkdGhQcm9maWxlIooBCiVEZWxldGVCYW5kd2lkdGhHcm91cFBy",
            "b2ZpbGVBc3NpZ25tZW50EhQKDHN1YnNjcmliZXJpZBgBIAEoCRJLCgdwcm9m",
            "aWxlGAIgAygLMjouTXlUVnMuUHJvdG9zLklwdHZTdWJzY3JpYmVyU2V0dGlu",
            "Z3NQcm90by5CYW5kd2lkdGhQcm9maWxlIjoKIkdldEJhbmR3aWR0aEdyb3Vw",
            "UHJvZmlsZUFzc2lnbm1lbnQSFAoMc3Vic2NyaWJlcmlkGAEgASgJIjYKIFNl",
            "bmRBdXRoTWVzc2FnZXNUb0FmZmVjdGVkR3JvdXBzEhIKCnN1YnNjcmliZXIY",
            "ASABKAkiSAofU3Vic2NyaWJlckdQU0Nvb3JkaW5hdGVzVXBkYXRlZBISCgpz",
            "dWJzY3JpYmVyGAEgASgJEhEKCWdwc1VwZGF0ZRgCIAEoCSJqCg5HZXRVc2Fn",
            "ZUNvdW50cxISCgp3aXJpbmdUeXBlGAEgASgNEhMKC3NlcnZpY2VhcmVhGAIg",
            "ASgJEhYKDmNoYW5uZWxwYWNrYWdlGAMgASgJEhcKD2FsYWNhcnRlY2hhbm5l",
            "bBgEIAEoCSIrCgtVc2FnZUNvdW50cxINCgVjb3VudBgBIAEoDRINCgVlcnJv",
            "chgCIAEoCSI7ChNEZXZpY2VTaWduSW5Db21tYW5kEhAKCGRldmljZWlkGAEg",
            "AigJEhIKCmRldmljZWNvZGUYAiACKAkiOQoNU2lnbkluQ29tbWFuZBIQCgh1",
            "c2VybmFtZRgBIAIoCRIWCg5oYXNoZWRwYXNzd29yZBgCIAIoCSJJChFTaWdu",
            "SW5PdXRSZXNwb25zZRIPCgdzdWNjZXNzGAEgAigIEhQKDHN1YnNjcmliZXJp",
            "ZBgCIAEoCRINCgV0b2tlbhgDIAEoCSIfCg5TaWduT3V0Q29tbWFuZBINCgV0",
            "b2tlbhgBIAIoCSLdAQoSUHVyY2hhc2VWb2RSZXF1ZXN0EhQKDHN0YmlwYWRk",
            "cmVzcxgBIAEoCRISCgpwcm92aWRlcmlkGAIgASgJEg8KB2Fzc2V0aWQYAyAB",
            "KAkSDQoFcHJpY2UYBCABKA0SGAoQbWF4dmlld2luZ2xlbmd0aBgFIAEoDRIW",
            "Cg5zaGFyZXdob2xlaG9tZRgGIAEoCBINCgV0aXRsZRgHIAEoCRIQCgh0dnJh",
            "dGluZxgIIAEoDRISCgptcGFhcmF0aW5nGAkgASgNEhYKDnB1cmNoYXNlZGV2",
            "aWNlGAogASgJIksKE1B1cmNoYXNlVm9kUmVzcG9uc2USGgoSdmlld2luZ3dp",
            "bmRvd3N0YXJ0GAEgASgNEhgKEHZpZXdpbmd3aW5kb3dlbmQYAiABKA0iUQoY",
            "VXBkYXRlVm9kUG9zaXRpb25SZXF1ZXN0EhIKCnByb3ZpZGVyaWQYASABKAkS",
            "DwoHYXNzZXRpZBgCIAEoCRIQCghwb3NpdGlvbhgDIAEoDSIbChlVcGRhdGVW",
            "b2RQb3NpdGlvblJlc3BvbnNlIk4KFEdldFRyaWFsR3JvdXBTdGJNYWNzEhIK",
            "CnRyaWFsR3JvdXAYASABKA0SDQoFbW9kZWwYAiABKAkSEwoLaW5jbHVkZVdp",
            "ZmkYAyABKAgiLgoYR2V0VHJpYWxHcm91cFN0YlJlc3BvbnNlEhIKCm1hY2Fk",
            "ZHJlc3MYASADKAkitBoKFUlwdHZTdWJzY3JpYmVyQ29tbWFuZBINCgV0b2tl",
            "bhgBIAEoCRIQCgh1c2VybmFtZRgCIAEoCRIOCgZwY25hbWUYAyABKAkSYQoU",
            "YWRkSXB0dlN1YnNjcmliZXJDbWQYBCABKAsyQy5NeVRWcy5Qcm90b3MuSXB0",
            "dlN1YnNjcmliZXJTZXR0aW5nc1Byb3RvLkFkZE9yVXBkYXRlSXB0dlN1YnNj",
            "cmliZXISWQoUZ2V0SXB0dlN1YnNjcmliZXJDbWQYBSABKAsyOy5NeVRWcy5Q",
            "cm90b3MuSXB0dlN1YnNjcmliZXJTZXR0aW5nc1Byb3RvLkdldElwdHZTdWJz",
            "Y3JpYmVyElkKF2RlbGV0ZUlwdHZTdWJzY3JpYmVyQ21kGAYgASgLMjguTXlU",
            "VnMuUHJvdG9zLklwdHZTdWJzY3JpYmVyU2V0dGluZ3NQcm90by5mb3JjZURl",
            "bGV0ZU1zZxJMCgxhZGRTZXRUb3BCb3gYByABKAsyNi5NeVRWcy5Qcm90b3Mu",
            "SXB0dlN1YnNjcmliZXJTZXR0aW5nc1Byb3RvLkFkZFNldFRvcEJveBJYChJh",
            "dXRob3JpemVTZXRUb3BCb3gYCCABKAsyPC5NeVRWcy5Qcm90b3MuSXB0dlN1",
            "YnNjcmliZXJTZXR0aW5nc1Byb3RvLkF1dGhvcml6ZVNldFRvcEJveBJSCg9k",
            "ZWxldGVTZXRUb3BCb3gYCSABKAsyOS5NeVRWcy5Qcm90b3MuSXB0dlN1YnNj",
            "cmliZXJTZXR0aW5nc1Byb3RvLkRlbGV0ZVNldFRvcEJveBJcChRkZWF1dGhv",
            "cml6ZVNldFRvcEJveBgKIAEoCzI+Lk15VFZzLlByb3Rvcy5JcHR2U3Vic2Ny",
            "aWJlclNldHRpbmdzUHJvdG8uRGVhdXRob3JpemVTZXRUb3BCb3gSRwoIcGlu",
            "Z2RhdGEYCyABKAsyNS5NeVRWcy5Qcm90b3MuSXB0dlN1YnNjcmliZXJTZXR0",
            "aW5nc1Byb3RvLnBpbmdTVEJEYXRhEkIKB21vdmVzdGIYDCABKAsyMS5NeVRW",
            "cy5Qcm90b3MuSXB0dlN1YnNjcmliZXJTZXR0aW5nc1Byb3RvLk1vdmVTdGIS",
            "SgoLc2V0bG9nbGV2ZWwYECABKAsyNS5NeVRWcy5Qcm90b3MuSXB0dlN1YnNj",
            "cmliZXJTZXR0aW5nc1Byb3RvLlNldExvZ0xldmVsElwKFGNoYW5nZXN0YnB1",
            "cmNoYXNlcGluGBIgASgLMj4uTXlUVnMuUHJvdG9zLklwdHZTdWJzY3JpYmVy",
            "U2V0dGluZ3NQcm90by5DaGFuZ2VTdGJQdXJjaGFzZVBpbhJcChRjaGFuZ2Vz",
            "dGJvdmVycmlkZXBpbhgTIAEoCzI+Lk15VFZzLlByb3Rvcy5JcHR2U3Vic2Ny",
            "aWJlclNldHRpbmdzUHJvdG8uQ2hhbmdlU3RiT3ZlcnJpZGVQaW4SWgoTcXVl",
            "cnlzdGJjaGFubmVsYXV0aBgWIAEoCzI9Lk15VFZzLlByb3Rvcy5JcHR2U3Vi",
            "c2NyaWJlclNldHRpbmdzUHJvdG8uUXVlcnlTdGJDaGFubmVsQXV0aBJpChpj",
            "aGVja2NoYW5uZWxhbmRwYWNrYWdlYXV0aBgXIAEoCzJFLk15VFZzLlByb3Rv",
            "cy5JcHR2U3Vic2NyaWJlclNldHRpbmdzUHJvdG8uQ2hlY2tDaGFubmVsc0Fu",
            "ZFBhY2thZ2VBdXRoElwKFG1vdmVzZXJpZXNydWxlc3RvZHZyGBggASgLMj4u",
            "TXlUVnMuUHJvdG9zLklwdHZTdWJzY3JpYmVyU2V0dGluZ3NQcm90by5Nb3Zl",
            "U2VyaWVzUnVsZXNUb0RWUhJWChFzdGJyZWNvcmRpbmdhdWRpdBgaIAEoCzI7",
            "Lk15VFZzLlByb3Rvcy5JcHR2U3Vic2NyaWJlclNldHRpbmdzUHJvdG8uU3Ri",
            "UmVjb3JkaW5nQXVkaXQSZgoTZ2V0cHB2c3Vic2NyaXB0aW9ucxgbIAEoCzJJ",
            "Lk15VFZzLlByb3Rvcy5JcHR2U3Vic2NyaWJlclNldHRpbmdzUHJvdG8uR2V0",
            "UGF5UGVyVmlld0V2ZW50U3Vic2NyaXB0aW9ucxJkChN1cGRhdGVwcHZldmVu",
            "dHByaWNlGBwgASgLMkcuTXlUVnMuUHJvdG9zLklwdHZTdWJzY3JpYmVyU2V0",
            "dGluZ3NQcm90by5VcGRhdGVTdWJzY3JpYmVkUFBWRXZlbnRQcmljZRJrChN1",
            "cGRhdGVhbW91bnRjaGFyZ2VkGB4gASgLMk4uTXlUVnMuUHJvdG9zLklwdHZT",
            "dWJzY3JpYmVyU2V0dGluZ3NQcm90by5VcGRhdGVTdWJzY3JpYmVyQ3VycmVu",
            "dEFtb3VudENoYXJnZWQSagoWdXBkYXRlbmV4dG1vbnRoY2hhcmdlZBgfIAEo",
            "CzJKLk15VFZzLlByb3Rvcy5JcHR2U3Vic2NyaWJlclNldHRpbmdzUHJvdG8u",
            "VXBkYXRlU3Vic2NyaWJlck5leHRNb250aENoYXJnZWQSXQoVdW5zdWJzY3Jp",
            "YmV0b3BwdmV2ZW50GCAgASgLMj4uTXlUVnMuUHJvdG9zLklwdHZTdWJzY3Jp",
            "YmVyU2V0dGluZ3NQcm90by5VbnN1YnNjcmliVG9QUFZFdmVudBJaChNzdWJz",
            "Y3JpYmV0b3BwdmV2ZW50GCEgASgLMj0uTXlUVnMuUHJvdG9zLklwdHZTdWJz",
            "Y3JpYmVyU2V0dGluZ3NQcm90by5TdWJzY3JpYmVUb1BQVkV2ZW50EmAKFmdl",
            "dHN1YnNjcmliZXJ2b2Rhc3NldHMYIiABKAsyQC5NeVRWcy5Qcm90b3MuSXB0",
            "dlN1YnNjcmliZXJTZXR0aW5nc1Byb3RvLkdldFN1YnNjcmliZXJWb2RBc3Nl",
            "dHMSTAoMZ2V0c2V0dG9wYm94GCQgASgLMjYuTXlUVnMuUHJvdG9zLklwdHZT",
            "dWJzY3JpYmVyU2V0dGluZ3NQcm90by5HZXRTZXRUb3BCb3gSVwoQdXBkYXRl",
            "YXNzZXRwcmljZRglIAEoCzI9Lk15VFZzLlByb3Rvcy5JcHR2U3Vic2NyaWJl",
            "clNldHRpbmdzUHJvdG8uVm9kVXBkYXRlQXNzZXRQcmljZRJSCgtkZWF1dGhh",
            "c3NldBgmIAEoCzI9Lk15VFZzLlByb3Rvcy5JcHR2U3Vic2NyaWJlclNldHRp",
            "bmdzUHJvdG8uVm9kRGVhdXRob3JpemVBc3NldBJxChNhZGRiYW5kd2lkdGhw",
            "cm9maWxlGCcgASgLMlQuTXlUVnMuUHJvdG9zLklwdHZTdWJzY3JpYmVyU2V0",
            "dGluZ3NQcm90by5BZGRPclVwZGF0ZUJhbmR3aWR0aEdyb3VwUHJvZmlsZUFz",
            "c2lnbm1lbnQSbwoWZGVsZXRlYmFuZHdpZHRocHJvZmlsZRgoIAEoCzJPLk15",
            "VFZzLlByb3Rvcy5JcHR2U3Vic2NyaWJlclNldHRpbmdzUHJvdG8uRGVsZXRl",
            "QmFuZHdpZHRoR3JvdXBQcm9maWxlQXNzaWdubWVudBJpChNnZXRiYW5kd2lk",
            "dGhwcm9maWxlGCkgASgLMkwuTXlUVnMuUHJvdG9zLklwdHZTdWJzY3JpYmVy",
            "U2V0dGluZ3NQcm90by5HZXRCYW5kd2lkdGhHcm91cFByb2ZpbGVBc3NpZ25t",
            "ZW50EksKCWdldGNvdW50cxgqIAEoCzI4Lk15VFZzLlByb3Rvcy5JcHR2U3Vi",
            "c2NyaWJlclNldHRpbmdzUHJvdG8uR2V0VXNhZ2VDb3VudHMSSgoJc2lnbmlu",
            "Y21kGCsgASgLMjcuTXlUVnMuUHJvdG9zLklwdHZTdWJzY3JpYmVyU2V0dGlu",
            "Z3NQcm90by5TaWduSW5Db21tYW5kEkwKCnNpZ25vdXRjbWQYLCABKAsyOC5N",
            "eVRWcy5Qcm90b3MuSXB0dlN1YnNjcmliZXJTZXR0aW5nc1Byb3RvLlNpZ25P",
            "dXRDb21tYW5kElgKEnB1cmNoYXNldm9kcmVxdWVzdBgtIAEoCzI8Lk15VFZz",
            "LlByb3Rvcy5JcHR2U3Vic2NyaWJlclNldHRpbmdzUHJvdG8uUHVyY2hhc2VW",
            "b2RSZXF1ZXN0EmAKFHVwZGF0ZXZvZHBvc2l0aW9ucmVxGC4gASgLMkIuTXlU",
            "VnMuUHJvdG9zLklwdHZTdWJzY3JpYmVyU2V0dGluZ3NQcm90by5VcGRhdGVW",
            "b2RQb3NpdGlvblJlcXVlc3QSXAoUZ2V0dHJpYWxncm91cHN0Ym1hY3MYLyAB",
            "KAsyPi5NeVRWcy5Qcm90b3MuSXB0dlN1YnNjcmliZXJTZXR0aW5nc1Byb3Rv",
            "LkdldFRyaWFsR3JvdXBTdGJNYWNzElYKD2RldmljZXNpZ25pbmNtZBgwIAEo",
            "CzI9Lk15VFZzLlByb3Rvcy5JcHR2U3Vic2NyaWJlclNldHRpbmdzUHJvdG8u",
            "RGV2aWNlU2lnbkluQ29tbWFuZCK8CwoWSXB0dlN1YnNjcmliZXJSZXNwb25z",
            "ZRJTCg5pcHR2c3Vic2NyaWJlchgBIAEoCzI7Lk15VFZzLlByb3Rvcy5JcHR2",
            "U3Vic2NyaWJlclNldHRpbmdzUHJvdG8uaXB0dnN1YnNjcmliZXJNc2cSDQoF",
            "ZXJyb3IYAiABKAkSUAoNYXV0aG9yaXplUmVzcBgDIAEoCzI5Lk15VFZzLlBy",
            "b3Rvcy5JcHR2U3Vic2NyaWJlclNldHRpbmdzUHJvdG8uYXV0aFN0YlJlc3Bv",
            "bnNlElAKDHBpbmdSZXNwb25zZRgEIAMoCzI6Lk15VFZzLlByb3Rvcy5JcHR2",
            "U3Vic2NyaWJlclNldHRpbmdzUHJvdG8ucGluZ1Jlc3BvbnNlRGF0YRIkChxt",
            "b3Zlc2VyaWVzcnVsZXN0b2R2cnJlc3BvbnNlGAYgASgJEmUKF3F1ZXJ5c3Ri",
            "Y2hhbm5lbGF1dGhyZXNwGAcgASgLMkQuTXlUVnMuUHJvdG9zLklwdHZTdWJz",
            "Y3JpYmVyU2V0dGluZ3NQcm90by5RdWVyeVN0YkNoYW5uZWxBdXRoUmVzdWx0",
            "cxJWCg1wcHZldmVudHNyZXNwGAggASgLMj8uTXlUVnMuUHJvdG9zLklwdHZT",
            "dWJzY3JpYmVyU2V0dGluZ3NQcm90by5QcHZFdmVudFN1YnNjcmlwdGlvbnMS",
            "TgoLZ2VuZXJpY3Jlc3AYCSABKAsyOS5NeVRWcy5Qcm90b3MuSXB0dlN1YnNj",
            "cmliZXJTZXR0aW5nc1Byb3RvLkdlbmVyaWNSZXNwb25zZRJRCg1zZXR0b3Bi",
            "b3hyZXNwGAogASgLMjouTXlUVnMuUHJvdG9zLklwdHZTdWJzY3JpYmVyU2V0",
            "dGluZ3NQcm90by5zZXR0b3Bib3htZXNzYWdlEkgKDHZvZGFzc2V0cmVzcBgL",
            "IAMoCzIyLk15VFZzLlByb3Rvcy5JcHR2U3Vic2NyaWJlclNldHRpbmdzUHJv",
            "dG8uVm9kQXNzZXQSTQoJYndwcm9maWxlGAwgAygLMjouTXlUVnMuUHJvdG9z",
            "LklwdHZTdWJzY3JpYmVyU2V0dGluZ3NQcm90by5CYW5kd2lkdGhQcm9maWxl",
            "EkQKBWNvdW50GA0gASgLMjUuTXlUVnMuUHJvdG9zLklwdHZTdWJzY3JpYmVy",
            "U2V0dGluZ3NQcm90by5Vc2FnZUNvdW50cxJSCg1zaWduaW5vdXRyZXNwGA4g",
            "ASgLMjsuTXlUVnMuUHJvdG9zLklwdHZTdWJzY3JpYmVyU2V0dGluZ3NQcm90",
            "by5TaWduSW5PdXRSZXNwb25zZRJWCg9wdXJjaGFzZXZvZHJlc3AYDyABKAsy",
            "PS5NeVRWcy5Qcm90b3MuSXB0dlN1YnNjcmliZXJTZXR0aW5nc1Byb3RvLlB1",
            "cmNoYXNlVm9kUmVzcG9uc2USYgoVdXBkYXRldm9kcG9zaXRpb25yZXNwGBAg",
            "ASgLMkMuTXlUVnMuUHJvdG9zLklwdHZTdWJzY3JpYmVyU2V0dGluZ3NQcm90",
            "by5VcGRhdGVWb2RQb3NpdGlvblJlc3BvbnNlEl0KEXRyaWFsZ3JvdXBzdGJy",
            "ZXNwGBEgASgLMkIuTXlUVnMuUHJvdG9zLklwdHZTdWJzY3JpYmVyU2V0dGlu",
            "Z3NQcm90by5HZXRUcmlhbEdyb3VwU3RiUmVzcG9uc2USXwoQc3Vic2NyaWJl",
            "cHB2cmVzcBgSIAEoCzJFLk15VFZzLlByb3Rvcy5JcHR2U3Vic2NyaWJlclNl",
            "dHRpbmdzUHJvdG8uU3Vic2NyaWJlVG9QUFZFdmVudFJlc3BvbnNlEmMKEnVu",
            "c3Vic2NyaWJlcHB2cmVzcBgTIAEoCzJHLk15VFZzLlByb3Rvcy5JcHR2U3Vi",
            "c2NyaWJlclNldHRpbmdzUHJvdG8uVW5zdWJzY3JpYmVUb1BQVkV2ZW50UmVz",
            "cG9uc2U="));
      // This callback receives the finished root descriptor from the build step and fills every
      // static field in this class. The static fields get their values only here, so nothing
      // outside this callback assigns them.
      pbr::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbr::FileDescriptor root) {
        // This must stay the first statement. Every later line reads the Descriptor property,
        // which just returns this field, so storing the root any later would make
        // Descriptor.MessageTypes throw NullReferenceException.
        descriptor = root;
        // Each block takes MessageTypes at a fixed index and pairs it with the class named in the
        // same block. Here index 0 goes with favoritesMessage. Inserting or removing a message
        // type in descriptorData shifts every later index, and each following block must shift
        // with it, or a table is bound to another type's descriptor.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_favoritesMessage__Descriptor = Descriptor.MessageTypes[0];
        // The five names are plain strings, so nothing links them to favoritesMessage at compile
        // time, and any mismatch can only surface when this constructor runs. Keep each list in
        // the same count and order as its message's fields. Renaming Filename, DisplayName,
        // Macaddress, Stblocation or TextEncodedFile on the message or its builder needs the same
        // change here.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_favoritesMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.favoritesMessage, global::BrasaNo.Protos.IptvSubscriberSettingsProto.favoritesMessage.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_favoritesMessage__Descriptor,
                new string[] { "Filename", "DisplayName", "Macaddress", "Stblocation", "TextEncodedFile", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_serviceMessage__Descriptor = Descriptor.MessageTypes[1];
        // Serviceid then Systemid: both lower-case after the first letter, unlike the
        // ServiceAreaID spelling used for ServiceArea further down.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_serviceMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.serviceMessage, global::BrasaNo.Protos.IptvSubscriberSettingsProto.serviceMessage.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_serviceMessage__Descriptor,
                new string[] { "Serviceid", "Systemid", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_channelPackageMessage__Descriptor = Descriptor.MessageTypes[2];
        // PackageName comes before PackageId, the reverse of ServiceArea's ID-then-Name order, so
        // copying names between blocks has to keep each list's own order.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_channelPackageMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.channelPackageMessage, global::BrasaNo.Protos.IptvSubscriberSettingsProto.channelPackageMessage.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_channelPackageMessage__Descriptor,
                new string[] { "PackageName", "PackageId", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_countymsg__Descriptor = Descriptor.MessageTypes[3];
        // StateCode then CountyCode. The generic arguments name the lower-case type countymsg and
        // countymsg.Builder, so the class name must match exactly.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_countymsg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.countymsg, global::BrasaNo.Protos.IptvSubscriberSettingsProto.countymsg.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_countymsg__Descriptor,
                new string[] { "StateCode", "CountyCode", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_ServiceArea__Descriptor = Descriptor.MessageTypes[4];
        // Six names, from ServiceAreaID through Channel and County. ServiceAreaID keeps its
        // upper-case ID suffix, which has to match the property exactly as the class spells it.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_ServiceArea__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.ServiceArea, global::BrasaNo.Protos.IptvSubscriberSettingsProto.ServiceArea.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_ServiceArea__Descriptor,
                new string[] { "ServiceAreaID", "ServiceAreaName", "Timezone", "Index", "Channel", "County", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_channelLineupResponse__Descriptor = Descriptor.MessageTypes[5];
        // Area then Error. Seven lists in this file carry an Error entry: this one,
        // authStbResponse, SendStbMessageResponse, GenericResponse, pingResponseData, UsageCounts
        // and IptvSubscriberResponse.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_channelLineupResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.channelLineupResponse, global::BrasaNo.Protos.IptvSubscriberSettingsProto.channelLineupResponse.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_channelLineupResponse__Descriptor,
                new string[] { "Area", "Error", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_extrasetting__Descriptor = Descriptor.MessageTypes[6];
        // Key and Value make up the whole list for extrasetting. The settopboxmessage list right
        // below has an Extrasettings entry.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_extrasetting__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.extrasetting, global::BrasaNo.Protos.IptvSubscriberSettingsProto.extrasetting.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_extrasetting__Descriptor,
                new string[] { "Key", "Value", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_settopboxmessage__Descriptor = Descriptor.MessageTypes[7];
        // 44 names, from Macaddress through ClearExcludedAlaCarteChannels. Wifimacaddress is
        // second and Wifimacaddress2 is forty-first, so a new name goes at its matching field
        // position, not next to a similar-looking name. ExcludedChannelPackage and
        // Excludedalacartechannel differ in casing style, and each follows its own property.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_settopboxmessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.settopboxmessage, global::BrasaNo.Protos.IptvSubscriberSettingsProto.settopboxmessage.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_settopboxmessage__Descriptor,
                new string[] { "Macaddress", "Wifimacaddress", "Ipaddress", "Stbmodel", "Stblocation", "Enhancedservices", "MaxbandwidthKbps", "TrialGroup", "Authorized", "InstallDate", "AspectRatio", "ConversionMode", "HdMode", "InStandby", "MiddlewareType", "TvType", "ConnectorType", "DisplayMode", "DisplayResolution", "PurchasePIN", "RatingsPIN", "AllowedStreamCount", "RFChannel", "WholeHomeGroup", "BandwidthGroup", "RecordingAllowed", "DiscontinuityCount", "TvViewingMinutes", "SeriesRecCount", "FutureOneTimeRecCount", "UemMsgSentToday", "UemMsgSentYesterday", "IrBand", "MaxSimultaneousRecordings", "CallerIDPhone", "ExcludedChannelPackage", "Serialnumber", "InactivityOverride", "HdmiMode", "WiringType", "Wifimacaddress2", "Extrasettings", "Excludedalacartechannel", "ClearExcludedAlaCarteChannels", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetSetTopBox__Descriptor = Descriptor.MessageTypes[8];
        // Ipaddress then Macaddress. QueryStbChannelAuth has the same two-entry shape but puts
        // Macaddress first and spells its other entry Stbipaddress.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetSetTopBox__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetSetTopBox, global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetSetTopBox.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetSetTopBox__Descriptor,
                new string[] { "Ipaddress", "Macaddress", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_AddSetTopBox__Descriptor = Descriptor.MessageTypes[9];
        // Subscriber, Servicereference, Settopbox, ReplacingExisting, Authorizestb.
        // Servicereference has a lower-case r here, unlike ServiceReference in the
        // iptvsubscriberMsg and GetIptvSubscriber lists, so each string tracks its own class's
        // spelling.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_AddSetTopBox__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.AddSetTopBox, global::BrasaNo.Protos.IptvSubscriberSettingsProto.AddSetTopBox.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_AddSetTopBox__Descriptor,
                new string[] { "Subscriber", "Servicereference", "Settopbox", "ReplacingExisting", "Authorizestb", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_DeleteSetTopBox__Descriptor = Descriptor.MessageTypes[10];
        // Four names ending in Deauthorizestb. The list includes both Settopboxmacaddr and
        // Stbserialnumber, and the latter also appears in GetIptvSubscriber's list.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_DeleteSetTopBox__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.DeleteSetTopBox, global::BrasaNo.Protos.IptvSubscriberSettingsProto.DeleteSetTopBox.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_DeleteSetTopBox__Descriptor,
                new string[] { "Subscriber", "Settopboxmacaddr", "Stbserialnumber", "Deauthorizestb", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_iptvsubscriberMsg__Descriptor = Descriptor.MessageTypes[11];
        // 32 names. SetTopBox, ChannelPackage, Alacartchannel, Service and Favorite are later
        // followed by five Clear-prefixed entries, and ExternalDevices is followed by
        // ClearDevices. Alacartchannel and ClearAlacartechannels are spelled differently, and each
        // must match its own property.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_iptvsubscriberMsg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.iptvsubscriberMsg, global::BrasaNo.Protos.IptvSubscriberSettingsProto.iptvsubscriberMsg.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_iptvsubscriberMsg__Descriptor,
                new string[] { "SubscriberID", "ServiceReference", "Description", "Active", "DeactivateReason", "MaxChargingLimit", "CurrentAmountCharged", "MaxBandwidthKbps", "ServiceAreaID", "MaxAllowedStbs", "DefaultAccountMiddlewareType", "NextMonthAmountCharged", "HideAdultChannels", "HideAdultChannelsFlagChanged", "AdultChannelsActive", "AdultChannelsActiveChanged", "SetTopBox", "ChannelPackage", "Alacartchannel", "Service", "Favorite", "ClearSetTopBoxes", "ClearChannelPackages", "ClearAlacartechannels", "ClearServices", "ClearFavorites", "RoutePort", "Comment", "MaxAllowedDevices", "ExternalDevices", "ClearDevices", "Fipscounty", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetIptvSubscriber__Descriptor = Descriptor.MessageTypes[12];
        // Eight names: Subscriber, four Stb-prefixed entries with ServiceReference placed between
        // them, then Justid and ShowAllExternalDevices last.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetIptvSubscriber__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetIptvSubscriber, global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetIptvSubscriber.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetIptvSubscriber__Descriptor,
                new string[] { "Subscriber", "Stbmacaddr", "Stbipaddr", "Stbwifimacaddr", "ServiceReference", "Stbserialnumber", "Justid", "ShowAllExternalDevices", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_AddOrUpdateIptvSubscriber__Descriptor = Descriptor.MessageTypes[13];
        // A single name, Iptvsubscriber. UpdateIptvSubscriber has the identical list, but the two
        // cannot share a table because their generic arguments differ.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_AddOrUpdateIptvSubscriber__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.AddOrUpdateIptvSubscriber, global::BrasaNo.Protos.IptvSubscriberSettingsProto.AddOrUpdateIptvSubscriber.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_AddOrUpdateIptvSubscriber__Descriptor,
                new string[] { "Iptvsubscriber", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateIptvSubscriber__Descriptor = Descriptor.MessageTypes[14];
        // The same one-name list as AddOrUpdateIptvSubscriber. Only the descriptor index, 14
        // versus 13, and the generic types tell the two apart.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateIptvSubscriber__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.UpdateIptvSubscriber, global::BrasaNo.Protos.IptvSubscriberSettingsProto.UpdateIptvSubscriber.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateIptvSubscriber__Descriptor,
                new string[] { "Iptvsubscriber", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_forceDeleteMsg__Descriptor = Descriptor.MessageTypes[15];
        // Only Subscriber. GetPayPerViewEventSubscriptions and SendAuthMessagesToAffectedGroups
        // reuse the same one-entry list.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_forceDeleteMsg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.forceDeleteMsg, global::BrasaNo.Protos.IptvSubscriberSettingsProto.forceDeleteMsg.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_forceDeleteMsg__Descriptor,
                new string[] { "Subscriber", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_AuthorizeSetTopBox__Descriptor = Descriptor.MessageTypes[16];
        // One name, Stbmacaddress. The DeauthorizeSetTopBox block right below is built from an
        // identical list.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_AuthorizeSetTopBox__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.AuthorizeSetTopBox, global::BrasaNo.Protos.IptvSubscriberSettingsProto.AuthorizeSetTopBox.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_AuthorizeSetTopBox__Descriptor,
                new string[] { "Stbmacaddress", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_DeauthorizeSetTopBox__Descriptor = Descriptor.MessageTypes[17];
        // Mirrors AuthorizeSetTopBox name for name. MoveStb's list also ends with Stbmacaddress.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_DeauthorizeSetTopBox__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.DeauthorizeSetTopBox, global::BrasaNo.Protos.IptvSubscriberSettingsProto.DeauthorizeSetTopBox.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_DeauthorizeSetTopBox__Descriptor,
                new string[] { "Stbmacaddress", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_authStbResponse__Descriptor = Descriptor.MessageTypes[18];
        // Macaddress, Success, Error: the Success and Error pair used by SendStbMessageResponse
        // and GenericResponse, with a Macaddress entry in front.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_authStbResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.authStbResponse, global::BrasaNo.Protos.IptvSubscriberSettingsProto.authStbResponse.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_authStbResponse__Descriptor,
                new string[] { "Macaddress", "Success", "Error", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SendStbMessageResponse__Descriptor = Descriptor.MessageTypes[19];
        // Success then Error. The GenericResponse block that follows repeats this list exactly.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SendStbMessageResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.SendStbMessageResponse, global::BrasaNo.Protos.IptvSubscriberSettingsProto.SendStbMessageResponse.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SendStbMessageResponse__Descriptor,
                new string[] { "Success", "Error", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GenericResponse__Descriptor = Descriptor.MessageTypes[20];
        // The same two names as SendStbMessageResponse, bound to GenericResponse and its builder
        // instead.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GenericResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.GenericResponse, global::BrasaNo.Protos.IptvSubscriberSettingsProto.GenericResponse.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GenericResponse__Descriptor,
                new string[] { "Success", "Error", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_pingSTBData__Descriptor = Descriptor.MessageTypes[21];
        // Ipaddress, Timeout, Pingcount. Ipaddress has a lower-case a here, while
        // StbRecordingAudit spells its entry IpAddress.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_pingSTBData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.pingSTBData, global::BrasaNo.Protos.IptvSubscriberSettingsProto.pingSTBData.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_pingSTBData__Descriptor,
                new string[] { "Ipaddress", "Timeout", "Pingcount", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_pingResponseData__Descriptor = Descriptor.MessageTypes[22];
        // Targetip, Error, Response. IptvSubscriberResponse later lists a PingResponse entry.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_pingResponseData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.pingResponseData, global::BrasaNo.Protos.IptvSubscriberSettingsProto.pingResponseData.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_pingResponseData__Descriptor,
                new string[] { "Targetip", "Error", "Response", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_bandwidthGroupData__Descriptor = Descriptor.MessageTypes[23];
        // ProfileID and Group. BandwidthProfile at index 55 uses ProfileId and ProfileGroup
        // instead, so the two lists are not interchangeable.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_bandwidthGroupData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.bandwidthGroupData, global::BrasaNo.Protos.IptvSubscriberSettingsProto.bandwidthGroupData.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_bandwidthGroupData__Descriptor,
                new string[] { "ProfileID", "Group", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_CheckChannelAuthResults__Descriptor = Descriptor.MessageTypes[24];
        // Torralixchannels then Torralixpackages. QueryStbChannelAuthResults at index 35 is built
        // from the very same two strings.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_CheckChannelAuthResults__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.CheckChannelAuthResults, global::BrasaNo.Protos.IptvSubscriberSettingsProto.CheckChannelAuthResults.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_CheckChannelAuthResults__Descriptor,
                new string[] { "Torralixchannels", "Torralixpackages", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_device__Descriptor = Descriptor.MessageTypes[25];
        // Ten names with a capital first letter, five of them with a Device prefix (DeviceID,
        // DeviceCode, DeviceModelInfo, DeviceName, DeviceIsStreaming). LastAccessTime and
        // LastStreamingUpdateTime both appear, with WholeHomeGroup between them.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_device__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.device, global::BrasaNo.Protos.IptvSubscriberSettingsProto.device.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_device__Descriptor,
                new string[] { "DeviceID", "DeviceCode", "DeviceModelInfo", "OSVersion", "ApplicationVersion", "DeviceName", "LastAccessTime", "WholeHomeGroup", "DeviceIsStreaming", "LastStreamingUpdateTime", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_MoveStb__Descriptor = Descriptor.MessageTypes[26];
        // Sourceservicereference, Destservicereference, Stbmacaddress, all lower-case after the
        // first letter.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_MoveStb__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.MoveStb, global::BrasaNo.Protos.IptvSubscriberSettingsProto.MoveStb.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_MoveStb__Descriptor,
                new string[] { "Sourceservicereference", "Destservicereference", "Stbmacaddress", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_RebootStb__Descriptor = Descriptor.MessageTypes[27];
        // Stbipaddr and Macaddress. The two blocks that follow reuse this exact pair.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_RebootStb__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.RebootStb, global::BrasaNo.Protos.IptvSubscriberSettingsProto.RebootStb.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_RebootStb__Descriptor,
                new string[] { "Stbipaddr", "Macaddress", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_RestartTelenetOnStb__Descriptor = Descriptor.MessageTypes[28];
        // Identical to the RebootStb list; only the descriptor index and the generic types differ.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_RestartTelenetOnStb__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.RestartTelenetOnStb, global::BrasaNo.Protos.IptvSubscriberSettingsProto.RestartTelenetOnStb.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_RestartTelenetOnStb__Descriptor,
                new string[] { "Stbipaddr", "Macaddress", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_StopTelenetOnStb__Descriptor = Descriptor.MessageTypes[29];
        // The third copy of the Stbipaddr, Macaddress pair. SetLogLevel next extends it with two
        // more names.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_StopTelenetOnStb__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.StopTelenetOnStb, global::BrasaNo.Protos.IptvSubscriberSettingsProto.StopTelenetOnStb.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_StopTelenetOnStb__Descriptor,
                new string[] { "Stbipaddr", "Macaddress", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SetLogLevel__Descriptor = Descriptor.MessageTypes[30];
        // The same Stbipaddr, Macaddress pair followed by ProcessCode and Loglevel. ProcessCode is
        // camel-cased and Loglevel is not, each matching its own property.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SetLogLevel__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.SetLogLevel, global::BrasaNo.Protos.IptvSubscriberSettingsProto.SetLogLevel.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SetLogLevel__Descriptor,
                new string[] { "Stbipaddr", "Macaddress", "ProcessCode", "Loglevel", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_ChangeStbPurchasePin__Descriptor = Descriptor.MessageTypes[31];
        // Macaddress and Newpin. The ChangeStbOverridePin block reuses the same two strings.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_ChangeStbPurchasePin__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.ChangeStbPurchasePin, global::BrasaNo.Protos.IptvSubscriberSettingsProto.ChangeStbPurchasePin.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_ChangeStbPurchasePin__Descriptor,
                new string[] { "Macaddress", "Newpin", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_ChangeStbOverridePin__Descriptor = Descriptor.MessageTypes[32];
        // A copy of the ChangeStbPurchasePin list, attached to ChangeStbOverridePin and its
        // builder.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_ChangeStbOverridePin__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.ChangeStbOverridePin, global::BrasaNo.Protos.IptvSubscriberSettingsProto.ChangeStbOverridePin.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_ChangeStbOverridePin__Descriptor,
                new string[] { "Macaddress", "Newpin", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_QueryStbChannelAuth__Descriptor = Descriptor.MessageTypes[33];
        // Macaddress then Stbipaddress. The next block puts Stbipaddress first and uses
        // Stbmacaddress rather than Macaddress.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_QueryStbChannelAuth__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.QueryStbChannelAuth, global::BrasaNo.Protos.IptvSubscriberSettingsProto.QueryStbChannelAuth.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_QueryStbChannelAuth__Descriptor,
                new string[] { "Macaddress", "Stbipaddress", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_CheckChannelsAndPackageAuth__Descriptor = Descriptor.MessageTypes[34];
        // Stbipaddress then Stbmacaddress. Because the order differs from QueryStbChannelAuth's,
        // copying one list over the other would pair names with the wrong fields.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_CheckChannelsAndPackageAuth__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.CheckChannelsAndPackageAuth, global::BrasaNo.Protos.IptvSubscriberSettingsProto.CheckChannelsAndPackageAuth.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_CheckChannelsAndPackageAuth__Descriptor,
                new string[] { "Stbipaddress", "Stbmacaddress", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_QueryStbChannelAuthResults__Descriptor = Descriptor.MessageTypes[35];
        // The same two strings as CheckChannelAuthResults at index 24, bound here to
        // QueryStbChannelAuthResults.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_QueryStbChannelAuthResults__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.QueryStbChannelAuthResults, global::BrasaNo.Protos.IptvSubscriberSettingsProto.QueryStbChannelAuthResults.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_QueryStbChannelAuthResults__Descriptor,
                new string[] { "Torralixchannels", "Torralixpackages", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_MoveSeriesRulesToDVR__Descriptor = Descriptor.MessageTypes[36];
        // SrcMac, SrcIP, DestMac, three entries with no destination IP among them.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_MoveSeriesRulesToDVR__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.MoveSeriesRulesToDVR, global::BrasaNo.Protos.IptvSubscriberSettingsProto.MoveSeriesRulesToDVR.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_MoveSeriesRulesToDVR__Descriptor,
                new string[] { "SrcMac", "SrcIP", "DestMac", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_StbRecordingAudit__Descriptor = Descriptor.MessageTypes[37];
        // IpAddress, MacAddress and PerformAuditActions, camel-cased throughout.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_StbRecordingAudit__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.StbRecordingAudit, global::BrasaNo.Protos.IptvSubscriberSettingsProto.StbRecordingAudit.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_StbRecordingAudit__Descriptor,
                new string[] { "IpAddress", "MacAddress", "PerformAuditActions", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_StbRecordingAuditResults__Descriptor = Descriptor.MessageTypes[38];
        // RecordingsOnDiskOnly, DbOnlyRecords, MismatchedRecordingStatus.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_StbRecordingAuditResults__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.StbRecordingAuditResults, global::BrasaNo.Protos.IptvSubscriberSettingsProto.StbRecordingAuditResults.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_StbRecordingAuditResults__Descriptor,
                new string[] { "RecordingsOnDiskOnly", "DbOnlyRecords", "MismatchedRecordingStatus", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetPayPerViewEventSubscriptions__Descriptor = Descriptor.MessageTypes[39];
        // Only Subscriber, the same lone entry as forceDeleteMsg.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetPayPerViewEventSubscriptions__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetPayPerViewEventSubscriptions, global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetPayPerViewEventSubscriptions.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetPayPerViewEventSubscriptions__Descriptor,
                new string[] { "Subscriber", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_PpvEvent__Descriptor = Descriptor.MessageTypes[40];
        // Eleven names. GuideProviderStationID ends in an upper-case ID, and there are two price
        // entries, TmsPrice and OverridePrice.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_PpvEvent__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.PpvEvent, global::BrasaNo.Protos.IptvSubscriberSettingsProto.PpvEvent.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_PpvEvent__Descriptor,
                new string[] { "AiringID", "GuideProviderStationID", "TmsPrice", "OverridePrice", "DatabaseKey", "AirDateTime", "DurationMinutes", "EventType", "Title", "CustomEvent", "PreBillEvent", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_PayPerViewSubscribedEvent__Descriptor = Descriptor.MessageTypes[41];
        // Thirteen names. Several repeat PpvEvent's (AiringID, Title, DatabaseKey, OverridePrice,
        // AirDateTime), but here GuideProviderStationId ends in Id, and Duration and Type are used
        // rather than DurationMinutes and EventType.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_PayPerViewSubscribedEvent__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.PayPerViewSubscribedEvent, global::BrasaNo.Protos.IptvSubscriberSettingsProto.PayPerViewSubscribedEvent.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_PayPerViewSubscribedEvent__Descriptor,
                new string[] { "Activity", "Activitydatetime", "Price", "Device", "Shared", "AiringID", "GuideProviderStationId", "Title", "Duration", "DatabaseKey", "Type", "OverridePrice", "AirDateTime", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_PpvEventSubscriptions__Descriptor = Descriptor.MessageTypes[42];
        // One name, Ppvsubscribedevent. IptvSubscriberResponse lists a Ppveventsresp entry.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_PpvEventSubscriptions__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.PpvEventSubscriptions, global::BrasaNo.Protos.IptvSubscriberSettingsProto.PpvEventSubscriptions.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_PpvEventSubscriptions__Descriptor,
                new string[] { "Ppvsubscribedevent", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateSubscribedPPVEventPrice__Descriptor = Descriptor.MessageTypes[43];
        // Subscriber, AiringID, ActivityDateTime, NewPrice. ActivityDateTime is camel-cased here,
        // while PayPerViewSubscribedEvent spells it Activitydatetime.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateSubscribedPPVEventPrice__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.UpdateSubscribedPPVEventPrice, global::BrasaNo.Protos.IptvSubscriberSettingsProto.UpdateSubscribedPPVEventPrice.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateSubscribedPPVEventPrice__Descriptor,
                new string[] { "Subscriber", "AiringID", "ActivityDateTime", "NewPrice", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateSubscriberCurrentAmountCharged__Descriptor = Descriptor.MessageTypes[44];
        // SubscriberID and CurrentAmountCharged. Both also appear, with the same casing, in
        // iptvsubscriberMsg's list.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateSubscriberCurrentAmountCharged__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.UpdateSubscriberCurrentAmountCharged, global::BrasaNo.Protos.IptvSubscriberSettingsProto.UpdateSubscriberCurrentAmountCharged.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateSubscriberCurrentAmountCharged__Descriptor,
                new string[] { "SubscriberID", "CurrentAmountCharged", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateSubscriberNextMonthCharged__Descriptor = Descriptor.MessageTypes[45];
        // The same SubscriberID, CurrentAmountCharged pair as the block above, bound to
        // UpdateSubscriberNextMonthCharged.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateSubscriberNextMonthCharged__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.UpdateSubscriberNextMonthCharged, global::BrasaNo.Protos.IptvSubscriberSettingsProto.UpdateSubscriberNextMonthCharged.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateSubscriberNextMonthCharged__Descriptor,
                new string[] { "SubscriberID", "CurrentAmountCharged", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UnsubscribToPPVEvent__Descriptor = Descriptor.MessageTypes[46];
        // Macaddress and Airingid, lower-case after the first letter, unlike the AiringID of
        // SubscribeToPPVEvent below.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UnsubscribToPPVEvent__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.UnsubscribToPPVEvent, global::BrasaNo.Protos.IptvSubscriberSettingsProto.UnsubscribToPPVEvent.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UnsubscribToPPVEvent__Descriptor,
                new string[] { "Macaddress", "Airingid", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SubscribeToPPVEvent__Descriptor = Descriptor.MessageTypes[47];
        // Nine names, starting with MacAddress (capital A, unlike UnsubscribToPPVEvent's
        // Macaddress) and ending with Device. AirDateTime and EndDateTime sit third and fourth
        // after Price.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SubscribeToPPVEvent__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.SubscribeToPPVEvent, global::BrasaNo.Protos.IptvSubscriberSettingsProto.SubscribeToPPVEvent.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SubscribeToPPVEvent__Descriptor,
                new string[] { "MacAddress", "AiringID", "Price", "AirDateTime", "EndDateTime", "ShareWholeHome", "GuideProviderStationId", "Title", "Device", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SubscribeToPPVEventResponse__Descriptor = Descriptor.MessageTypes[48];
        // An empty name array. SubscribeToPPVEventResponse still gets its own descriptor and a
        // table, just one with no property entries.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SubscribeToPPVEventResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.SubscribeToPPVEventResponse, global::BrasaNo.Protos.IptvSubscriberSettingsProto.SubscribeToPPVEventResponse.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SubscribeToPPVEventResponse__Descriptor,
                new string[] { });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UnsubscribeToPPVEventResponse__Descriptor = Descriptor.MessageTypes[49];
        // Also empty, for UnsubscribeToPPVEventResponse. UpdateVodPositionResponse is the third
        // empty list.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UnsubscribeToPPVEventResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.UnsubscribeToPPVEventResponse, global::BrasaNo.Protos.IptvSubscriberSettingsProto.UnsubscribeToPPVEventResponse.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UnsubscribeToPPVEventResponse__Descriptor,
                new string[] { });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetSubscriberVodAssets__Descriptor = Descriptor.MessageTypes[50];
        // Subscriberid alone, with a lower-case id like the bandwidth-profile assignment lists
        // further down.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetSubscriberVodAssets__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetSubscriberVodAssets, global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetSubscriberVodAssets.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetSubscriberVodAssets__Descriptor,
                new string[] { "Subscriberid", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SendFullVodAuthToSTB__Descriptor = Descriptor.MessageTypes[51];
        // MacAddress alone, camel-cased like SubscribeToPPVEvent's first entry.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SendFullVodAuthToSTB__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.SendFullVodAuthToSTB, global::BrasaNo.Protos.IptvSubscriberSettingsProto.SendFullVodAuthToSTB.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SendFullVodAuthToSTB__Descriptor,
                new string[] { "MacAddress", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_VodAsset__Descriptor = Descriptor.MessageTypes[52];
        // Twelve names, from Providerid and Assetid through Lastviewedposition, each lower-case
        // after its first letter.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_VodAsset__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.VodAsset, global::BrasaNo.Protos.IptvSubscriberSettingsProto.VodAsset.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_VodAsset__Descriptor,
                new string[] { "Providerid", "Assetid", "Licensestarttime", "Licenseendtime", "Price", "Sharewholehome", "Purchasedevice", "Purchasedate", "State", "Title", "Rating", "Lastviewedposition", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_VodUpdateAssetPrice__Descriptor = Descriptor.MessageTypes[53];
        // Subscriberid, Assetid, Price, Providerid, PurchaseDevice, PurchaseDate. PurchaseDevice
        // and PurchaseDate are camel-cased here, whereas VodAsset has Purchasedevice and
        // Purchasedate.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_VodUpdateAssetPrice__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.VodUpdateAssetPrice, global::BrasaNo.Protos.IptvSubscriberSettingsProto.VodUpdateAssetPrice.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_VodUpdateAssetPrice__Descriptor,
                new string[] { "Subscriberid", "Assetid", "Price", "Providerid", "PurchaseDevice", "PurchaseDate", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_VodDeauthorizeAsset__Descriptor = Descriptor.MessageTypes[54];
        // The same six-name list as VodUpdateAssetPrice, bound to VodDeauthorizeAsset.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_VodDeauthorizeAsset__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.VodDeauthorizeAsset, global::BrasaNo.Protos.IptvSubscriberSettingsProto.VodDeauthorizeAsset.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_VodDeauthorizeAsset__Descriptor,
                new string[] { "Subscriberid", "Assetid", "Price", "Providerid", "PurchaseDevice", "PurchaseDate", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_BandwidthProfile__Descriptor = Descriptor.MessageTypes[55];
        // ProfileId and ProfileGroup. Compare bandwidthGroupData's ProfileID and Group.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_BandwidthProfile__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.BandwidthProfile, global::BrasaNo.Protos.IptvSubscriberSettingsProto.BandwidthProfile.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_BandwidthProfile__Descriptor,
                new string[] { "ProfileId", "ProfileGroup", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_AddOrUpdateBandwidthGroupProfileAssignment__Descriptor = Descriptor.MessageTypes[56];
        // Subscriberid and Profile. The Delete block below uses the same two strings.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_AddOrUpdateBandwidthGroupProfileAssignment__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.AddOrUpdateBandwidthGroupProfileAssignment, global::BrasaNo.Protos.IptvSubscriberSettingsProto.AddOrUpdateBandwidthGroupProfileAssignment.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_AddOrUpdateBandwidthGroupProfileAssignment__Descriptor,
                new string[] { "Subscriberid", "Profile", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_DeleteBandwidthGroupProfileAssignment__Descriptor = Descriptor.MessageTypes[57];
        // The same pair as AddOrUpdateBandwidthGroupProfileAssignment, for the Delete type.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_DeleteBandwidthGroupProfileAssignment__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.DeleteBandwidthGroupProfileAssignment, global::BrasaNo.Protos.IptvSubscriberSettingsProto.DeleteBandwidthGroupProfileAssignment.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_DeleteBandwidthGroupProfileAssignment__Descriptor,
                new string[] { "Subscriberid", "Profile", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetBandwidthGroupProfileAssignment__Descriptor = Descriptor.MessageTypes[58];
        // Subscriberid alone for the Get variant of the assignment messages.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetBandwidthGroupProfileAssignment__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetBandwidthGroupProfileAssignment, global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetBandwidthGroupProfileAssignment.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetBandwidthGroupProfileAssignment__Descriptor,
                new string[] { "Subscriberid", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SendAuthMessagesToAffectedGroups__Descriptor = Descriptor.MessageTypes[59];
        // Subscriber alone, the third copy of that one-entry list.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SendAuthMessagesToAffectedGroups__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.SendAuthMessagesToAffectedGroups, global::BrasaNo.Protos.IptvSubscriberSettingsProto.SendAuthMessagesToAffectedGroups.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SendAuthMessagesToAffectedGroups__Descriptor,
                new string[] { "Subscriber", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SubscriberGPSCoordinatesUpdated__Descriptor = Descriptor.MessageTypes[60];
        // Subscriber and GpsUpdate.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SubscriberGPSCoordinatesUpdated__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.SubscriberGPSCoordinatesUpdated, global::BrasaNo.Protos.IptvSubscriberSettingsProto.SubscriberGPSCoordinatesUpdated.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SubscriberGPSCoordinatesUpdated__Descriptor,
                new string[] { "Subscriber", "GpsUpdate", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetUsageCounts__Descriptor = Descriptor.MessageTypes[61];
        // WiringType, then three names lower-case after their first letter: Servicearea,
        // Channelpackage and Alacartechannel.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetUsageCounts__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetUsageCounts, global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetUsageCounts.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetUsageCounts__Descriptor,
                new string[] { "WiringType", "Servicearea", "Channelpackage", "Alacartechannel", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UsageCounts__Descriptor = Descriptor.MessageTypes[62];
        // Count and Error. IptvSubscriberResponse also has a Count entry of its own.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UsageCounts__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.UsageCounts, global::BrasaNo.Protos.IptvSubscriberSettingsProto.UsageCounts.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UsageCounts__Descriptor,
                new string[] { "Count", "Error", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_DeviceSignInCommand__Descriptor = Descriptor.MessageTypes[63];
        // Deviceid and Devicecode, lower-cased, where device at index 25 spells them DeviceID and
        // DeviceCode.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_DeviceSignInCommand__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.DeviceSignInCommand, global::BrasaNo.Protos.IptvSubscriberSettingsProto.DeviceSignInCommand.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_DeviceSignInCommand__Descriptor,
                new string[] { "Deviceid", "Devicecode", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SignInCommand__Descriptor = Descriptor.MessageTypes[64];
        // Username and Hashedpassword.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SignInCommand__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.SignInCommand, global::BrasaNo.Protos.IptvSubscriberSettingsProto.SignInCommand.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SignInCommand__Descriptor,
                new string[] { "Username", "Hashedpassword", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SignInOutResponse__Descriptor = Descriptor.MessageTypes[65];
        // Success, Subscriberid, Token. It carries Success like authStbResponse but has no Error
        // entry.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SignInOutResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.SignInOutResponse, global::BrasaNo.Protos.IptvSubscriberSettingsProto.SignInOutResponse.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SignInOutResponse__Descriptor,
                new string[] { "Success", "Subscriberid", "Token", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SignOutCommand__Descriptor = Descriptor.MessageTypes[66];
        // Token alone. IptvSubscriberCommand's list also begins with Token.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SignOutCommand__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.SignOutCommand, global::BrasaNo.Protos.IptvSubscriberSettingsProto.SignOutCommand.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_SignOutCommand__Descriptor,
                new string[] { "Token", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_PurchaseVodRequest__Descriptor = Descriptor.MessageTypes[67];
        // Ten names, from Stbipaddress, Providerid and Assetid to Purchasedevice. Tvrating and
        // Mpaarating are separate adjacent entries.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_PurchaseVodRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.PurchaseVodRequest, global::BrasaNo.Protos.IptvSubscriberSettingsProto.PurchaseVodRequest.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_PurchaseVodRequest__Descriptor,
                new string[] { "Stbipaddress", "Providerid", "Assetid", "Price", "Maxviewinglength", "Sharewholehome", "Title", "Tvrating", "Mpaarating", "Purchasedevice", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_PurchaseVodResponse__Descriptor = Descriptor.MessageTypes[68];
        // Viewingwindowstart and Viewingwindowend.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_PurchaseVodResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.PurchaseVodResponse, global::BrasaNo.Protos.IptvSubscriberSettingsProto.PurchaseVodResponse.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_PurchaseVodResponse__Descriptor,
                new string[] { "Viewingwindowstart", "Viewingwindowend", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateVodPositionRequest__Descriptor = Descriptor.MessageTypes[69];
        // Providerid, Assetid, Position. The first two use the same spelling as in VodAsset.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateVodPositionRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.UpdateVodPositionRequest, global::BrasaNo.Protos.IptvSubscriberSettingsProto.UpdateVodPositionRequest.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateVodPositionRequest__Descriptor,
                new string[] { "Providerid", "Assetid", "Position", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateVodPositionResponse__Descriptor = Descriptor.MessageTypes[70];
        // Empty, the last of the three tables built with no property entries.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateVodPositionResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.UpdateVodPositionResponse, global::BrasaNo.Protos.IptvSubscriberSettingsProto.UpdateVodPositionResponse.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_UpdateVodPositionResponse__Descriptor,
                new string[] { });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetTrialGroupStbMacs__Descriptor = Descriptor.MessageTypes[71];
        // TrialGroup, Model, IncludeWifi. TrialGroup has the same casing as in settopboxmessage's
        // list.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetTrialGroupStbMacs__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetTrialGroupStbMacs, global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetTrialGroupStbMacs.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetTrialGroupStbMacs__Descriptor,
                new string[] { "TrialGroup", "Model", "IncludeWifi", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetTrialGroupStbResponse__Descriptor = Descriptor.MessageTypes[72];
        // Macaddress alone.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetTrialGroupStbResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetTrialGroupStbResponse, global::BrasaNo.Protos.IptvSubscriberSettingsProto.GetTrialGroupStbResponse.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_GetTrialGroupStbResponse__Descriptor,
                new string[] { "Macaddress", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_IptvSubscriberCommand__Descriptor = Descriptor.MessageTypes[73];
        // 39 names: Token, Username and Pcname, then 36 further entries from AddIptvSubscriberCmd
        // to Devicesignincmd. Casing varies widely, for example AddSetTopBox and
        // AuthorizeSetTopBox next to Movestb and Signincmd. Each string has to match its property
        // exactly as spelled, and a new entry goes at its field's position, not at the end by
        // default.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_IptvSubscriberCommand__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.IptvSubscriberCommand, global::BrasaNo.Protos.IptvSubscriberSettingsProto.IptvSubscriberCommand.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_IptvSubscriberCommand__Descriptor,
                new string[] { "Token", "Username", "Pcname", "AddIptvSubscriberCmd", "GetIptvSubscriberCmd", "DeleteIptvSubscriberCmd", "AddSetTopBox", "AuthorizeSetTopBox", "DeleteSetTopBox", "DeauthorizeSetTopBox", "Pingdata", "Movestb", "Setloglevel", "Changestbpurchasepin", "Changestboverridepin", "Querystbchannelauth", "Checkchannelandpackageauth", "Moveseriesrulestodvr", "Stbrecordingaudit", "Getppvsubscriptions", "Updateppveventprice", "Updateamountcharged", "Updatenextmonthcharged", "Unsubscribetoppvevent", "Subscribetoppvevent", "Getsubscribervodassets", "Getsettopbox", "Updateassetprice", "Deauthasset", "Addbandwidthprofile", "Deletebandwidthprofile", "Getbandwidthprofile", "Getcounts", "Signincmd", "Signoutcmd", "Purchasevodrequest", "Updatevodpositionreq", "Gettrialgroupstbmacs", "Devicesignincmd", });
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_IptvSubscriberResponse__Descriptor = Descriptor.MessageTypes[74];
        // 18 names: Iptvsubscriber and Error first, then sixteen entries such as AuthorizeResp,
        // PingResponse and Genericresp, ending with Subscribeppvresp and Unsubscribeppvresp.
        internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_IptvSubscriberResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.IptvSubscriberSettingsProto.IptvSubscriberResponse, global::BrasaNo.Protos.IptvSubscriberSettingsProto.IptvSubscriberResponse.Builder>(internal__static_BrasaNo_Protos_IptvSubscriberSettingsProto_IptvSubscriberResponse__Descriptor,
                new string[] { "Iptvsubscriber", "Error", "AuthorizeResp", "PingResponse", "Moveseriesrulestodvrresponse", "Querystbchannelauthresp", "Ppveventsresp", "Genericresp", "Settopboxresp", "Vodassetresp", "Bwprofile", "Count", "Signinoutresp", "Purchasevodresp", "Updatevodpositionresp", "Trialgroupstbresp", "Subscribeppvresp", "Unsubscribeppvresp", });
        // Null goes back to the build step, so no extension registry is supplied alongside the
        // descriptor, in line with RegisterAllExtensions adding nothing.
        return null;
      };
      // The decoded bytes are built into a FileDescriptor with an empty dependency array, so no
      // other file descriptor is made available to it. The assigner is passed along and called
      // with the resulting root, which is the only point where the static fields above get their
      // values.
      pbr::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbr::FileDescriptor[] {
          }, assigner);
    }
    #endregion
    
  }
}

#endregion Designer generated code
