#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::IS.Protobuf;
using pbd = global::IS.Protobuf.Descriptors;
using scg = global::System.Collections.Generic;
namespace CLProtoMessages {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class CLProtoMessages {

    #region Static members
    /// <summary>
    /// Each message type gets two adjacent fields built from one naming scheme:
    /// internal__static_CLProtoMessages_, then the exact type name, then __Descriptor or
    /// __FieldAccessorTable. The descriptor field always comes first. This field and the one below
    /// it are the pair for DisplayOperatorMessageRequest. The descriptor field has no type
    /// argument, so only its name ties it to its message type.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_DisplayOperatorMessageRequest__Descriptor;
    /// <summary>
    /// The two type arguments are a message class and its own nested Builder class. This field can
    /// therefore hold only a table closed over DisplayOperatorMessageRequest and
    /// DisplayOperatorMessageRequest.Builder. Assigning a table built for another message, such as
    /// the response below, fails to compile, because two distinct closed generic types cannot be
    /// assigned to each other.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.DisplayOperatorMessageRequest, global::CLProtoMessages.DisplayOperatorMessageRequest.Builder> internal__static_CLProtoMessages_DisplayOperatorMessageRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_DisplayOperatorMessageResponse__Descriptor;
    /// <summary>
    /// Every type here is written with a global:: prefix because the enclosing class has the same
    /// name as its namespace. Inside the class, a plain
    /// CLProtoMessages.DisplayOperatorMessageResponse would be looked up as a member of this class
    /// first. global:: makes the lookup start at the top-level namespace instead.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.DisplayOperatorMessageResponse, global::CLProtoMessages.DisplayOperatorMessageResponse.Builder> internal__static_CLProtoMessages_DisplayOperatorMessageResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_QueryAuthorizeRequest__Descriptor;
    /// <summary>
    /// These are static fields, so one copy exists for the whole program rather than one per
    /// object. Any code that reads the QueryAuthorizeRequest table therefore sees the same
    /// reference as all other readers.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.QueryAuthorizeRequest, global::CLProtoMessages.QueryAuthorizeRequest.Builder> internal__static_CLProtoMessages_QueryAuthorizeRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_QueryAuthorizeResponse__Descriptor;
    /// <summary>
    /// No field in this class has an initializer, so this one, like the rest, starts as null. Code
    /// that reads it before something assigns it gets null rather than a table, and a member access
    /// on that value throws NullReferenceException.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.QueryAuthorizeResponse, global::CLProtoMessages.QueryAuthorizeResponse.Builder> internal__static_CLProtoMessages_QueryAuthorizeResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_SendStbGenericAuditRequest__Descriptor;
    /// <summary>
    /// The fields are internal and not readonly. Any code in the same assembly can overwrite this
    /// table at any time, and every later reader then sees the new reference.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.SendStbGenericAuditRequest, global::CLProtoMessages.SendStbGenericAuditRequest.Builder> internal__static_CLProtoMessages_SendStbGenericAuditRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_SendStbGenericAuditResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.SendStbGenericAuditResponse, global::CLProtoMessages.SendStbGenericAuditResponse.Builder> internal__static_CLProtoMessages_SendStbGenericAuditResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_ExecuteCommandsRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.ExecuteCommandsRequest, global::CLProtoMessages.ExecuteCommandsRequest.Builder> internal__static_CLProtoMessages_ExecuteCommandsRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_ExecuteCommandsResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.ExecuteCommandsResponse, global::CLProtoMessages.ExecuteCommandsResponse.Builder> internal__static_CLProtoMessages_ExecuteCommandsResponse__FieldAccessorTable;
    /// <summary>
    /// UpdateSettingsPair has no Request or Response suffix, yet it gets the same
    /// descriptor-and-table pair as the request and response types around it. Every type in this
    /// list is registered in the same way, whatever its name.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_UpdateSettingsPair__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.UpdateSettingsPair, global::CLProtoMessages.UpdateSettingsPair.Builder> internal__static_CLProtoMessages_UpdateSettingsPair__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_UpdateSettingsRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.UpdateSettingsRequest, global::CLProtoMessages.UpdateSettingsRequest.Builder> internal__static_CLProtoMessages_UpdateSettingsRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_UpdateSettingsResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.UpdateSettingsResponse, global::CLProtoMessages.UpdateSettingsResponse.Builder> internal__static_CLProtoMessages_UpdateSettingsResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_CancelOperatorMessageRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.CancelOperatorMessageRequest, global::CLProtoMessages.CancelOperatorMessageRequest.Builder> internal__static_CLProtoMessages_CancelOperatorMessageRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_CancelOperatorMessageResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.CancelOperatorMessageResponse, global::CLProtoMessages.CancelOperatorMessageResponse.Builder> internal__static_CLProtoMessages_CancelOperatorMessageResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_RebootRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.RebootRequest, global::CLProtoMessages.RebootRequest.Builder> internal__static_CLProtoMessages_RebootRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_RebootResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.RebootResponse, global::CLProtoMessages.RebootResponse.Builder> internal__static_CLProtoMessages_RebootResponse__FieldAccessorTable;
    /// <summary>
    /// SeriesRuleOptions and SeriesRule, below it, follow the same two-field pattern even though
    /// they sit between request and response pairs rather than forming one.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_SeriesRuleOptions__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.SeriesRuleOptions, global::CLProtoMessages.SeriesRuleOptions.Builder> internal__static_CLProtoMessages_SeriesRuleOptions__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_SeriesRule__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.SeriesRule, global::CLProtoMessages.SeriesRule.Builder> internal__static_CLProtoMessages_SeriesRule__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetListOfSeriesRulesRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetListOfSeriesRulesRequest, global::CLProtoMessages.GetListOfSeriesRulesRequest.Builder> internal__static_CLProtoMessages_GetListOfSeriesRulesRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetListOfSeriesRulesResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetListOfSeriesRulesResponse, global::CLProtoMessages.GetListOfSeriesRulesResponse.Builder> internal__static_CLProtoMessages_GetListOfSeriesRulesResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_ProgramID__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.ProgramID, global::CLProtoMessages.ProgramID.Builder> internal__static_CLProtoMessages_ProgramID__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_RecordingOptions__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.RecordingOptions, global::CLProtoMessages.RecordingOptions.Builder> internal__static_CLProtoMessages_RecordingOptions__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_Recording__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.Recording, global::CLProtoMessages.Recording.Builder> internal__static_CLProtoMessages_Recording__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetListOfRecordingsRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetListOfRecordingsRequest, global::CLProtoMessages.GetListOfRecordingsRequest.Builder> internal__static_CLProtoMessages_GetListOfRecordingsRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetListOfRecordingsResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetListOfRecordingsResponse, global::CLProtoMessages.GetListOfRecordingsResponse.Builder> internal__static_CLProtoMessages_GetListOfRecordingsResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_RecordingDetails__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.RecordingDetails, global::CLProtoMessages.RecordingDetails.Builder> internal__static_CLProtoMessages_RecordingDetails__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetRecordingRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetRecordingRequest, global::CLProtoMessages.GetRecordingRequest.Builder> internal__static_CLProtoMessages_GetRecordingRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetRecordingResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetRecordingResponse, global::CLProtoMessages.GetRecordingResponse.Builder> internal__static_CLProtoMessages_GetRecordingResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_AddRecordingRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.AddRecordingRequest, global::CLProtoMessages.AddRecordingRequest.Builder> internal__static_CLProtoMessages_AddRecordingRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_AddRecordingResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.AddRecordingResponse, global::CLProtoMessages.AddRecordingResponse.Builder> internal__static_CLProtoMessages_AddRecordingResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_UpdateRecordingRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.UpdateRecordingRequest, global::CLProtoMessages.UpdateRecordingRequest.Builder> internal__static_CLProtoMessages_UpdateRecordingRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_UpdateRecordingResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.UpdateRecordingResponse, global::CLProtoMessages.UpdateRecordingResponse.Builder> internal__static_CLProtoMessages_UpdateRecordingResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_DeleteRecordingRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.DeleteRecordingRequest, global::CLProtoMessages.DeleteRecordingRequest.Builder> internal__static_CLProtoMessages_DeleteRecordingRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_DeleteRecordingResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.DeleteRecordingResponse, global::CLProtoMessages.DeleteRecordingResponse.Builder> internal__static_CLProtoMessages_DeleteRecordingResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_RestoreRecordingRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.RestoreRecordingRequest, global::CLProtoMessages.RestoreRecordingRequest.Builder> internal__static_CLProtoMessages_RestoreRecordingRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_RestoreRecordingResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.RestoreRecordingResponse, global::CLProtoMessages.RestoreRecordingResponse.Builder> internal__static_CLProtoMessages_RestoreRecordingResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_AddSeriesRuleRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.AddSeriesRuleRequest, global::CLProtoMessages.AddSeriesRuleRequest.Builder> internal__static_CLProtoMessages_AddSeriesRuleRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_AddSeriesRuleResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.AddSeriesRuleResponse, global::CLProtoMessages.AddSeriesRuleResponse.Builder> internal__static_CLProtoMessages_AddSeriesRuleResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_UpdateSeriesRuleRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.UpdateSeriesRuleRequest, global::CLProtoMessages.UpdateSeriesRuleRequest.Builder> internal__static_CLProtoMessages_UpdateSeriesRuleRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_UpdateSeriesRuleResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.UpdateSeriesRuleResponse, global::CLProtoMessages.UpdateSeriesRuleResponse.Builder> internal__static_CLProtoMessages_UpdateSeriesRuleResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_DeleteSeriesRuleRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.DeleteSeriesRuleRequest, global::CLProtoMessages.DeleteSeriesRuleRequest.Builder> internal__static_CLProtoMessages_DeleteSeriesRuleRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_DeleteSeriesRuleResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.DeleteSeriesRuleResponse, global::CLProtoMessages.DeleteSeriesRuleResponse.Builder> internal__static_CLProtoMessages_DeleteSeriesRuleResponse__FieldAccessorTable;
    /// <summary>
    /// SeriesRulePriority stands apart from the request and response pair that follows it. It is
    /// still registered by its own two fields, named after the type exactly.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_SeriesRulePriority__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.SeriesRulePriority, global::CLProtoMessages.SeriesRulePriority.Builder> internal__static_CLProtoMessages_SeriesRulePriority__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_UpdateSeriesRulePrioritiesRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.UpdateSeriesRulePrioritiesRequest, global::CLProtoMessages.UpdateSeriesRulePrioritiesRequest.Builder> internal__static_CLProtoMessages_UpdateSeriesRulePrioritiesRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_UpdateSeriesRulePrioritiesResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.UpdateSeriesRulePrioritiesResponse, global::CLProtoMessages.UpdateSeriesRulePrioritiesResponse.Builder> internal__static_CLProtoMessages_UpdateSeriesRulePrioritiesResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_AddFolderRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.AddFolderRequest, global::CLProtoMessages.AddFolderRequest.Builder> internal__static_CLProtoMessages_AddFolderRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_AddFolderResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.AddFolderResponse, global::CLProtoMessages.AddFolderResponse.Builder> internal__static_CLProtoMessages_AddFolderResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_DeleteFolderRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.DeleteFolderRequest, global::CLProtoMessages.DeleteFolderRequest.Builder> internal__static_CLProtoMessages_DeleteFolderRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_DeleteFolderResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.DeleteFolderResponse, global::CLProtoMessages.DeleteFolderResponse.Builder> internal__static_CLProtoMessages_DeleteFolderResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_Folder__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.Folder, global::CLProtoMessages.Folder.Builder> internal__static_CLProtoMessages_Folder__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetListOfFoldersRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetListOfFoldersRequest, global::CLProtoMessages.GetListOfFoldersRequest.Builder> internal__static_CLProtoMessages_GetListOfFoldersRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetListOfFoldersResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetListOfFoldersResponse, global::CLProtoMessages.GetListOfFoldersResponse.Builder> internal__static_CLProtoMessages_GetListOfFoldersResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_RenameFolderRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.RenameFolderRequest, global::CLProtoMessages.RenameFolderRequest.Builder> internal__static_CLProtoMessages_RenameFolderRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_RenameFolderResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.RenameFolderResponse, global::CLProtoMessages.RenameFolderResponse.Builder> internal__static_CLProtoMessages_RenameFolderResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_AudioTranscriptionRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.AudioTranscriptionRequest, global::CLProtoMessages.AudioTranscriptionRequest.Builder> internal__static_CLProtoMessages_AudioTranscriptionRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_AudioTranscriptionResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.AudioTranscriptionResponse, global::CLProtoMessages.AudioTranscriptionResponse.Builder> internal__static_CLProtoMessages_AudioTranscriptionResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_ChannelStatisticsUpdateEntry__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.ChannelStatisticsUpdateEntry, global::CLProtoMessages.ChannelStatisticsUpdateEntry.Builder> internal__static_CLProtoMessages_ChannelStatisticsUpdateEntry__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_RecordingStatisticsUpdateEntry__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.RecordingStatisticsUpdateEntry, global::CLProtoMessages.RecordingStatisticsUpdateEntry.Builder> internal__static_CLProtoMessages_RecordingStatisticsUpdateEntry__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_SeriesRuleStatisticsUpdateEntry__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.SeriesRuleStatisticsUpdateEntry, global::CLProtoMessages.SeriesRuleStatisticsUpdateEntry.Builder> internal__static_CLProtoMessages_SeriesRuleStatisticsUpdateEntry__FieldAccessorTable;
    /// <summary>
    /// ChannelStatisticsUpdateMessage has a descriptor and a table like every other type here. The
    /// suffix on a type name has no effect on how its fields are declared.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_ChannelStatisticsUpdateMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.ChannelStatisticsUpdateMessage, global::CLProtoMessages.ChannelStatisticsUpdateMessage.Builder> internal__static_CLProtoMessages_ChannelStatisticsUpdateMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_ChannelStatisticsQueryRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.ChannelStatisticsQueryRequest, global::CLProtoMessages.ChannelStatisticsQueryRequest.Builder> internal__static_CLProtoMessages_ChannelStatisticsQueryRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_ChannelStatisticsQueryResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.ChannelStatisticsQueryResponse, global::CLProtoMessages.ChannelStatisticsQueryResponse.Builder> internal__static_CLProtoMessages_ChannelStatisticsQueryResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_ChannelStatisticsEntry__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.ChannelStatisticsEntry, global::CLProtoMessages.ChannelStatisticsEntry.Builder> internal__static_CLProtoMessages_ChannelStatisticsEntry__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_ChannelStatisticsMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.ChannelStatisticsMessage, global::CLProtoMessages.ChannelStatisticsMessage.Builder> internal__static_CLProtoMessages_ChannelStatisticsMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_RecordingStatisticsEntry__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.RecordingStatisticsEntry, global::CLProtoMessages.RecordingStatisticsEntry.Builder> internal__static_CLProtoMessages_RecordingStatisticsEntry__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_RecordingStatisticsMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.RecordingStatisticsMessage, global::CLProtoMessages.RecordingStatisticsMessage.Builder> internal__static_CLProtoMessages_RecordingStatisticsMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_SeriesRuleStatisticsEntry__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.SeriesRuleStatisticsEntry, global::CLProtoMessages.SeriesRuleStatisticsEntry.Builder> internal__static_CLProtoMessages_SeriesRuleStatisticsEntry__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_SeriesRuleStatisticsMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.SeriesRuleStatisticsMessage, global::CLProtoMessages.SeriesRuleStatisticsMessage.Builder> internal__static_CLProtoMessages_SeriesRuleStatisticsMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetChannelStatisticsRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetChannelStatisticsRequest, global::CLProtoMessages.GetChannelStatisticsRequest.Builder> internal__static_CLProtoMessages_GetChannelStatisticsRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetChannelStatisticsResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetChannelStatisticsResponse, global::CLProtoMessages.GetChannelStatisticsResponse.Builder> internal__static_CLProtoMessages_GetChannelStatisticsResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_UpdateSeriesRuleChannelEntry__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.UpdateSeriesRuleChannelEntry, global::CLProtoMessages.UpdateSeriesRuleChannelEntry.Builder> internal__static_CLProtoMessages_UpdateSeriesRuleChannelEntry__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_UpdateSeriesRuleChannelRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.UpdateSeriesRuleChannelRequest, global::CLProtoMessages.UpdateSeriesRuleChannelRequest.Builder> internal__static_CLProtoMessages_UpdateSeriesRuleChannelRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_UpdateSeriesRuleChannelResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.UpdateSeriesRuleChannelResponse, global::CLProtoMessages.UpdateSeriesRuleChannelResponse.Builder> internal__static_CLProtoMessages_UpdateSeriesRuleChannelResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetPlatformVolumeRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetPlatformVolumeRequest, global::CLProtoMessages.GetPlatformVolumeRequest.Builder> internal__static_CLProtoMessages_GetPlatformVolumeRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetPlatformVolumeResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetPlatformVolumeResponse, global::CLProtoMessages.GetPlatformVolumeResponse.Builder> internal__static_CLProtoMessages_GetPlatformVolumeResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_SetPlatformVolumeRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.SetPlatformVolumeRequest, global::CLProtoMessages.SetPlatformVolumeRequest.Builder> internal__static_CLProtoMessages_SetPlatformVolumeRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_SetPlatformVolumeResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.SetPlatformVolumeResponse, global::CLProtoMessages.SetPlatformVolumeResponse.Builder> internal__static_CLProtoMessages_SetPlatformVolumeResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetFreeDiskSpaceRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetFreeDiskSpaceRequest, global::CLProtoMessages.GetFreeDiskSpaceRequest.Builder> internal__static_CLProtoMessages_GetFreeDiskSpaceRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetFreeDiskSpaceResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetFreeDiskSpaceResponse, global::CLProtoMessages.GetFreeDiskSpaceResponse.Builder> internal__static_CLProtoMessages_GetFreeDiskSpaceResponse__FieldAccessorTable;
    /// <summary>
    /// WifiApSignalInfo, WifiApInfo and WifiApScan each get their own pair of fields. Related types
    /// share nothing in this class: each one has a separate descriptor and a separate table.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_WifiApSignalInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.WifiApSignalInfo, global::CLProtoMessages.WifiApSignalInfo.Builder> internal__static_CLProtoMessages_WifiApSignalInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_WifiApInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.WifiApInfo, global::CLProtoMessages.WifiApInfo.Builder> internal__static_CLProtoMessages_WifiApInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_WifiApScan__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.WifiApScan, global::CLProtoMessages.WifiApScan.Builder> internal__static_CLProtoMessages_WifiApScan__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_ScanWifiAccessPointsRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.ScanWifiAccessPointsRequest, global::CLProtoMessages.ScanWifiAccessPointsRequest.Builder> internal__static_CLProtoMessages_ScanWifiAccessPointsRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_ScanWifiAccessPointsResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.ScanWifiAccessPointsResponse, global::CLProtoMessages.ScanWifiAccessPointsResponse.Builder> internal__static_CLProtoMessages_ScanWifiAccessPointsResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_WifiNetworkStats__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.WifiNetworkStats, global::CLProtoMessages.WifiNetworkStats.Builder> internal__static_CLProtoMessages_WifiNetworkStats__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_WifiClientConnectionInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.WifiClientConnectionInfo, global::CLProtoMessages.WifiClientConnectionInfo.Builder> internal__static_CLProtoMessages_WifiClientConnectionInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_WifiApChannelChange__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.WifiApChannelChange, global::CLProtoMessages.WifiApChannelChange.Builder> internal__static_CLProtoMessages_WifiApChannelChange__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_WifiApConnectionInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.WifiApConnectionInfo, global::CLProtoMessages.WifiApConnectionInfo.Builder> internal__static_CLProtoMessages_WifiApConnectionInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetWifiConnectionInfoRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetWifiConnectionInfoRequest, global::CLProtoMessages.GetWifiConnectionInfoRequest.Builder> internal__static_CLProtoMessages_GetWifiConnectionInfoRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetWifiConnectionInfoResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetWifiConnectionInfoResponse, global::CLProtoMessages.GetWifiConnectionInfoResponse.Builder> internal__static_CLProtoMessages_GetWifiConnectionInfoResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_DisplayCallerIdRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.DisplayCallerIdRequest, global::CLProtoMessages.DisplayCallerIdRequest.Builder> internal__static_CLProtoMessages_DisplayCallerIdRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_DisplayCallerIdResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.DisplayCallerIdResponse, global::CLProtoMessages.DisplayCallerIdResponse.Builder> internal__static_CLProtoMessages_DisplayCallerIdResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_DisplayVoicemailIndicatorRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.DisplayVoicemailIndicatorRequest, global::CLProtoMessages.DisplayVoicemailIndicatorRequest.Builder> internal__static_CLProtoMessages_DisplayVoicemailIndicatorRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_DisplayVoicemailIndicatorResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.DisplayVoicemailIndicatorResponse, global::CLProtoMessages.DisplayVoicemailIndicatorResponse.Builder> internal__static_CLProtoMessages_DisplayVoicemailIndicatorResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_SetRemoteLoggingRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.SetRemoteLoggingRequest, global::CLProtoMessages.SetRemoteLoggingRequest.Builder> internal__static_CLProtoMessages_SetRemoteLoggingRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_SetRemoteLoggingResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.SetRemoteLoggingResponse, global::CLProtoMessages.SetRemoteLoggingResponse.Builder> internal__static_CLProtoMessages_SetRemoteLoggingResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_StationInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.StationInfo, global::CLProtoMessages.StationInfo.Builder> internal__static_CLProtoMessages_StationInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetListOfWeatherStationsRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetListOfWeatherStationsRequest, global::CLProtoMessages.GetListOfWeatherStationsRequest.Builder> internal__static_CLProtoMessages_GetListOfWeatherStationsRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetListOfWeatherStationsResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetListOfWeatherStationsResponse, global::CLProtoMessages.GetListOfWeatherStationsResponse.Builder> internal__static_CLProtoMessages_GetListOfWeatherStationsResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_CurrentObservation__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.CurrentObservation, global::CLProtoMessages.CurrentObservation.Builder> internal__static_CLProtoMessages_CurrentObservation__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_ForecastInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.ForecastInfo, global::CLProtoMessages.ForecastInfo.Builder> internal__static_CLProtoMessages_ForecastInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_AlertInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.AlertInfo, global::CLProtoMessages.AlertInfo.Builder> internal__static_CLProtoMessages_AlertInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetWeatherUpdateRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetWeatherUpdateRequest, global::CLProtoMessages.GetWeatherUpdateRequest.Builder> internal__static_CLProtoMessages_GetWeatherUpdateRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetWeatherUpdateResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetWeatherUpdateResponse, global::CLProtoMessages.GetWeatherUpdateResponse.Builder> internal__static_CLProtoMessages_GetWeatherUpdateResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_RadarFileInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.RadarFileInfo, global::CLProtoMessages.RadarFileInfo.Builder> internal__static_CLProtoMessages_RadarFileInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetRadarImageRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetRadarImageRequest, global::CLProtoMessages.GetRadarImageRequest.Builder> internal__static_CLProtoMessages_GetRadarImageRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetRadarImageResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetRadarImageResponse, global::CLProtoMessages.GetRadarImageResponse.Builder> internal__static_CLProtoMessages_GetRadarImageResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_SoftwareVersion__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.SoftwareVersion, global::CLProtoMessages.SoftwareVersion.Builder> internal__static_CLProtoMessages_SoftwareVersion__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_HardDriveInformation__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.HardDriveInformation, global::CLProtoMessages.HardDriveInformation.Builder> internal__static_CLProtoMessages_HardDriveInformation__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetGenericAuditRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetGenericAuditRequest, global::CLProtoMessages.GetGenericAuditRequest.Builder> internal__static_CLProtoMessages_GetGenericAuditRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetGenericAuditResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetGenericAuditResponse, global::CLProtoMessages.GetGenericAuditResponse.Builder> internal__static_CLProtoMessages_GetGenericAuditResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetSettingsRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetSettingsRequest, global::CLProtoMessages.GetSettingsRequest.Builder> internal__static_CLProtoMessages_GetSettingsRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetSettingsResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetSettingsResponse, global::CLProtoMessages.GetSettingsResponse.Builder> internal__static_CLProtoMessages_GetSettingsResponse__FieldAccessorTable;
    /// <summary>
    /// SettingsUpdatedNotification and SettingsUpdatedResponse below it are declared as a pair, in
    /// the same way as the request and response types.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_SettingsUpdatedNotification__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.SettingsUpdatedNotification, global::CLProtoMessages.SettingsUpdatedNotification.Builder> internal__static_CLProtoMessages_SettingsUpdatedNotification__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_SettingsUpdatedResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.SettingsUpdatedResponse, global::CLProtoMessages.SettingsUpdatedResponse.Builder> internal__static_CLProtoMessages_SettingsUpdatedResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_VirtualRemoteMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.VirtualRemoteMessage, global::CLProtoMessages.VirtualRemoteMessage.Builder> internal__static_CLProtoMessages_VirtualRemoteMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_VirtualRemoteResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.VirtualRemoteResponse, global::CLProtoMessages.VirtualRemoteResponse.Builder> internal__static_CLProtoMessages_VirtualRemoteResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_ChannelSubscription__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.ChannelSubscription, global::CLProtoMessages.ChannelSubscription.Builder> internal__static_CLProtoMessages_ChannelSubscription__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_PPVSubscription__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.PPVSubscription, global::CLProtoMessages.PPVSubscription.Builder> internal__static_CLProtoMessages_PPVSubscription__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_AuthorizationInformation__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.AuthorizationInformation, global::CLProtoMessages.AuthorizationInformation.Builder> internal__static_CLProtoMessages_AuthorizationInformation__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_AuthorizationStatusRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.AuthorizationStatusRequest, global::CLProtoMessages.AuthorizationStatusRequest.Builder> internal__static_CLProtoMessages_AuthorizationStatusRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_AuthorizationStatusResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.AuthorizationStatusResponse, global::CLProtoMessages.AuthorizationStatusResponse.Builder> internal__static_CLProtoMessages_AuthorizationStatusResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_NewAuthorizationRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.NewAuthorizationRequest, global::CLProtoMessages.NewAuthorizationRequest.Builder> internal__static_CLProtoMessages_NewAuthorizationRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_NewAuthorizationResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.NewAuthorizationResponse, global::CLProtoMessages.NewAuthorizationResponse.Builder> internal__static_CLProtoMessages_NewAuthorizationResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_UpdateAuthorizationRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.UpdateAuthorizationRequest, global::CLProtoMessages.UpdateAuthorizationRequest.Builder> internal__static_CLProtoMessages_UpdateAuthorizationRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_UpdateAuthorizationResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.UpdateAuthorizationResponse, global::CLProtoMessages.UpdateAuthorizationResponse.Builder> internal__static_CLProtoMessages_UpdateAuthorizationResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_ExcludeChannelPackageRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.ExcludeChannelPackageRequest, global::CLProtoMessages.ExcludeChannelPackageRequest.Builder> internal__static_CLProtoMessages_ExcludeChannelPackageRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_ExcludeChannelPackageResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.ExcludeChannelPackageResponse, global::CLProtoMessages.ExcludeChannelPackageResponse.Builder> internal__static_CLProtoMessages_ExcludeChannelPackageResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_DatabaseInformation__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.DatabaseInformation, global::CLProtoMessages.DatabaseInformation.Builder> internal__static_CLProtoMessages_DatabaseInformation__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_SoftwareInformation__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.SoftwareInformation, global::CLProtoMessages.SoftwareInformation.Builder> internal__static_CLProtoMessages_SoftwareInformation__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetUpdateInformationRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetUpdateInformationRequest, global::CLProtoMessages.GetUpdateInformationRequest.Builder> internal__static_CLProtoMessages_GetUpdateInformationRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetUpdateInformationResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetUpdateInformationResponse, global::CLProtoMessages.GetUpdateInformationResponse.Builder> internal__static_CLProtoMessages_GetUpdateInformationResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_UpdateInformationNotification__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.UpdateInformationNotification, global::CLProtoMessages.UpdateInformationNotification.Builder> internal__static_CLProtoMessages_UpdateInformationNotification__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_UpdateInformationResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.UpdateInformationResponse, global::CLProtoMessages.UpdateInformationResponse.Builder> internal__static_CLProtoMessages_UpdateInformationResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_UdpxyStatsRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.UdpxyStatsRequest, global::CLProtoMessages.UdpxyStatsRequest.Builder> internal__static_CLProtoMessages_UdpxyStatsRequest__FieldAccessorTable;
    /// <summary>
    /// The field name copies the type name UdpproxyStats exactly, with the same spelling and
    /// casing. Renaming the message type means renaming both of its fields and both type arguments
    /// of the table together, or the scheme no longer lines up.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_UdpproxyStats__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.UdpproxyStats, global::CLProtoMessages.UdpproxyStats.Builder> internal__static_CLProtoMessages_UdpproxyStats__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_UdpxyConnectionInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.UdpxyConnectionInfo, global::CLProtoMessages.UdpxyConnectionInfo.Builder> internal__static_CLProtoMessages_UdpxyConnectionInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_UdpxyStatsResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.UdpxyStatsResponse, global::CLProtoMessages.UdpxyStatsResponse.Builder> internal__static_CLProtoMessages_UdpxyStatsResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_PeerStb__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.PeerStb, global::CLProtoMessages.PeerStb.Builder> internal__static_CLProtoMessages_PeerStb__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_UpdatePeerListRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.UpdatePeerListRequest, global::CLProtoMessages.UpdatePeerListRequest.Builder> internal__static_CLProtoMessages_UpdatePeerListRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_UpdatePeerListResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.UpdatePeerListResponse, global::CLProtoMessages.UpdatePeerListResponse.Builder> internal__static_CLProtoMessages_UpdatePeerListResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_ScreenCaptureRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.ScreenCaptureRequest, global::CLProtoMessages.ScreenCaptureRequest.Builder> internal__static_CLProtoMessages_ScreenCaptureRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_ScreenCaptureResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.ScreenCaptureResponse, global::CLProtoMessages.ScreenCaptureResponse.Builder> internal__static_CLProtoMessages_ScreenCaptureResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_NetworkInterfaceCounts__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.NetworkInterfaceCounts, global::CLProtoMessages.NetworkInterfaceCounts.Builder> internal__static_CLProtoMessages_NetworkInterfaceCounts__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_NetworkCountsRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.NetworkCountsRequest, global::CLProtoMessages.NetworkCountsRequest.Builder> internal__static_CLProtoMessages_NetworkCountsRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_NetworkCountsResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.NetworkCountsResponse, global::CLProtoMessages.NetworkCountsResponse.Builder> internal__static_CLProtoMessages_NetworkCountsResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_LaunchSearchRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.LaunchSearchRequest, global::CLProtoMessages.LaunchSearchRequest.Builder> internal__static_CLProtoMessages_LaunchSearchRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_LaunchSearchResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.LaunchSearchResponse, global::CLProtoMessages.LaunchSearchResponse.Builder> internal__static_CLProtoMessages_LaunchSearchResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_OpenSshTunnelRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.OpenSshTunnelRequest, global::CLProtoMessages.OpenSshTunnelRequest.Builder> internal__static_CLProtoMessages_OpenSshTunnelRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_OpenSshTunnelResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.OpenSshTunnelResponse, global::CLProtoMessages.OpenSshTunnelResponse.Builder> internal__static_CLProtoMessages_OpenSshTunnelResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_CloseSshTunnelRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.CloseSshTunnelRequest, global::CLProtoMessages.CloseSshTunnelRequest.Builder> internal__static_CLProtoMessages_CloseSshTunnelRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_CloseSshTunnelResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.CloseSshTunnelResponse, global::CLProtoMessages.CloseSshTunnelResponse.Builder> internal__static_CLProtoMessages_CloseSshTunnelResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetSubscribedChannelPackagesRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetSubscribedChannelPackagesRequest, global::CLProtoMessages.GetSubscribedChannelPackagesRequest.Builder> internal__static_CLProtoMessages_GetSubscribedChannelPackagesRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetSubscribedChannelPackagesResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetSubscribedChannelPackagesResponse, global::CLProtoMessages.GetSubscribedChannelPackagesResponse.Builder> internal__static_CLProtoMessages_GetSubscribedChannelPackagesResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GeneralCounts__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GeneralCounts, global::CLProtoMessages.GeneralCounts.Builder> internal__static_CLProtoMessages_GeneralCounts__FieldAccessorTable;
    /// <summary>
    /// CLSocketCounts keeps its upper-case prefix inside the field name, because the scheme inserts
    /// the type name unchanged.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_CLSocketCounts__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.CLSocketCounts, global::CLProtoMessages.CLSocketCounts.Builder> internal__static_CLProtoMessages_CLSocketCounts__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_MemoryCounts__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.MemoryCounts, global::CLProtoMessages.MemoryCounts.Builder> internal__static_CLProtoMessages_MemoryCounts__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_AVCounts__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.AVCounts, global::CLProtoMessages.AVCounts.Builder> internal__static_CLProtoMessages_AVCounts__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetStbCountsRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetStbCountsRequest, global::CLProtoMessages.GetStbCountsRequest.Builder> internal__static_CLProtoMessages_GetStbCountsRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetStbCountsResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetStbCountsResponse, global::CLProtoMessages.GetStbCountsResponse.Builder> internal__static_CLProtoMessages_GetStbCountsResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetFileRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetFileRequest, global::CLProtoMessages.GetFileRequest.Builder> internal__static_CLProtoMessages_GetFileRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetFileResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetFileResponse, global::CLProtoMessages.GetFileResponse.Builder> internal__static_CLProtoMessages_GetFileResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetPeerListRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetPeerListRequest, global::CLProtoMessages.GetPeerListRequest.Builder> internal__static_CLProtoMessages_GetPeerListRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_GetPeerListResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.GetPeerListResponse, global::CLProtoMessages.GetPeerListResponse.Builder> internal__static_CLProtoMessages_GetPeerListResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_UniversalSearchRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.UniversalSearchRequest, global::CLProtoMessages.UniversalSearchRequest.Builder> internal__static_CLProtoMessages_UniversalSearchRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_UniversalSearchResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.UniversalSearchResponse, global::CLProtoMessages.UniversalSearchResponse.Builder> internal__static_CLProtoMessages_UniversalSearchResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_AddStbRootKeyRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.AddStbRootKeyRequest, global::CLProtoMessages.AddStbRootKeyRequest.Builder> internal__static_CLProtoMessages_AddStbRootKeyRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_AddStbRootKeyResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.AddStbRootKeyResponse, global::CLProtoMessages.AddStbRootKeyResponse.Builder> internal__static_CLProtoMessages_AddStbRootKeyResponse__FieldAccessorTable;
    /// <summary>
    /// CLProtoMessagesAPI is reached through global::CLProtoMessages, which is the namespace. It is
    /// therefore a separate type in that namespace, not a type nested inside this class, even
    /// though its name begins with the class name.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_CLProtoMessages_CLProtoMessagesAPI__Descriptor;
    /// <summary>
    /// This is the last of the 168 pairs. A new message type added after it needs both a descriptor
    /// field and a table field, named by the same scheme and typed on the new message and its
    /// Builder.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::CLProtoMessages.CLProtoMessagesAPI, global::CLProtoMessages.CLProtoMessagesAPI.Builder> internal__static_CLProtoMessages_CLProtoMessagesAPI__FieldAccessorTable;
    /// <summary>
    /// Unlike the internal fields above, this FileDescriptor is private, so only code inside the
    /// CLProtoMessages class can read or assign it. It has no initializer and holds null until
    /// assigned.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    #endregion
  }
}

#endregion Designer generated code
