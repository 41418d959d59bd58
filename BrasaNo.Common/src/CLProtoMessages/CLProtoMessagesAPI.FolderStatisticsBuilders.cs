/*
 * Provides the builder methods for a group of optional sub-message fields on CLProtoMessagesAPI.
 * Each field lives in the builder's result as a presence flag plus a stored message reference. The
 * fields repeat one pattern: a Has property reads the flag, and a property getter reads through
 * result while its setter forwards to Set. Set stores a message, or the output of a nested
 * builder's Build; Merge folds an incoming message into whatever is already present; Clear resets
 * both flag and reference. Every mutator calls PrepareBuilder before writing to result and returns
 * this, so calls can be chained.
 */
namespace CLProtoMessages {
  public sealed partial class CLProtoMessagesAPI : IS.Protobuf.GeneratedMessage<CLProtoMessagesAPI, CLProtoMessagesAPI.Builder> {
    public sealed partial class Builder : IS.Protobuf.GeneratedBuilder<CLProtoMessagesAPI, Builder> {
      /// <summary>
      /// Replaces the folder-list request with the given message and marks it present. Any earlier
      /// value is discarded rather than merged; use MergeGetListOfFoldersRequest when existing
      /// subfields must survive.
      /// </summary>
      public Builder SetGetListOfFoldersRequest(global::CLProtoMessages.GetListOfFoldersRequest value) {
        // Null is refused before any state changes, so a failed call leaves result exactly as it
        // was. Clearing the field is done with ClearGetListOfFoldersRequest, not by passing null.
        IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
        // Every write in this builder goes through PrepareBuilder first; skipping it here would
        // bypass whatever setup that call performs on result before mutation.
        PrepareBuilder();
        // The flag and the reference are written together so HasGetListOfFoldersRequest and the
        // stored value never disagree after this call returns.
        result.hasGetListOfFoldersRequest = true;
        result.getListOfFoldersRequest_ = value;
        return this;
      }
      /// <summary>
      /// Overload that takes a nested builder instead of a finished message. The builder is turned
      /// into a message at this moment, so later edits to builderForValue do not reach this field
      /// unless Set is called again.
      /// </summary>
      public Builder SetGetListOfFoldersRequest(global::CLProtoMessages.GetListOfFoldersRequest.Builder builderForValue) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetListOfFoldersRequest = true;
        // Build is used rather than BuildPartial, so an incomplete nested builder fails here
        // instead of being stored.
        result.getListOfFoldersRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value with the request already held. For example, if the stored request has field
      /// A set and value has field B set, the result carries both; where both set the same singular
      /// field, value's setting wins, following protobuf merge rules.
      /// </summary>
      public Builder MergeGetListOfFoldersRequest(global::CLProtoMessages.GetListOfFoldersRequest value) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A real merge happens only when the field is marked present and holds something other
        // than the shared default instance; merging into a default would only reproduce value, so
        // the else branch stores value directly.
        if (result.hasGetListOfFoldersRequest &&
            result.getListOfFoldersRequest_ != global::CLProtoMessages.GetListOfFoldersRequest.DefaultInstance) {
          // Seeds a fresh builder from the stored request, merges value into it, and stores the
          // built result. BuildPartial skips the required-field check that Build applies.
          result.getListOfFoldersRequest_ = global::CLProtoMessages.GetListOfFoldersRequest.CreateBuilder(result.getListOfFoldersRequest_).MergeFrom(value).BuildPartial();
        } else {
          // Nothing meaningful is stored yet, so the incoming message is kept as-is. This covers
          // both an absent field and one holding DefaultInstance.
          result.getListOfFoldersRequest_ = value;
        }
        // Set after either branch, so a merge into an empty field leaves it present just as Set
        // would.
        result.hasGetListOfFoldersRequest = true;
        return this;
      }
      /// <summary>
      /// Undoes any Set or Merge for this field. Reading GetListOfFoldersRequest afterwards goes
      /// through result's own getter, not this null reference.
      /// </summary>
      public Builder ClearGetListOfFoldersRequest() {
        PrepareBuilder();
        result.hasGetListOfFoldersRequest = false;
        // The reference is dropped together with the flag, so a later Merge sees
        // hasGetListOfFoldersRequest false and takes the plain-assignment path.
        result.getListOfFoldersRequest_ = null;
        return this;
      }
      /// <summary>
      /// Reports only the presence flag in result; it becomes true after any Set or Merge and false
      /// after Clear.
      /// </summary>
      public bool HasGetListOfFoldersResponse {
        get { return result.hasGetListOfFoldersResponse; }
      }
      /// <summary>
      /// The getter reads result's public property, not the raw field. The setter routes through
      /// SetGetListOfFoldersResponse, so assigning null through the property throws just as the
      /// method does.
      /// </summary>
      public global::CLProtoMessages.GetListOfFoldersResponse GetListOfFoldersResponse {
        get { return result.GetListOfFoldersResponse; }
        set { SetGetListOfFoldersResponse(value); }
      }
      /// <summary>
      /// Overwrites the folder-list response with value and marks it present; no merging with the
      /// previous response takes place.
      /// </summary>
      public Builder SetGetListOfFoldersResponse(global::CLProtoMessages.GetListOfFoldersResponse value) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetListOfFoldersResponse = true;
        result.getListOfFoldersResponse_ = value;
        return this;
      }
      /// <summary>
      /// Builds builderForValue immediately and stores the built message. A null builder throws
      /// before PrepareBuilder runs.
      /// </summary>
      public Builder SetGetListOfFoldersResponse(global::CLProtoMessages.GetListOfFoldersResponse.Builder builderForValue) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetListOfFoldersResponse = true;
        result.getListOfFoldersResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges value into the stored response when one is present and differs from the default
      /// instance; otherwise value becomes the stored response unchanged.
      /// </summary>
      public Builder MergeGetListOfFoldersResponse(global::CLProtoMessages.GetListOfFoldersResponse value) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetListOfFoldersResponse &&
            result.getListOfFoldersResponse_ != global::CLProtoMessages.GetListOfFoldersResponse.DefaultInstance) {
          // The existing response is copied into a new builder before merging, and the merged
          // message replaces the reference in result.
          result.getListOfFoldersResponse_ = global::CLProtoMessages.GetListOfFoldersResponse.CreateBuilder(result.getListOfFoldersResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.getListOfFoldersResponse_ = value;
        }
        result.hasGetListOfFoldersResponse = true;
        return this;
      }
      /// <summary>
      /// Marks the folder-list response absent and nulls its stored reference.
      /// </summary>
      public Builder ClearGetListOfFoldersResponse() {
        PrepareBuilder();
        result.hasGetListOfFoldersResponse = false;
        result.getListOfFoldersResponse_ = null;
        return this;
      }
      /// <summary>
      /// True once a rename request has been set or merged, and false again after
      /// ClearRenameFolderRequest.
      /// </summary>
      public bool HasRenameFolderRequest {
        get { return result.hasRenameFolderRequest; }
      }
      /// <summary>
      /// The property setter is a shorthand for SetRenameFolderRequest, with the same null check
      /// and presence update.
      /// </summary>
      public global::CLProtoMessages.RenameFolderRequest RenameFolderRequest {
        get { return result.RenameFolderRequest; }
        set { SetRenameFolderRequest(value); }
      }
      /// <summary>
      /// Stores the given rename request as the field value. The instance passed in is the one
      /// kept; no nested builder is involved.
      /// </summary>
      public Builder SetRenameFolderRequest(global::CLProtoMessages.RenameFolderRequest value) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRenameFolderRequest = true;
        result.renameFolderRequest_ = value;
        return this;
      }
      /// <summary>
      /// Converts the supplied builder with Build before storing, so required fields of the rename
      /// request must be complete at this point.
      /// </summary>
      public Builder SetRenameFolderRequest(global::CLProtoMessages.RenameFolderRequest.Builder builderForValue) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRenameFolderRequest = true;
        result.renameFolderRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default rename request is already present, value is merged into it field by
      /// field; otherwise value simply takes its place.
      /// </summary>
      public Builder MergeRenameFolderRequest(global::CLProtoMessages.RenameFolderRequest value) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRenameFolderRequest &&
            result.renameFolderRequest_ != global::CLProtoMessages.RenameFolderRequest.DefaultInstance) {
          // BuildPartial produces the merged message without the completeness check, so a merged
          // request may still lack required fields.
          result.renameFolderRequest_ = global::CLProtoMessages.RenameFolderRequest.CreateBuilder(result.renameFolderRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.renameFolderRequest_ = value;
        }
        result.hasRenameFolderRequest = true;
        return this;
      }
      /// <summary>
      /// Resets the rename request slot; a following Merge assigns value outright because the
      /// presence flag is false.
      /// </summary>
      public Builder ClearRenameFolderRequest() {
        PrepareBuilder();
        result.hasRenameFolderRequest = false;
        result.renameFolderRequest_ = null;
        return this;
      }
      /// <summary>
      /// Reads the presence flag for the rename response directly from result.
      /// </summary>
      public bool HasRenameFolderResponse {
        get { return result.hasRenameFolderResponse; }
      }
      public global::CLProtoMessages.RenameFolderResponse RenameFolderResponse {
        get { return result.RenameFolderResponse; }
        set { SetRenameFolderResponse(value); }
      }
      /// <summary>
      /// Assigns value as the rename response and sets its presence flag. A second call overwrites
      /// the first without merging.
      /// </summary>
      public Builder SetRenameFolderResponse(global::CLProtoMessages.RenameFolderResponse value) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRenameFolderResponse = true;
        result.renameFolderResponse_ = value;
        return this;
      }
      public Builder SetRenameFolderResponse(global::CLProtoMessages.RenameFolderResponse.Builder builderForValue) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRenameFolderResponse = true;
        result.renameFolderResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Follows the same merge rule as the other fields: combine with a present, non-default
      /// response, or adopt value when none is held.
      /// </summary>
      public Builder MergeRenameFolderResponse(global::CLProtoMessages.RenameFolderResponse value) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRenameFolderResponse &&
            result.renameFolderResponse_ != global::CLProtoMessages.RenameFolderResponse.DefaultInstance) {
          result.renameFolderResponse_ = global::CLProtoMessages.RenameFolderResponse.CreateBuilder(result.renameFolderResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.renameFolderResponse_ = value;
        }
        result.hasRenameFolderResponse = true;
        return this;
      }
      /// <summary>
      /// Clears the rename response. Flag and reference are reset together so Has and the stored
      /// value stay consistent.
      /// </summary>
      public Builder ClearRenameFolderResponse() {
        PrepareBuilder();
        result.hasRenameFolderResponse = false;
        result.renameFolderResponse_ = null;
        return this;
      }
      /// <summary>
      /// Presence of the audio transcription request, as recorded in result.
      /// </summary>
      public bool HasAudioTranscriptionRequest {
        get { return result.hasAudioTranscriptionRequest; }
      }
      public global::CLProtoMessages.AudioTranscriptionRequest AudioTranscriptionRequest {
        get { return result.AudioTranscriptionRequest; }
        set { SetAudioTranscriptionRequest(value); }
      }
      /// <summary>
      /// Stores an audio transcription request and marks it present; null throws before any change.
      /// </summary>
      public Builder SetAudioTranscriptionRequest(global::CLProtoMessages.AudioTranscriptionRequest value) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAudioTranscriptionRequest = true;
        result.audioTranscriptionRequest_ = value;
        return this;
      }
      /// <summary>
      /// The nested builder is built on the spot; the stored message is independent of further
      /// changes to builderForValue.
      /// </summary>
      public Builder SetAudioTranscriptionRequest(global::CLProtoMessages.AudioTranscriptionRequest.Builder builderForValue) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAudioTranscriptionRequest = true;
        result.audioTranscriptionRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// For example, merging a value that sets one field into a stored request that sets another
      /// leaves both set. With no stored request, or only the default instance, value is kept
      /// directly.
      /// </summary>
      public Builder MergeAudioTranscriptionRequest(global::CLProtoMessages.AudioTranscriptionRequest value) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAudioTranscriptionRequest &&
            result.audioTranscriptionRequest_ != global::CLProtoMessages.AudioTranscriptionRequest.DefaultInstance) {
          // Rebuilds the stored transcription request with value's fields merged over it.
          result.audioTranscriptionRequest_ = global::CLProtoMessages.AudioTranscriptionRequest.CreateBuilder(result.audioTranscriptionRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.audioTranscriptionRequest_ = value;
        }
        result.hasAudioTranscriptionRequest = true;
        return this;
      }
      /// <summary>
      /// Drops the audio transcription request and its presence flag.
      /// </summary>
      public Builder ClearAudioTranscriptionRequest() {
        PrepareBuilder();
        result.hasAudioTranscriptionRequest = false;
        result.audioTranscriptionRequest_ = null;
        return this;
      }
      /// <summary>
      /// True after a transcription response has been set or merged into the builder.
      /// </summary>
      public bool HasAudioTranscriptionResponse {
        get { return result.hasAudioTranscriptionResponse; }
      }
      public global::CLProtoMessages.AudioTranscriptionResponse AudioTranscriptionResponse {
        get { return result.AudioTranscriptionResponse; }
        set { SetAudioTranscriptionResponse(value); }
      }
      /// <summary>
      /// Replaces the transcription response wholesale with value.
      /// </summary>
      public Builder SetAudioTranscriptionResponse(global::CLProtoMessages.AudioTranscriptionResponse value) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAudioTranscriptionResponse = true;
        result.audioTranscriptionResponse_ = value;
        return this;
      }
      public Builder SetAudioTranscriptionResponse(global::CLProtoMessages.AudioTranscriptionResponse.Builder builderForValue) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAudioTranscriptionResponse = true;
        result.audioTranscriptionResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges value into the stored transcription response when a non-default one is present;
      /// otherwise it assigns value.
      /// </summary>
      public Builder MergeAudioTranscriptionResponse(global::CLProtoMessages.AudioTranscriptionResponse value) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAudioTranscriptionResponse &&
            result.audioTranscriptionResponse_ != global::CLProtoMessages.AudioTranscriptionResponse.DefaultInstance) {
          result.audioTranscriptionResponse_ = global::CLProtoMessages.AudioTranscriptionResponse.CreateBuilder(result.audioTranscriptionResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.audioTranscriptionResponse_ = value;
        }
        result.hasAudioTranscriptionResponse = true;
        return this;
      }
      /// <summary>
      /// Removes the transcription response; Has returns false until it is set or merged again.
      /// </summary>
      public Builder ClearAudioTranscriptionResponse() {
        PrepareBuilder();
        result.hasAudioTranscriptionResponse = false;
        result.audioTranscriptionResponse_ = null;
        return this;
      }
      /// <summary>
      /// Presence flag for the channel statistics query request.
      /// </summary>
      public bool HasChannelStatisticsQueryRequest {
        get { return result.hasChannelStatisticsQueryRequest; }
      }
      public global::CLProtoMessages.ChannelStatisticsQueryRequest ChannelStatisticsQueryRequest {
        get { return result.ChannelStatisticsQueryRequest; }
        set { SetChannelStatisticsQueryRequest(value); }
      }
      /// <summary>
      /// Sets the channel statistics query request to value and marks it present.
      /// </summary>
      public Builder SetChannelStatisticsQueryRequest(global::CLProtoMessages.ChannelStatisticsQueryRequest value) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChannelStatisticsQueryRequest = true;
        result.channelStatisticsQueryRequest_ = value;
        return this;
      }
      public Builder SetChannelStatisticsQueryRequest(global::CLProtoMessages.ChannelStatisticsQueryRequest.Builder builderForValue) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasChannelStatisticsQueryRequest = true;
        result.channelStatisticsQueryRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges a query request into the one already held, or stores it directly when the slot is
      /// empty or holds the default instance.
      /// </summary>
      public Builder MergeChannelStatisticsQueryRequest(global::CLProtoMessages.ChannelStatisticsQueryRequest value) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasChannelStatisticsQueryRequest &&
            result.channelStatisticsQueryRequest_ != global::CLProtoMessages.ChannelStatisticsQueryRequest.DefaultInstance) {
          result.channelStatisticsQueryRequest_ = global::CLProtoMessages.ChannelStatisticsQueryRequest.CreateBuilder(result.channelStatisticsQueryRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.channelStatisticsQueryRequest_ = value;
        }
        result.hasChannelStatisticsQueryRequest = true;
        return this;
      }
      /// <summary>
      /// Clears the channel statistics query request so a later merge starts from nothing.
      /// </summary>
      public Builder ClearChannelStatisticsQueryRequest() {
        PrepareBuilder();
        result.hasChannelStatisticsQueryRequest = false;
        result.channelStatisticsQueryRequest_ = null;
        return this;
      }
      /// <summary>
      /// Reports whether a channel statistics query response is currently set.
      /// </summary>
      public bool HasChannelStatisticsQueryResponse {
        get { return result.hasChannelStatisticsQueryResponse; }
      }
      public global::CLProtoMessages.ChannelStatisticsQueryResponse ChannelStatisticsQueryResponse {
        get { return result.ChannelStatisticsQueryResponse; }
        set { SetChannelStatisticsQueryResponse(value); }
      }
      /// <summary>
      /// Stores value as the query response, discarding any previous response.
      /// </summary>
      public Builder SetChannelStatisticsQueryResponse(global::CLProtoMessages.ChannelStatisticsQueryResponse value) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChannelStatisticsQueryResponse = true;
        result.channelStatisticsQueryResponse_ = value;
        return this;
      }
      public Builder SetChannelStatisticsQueryResponse(global::CLProtoMessages.ChannelStatisticsQueryResponse.Builder builderForValue) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasChannelStatisticsQueryResponse = true;
        result.channelStatisticsQueryResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value with an existing non-default query response through a seeded builder and
      /// BuildPartial; otherwise adopts value.
      /// </summary>
      public Builder MergeChannelStatisticsQueryResponse(global::CLProtoMessages.ChannelStatisticsQueryResponse value) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasChannelStatisticsQueryResponse &&
            result.channelStatisticsQueryResponse_ != global::CLProtoMessages.ChannelStatisticsQueryResponse.DefaultInstance) {
          result.channelStatisticsQueryResponse_ = global::CLProtoMessages.ChannelStatisticsQueryResponse.CreateBuilder(result.channelStatisticsQueryResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.channelStatisticsQueryResponse_ = value;
        }
        result.hasChannelStatisticsQueryResponse = true;
        return this;
      }
      /// <summary>
      /// Resets the query response flag and nulls its reference.
      /// </summary>
      public Builder ClearChannelStatisticsQueryResponse() {
        PrepareBuilder();
        result.hasChannelStatisticsQueryResponse = false;
        result.channelStatisticsQueryResponse_ = null;
        return this;
      }
      /// <summary>
      /// Presence flag for the get-channel-statistics request.
      /// </summary>
      public bool HasGetChannelStatisticsRequest {
        get { return result.hasGetChannelStatisticsRequest; }
      }
      public global::CLProtoMessages.GetChannelStatisticsRequest GetChannelStatisticsRequest {
        get { return result.GetChannelStatisticsRequest; }
        set { SetGetChannelStatisticsRequest(value); }
      }
      /// <summary>
      /// Assigns the get-channel-statistics request and flags it present.
      /// </summary>
      public Builder SetGetChannelStatisticsRequest(global::CLProtoMessages.GetChannelStatisticsRequest value) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetChannelStatisticsRequest = true;
        result.getChannelStatisticsRequest_ = value;
        return this;
      }
      public Builder SetGetChannelStatisticsRequest(global::CLProtoMessages.GetChannelStatisticsRequest.Builder builderForValue) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetChannelStatisticsRequest = true;
        result.getChannelStatisticsRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Uses the same present-and-non-default test to choose between merging and plain assignment.
      /// </summary>
      public Builder MergeGetChannelStatisticsRequest(global::CLProtoMessages.GetChannelStatisticsRequest value) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetChannelStatisticsRequest &&
            result.getChannelStatisticsRequest_ != global::CLProtoMessages.GetChannelStatisticsRequest.DefaultInstance) {
          result.getChannelStatisticsRequest_ = global::CLProtoMessages.GetChannelStatisticsRequest.CreateBuilder(result.getChannelStatisticsRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.getChannelStatisticsRequest_ = value;
        }
        result.hasGetChannelStatisticsRequest = true;
        return this;
      }
      /// <summary>
      /// Clears the get-channel-statistics request.
      /// </summary>
      public Builder ClearGetChannelStatisticsRequest() {
        PrepareBuilder();
        result.hasGetChannelStatisticsRequest = false;
        result.getChannelStatisticsRequest_ = null;
        return this;
      }
      /// <summary>
      /// True while a get-channel-statistics response is held in result.
      /// </summary>
      public bool HasGetChannelStatisticsResponse {
        get { return result.hasGetChannelStatisticsResponse; }
      }
      public global::CLProtoMessages.GetChannelStatisticsResponse GetChannelStatisticsResponse {
        get { return result.GetChannelStatisticsResponse; }
        set { SetGetChannelStatisticsResponse(value); }
      }
      /// <summary>
      /// Replaces the get-channel-statistics response with value.
      /// </summary>
      public Builder SetGetChannelStatisticsResponse(global::CLProtoMessages.GetChannelStatisticsResponse value) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetChannelStatisticsResponse = true;
        result.getChannelStatisticsResponse_ = value;
        return this;
      }
      public Builder SetGetChannelStatisticsResponse(global::CLProtoMessages.GetChannelStatisticsResponse.Builder builderForValue) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetChannelStatisticsResponse = true;
        result.getChannelStatisticsResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges value over a stored non-default response, or stores value when none is held.
      /// </summary>
      public Builder MergeGetChannelStatisticsResponse(global::CLProtoMessages.GetChannelStatisticsResponse value) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetChannelStatisticsResponse &&
            result.getChannelStatisticsResponse_ != global::CLProtoMessages.GetChannelStatisticsResponse.DefaultInstance) {
          result.getChannelStatisticsResponse_ = global::CLProtoMessages.GetChannelStatisticsResponse.CreateBuilder(result.getChannelStatisticsResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.getChannelStatisticsResponse_ = value;
        }
        result.hasGetChannelStatisticsResponse = true;
        return this;
      }
      /// <summary>
      /// Resets the get-channel-statistics response to absent.
      /// </summary>
      public Builder ClearGetChannelStatisticsResponse() {
        PrepareBuilder();
        result.hasGetChannelStatisticsResponse = false;
        result.getChannelStatisticsResponse_ = null;
        return this;
      }
      /// <summary>
      /// Presence flag for the series-rule channel update request.
      /// </summary>
      public bool HasUpdateSeriesRuleChannelRequest {
        get { return result.hasUpdateSeriesRuleChannelRequest; }
      }
      public global::CLProtoMessages.UpdateSeriesRuleChannelRequest UpdateSeriesRuleChannelRequest {
        get { return result.UpdateSeriesRuleChannelRequest; }
        set { SetUpdateSeriesRuleChannelRequest(value); }
      }
      /// <summary>
      /// Stores the series-rule channel update request and sets its flag.
      /// </summary>
      public Builder SetUpdateSeriesRuleChannelRequest(global::CLProtoMessages.UpdateSeriesRuleChannelRequest value) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUpdateSeriesRuleChannelRequest = true;
        result.updateSeriesRuleChannelRequest_ = value;
        return this;
      }
      public Builder SetUpdateSeriesRuleChannelRequest(global::CLProtoMessages.UpdateSeriesRuleChannelRequest.Builder builderForValue) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUpdateSeriesRuleChannelRequest = true;
        result.updateSeriesRuleChannelRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges value into a present, non-default update request; an absent or default one is
      /// simply replaced by value.
      /// </summary>
      public Builder MergeUpdateSeriesRuleChannelRequest(global::CLProtoMessages.UpdateSeriesRuleChannelRequest value) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasUpdateSeriesRuleChannelRequest &&
            result.updateSeriesRuleChannelRequest_ != global::CLProtoMessages.UpdateSeriesRuleChannelRequest.DefaultInstance) {
          result.updateSeriesRuleChannelRequest_ = global::CLProtoMessages.UpdateSeriesRuleChannelRequest.CreateBuilder(result.updateSeriesRuleChannelRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.updateSeriesRuleChannelRequest_ = value;
        }
        result.hasUpdateSeriesRuleChannelRequest = true;
        return this;
      }
      /// <summary>
      /// Clears the update request; flag false and reference null.
      /// </summary>
      public Builder ClearUpdateSeriesRuleChannelRequest() {
        PrepareBuilder();
        result.hasUpdateSeriesRuleChannelRequest = false;
        result.updateSeriesRuleChannelRequest_ = null;
        return this;
      }
      /// <summary>
      /// Reports whether the series-rule update response has been set.
      /// </summary>
      public bool HasUpdateSeriesRuleChannelResponse {
        get { return result.hasUpdateSeriesRuleChannelResponse; }
      }
      public global::CLProtoMessages.UpdateSeriesRuleChannelResponse UpdateSeriesRuleChannelResponse {
        get { return result.UpdateSeriesRuleChannelResponse; }
        set { SetUpdateSeriesRuleChannelResponse(value); }
      }
      /// <summary>
      /// Sets the series-rule update response, overwriting any prior one.
      /// </summary>
      public Builder SetUpdateSeriesRuleChannelResponse(global::CLProtoMessages.UpdateSeriesRuleChannelResponse value) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUpdateSeriesRuleChannelResponse = true;
        result.updateSeriesRuleChannelResponse_ = value;
        return this;
      }
      public Builder SetUpdateSeriesRuleChannelResponse(global::CLProtoMessages.UpdateSeriesRuleChannelResponse.Builder builderForValue) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUpdateSeriesRuleChannelResponse = true;
        result.updateSeriesRuleChannelResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule: seeded builder plus BuildPartial when a non-default response exists,
      /// direct assignment otherwise.
      /// </summary>
      public Builder MergeUpdateSeriesRuleChannelResponse(global::CLProtoMessages.UpdateSeriesRuleChannelResponse value) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasUpdateSeriesRuleChannelResponse &&
            result.updateSeriesRuleChannelResponse_ != global::CLProtoMessages.UpdateSeriesRuleChannelResponse.DefaultInstance) {
          result.updateSeriesRuleChannelResponse_ = global::CLProtoMessages.UpdateSeriesRuleChannelResponse.CreateBuilder(result.updateSeriesRuleChannelResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.updateSeriesRuleChannelResponse_ = value;
        }
        result.hasUpdateSeriesRuleChannelResponse = true;
        return this;
      }
      /// <summary>
      /// Removes the series-rule update response and marks it absent.
      /// </summary>
      public Builder ClearUpdateSeriesRuleChannelResponse() {
        PrepareBuilder();
        result.hasUpdateSeriesRuleChannelResponse = false;
        result.updateSeriesRuleChannelResponse_ = null;
        return this;
      }
      /// <summary>
      /// Presence flag for the platform volume request.
      /// </summary>
      public bool HasGetPlatformVolumeRequest {
        get { return result.hasGetPlatformVolumeRequest; }
      }
      /// <summary>
      /// The setter forwards to SetGetPlatformVolumeRequest, so the property and method share the
      /// same null check and presence handling.
      /// </summary>
      public global::CLProtoMessages.GetPlatformVolumeRequest GetPlatformVolumeRequest {
        get { return result.GetPlatformVolumeRequest; }
        set { SetGetPlatformVolumeRequest(value); }
      }
      /// <summary>
      /// Stores the given platform volume request and marks it present; null is rejected before
      /// PrepareBuilder runs.
      /// </summary>
      public Builder SetGetPlatformVolumeRequest(global::CLProtoMessages.GetPlatformVolumeRequest value) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetPlatformVolumeRequest = true;
        result.getPlatformVolumeRequest_ = value;
        return this;
      }
      /// <summary>
      /// Builds builderForValue immediately with Build, so an incomplete nested builder throws
      /// here, then records the built request as present.
      /// </summary>
      public Builder SetGetPlatformVolumeRequest(global::CLProtoMessages.GetPlatformVolumeRequest.Builder builderForValue) {
        IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetPlatformVolumeRequest = true;
        result.getPlatformVolumeRequest_ = builderForValue.Build();
        return this;
      }
    }
  }
}
