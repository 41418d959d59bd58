/*
 * Reads a protocol buffer stream into the builder of the CLProtoMessagesAPI envelope, one tag at a
 * time, until the input ends or an end-group tag appears. Each tag picks a slot. Tags 10 through
 * 962 go up in steps of 8 and are embedded request, response or notification messages for fields 1
 * to 120. Tags 8002 and 8008 are a string error and an int32 error code. Any other tag, and any
 * field name not found in the name table, is kept in a lazily created unknown-field set. That set
 * is written back to UnknownFields only when parsing returns normally. An embedded field that
 * appears more than once is merged into what is already there, not replaced.
 */
namespace CLProtoMessages {

  public sealed partial class CLProtoMessagesAPI :
      global::IS.Protobuf.GeneratedMessage<CLProtoMessagesAPI, CLProtoMessagesAPI.Builder> {



    
    public sealed partial class Builder : global::IS.Protobuf.GeneratedBuilder<CLProtoMessagesAPI, Builder> {
  
     /// <summary>
     /// Merges fields from input into this builder and returns the same builder so calls can be
     /// chained. extensionRegistry is passed down to every nested ReadMessage and ParseUnknownField
     /// call, so nested messages and unknown fields resolve extensions against the same registry.
     /// If a nested read throws, the fields already assigned stay set on the builder, but unknown
     /// fields gathered during this call are lost, because they are only assigned at the two return
     /// points.
     /// </summary>
     public override Builder MergeFrom(global::IS.Protobuf.Interfaces.ICodedInputStream input, global::IS.Protobuf.ExtensionRegistry extensionRegistry) {
      // Called before any field is read or written, so every access to result in the loop below
      // happens after the builder's own preparation step.
      PrepareBuilder();
      // Stays null until the first unrecognised field turns up. An input made only of known fields
      // therefore never builds or reassigns UnknownFields.
      global::IS.Protobuf.UnknownFieldSet.Builder unknownFields = null;
      uint tag;
      string field_name;
      // ReadTag returning false is the normal end of input and leads to the final return.
      // field_name is filled only by inputs that name fields instead of numbering them; for plain
      // binary input it is expected to be null.
      while (input.ReadTag(out tag, out field_name)) {
        // A zero tag with a name means the input identified the field by name, so the name has to
        // be mapped to a numeric tag before the switch can route it.
        if(tag == 0 && field_name != null) {
          // Array.BinarySearch only finds names if _cLProtoMessagesAPIFieldNames is sorted in
          // ordinal order, and it must line up index by index with _cLProtoMessagesAPIFieldTags. A
          // negative result means no match.
          int field_ordinal = global::System.Array.BinarySearch(_cLProtoMessagesAPIFieldNames, field_name, global::System.StringComparer.Ordinal);
          // On a match, tag is swapped for the numeric tag at the same index. The name-based field
          // then follows exactly the same case in the switch as a binary one.
          if(field_ordinal >= 0)
            tag = _cLProtoMessagesAPIFieldTags[field_ordinal];
          else {
            // This creates the set lazily on the name path. It matches the check in the default
            // branch, so whichever path hits an unknown field first creates the set.
            if (unknownFields == null) {
              // Seeding from this.UnknownFields keeps unknown fields collected by earlier merges.
              // Without it, the Build at the end would throw those earlier fields away.
              unknownFields = global::IS.Protobuf.UnknownFieldSet.CreateBuilder(this.UnknownFields);
            }
            // tag is still 0 here. ParseUnknownField therefore gets the name so it can store or
            // skip the value for the unmatched field.
            ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
            // This skips the switch. Falling through with tag still 0 would reach case 0 and throw
            // InvalidTag for a field that was already consumed as unknown.
            continue;
          }
        }
        // Cases are matched by value, not by their order in the source, so default sitting above
        // the numbered cases does not change which case runs. Each numbered case is a full wire
        // tag, field number times 8 plus wire type. For example, 10 is field 1 with wire type 2
        // (length-delimited), and 8008 is field 1001 with wire type 0 (varint).
        switch (tag) {
          // Reached when a zero tag arrives with no field name, because the name lookup above is
          // skipped. A field number of 0 is not valid on the wire.
          case 0: {
            // Throwing ends the merge right away. The unknownFields gathered so far are not
            // written back, and fields set earlier in this call stay on the builder.
            throw global::IS.Protobuf.InvalidProtocolBufferException.InvalidTag();
          }
          // Handles every tag that no case lists. This covers field numbers 121 to 999 and above
          // 1001, and also known field numbers sent with an unexpected wire type. For example, tag
          // 8 is field 1 as a varint, not the 10 this code expects, so it lands here as unknown.
          default: {
            // When this message is read as a group, its end-group tag marks the end of the
            // message. Parsing stops here instead of reading on into the enclosing message's
            // fields.
            if (global::IS.Protobuf.WireFormat.IsEndGroupTag(tag)) {
              // The unknown fields collected so far have to be built and stored before the early
              // return, or they would be dropped.
              if (unknownFields != null) {
                this.UnknownFields = unknownFields.Build();
              }
              return this;
            }
            // This is the same lazy creation as on the name path, seeded from the existing unknown
            // fields so earlier merges are kept.
            if (unknownFields == null) {
              unknownFields = global::IS.Protobuf.UnknownFieldSet.CreateBuilder(this.UnknownFields);
            }
            // field_name is passed as well, so a named field that resolved to a tag with no case
            // is still recorded.
            ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
            break;
          }
          // Field 1: (10 - 2) / 8 = 1, wire type 2. Every message case down to tag 962 follows the
          // same pattern: build a fresh sub-builder, merge in any existing value, read the bytes,
          // then assign.
          case 10: {
            // A fresh builder is needed for each occurrence, because the nested message is rebuilt
            // from the existing value plus the new bytes.
            global::CLProtoMessages.DisplayOperatorMessageRequest.Builder subBuilder = global::CLProtoMessages.DisplayOperatorMessageRequest.CreateBuilder();
            // Checks the raw flag on result instead of a property, so merging happens only when
            // this field was already present. A second occurrence of field 1 in the stream then
            // adds to the first instead of replacing it.
            if (result.hasDisplayOperatorMessageRequest) {
              subBuilder.MergeFrom(DisplayOperatorMessageRequest);
            }
            // Reads the length prefix and then the embedded message's fields into subBuilder, up
            // to that length.
            input.ReadMessage(subBuilder, extensionRegistry);
            // BuildPartial builds without checking required fields, so an incomplete nested
            // message is still stored. The assignment goes through the builder property rather
            // than the raw field.
            DisplayOperatorMessageRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 2: (18 - 2) / 8 = 2. It is the response that pairs with the request in field 1.
          case 18: {
            global::CLProtoMessages.DisplayOperatorMessageResponse.Builder subBuilder = global::CLProtoMessages.DisplayOperatorMessageResponse.CreateBuilder();
            if (result.hasDisplayOperatorMessageResponse) {
              subBuilder.MergeFrom(DisplayOperatorMessageResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            DisplayOperatorMessageResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 3, tag 26.
          case 26: {
            global::CLProtoMessages.QueryAuthorizeRequest.Builder subBuilder = global::CLProtoMessages.QueryAuthorizeRequest.CreateBuilder();
            if (result.hasQueryAuthorizeRequest) {
              subBuilder.MergeFrom(QueryAuthorizeRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            QueryAuthorizeRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 4, tag 34. Merging keys off hasQueryAuthorizeResponse, so a repeated field 4
          // accumulates into one QueryAuthorizeResponse.
          case 34: {
            global::CLProtoMessages.QueryAuthorizeResponse.Builder subBuilder = global::CLProtoMessages.QueryAuthorizeResponse.CreateBuilder();
            if (result.hasQueryAuthorizeResponse) {
              subBuilder.MergeFrom(QueryAuthorizeResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            QueryAuthorizeResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 5, tag 42.
          case 42: {
            global::CLProtoMessages.SendStbGenericAuditRequest.Builder subBuilder = global::CLProtoMessages.SendStbGenericAuditRequest.CreateBuilder();
            if (result.hasSendStbGenericAuditRequest) {
              subBuilder.MergeFrom(SendStbGenericAuditRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            SendStbGenericAuditRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 6, tag 50.
          case 50: {
            global::CLProtoMessages.SendStbGenericAuditResponse.Builder subBuilder = global::CLProtoMessages.SendStbGenericAuditResponse.CreateBuilder();
            if (result.hasSendStbGenericAuditResponse) {
              subBuilder.MergeFrom(SendStbGenericAuditResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            SendStbGenericAuditResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 7, tag 58.
          case 58: {
            global::CLProtoMessages.ExecuteCommandsRequest.Builder subBuilder = global::CLProtoMessages.ExecuteCommandsRequest.CreateBuilder();
            if (result.hasExecuteCommandsRequest) {
              subBuilder.MergeFrom(ExecuteCommandsRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            ExecuteCommandsRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 8, tag 66.
          case 66: {
            global::CLProtoMessages.ExecuteCommandsResponse.Builder subBuilder = global::CLProtoMessages.ExecuteCommandsResponse.CreateBuilder();
            if (result.hasExecuteCommandsResponse) {
              subBuilder.MergeFrom(ExecuteCommandsResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            ExecuteCommandsResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 9, tag 74.
          case 74: {
            global::CLProtoMessages.UpdateSettingsRequest.Builder subBuilder = global::CLProtoMessages.UpdateSettingsRequest.CreateBuilder();
            if (result.hasUpdateSettingsRequest) {
              subBuilder.MergeFrom(UpdateSettingsRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            UpdateSettingsRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 10, tag 82.
          case 82: {
            global::CLProtoMessages.UpdateSettingsResponse.Builder subBuilder = global::CLProtoMessages.UpdateSettingsResponse.CreateBuilder();
            if (result.hasUpdateSettingsResponse) {
              subBuilder.MergeFrom(UpdateSettingsResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            UpdateSettingsResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 11, tag 90.
          case 90: {
            global::CLProtoMessages.CancelOperatorMessageRequest.Builder subBuilder = global::CLProtoMessages.CancelOperatorMessageRequest.CreateBuilder();
            if (result.hasCancelOperatorMessageRequest) {
              subBuilder.MergeFrom(CancelOperatorMessageRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            CancelOperatorMessageRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 12, tag 98.
          case 98: {
            global::CLProtoMessages.CancelOperatorMessageResponse.Builder subBuilder = global::CLProtoMessages.CancelOperatorMessageResponse.CreateBuilder();
            if (result.hasCancelOperatorMessageResponse) {
              subBuilder.MergeFrom(CancelOperatorMessageResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            CancelOperatorMessageResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 13, tag 106.
          case 106: {
            global::CLProtoMessages.RebootRequest.Builder subBuilder = global::CLProtoMessages.RebootRequest.CreateBuilder();
            if (result.hasRebootRequest) {
              subBuilder.MergeFrom(RebootRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            RebootRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 14, tag 114.
          case 114: {
            global::CLProtoMessages.RebootResponse.Builder subBuilder = global::CLProtoMessages.RebootResponse.CreateBuilder();
            if (result.hasRebootResponse) {
              subBuilder.MergeFrom(RebootResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            RebootResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 15, tag 122 = 15 * 8 + 2. This is the last tag small enough to fit in a one-byte
          // varint (at most 127).
          case 122: {
            global::CLProtoMessages.GetListOfSeriesRulesRequest.Builder subBuilder = global::CLProtoMessages.GetListOfSeriesRulesRequest.CreateBuilder();
            if (result.hasGetListOfSeriesRulesRequest) {
              subBuilder.MergeFrom(GetListOfSeriesRulesRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetListOfSeriesRulesRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 16, tag 130. From here on every tag needs two varint bytes on the wire; for
          // example, 130 is sent as 0x82 0x01.
          case 130: {
            global::CLProtoMessages.GetListOfSeriesRulesResponse.Builder subBuilder = global::CLProtoMessages.GetListOfSeriesRulesResponse.CreateBuilder();
            if (result.hasGetListOfSeriesRulesResponse) {
              subBuilder.MergeFrom(GetListOfSeriesRulesResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetListOfSeriesRulesResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 17, tag 138.
          case 138: {
            global::CLProtoMessages.GetListOfRecordingsRequest.Builder subBuilder = global::CLProtoMessages.GetListOfRecordingsRequest.CreateBuilder();
            if (result.hasGetListOfRecordingsRequest) {
              subBuilder.MergeFrom(GetListOfRecordingsRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetListOfRecordingsRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 18, tag 146.
          case 146: {
            global::CLProtoMessages.GetListOfRecordingsResponse.Builder subBuilder = global::CLProtoMessages.GetListOfRecordingsResponse.CreateBuilder();
            if (result.hasGetListOfRecordingsResponse) {
              subBuilder.MergeFrom(GetListOfRecordingsResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetListOfRecordingsResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 19, tag 154.
          case 154: {
            global::CLProtoMessages.GetRecordingRequest.Builder subBuilder = global::CLProtoMessages.GetRecordingRequest.CreateBuilder();
            if (result.hasGetRecordingRequest) {
              subBuilder.MergeFrom(GetRecordingRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetRecordingRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 20, tag 162.
          case 162: {
            global::CLProtoMessages.GetRecordingResponse.Builder subBuilder = global::CLProtoMessages.GetRecordingResponse.CreateBuilder();
            if (result.hasGetRecordingResponse) {
              subBuilder.MergeFrom(GetRecordingResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetRecordingResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 21, tag 170.
          case 170: {
            global::CLProtoMessages.AddRecordingRequest.Builder subBuilder = global::CLProtoMessages.AddRecordingRequest.CreateBuilder();
            if (result.hasAddRecordingRequest) {
              subBuilder.MergeFrom(AddRecordingRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            AddRecordingRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 22, tag 178.
          case 178: {
            global::CLProtoMessages.AddRecordingResponse.Builder subBuilder = global::CLProtoMessages.AddRecordingResponse.CreateBuilder();
            if (result.hasAddRecordingResponse) {
              subBuilder.MergeFrom(AddRecordingResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            AddRecordingResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 23, tag 186.
          case 186: {
            global::CLProtoMessages.UpdateRecordingRequest.Builder subBuilder = global::CLProtoMessages.UpdateRecordingRequest.CreateBuilder();
            if (result.hasUpdateRecordingRequest) {
              subBuilder.MergeFrom(UpdateRecordingRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            UpdateRecordingRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 24, tag 194.
          case 194: {
            global::CLProtoMessages.UpdateRecordingResponse.Builder subBuilder = global::CLProtoMessages.UpdateRecordingResponse.CreateBuilder();
            if (result.hasUpdateRecordingResponse) {
              subBuilder.MergeFrom(UpdateRecordingResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            UpdateRecordingResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 25, tag 202.
          case 202: {
            global::CLProtoMessages.DeleteRecordingRequest.Builder subBuilder = global::CLProtoMessages.DeleteRecordingRequest.CreateBuilder();
            if (result.hasDeleteRecordingRequest) {
              subBuilder.MergeFrom(DeleteRecordingRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            DeleteRecordingRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 26, tag 210.
          case 210: {
            global::CLProtoMessages.DeleteRecordingResponse.Builder subBuilder = global::CLProtoMessages.DeleteRecordingResponse.CreateBuilder();
            if (result.hasDeleteRecordingResponse) {
              subBuilder.MergeFrom(DeleteRecordingResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            DeleteRecordingResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 27, tag 218.
          case 218: {
            global::CLProtoMessages.AddSeriesRuleRequest.Builder subBuilder = global::CLProtoMessages.AddSeriesRuleRequest.CreateBuilder();
            if (result.hasAddSeriesRuleRequest) {
              subBuilder.MergeFrom(AddSeriesRuleRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            AddSeriesRuleRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 28, tag 226.
          case 226: {
            global::CLProtoMessages.AddSeriesRuleResponse.Builder subBuilder = global::CLProtoMessages.AddSeriesRuleResponse.CreateBuilder();
            if (result.hasAddSeriesRuleResponse) {
              subBuilder.MergeFrom(AddSeriesRuleResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            AddSeriesRuleResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 29, tag 234.
          case 234: {
            global::CLProtoMessages.UpdateSeriesRuleRequest.Builder subBuilder = global::CLProtoMessages.UpdateSeriesRuleRequest.CreateBuilder();
            if (result.hasUpdateSeriesRuleRequest) {
              subBuilder.MergeFrom(UpdateSeriesRuleRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            UpdateSeriesRuleRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 30, tag 242.
          case 242: {
            global::CLProtoMessages.UpdateSeriesRuleResponse.Builder subBuilder = global::CLProtoMessages.UpdateSeriesRuleResponse.CreateBuilder();
            if (result.hasUpdateSeriesRuleResponse) {
              subBuilder.MergeFrom(UpdateSeriesRuleResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            UpdateSeriesRuleResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 31, tag 250.
          case 250: {
            global::CLProtoMessages.DeleteSeriesRuleRequest.Builder subBuilder = global::CLProtoMessages.DeleteSeriesRuleRequest.CreateBuilder();
            if (result.hasDeleteSeriesRuleRequest) {
              subBuilder.MergeFrom(DeleteSeriesRuleRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            DeleteSeriesRuleRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 32, tag 258.
          case 258: {
            global::CLProtoMessages.DeleteSeriesRuleResponse.Builder subBuilder = global::CLProtoMessages.DeleteSeriesRuleResponse.CreateBuilder();
            if (result.hasDeleteSeriesRuleResponse) {
              subBuilder.MergeFrom(DeleteSeriesRuleResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            DeleteSeriesRuleResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 33, tag 266.
          case 266: {
            global::CLProtoMessages.UpdateSeriesRulePrioritiesRequest.Builder subBuilder = global::CLProtoMessages.UpdateSeriesRulePrioritiesRequest.CreateBuilder();
            if (result.hasUpdateSeriesRulePrioritiesRequest) {
              subBuilder.MergeFrom(UpdateSeriesRulePrioritiesRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            UpdateSeriesRulePrioritiesRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 34, tag 274.
          case 274: {
            global::CLProtoMessages.UpdateSeriesRulePrioritiesResponse.Builder subBuilder = global::CLProtoMessages.UpdateSeriesRulePrioritiesResponse.CreateBuilder();
            if (result.hasUpdateSeriesRulePrioritiesResponse) {
              subBuilder.MergeFrom(UpdateSeriesRulePrioritiesResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            UpdateSeriesRulePrioritiesResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 35, tag 282.
          case 282: {
            global::CLProtoMessages.AddFolderRequest.Builder subBuilder = global::CLProtoMessages.AddFolderRequest.CreateBuilder();
            if (result.hasAddFolderRequest) {
              subBuilder.MergeFrom(AddFolderRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            AddFolderRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 36, tag 290.
          case 290: {
            global::CLProtoMessages.AddFolderResponse.Builder subBuilder = global::CLProtoMessages.AddFolderResponse.CreateBuilder();
            if (result.hasAddFolderResponse) {
              subBuilder.MergeFrom(AddFolderResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            AddFolderResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 37, tag 298.
          case 298: {
            global::CLProtoMessages.DeleteFolderRequest.Builder subBuilder = global::CLProtoMessages.DeleteFolderRequest.CreateBuilder();
            if (result.hasDeleteFolderRequest) {
              subBuilder.MergeFrom(DeleteFolderRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            DeleteFolderRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 38, tag 306.
          case 306: {
            global::CLProtoMessages.DeleteFolderResponse.Builder subBuilder = global::CLProtoMessages.DeleteFolderResponse.CreateBuilder();
            if (result.hasDeleteFolderResponse) {
              subBuilder.MergeFrom(DeleteFolderResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            DeleteFolderResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 39, tag 314.
          case 314: {
            global::CLProtoMessages.GetListOfFoldersRequest.Builder subBuilder = global::CLProtoMessages.GetListOfFoldersRequest.CreateBuilder();
            if (result.hasGetListOfFoldersRequest) {
              subBuilder.MergeFrom(GetListOfFoldersRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetListOfFoldersRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 40, tag 322.
          case 322: {
            global::CLProtoMessages.GetListOfFoldersResponse.Builder subBuilder = global::CLProtoMessages.GetListOfFoldersResponse.CreateBuilder();
            if (result.hasGetListOfFoldersResponse) {
              subBuilder.MergeFrom(GetListOfFoldersResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetListOfFoldersResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 41, tag 330.
          case 330: {
            global::CLProtoMessages.RenameFolderRequest.Builder subBuilder = global::CLProtoMessages.RenameFolderRequest.CreateBuilder();
            if (result.hasRenameFolderRequest) {
              subBuilder.MergeFrom(RenameFolderRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            RenameFolderRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 42, tag 338.
          case 338: {
            global::CLProtoMessages.RenameFolderResponse.Builder subBuilder = global::CLProtoMessages.RenameFolderResponse.CreateBuilder();
            if (result.hasRenameFolderResponse) {
              subBuilder.MergeFrom(RenameFolderResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            RenameFolderResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 43, tag 346.
          case 346: {
            global::CLProtoMessages.AudioTranscriptionRequest.Builder subBuilder = global::CLProtoMessages.AudioTranscriptionRequest.CreateBuilder();
            if (result.hasAudioTranscriptionRequest) {
              subBuilder.MergeFrom(AudioTranscriptionRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            AudioTranscriptionRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 44, tag 354.
          case 354: {
            global::CLProtoMessages.AudioTranscriptionResponse.Builder subBuilder = global::CLProtoMessages.AudioTranscriptionResponse.CreateBuilder();
            if (result.hasAudioTranscriptionResponse) {
              subBuilder.MergeFrom(AudioTranscriptionResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            AudioTranscriptionResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 45, tag 362.
          case 362: {
            global::CLProtoMessages.ChannelStatisticsQueryRequest.Builder subBuilder = global::CLProtoMessages.ChannelStatisticsQueryRequest.CreateBuilder();
            if (result.hasChannelStatisticsQueryRequest) {
              subBuilder.MergeFrom(ChannelStatisticsQueryRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            ChannelStatisticsQueryRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 46, tag 370.
          case 370: {
            global::CLProtoMessages.ChannelStatisticsQueryResponse.Builder subBuilder = global::CLProtoMessages.ChannelStatisticsQueryResponse.CreateBuilder();
            if (result.hasChannelStatisticsQueryResponse) {
              subBuilder.MergeFrom(ChannelStatisticsQueryResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            ChannelStatisticsQueryResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 47, tag 378.
          case 378: {
            global::CLProtoMessages.GetChannelStatisticsRequest.Builder subBuilder = global::CLProtoMessages.GetChannelStatisticsRequest.CreateBuilder();
            if (result.hasGetChannelStatisticsRequest) {
              subBuilder.MergeFrom(GetChannelStatisticsRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetChannelStatisticsRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 48, tag 386.
          case 386: {
            global::CLProtoMessages.GetChannelStatisticsResponse.Builder subBuilder = global::CLProtoMessages.GetChannelStatisticsResponse.CreateBuilder();
            if (result.hasGetChannelStatisticsResponse) {
              subBuilder.MergeFrom(GetChannelStatisticsResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetChannelStatisticsResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 49, tag 394.
          case 394: {
            global::CLProtoMessages.UpdateSeriesRuleChannelRequest.Builder subBuilder = global::CLProtoMessages.UpdateSeriesRuleChannelRequest.CreateBuilder();
            if (result.hasUpdateSeriesRuleChannelRequest) {
              subBuilder.MergeFrom(UpdateSeriesRuleChannelRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            UpdateSeriesRuleChannelRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 50, tag 402.
          case 402: {
            global::CLProtoMessages.UpdateSeriesRuleChannelResponse.Builder subBuilder = global::CLProtoMessages.UpdateSeriesRuleChannelResponse.CreateBuilder();
            if (result.hasUpdateSeriesRuleChannelResponse) {
              subBuilder.MergeFrom(UpdateSeriesRuleChannelResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            UpdateSeriesRuleChannelResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 51, tag 410.
          case 410: {
            global::CLProtoMessages.GetPlatformVolumeRequest.Builder subBuilder = global::CLProtoMessages.GetPlatformVolumeRequest.CreateBuilder();
            if (result.hasGetPlatformVolumeRequest) {
              subBuilder.MergeFrom(GetPlatformVolumeRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetPlatformVolumeRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 52, tag 418.
          case 418: {
            global::CLProtoMessages.GetPlatformVolumeResponse.Builder subBuilder = global::CLProtoMessages.GetPlatformVolumeResponse.CreateBuilder();
            if (result.hasGetPlatformVolumeResponse) {
              subBuilder.MergeFrom(GetPlatformVolumeResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetPlatformVolumeResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 53, tag 426.
          case 426: {
            global::CLProtoMessages.SetPlatformVolumeRequest.Builder subBuilder = global::CLProtoMessages.SetPlatformVolumeRequest.CreateBuilder();
            if (result.hasSetPlatformVolumeRequest) {
              subBuilder.MergeFrom(SetPlatformVolumeRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            SetPlatformVolumeRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 54, tag 434.
          case 434: {
            global::CLProtoMessages.SetPlatformVolumeResponse.Builder subBuilder = global::CLProtoMessages.SetPlatformVolumeResponse.CreateBuilder();
            if (result.hasSetPlatformVolumeResponse) {
              subBuilder.MergeFrom(SetPlatformVolumeResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            SetPlatformVolumeResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 55, tag 442.
          case 442: {
            global::CLProtoMessages.GetFreeDiskSpaceRequest.Builder subBuilder = global::CLProtoMessages.GetFreeDiskSpaceRequest.CreateBuilder();
            if (result.hasGetFreeDiskSpaceRequest) {
              subBuilder.MergeFrom(GetFreeDiskSpaceRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetFreeDiskSpaceRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 56, tag 450.
          case 450: {
            global::CLProtoMessages.GetFreeDiskSpaceResponse.Builder subBuilder = global::CLProtoMessages.GetFreeDiskSpaceResponse.CreateBuilder();
            if (result.hasGetFreeDiskSpaceResponse) {
              subBuilder.MergeFrom(GetFreeDiskSpaceResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetFreeDiskSpaceResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 57, tag 458.
          case 458: {
            global::CLProtoMessages.ScanWifiAccessPointsRequest.Builder subBuilder = global::CLProtoMessages.ScanWifiAccessPointsRequest.CreateBuilder();
            if (result.hasScanWifiAccessPointsRequest) {
              subBuilder.MergeFrom(ScanWifiAccessPointsRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            ScanWifiAccessPointsRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 58, tag 466.
          case 466: {
            global::CLProtoMessages.ScanWifiAccessPointsResponse.Builder subBuilder = global::CLProtoMessages.ScanWifiAccessPointsResponse.CreateBuilder();
            if (result.hasScanWifiAccessPointsResponse) {
              subBuilder.MergeFrom(ScanWifiAccessPointsResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            ScanWifiAccessPointsResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 59, tag 474.
          case 474: {
            global::CLProtoMessages.GetWifiConnectionInfoRequest.Builder subBuilder = global::CLProtoMessages.GetWifiConnectionInfoRequest.CreateBuilder();
            if (result.hasGetWifiConnectionInfoRequest) {
              subBuilder.MergeFrom(GetWifiConnectionInfoRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetWifiConnectionInfoRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 60, tag 482.
          case 482: {
            global::CLProtoMessages.GetWifiConnectionInfoResponse.Builder subBuilder = global::CLProtoMessages.GetWifiConnectionInfoResponse.CreateBuilder();
            if (result.hasGetWifiConnectionInfoResponse) {
              subBuilder.MergeFrom(GetWifiConnectionInfoResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetWifiConnectionInfoResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 61, tag 490.
          case 490: {
            global::CLProtoMessages.DisplayCallerIdRequest.Builder subBuilder = global::CLProtoMessages.DisplayCallerIdRequest.CreateBuilder();
            if (result.hasDisplayCallerIdRequest) {
              subBuilder.MergeFrom(DisplayCallerIdRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            DisplayCallerIdRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 62, tag 498.
          case 498: {
            global::CLProtoMessages.DisplayCallerIdResponse.Builder subBuilder = global::CLProtoMessages.DisplayCallerIdResponse.CreateBuilder();
            if (result.hasDisplayCallerIdResponse) {
              subBuilder.MergeFrom(DisplayCallerIdResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            DisplayCallerIdResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 63, tag 506.
          case 506: {
            global::CLProtoMessages.DisplayVoicemailIndicatorRequest.Builder subBuilder = global::CLProtoMessages.DisplayVoicemailIndicatorRequest.CreateBuilder();
            if (result.hasDisplayVoicemailIndicatorRequest) {
              subBuilder.MergeFrom(DisplayVoicemailIndicatorRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            DisplayVoicemailIndicatorRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 64, tag 514.
          case 514: {
            global::CLProtoMessages.DisplayVoicemailIndicatorResponse.Builder subBuilder = global::CLProtoMessages.DisplayVoicemailIndicatorResponse.CreateBuilder();
            if (result.hasDisplayVoicemailIndicatorResponse) {
              subBuilder.MergeFrom(DisplayVoicemailIndicatorResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            DisplayVoicemailIndicatorResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 65, tag 522.
          case 522: {
            global::CLProtoMessages.SetRemoteLoggingRequest.Builder subBuilder = global::CLProtoMessages.SetRemoteLoggingRequest.CreateBuilder();
            if (result.hasSetRemoteLoggingRequest) {
              subBuilder.MergeFrom(SetRemoteLoggingRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            SetRemoteLoggingRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 66, tag 530.
          case 530: {
            global::CLProtoMessages.SetRemoteLoggingResponse.Builder subBuilder = global::CLProtoMessages.SetRemoteLoggingResponse.CreateBuilder();
            if (result.hasSetRemoteLoggingResponse) {
              subBuilder.MergeFrom(SetRemoteLoggingResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            SetRemoteLoggingResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 67, tag 538. The value is built with GetListOfWeatherStationsRequest's builder,
          // but the presence flag and the property used are the ones named
          // GetListOfStationRequest. A change to either name has to keep the two in step.
          case 538: {
            global::CLProtoMessages.GetListOfWeatherStationsRequest.Builder subBuilder = global::CLProtoMessages.GetListOfWeatherStationsRequest.CreateBuilder();
            if (result.hasGetListOfStationRequest) {
              subBuilder.MergeFrom(GetListOfStationRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetListOfStationRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 68, tag 546. Like field 67, it builds GetListOfWeatherStationsResponse and
          // stores it through GetListOfStationResponse.
          case 546: {
            global::CLProtoMessages.GetListOfWeatherStationsResponse.Builder subBuilder = global::CLProtoMessages.GetListOfWeatherStationsResponse.CreateBuilder();
            if (result.hasGetListOfStationResponse) {
              subBuilder.MergeFrom(GetListOfStationResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetListOfStationResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 69, tag 554.
          case 554: {
            global::CLProtoMessages.GetWeatherUpdateRequest.Builder subBuilder = global::CLProtoMessages.GetWeatherUpdateRequest.CreateBuilder();
            if (result.hasGetWeatherUpdateRequest) {
              subBuilder.MergeFrom(GetWeatherUpdateRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetWeatherUpdateRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 70, tag 562.
          case 562: {
            global::CLProtoMessages.GetWeatherUpdateResponse.Builder subBuilder = global::CLProtoMessages.GetWeatherUpdateResponse.CreateBuilder();
            if (result.hasGetWeatherUpdateResponse) {
              subBuilder.MergeFrom(GetWeatherUpdateResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetWeatherUpdateResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 71, tag 570.
          case 570: {
            global::CLProtoMessages.GetRadarImageRequest.Builder subBuilder = global::CLProtoMessages.GetRadarImageRequest.CreateBuilder();
            if (result.hasGetRadarImageRequest) {
              subBuilder.MergeFrom(GetRadarImageRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetRadarImageRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 72, tag 578.
          case 578: {
            global::CLProtoMessages.GetRadarImageResponse.Builder subBuilder = global::CLProtoMessages.GetRadarImageResponse.CreateBuilder();
            if (result.hasGetRadarImageResponse) {
              subBuilder.MergeFrom(GetRadarImageResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetRadarImageResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 73, tag 586.
          case 586: {
            global::CLProtoMessages.GetGenericAuditRequest.Builder subBuilder = global::CLProtoMessages.GetGenericAuditRequest.CreateBuilder();
            if (result.hasGetGenericAuditRequest) {
              subBuilder.MergeFrom(GetGenericAuditRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetGenericAuditRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 74, tag 594.
          case 594: {
            global::CLProtoMessages.GetGenericAuditResponse.Builder subBuilder = global::CLProtoMessages.GetGenericAuditResponse.CreateBuilder();
            if (result.hasGetGenericAuditResponse) {
              subBuilder.MergeFrom(GetGenericAuditResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetGenericAuditResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 75, tag 602.
          case 602: {
            global::CLProtoMessages.GetSettingsRequest.Builder subBuilder = global::CLProtoMessages.GetSettingsRequest.CreateBuilder();
            if (result.hasGetSettingsRequest) {
              subBuilder.MergeFrom(GetSettingsRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetSettingsRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 76, tag 610.
          case 610: {
            global::CLProtoMessages.GetSettingsResponse.Builder subBuilder = global::CLProtoMessages.GetSettingsResponse.CreateBuilder();
            if (result.hasGetSettingsResponse) {
              subBuilder.MergeFrom(GetSettingsResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetSettingsResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 77, tag 618. It carries a notification instead of a request, and field 78
          // carries the matching response.
          case 618: {
            global::CLProtoMessages.SettingsUpdatedNotification.Builder subBuilder = global::CLProtoMessages.SettingsUpdatedNotification.CreateBuilder();
            if (result.hasSettingsUpdatedNotification) {
              subBuilder.MergeFrom(SettingsUpdatedNotification);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            SettingsUpdatedNotification = subBuilder.BuildPartial();
            break;
          }
          // Field 78, tag 626.
          case 626: {
            global::CLProtoMessages.SettingsUpdatedResponse.Builder subBuilder = global::CLProtoMessages.SettingsUpdatedResponse.CreateBuilder();
            if (result.hasSettingsUpdatedResponse) {
              subBuilder.MergeFrom(SettingsUpdatedResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            SettingsUpdatedResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 79, tag 634.
          case 634: {
            global::CLProtoMessages.VirtualRemoteMessage.Builder subBuilder = global::CLProtoMessages.VirtualRemoteMessage.CreateBuilder();
            if (result.hasVirtualRemoteMessage) {
              subBuilder.MergeFrom(VirtualRemoteMessage);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            VirtualRemoteMessage = subBuilder.BuildPartial();
            break;
          }
          // Field 80, tag 642.
          case 642: {
            global::CLProtoMessages.VirtualRemoteResponse.Builder subBuilder = global::CLProtoMessages.VirtualRemoteResponse.CreateBuilder();
            if (result.hasVirtualRemoteResponse) {
              subBuilder.MergeFrom(VirtualRemoteResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            VirtualRemoteResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 81, tag 650.
          case 650: {
            global::CLProtoMessages.AuthorizationStatusRequest.Builder subBuilder = global::CLProtoMessages.AuthorizationStatusRequest.CreateBuilder();
            if (result.hasAuthorizationStatusRequest) {
              subBuilder.MergeFrom(AuthorizationStatusRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            AuthorizationStatusRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 82, tag 658.
          case 658: {
            global::CLProtoMessages.AuthorizationStatusResponse.Builder subBuilder = global::CLProtoMessages.AuthorizationStatusResponse.CreateBuilder();
            if (result.hasAuthorizationStatusResponse) {
              subBuilder.MergeFrom(AuthorizationStatusResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            AuthorizationStatusResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 83, tag 666.
          case 666: {
            global::CLProtoMessages.NewAuthorizationRequest.Builder subBuilder = global::CLProtoMessages.NewAuthorizationRequest.CreateBuilder();
            if (result.hasNewAuthorizationRequest) {
              subBuilder.MergeFrom(NewAuthorizationRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            NewAuthorizationRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 84, tag 674.
          case 674: {
            global::CLProtoMessages.NewAuthorizationResponse.Builder subBuilder = global::CLProtoMessages.NewAuthorizationResponse.CreateBuilder();
            if (result.hasNewAuthorizationResponse) {
              subBuilder.MergeFrom(NewAuthorizationResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            NewAuthorizationResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 85, tag 682.
          case 682: {
            global::CLProtoMessages.UpdateAuthorizationRequest.Builder subBuilder = global::CLProtoMessages.UpdateAuthorizationRequest.CreateBuilder();
            if (result.hasUpdateAuthorizationRequest) {
              subBuilder.MergeFrom(UpdateAuthorizationRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            UpdateAuthorizationRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 86, tag 690.
          case 690: {
            global::CLProtoMessages.UpdateAuthorizationResponse.Builder subBuilder = global::CLProtoMessages.UpdateAuthorizationResponse.CreateBuilder();
            if (result.hasUpdateAuthorizationResponse) {
              subBuilder.MergeFrom(UpdateAuthorizationResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            UpdateAuthorizationResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 87, tag 698.
          case 698: {
            global::CLProtoMessages.ExcludeChannelPackageRequest.Builder subBuilder = global::CLProtoMessages.ExcludeChannelPackageRequest.CreateBuilder();
            if (result.hasExcludeChannelPackageRequest) {
              subBuilder.MergeFrom(ExcludeChannelPackageRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            ExcludeChannelPackageRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 88, tag 706.
          case 706: {
            global::CLProtoMessages.ExcludeChannelPackageResponse.Builder subBuilder = global::CLProtoMessages.ExcludeChannelPackageResponse.CreateBuilder();
            if (result.hasExcludeChannelPackageResponse) {
              subBuilder.MergeFrom(ExcludeChannelPackageResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            ExcludeChannelPackageResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 89, tag 714.
          case 714: {
            global::CLProtoMessages.GetUpdateInformationRequest.Builder subBuilder = global::CLProtoMessages.GetUpdateInformationRequest.CreateBuilder();
            if (result.hasGetUpdateInformationRequest) {
              subBuilder.MergeFrom(GetUpdateInformationRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetUpdateInformationRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 90, tag 722.
          case 722: {
            global::CLProtoMessages.GetUpdateInformationResponse.Builder subBuilder = global::CLProtoMessages.GetUpdateInformationResponse.CreateBuilder();
            if (result.hasGetUpdateInformationResponse) {
              subBuilder.MergeFrom(GetUpdateInformationResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetUpdateInformationResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 91, tag 730. It is a notification, paired with the response in field 92.
          case 730: {
            global::CLProtoMessages.UpdateInformationNotification.Builder subBuilder = global::CLProtoMessages.UpdateInformationNotification.CreateBuilder();
            if (result.hasUpdateInformationNotification) {
              subBuilder.MergeFrom(UpdateInformationNotification);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            UpdateInformationNotification = subBuilder.BuildPartial();
            break;
          }
          // Field 92, tag 738.
          case 738: {
            global::CLProtoMessages.UpdateInformationResponse.Builder subBuilder = global::CLProtoMessages.UpdateInformationResponse.CreateBuilder();
            if (result.hasUpdateInformationResponse) {
              subBuilder.MergeFrom(UpdateInformationResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            UpdateInformationResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 93, tag 746.
          case 746: {
            global::CLProtoMessages.UdpxyStatsRequest.Builder subBuilder = global::CLProtoMessages.UdpxyStatsRequest.CreateBuilder();
            if (result.hasUdpxyStatsRequest) {
              subBuilder.MergeFrom(UdpxyStatsRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            UdpxyStatsRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 94, tag 754.
          case 754: {
            global::CLProtoMessages.UdpxyStatsResponse.Builder subBuilder = global::CLProtoMessages.UdpxyStatsResponse.CreateBuilder();
            if (result.hasUdpxyStatsResponse) {
              subBuilder.MergeFrom(UdpxyStatsResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            UdpxyStatsResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 95, tag 762.
          case 762: {
            global::CLProtoMessages.UpdatePeerListRequest.Builder subBuilder = global::CLProtoMessages.UpdatePeerListRequest.CreateBuilder();
            if (result.hasUpdatePeerListRequest) {
              subBuilder.MergeFrom(UpdatePeerListRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            UpdatePeerListRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 96, tag 770.
          case 770: {
            global::CLProtoMessages.UpdatePeerListResponse.Builder subBuilder = global::CLProtoMessages.UpdatePeerListResponse.CreateBuilder();
            if (result.hasUpdatePeerListResponse) {
              subBuilder.MergeFrom(UpdatePeerListResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            UpdatePeerListResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 97, tag 778.
          case 778: {
            global::CLProtoMessages.ScreenCaptureRequest.Builder subBuilder = global::CLProtoMessages.ScreenCaptureRequest.CreateBuilder();
            if (result.hasScreenCaptureRequest) {
              subBuilder.MergeFrom(ScreenCaptureRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            ScreenCaptureRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 98, tag 786.
          case 786: {
            global::CLProtoMessages.ScreenCaptureResponse.Builder subBuilder = global::CLProtoMessages.ScreenCaptureResponse.CreateBuilder();
            if (result.hasScreenCaptureResponse) {
              subBuilder.MergeFrom(ScreenCaptureResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            ScreenCaptureResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 99, tag 794. The value is built with NetworkCountsRequest's builder and stored
          // through GetNetworkCountsRequest, with the presence check on
          // hasGetNetworkCountsRequest.
          case 794: {
            global::CLProtoMessages.NetworkCountsRequest.Builder subBuilder = global::CLProtoMessages.NetworkCountsRequest.CreateBuilder();
            if (result.hasGetNetworkCountsRequest) {
              subBuilder.MergeFrom(GetNetworkCountsRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetNetworkCountsRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 100, tag 802. It is built with NetworkCountsResponse's builder and stored
          // through GetNetworkCountsResponse.
          case 802: {
            global::CLProtoMessages.NetworkCountsResponse.Builder subBuilder = global::CLProtoMessages.NetworkCountsResponse.CreateBuilder();
            if (result.hasGetNetworkCountsResponse) {
              subBuilder.MergeFrom(GetNetworkCountsResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetNetworkCountsResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 101, tag 810.
          case 810: {
            global::CLProtoMessages.LaunchSearchRequest.Builder subBuilder = global::CLProtoMessages.LaunchSearchRequest.CreateBuilder();
            if (result.hasLaunchSearchRequest) {
              subBuilder.MergeFrom(LaunchSearchRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            LaunchSearchRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 102, tag 818.
          case 818: {
            global::CLProtoMessages.LaunchSearchResponse.Builder subBuilder = global::CLProtoMessages.LaunchSearchResponse.CreateBuilder();
            if (result.hasLaunchSearchResponse) {
              subBuilder.MergeFrom(LaunchSearchResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            LaunchSearchResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 103, tag 826.
          case 826: {
            global::CLProtoMessages.OpenSshTunnelRequest.Builder subBuilder = global::CLProtoMessages.OpenSshTunnelRequest.CreateBuilder();
            if (result.hasOpenSshTunnelRequest) {
              subBuilder.MergeFrom(OpenSshTunnelRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            OpenSshTunnelRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 104, tag 834.
          case 834: {
            global::CLProtoMessages.OpenSshTunnelResponse.Builder subBuilder = global::CLProtoMessages.OpenSshTunnelResponse.CreateBuilder();
            if (result.hasOpenSshTunnelResponse) {
              subBuilder.MergeFrom(OpenSshTunnelResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            OpenSshTunnelResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 105, tag 842.
          case 842: {
            global::CLProtoMessages.CloseSshTunnelRequest.Builder subBuilder = global::CLProtoMessages.CloseSshTunnelRequest.CreateBuilder();
            if (result.hasCloseSshTunnelRequest) {
              subBuilder.MergeFrom(CloseSshTunnelRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            CloseSshTunnelRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 106, tag 850.
          case 850: {
            global::CLProtoMessages.CloseSshTunnelResponse.Builder subBuilder = global::CLProtoMessages.CloseSshTunnelResponse.CreateBuilder();
            if (result.hasCloseSshTunnelResponse) {
              subBuilder.MergeFrom(CloseSshTunnelResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            CloseSshTunnelResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 107, tag 858.
          case 858: {
            global::CLProtoMessages.GetSubscribedChannelPackagesRequest.Builder subBuilder = global::CLProtoMessages.GetSubscribedChannelPackagesRequest.CreateBuilder();
            if (result.hasGetSubscribedChannelPackagesRequest) {
              subBuilder.MergeFrom(GetSubscribedChannelPackagesRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetSubscribedChannelPackagesRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 108, tag 866.
          case 866: {
            global::CLProtoMessages.GetSubscribedChannelPackagesResponse.Builder subBuilder = global::CLProtoMessages.GetSubscribedChannelPackagesResponse.CreateBuilder();
            if (result.hasGetSubscribedChannelPackagesResponse) {
              subBuilder.MergeFrom(GetSubscribedChannelPackagesResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetSubscribedChannelPackagesResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 109, tag 874.
          case 874: {
            global::CLProtoMessages.GetStbCountsRequest.Builder subBuilder = global::CLProtoMessages.GetStbCountsRequest.CreateBuilder();
            if (result.hasGetStbCountsRequest) {
              subBuilder.MergeFrom(GetStbCountsRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetStbCountsRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 110, tag 882.
          case 882: {
            global::CLProtoMessages.GetStbCountsResponse.Builder subBuilder = global::CLProtoMessages.GetStbCountsResponse.CreateBuilder();
            if (result.hasGetStbCountsResponse) {
              subBuilder.MergeFrom(GetStbCountsResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetStbCountsResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 111, tag 890.
          case 890: {
            global::CLProtoMessages.GetFileRequest.Builder subBuilder = global::CLProtoMessages.GetFileRequest.CreateBuilder();
            if (result.hasGetFileRequest) {
              subBuilder.MergeFrom(GetFileRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetFileRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 112, tag 898.
          case 898: {
            global::CLProtoMessages.GetFileResponse.Builder subBuilder = global::CLProtoMessages.GetFileResponse.CreateBuilder();
            if (result.hasGetFileResponse) {
              subBuilder.MergeFrom(GetFileResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetFileResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 113, tag 906.
          case 906: {
            global::CLProtoMessages.GetPeerListRequest.Builder subBuilder = global::CLProtoMessages.GetPeerListRequest.CreateBuilder();
            if (result.hasGetPeerListRequest) {
              subBuilder.MergeFrom(GetPeerListRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetPeerListRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 114, tag 914.
          case 914: {
            global::CLProtoMessages.GetPeerListResponse.Builder subBuilder = global::CLProtoMessages.GetPeerListResponse.CreateBuilder();
            if (result.hasGetPeerListResponse) {
              subBuilder.MergeFrom(GetPeerListResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GetPeerListResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 115, tag 922.
          case 922: {
            global::CLProtoMessages.UniversalSearchRequest.Builder subBuilder = global::CLProtoMessages.UniversalSearchRequest.CreateBuilder();
            if (result.hasUniversalSearchRequest) {
              subBuilder.MergeFrom(UniversalSearchRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            UniversalSearchRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 116, tag 930.
          case 930: {
            global::CLProtoMessages.UniversalSearchResponse.Builder subBuilder = global::CLProtoMessages.UniversalSearchResponse.CreateBuilder();
            if (result.hasUniversalSearchResponse) {
              subBuilder.MergeFrom(UniversalSearchResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            UniversalSearchResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 117, tag 938.
          case 938: {
            global::CLProtoMessages.AddStbRootKeyRequest.Builder subBuilder = global::CLProtoMessages.AddStbRootKeyRequest.CreateBuilder();
            if (result.hasAddStbRootKeyRequest) {
              subBuilder.MergeFrom(AddStbRootKeyRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            AddStbRootKeyRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 118, tag 946.
          case 946: {
            global::CLProtoMessages.AddStbRootKeyResponse.Builder subBuilder = global::CLProtoMessages.AddStbRootKeyResponse.CreateBuilder();
            if (result.hasAddStbRootKeyResponse) {
              subBuilder.MergeFrom(AddStbRootKeyResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            AddStbRootKeyResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 119, tag 954.
          case 954: {
            global::CLProtoMessages.RestoreRecordingRequest.Builder subBuilder = global::CLProtoMessages.RestoreRecordingRequest.CreateBuilder();
            if (result.hasRestoreRecordingRequest) {
              subBuilder.MergeFrom(RestoreRecordingRequest);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            RestoreRecordingRequest = subBuilder.BuildPartial();
            break;
          }
          // Field 120, tag 962 = 120 * 8 + 2. This is the highest embedded-message field handled.
          // Fields 121 to 999 have no case and go to default.
          case 962: {
            global::CLProtoMessages.RestoreRecordingResponse.Builder subBuilder = global::CLProtoMessages.RestoreRecordingResponse.CreateBuilder();
            if (result.hasRestoreRecordingResponse) {
              subBuilder.MergeFrom(RestoreRecordingResponse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            RestoreRecordingResponse = subBuilder.BuildPartial();
            break;
          }
          // Field 1000, wire type 2: 1000 * 8 + 2 = 8002. The value is a length-prefixed UTF-8
          // string. If the same field arrived with another wire type, for example tag 8000 as a
          // varint, it would be stored as unknown instead.
          case 8002: {
            // Unlike the message cases, this writes straight into result. The string is read into
            // error_ by reference, and ReadString's return value becomes hasError. A repeated
            // field 1000 overwrites the earlier string rather than merging with it.
            result.hasError = input.ReadString(ref result.error_);
            break;
          }
          // Field 1001, wire type 0: 1001 * 8 + 0 = 8008. The value is a varint decoded as a
          // 32-bit signed integer.
          case 8008: {
            // The value is read into errorCode_ by reference, and hasErrorCode takes ReadInt32's
            // result. The last occurrence in the stream wins.
            result.hasErrorCode = input.ReadInt32(ref result.errorCode_);
            break;
          }
        }
      }

      // This runs only when the input ends normally, at the point where ReadTag returns false. The
      // set is built only if some unknown field was seen during this call, so an input with none
      // leaves UnknownFields untouched.
      if (unknownFields != null) {
        this.UnknownFields = unknownFields.Build();
      }
      // Returns the same builder so the caller can chain further merges or a final build.
      return this;
    }



    
  }
  }
}
