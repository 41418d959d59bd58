#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::IS.Protobuf;
using pbc = global::IS.Protobuf.Collections;
using pbd = global::IS.Protobuf.Descriptors;
using scg = global::System.Collections.Generic;
namespace CLProtoMessages {
  #region Messages

  public sealed partial class CLProtoMessagesAPI : pb::GeneratedMessage<CLProtoMessagesAPI, CLProtoMessagesAPI.Builder> {

    public sealed partial class Builder : pb::GeneratedBuilder<CLProtoMessagesAPI, Builder> {

      /// <summary>
      /// Assigns and Wraps the field RebootRequest with a Builder
      /// </summary>
      public Builder SetRebootRequest(global::CLProtoMessages.RebootRequest.Builder builderForValue) {
        // Null is rejected before PrepareBuilder and before any field is touched, so a call that
        // throws here leaves the builder exactly as it was.
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        // Every mutator in this builder calls PrepareBuilder before it writes to result. Keep that
        // order when adding or changing a mutator.
        PrepareBuilder();
        result.hasRebootRequest = true;
        // The nested builder is turned into a message now, at the time of this call, with Build
        // rather than BuildPartial. Only this field and its flag change. Any other request or
        // response field already set on the envelope stays set.
        result.rebootRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges the field RebootRequest onto the existing value or Initializes it
      /// if uninitialised
      /// </summary>
      public Builder MergeRebootRequest(global::CLProtoMessages.RebootRequest value) {
        // A null value throws. Merging "nothing" is not allowed.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A real merge happens only when the field is already set and holds something other than
        // DefaultInstance. When it is unset, cleared or still the default, value is stored as it
        // is.
        if (result.hasRebootRequest &&
            result.rebootRequest_ != global::CLProtoMessages.RebootRequest.DefaultInstance) {
          // The current content is copied into a fresh builder and value is merged over it. The
          // result is built with BuildPartial, unlike the builder overload of Set, which calls
          // Build.
          result.rebootRequest_ =
            global::CLProtoMessages.RebootRequest.CreateBuilder(result.rebootRequest_)
            .MergeFrom(value).BuildPartial();
        } else {
          // The reference passed in is stored directly, because there is nothing worth keeping to
          // merge it onto.
          result.rebootRequest_ = value;
        }
        // The flag is set on both branches. After any merge, HasRebootRequest reads true even if
        // value carried no data of its own.
        result.hasRebootRequest = true;
        return this;
      }
      /// <summary>
      /// Clears the field RebootRequest to its defaults
      /// </summary>
      public Builder ClearRebootRequest() {
        // Clearing needs no argument, so there is no null check before PrepareBuilder.
        PrepareBuilder();
        // Dropping the flag and the stored reference together keeps Has and the stored field in
        // step. A later Merge then stores its value directly instead of merging.
        result.hasRebootRequest = false;
        result.rebootRequest_ = null;
        return this;
      }
      #region Nested HasMessising
      /// <summary>
      /// Reports only the flag. The Set overloads and Merge raise it, and Clear lowers it. The
      /// stored value is not inspected.
      /// </summary>
      public bool HasRebootResponse {
        get { return result.hasRebootResponse; }
      }
      #endregion
      #region MessageFields
      /// <summary>
      /// Gets or sets the field RebootResponse
      /// </summary>
      public RebootResponse RebootResponse {
        // Reads through result, so it reflects every change made on this builder so far.
        get { return result.RebootResponse; }
        // Assignment goes through SetRebootResponse, so assigning null throws just as the method
        // does.
        set { SetRebootResponse(value); }
      }
      /// <summary>
      /// Sets the field RebootResponse
      /// </summary>
      public Builder SetRebootResponse(global::CLProtoMessages.RebootResponse value) {
        // The null check comes first, so a rejected value never reaches PrepareBuilder or the
        // stored field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRebootResponse = true;
        // The message is stored as passed. A later Set or Merge on this field replaces or combines
        // it.
        result.rebootResponse_ = value;
        return this;
      }
      /// <summary>Assigns and Wraps the field RebootResponse with a Builder</summary>
      public Builder SetRebootResponse(global::CLProtoMessages.RebootResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRebootResponse = true;
        // Built now with Build. Changes made to builderForValue after this call are not picked up
        // by this call.
        result.rebootResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges the field RebootResponse onto the existing value or Initializes it
      /// if uninitialised
      /// </summary>
      public Builder MergeRebootResponse(global::CLProtoMessages.RebootResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // This merges only onto a set field that is not DefaultInstance. Otherwise value is taken
        // as it is.
        if (result.hasRebootResponse &&
            result.rebootResponse_ != global::CLProtoMessages.RebootResponse.DefaultInstance) {
          // The existing response and value are combined in a new builder and finished with
          // BuildPartial.
          result.rebootResponse_ =
            global::CLProtoMessages.RebootResponse.CreateBuilder(result.rebootResponse_)
            .MergeFrom(value).BuildPartial();
        } else {
          result.rebootResponse_ = value;
        }
        // Raised on both branches, so Has is true after any merge.
        result.hasRebootResponse = true;
        return this;
      }
      /// <summary>
      /// Clears the field RebootResponse to its defaults
      /// </summary>
      public Builder ClearRebootResponse() {
        PrepareBuilder();
        // The flag and the reference are cleared together, so a following Merge stores its value
        // directly.
        result.hasRebootResponse = false;
        result.rebootResponse_ = null;
        return this;
      }
      #endregion
      #region Nested HasMessising
      /// <summary>
      /// Reports only the flag for this field. It is independent of the flags of every other
      /// request and response field.
      /// </summary>
      public bool HasGetListOfSeriesRulesRequest {
        get { return result.hasGetListOfSeriesRulesRequest; }
      }
      #endregion
      #region MessageFields
      /// <summary>
      /// Gets or sets the field GetListOfSeriesRulesRequest
      /// </summary>
      public GetListOfSeriesRulesRequest GetListOfSeriesRulesRequest {
        get { return result.GetListOfSeriesRulesRequest; }
        // Routed through the Set method, so a null assignment throws.
        set { SetGetListOfSeriesRulesRequest(value); }
      }
      /// <summary>
      /// Sets the field GetListOfSeriesRulesRequest
      /// </summary>
      public Builder SetGetListOfSeriesRulesRequest(global::CLProtoMessages.GetListOfSeriesRulesRequest value) {
        // Null is rejected before PrepareBuilder, leaving the builder unchanged on failure.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetListOfSeriesRulesRequest = true;
        result.getListOfSeriesRulesRequest_ = value;
        return this;
      }
      /// <summary>Assigns and Wraps the field GetListOfSeriesRulesRequest with a Builder</summary>
      public Builder SetGetListOfSeriesRulesRequest(global::CLProtoMessages.GetListOfSeriesRulesRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetListOfSeriesRulesRequest = true;
        // Built with Build at the time of the call. Other fields on the envelope are left as they
        // are.
        result.getListOfSeriesRulesRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges the field GetListOfSeriesRulesRequest onto the existing value or Initializes it
      /// if uninitialised
      /// </summary>
      public Builder MergeGetListOfSeriesRulesRequest(global::CLProtoMessages.GetListOfSeriesRulesRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges onto the stored request only when it is set and is not DefaultInstance. Otherwise
        // value replaces it.
        if (result.hasGetListOfSeriesRulesRequest &&
            result.getListOfSeriesRulesRequest_ != global::CLProtoMessages.GetListOfSeriesRulesRequest.DefaultInstance) {
          // BuildPartial finishes the merged request, unlike the builder overload of Set, which
          // uses Build.
          result.getListOfSeriesRulesRequest_ =
            global::CLProtoMessages.GetListOfSeriesRulesRequest.CreateBuilder(result.getListOfSeriesRulesRequest_)
            .MergeFrom(value).BuildPartial();
        } else {
          result.getListOfSeriesRulesRequest_ = value;
        }
        // Set on both branches, so the field counts as present after any merge.
        result.hasGetListOfSeriesRulesRequest = true;
        return this;
      }
      /// <summary>
      /// Clears the field GetListOfSeriesRulesRequest to its defaults
      /// </summary>
      public Builder ClearGetListOfSeriesRulesRequest() {
        PrepareBuilder();
        // The flag and the reference are cleared together. A later Merge therefore stores its
        // value directly.
        result.hasGetListOfSeriesRulesRequest = false;
        result.getListOfSeriesRulesRequest_ = null;
        return this;
      }
      #endregion
      #region Nested HasMessising
      /// <summary>
      /// Reports only the flag. Setting a request field does not touch this response field.
      /// </summary>
      public bool HasGetListOfSeriesRulesResponse {
        get { return result.hasGetListOfSeriesRulesResponse; }
      }
      #endregion
      #region MessageFields
      /// <summary>
      /// Gets or sets the field GetListOfSeriesRulesResponse
      /// </summary>
      public GetListOfSeriesRulesResponse GetListOfSeriesRulesResponse {
        get { return result.GetListOfSeriesRulesResponse; }
        // A null assignment throws, because the setter calls SetGetListOfSeriesRulesResponse.
        set { SetGetListOfSeriesRulesResponse(value); }
      }
      /// <summary>
      /// Sets the field GetListOfSeriesRulesResponse
      /// </summary>
      public Builder SetGetListOfSeriesRulesResponse(global::CLProtoMessages.GetListOfSeriesRulesResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetListOfSeriesRulesResponse = true;
        result.getListOfSeriesRulesResponse_ = value;
        return this;
      }
      /// <summary>Assigns and Wraps the field GetListOfSeriesRulesResponse with a Builder</summary>
      public Builder SetGetListOfSeriesRulesResponse(global::CLProtoMessages.GetListOfSeriesRulesResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetListOfSeriesRulesResponse = true;
        // Built now with Build. Only this field and its flag change.
        result.getListOfSeriesRulesResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges the field GetListOfSeriesRulesResponse onto the existing value or Initializes it
      /// if uninitialised
      /// </summary>
      public Builder MergeGetListOfSeriesRulesResponse(global::CLProtoMessages.GetListOfSeriesRulesResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A combined merge happens only over a set field that is not DefaultInstance. Otherwise
        // value is stored as it is.
        if (result.hasGetListOfSeriesRulesResponse &&
            result.getListOfSeriesRulesResponse_ != global::CLProtoMessages.GetListOfSeriesRulesResponse.DefaultInstance) {
          // Existing content first, then value merged over it, finished with BuildPartial.
          result.getListOfSeriesRulesResponse_ =
            global::CLProtoMessages.GetListOfSeriesRulesResponse.CreateBuilder(result.getListOfSeriesRulesResponse_)
            .MergeFrom(value).BuildPartial();
        } else {
          result.getListOfSeriesRulesResponse_ = value;
        }
        result.hasGetListOfSeriesRulesResponse = true;
        return this;
      }
      /// <summary>
      /// Clears the field GetListOfSeriesRulesResponse to its defaults
      /// </summary>
      public Builder ClearGetListOfSeriesRulesResponse() {
        PrepareBuilder();
        // Clearing resets the flag and the reference together.
        result.hasGetListOfSeriesRulesResponse = false;
        result.getListOfSeriesRulesResponse_ = null;
        return this;
      }
      #endregion
      #region Nested HasMessising
      /// <summary>
      /// Reports only the flag for this request.
      /// </summary>
      public bool HasGetListOfRecordingsRequest {
        get { return result.hasGetListOfRecordingsRequest; }
      }
      #endregion
      #region MessageFields
      /// <summary>
      /// Gets or sets the field GetListOfRecordingsRequest
      /// </summary>
      public GetListOfRecordingsRequest GetListOfRecordingsRequest {
        get { return result.GetListOfRecordingsRequest; }
        // The setter calls the Set method, so null throws.
        set { SetGetListOfRecordingsRequest(value); }
      }
      /// <summary>
      /// Sets the field GetListOfRecordingsRequest
      /// </summary>
      public Builder SetGetListOfRecordingsRequest(global::CLProtoMessages.GetListOfRecordingsRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetListOfRecordingsRequest = true;
        result.getListOfRecordingsRequest_ = value;
        return this;
      }
      /// <summary>Assigns and Wraps the field GetListOfRecordingsRequest with a Builder</summary>
      public Builder SetGetListOfRecordingsRequest(global::CLProtoMessages.GetListOfRecordingsRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetListOfRecordingsRequest = true;
        // Built with Build when this is called, not when the envelope itself is built.
        result.getListOfRecordingsRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges the field GetListOfRecordingsRequest onto the existing value or Initializes it
      /// if uninitialised
      /// </summary>
      public Builder MergeGetListOfRecordingsRequest(global::CLProtoMessages.GetListOfRecordingsRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Unset, cleared or DefaultInstance content is replaced by value. Any other stored request
        // has value merged over it.
        if (result.hasGetListOfRecordingsRequest &&
            result.getListOfRecordingsRequest_ != global::CLProtoMessages.GetListOfRecordingsRequest.DefaultInstance) {
          result.getListOfRecordingsRequest_ =
            global::CLProtoMessages.GetListOfRecordingsRequest.CreateBuilder(result.getListOfRecordingsRequest_)
            .MergeFrom(value).BuildPartial();
        } else {
          result.getListOfRecordingsRequest_ = value;
        }
        // Raised on both branches.
        result.hasGetListOfRecordingsRequest = true;
        return this;
      }
      /// <summary>
      /// Clears the field GetListOfRecordingsRequest to its defaults
      /// </summary>
      public Builder ClearGetListOfRecordingsRequest() {
        PrepareBuilder();
        result.hasGetListOfRecordingsRequest = false;
        result.getListOfRecordingsRequest_ = null;
        return this;
      }
      #endregion
      #region Nested HasMessising
      /// <summary>
      /// Reports only the flag. It stays independent of the request flag above.
      /// </summary>
      public bool HasGetListOfRecordingsResponse {
        get { return result.hasGetListOfRecordingsResponse; }
      }
      #endregion
      #region MessageFields
      /// <summary>
      /// Gets or sets the field GetListOfRecordingsResponse
      /// </summary>
      public GetListOfRecordingsResponse GetListOfRecordingsResponse {
        get { return result.GetListOfRecordingsResponse; }
        // Null throws, as the setter calls SetGetListOfRecordingsResponse.
        set { SetGetListOfRecordingsResponse(value); }
      }
      /// <summary>
      /// Sets the field GetListOfRecordingsResponse
      /// </summary>
      public Builder SetGetListOfRecordingsResponse(global::CLProtoMessages.GetListOfRecordingsResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetListOfRecordingsResponse = true;
        result.getListOfRecordingsResponse_ = value;
        return this;
      }
      /// <summary>Assigns and Wraps the field GetListOfRecordingsResponse with a Builder</summary>
      public Builder SetGetListOfRecordingsResponse(global::CLProtoMessages.GetListOfRecordingsResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetListOfRecordingsResponse = true;
        // Built with Build at the time of this call.
        result.getListOfRecordingsResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges the field GetListOfRecordingsResponse onto the existing value or Initializes it
      /// if uninitialised
      /// </summary>
      public Builder MergeGetListOfRecordingsResponse(global::CLProtoMessages.GetListOfRecordingsResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The merge path runs only for a set field that is not DefaultInstance. Otherwise value is
        // taken directly.
        if (result.hasGetListOfRecordingsResponse &&
            result.getListOfRecordingsResponse_ != global::CLProtoMessages.GetListOfRecordingsResponse.DefaultInstance) {
          // Finished with BuildPartial after merging value over the stored response.
          result.getListOfRecordingsResponse_ =
            global::CLProtoMessages.GetListOfRecordingsResponse.CreateBuilder(result.getListOfRecordingsResponse_)
            .MergeFrom(value).BuildPartial();
        } else {
          result.getListOfRecordingsResponse_ = value;
        }
        result.hasGetListOfRecordingsResponse = true;
        return this;
      }
      /// <summary>
      /// Clears the field GetListOfRecordingsResponse to its defaults
      /// </summary>
      public Builder ClearGetListOfRecordingsResponse() {
        PrepareBuilder();
        result.hasGetListOfRecordingsResponse = false;
        // Dropping the reference along with the flag means a later Merge stores its value
        // directly.
        result.getListOfRecordingsResponse_ = null;
        return this;
      }
      #endregion
      #region Nested HasMessising
      /// <summary>
      /// Reports only the flag for this request.
      /// </summary>
      public bool HasGetRecordingRequest {
        get { return result.hasGetRecordingRequest; }
      }
      #endregion
      #region MessageFields
      /// <summary>
      /// Gets or sets the field GetRecordingRequest
      /// </summary>
      public GetRecordingRequest GetRecordingRequest {
        get { return result.GetRecordingRequest; }
        // Routed through Set, so a null assignment throws.
        set { SetGetRecordingRequest(value); }
      }
      /// <summary>
      /// Sets the field GetRecordingRequest
      /// </summary>
      public Builder SetGetRecordingRequest(global::CLProtoMessages.GetRecordingRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetRecordingRequest = true;
        result.getRecordingRequest_ = value;
        return this;
      }
      /// <summary>Assigns and Wraps the field GetRecordingRequest with a Builder</summary>
      public Builder SetGetRecordingRequest(global::CLProtoMessages.GetRecordingRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetRecordingRequest = true;
        // Built with Build now. No other field is affected.
        result.getRecordingRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges the field GetRecordingRequest onto the existing value or Initializes it
      /// if uninitialised
      /// </summary>
      public Builder MergeGetRecordingRequest(global::CLProtoMessages.GetRecordingRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges only onto a set field that is not DefaultInstance. Otherwise value is stored as
        // it is.
        if (result.hasGetRecordingRequest &&
            result.getRecordingRequest_ != global::CLProtoMessages.GetRecordingRequest.DefaultInstance) {
          result.getRecordingRequest_ =
            global::CLProtoMessages.GetRecordingRequest.CreateBuilder(result.getRecordingRequest_)
            .MergeFrom(value).BuildPartial();
        } else {
          result.getRecordingRequest_ = value;
        }
        // Raised on both branches, even when value carried no data.
        result.hasGetRecordingRequest = true;
        return this;
      }
      /// <summary>
      /// Clears the field GetRecordingRequest to its defaults
      /// </summary>
      public Builder ClearGetRecordingRequest() {
        PrepareBuilder();
        result.hasGetRecordingRequest = false;
        result.getRecordingRequest_ = null;
        return this;
      }
      #endregion
      #region Nested HasMessising
      /// <summary>
      /// Reports only the flag.
      /// </summary>
      public bool HasGetRecordingResponse {
        get { return result.hasGetRecordingResponse; }
      }
      #endregion
      #region MessageFields
      /// <summary>
      /// Gets or sets the field GetRecordingResponse
      /// </summary>
      public GetRecordingResponse GetRecordingResponse {
        get { return result.GetRecordingResponse; }
        // The setter calls SetGetRecordingResponse, so null throws.
        set { SetGetRecordingResponse(value); }
      }
      /// <summary>
      /// Sets the field GetRecordingResponse
      /// </summary>
      public Builder SetGetRecordingResponse(global::CLProtoMessages.GetRecordingResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetRecordingResponse = true;
        result.getRecordingResponse_ = value;
        return this;
      }
      /// <summary>Assigns and Wraps the field GetRecordingResponse with a Builder</summary>
      public Builder SetGetRecordingResponse(global::CLProtoMessages.GetRecordingResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetRecordingResponse = true;
        // Built with Build at call time.
        result.getRecordingResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges the field GetRecordingResponse onto the existing value or Initializes it
      /// if uninitialised
      /// </summary>
      public Builder MergeGetRecordingResponse(global::CLProtoMessages.GetRecordingResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A set field that is not DefaultInstance gets value merged over it. Anything else is
        // replaced.
        if (result.hasGetRecordingResponse &&
            result.getRecordingResponse_ != global::CLProtoMessages.GetRecordingResponse.DefaultInstance) {
          result.getRecordingResponse_ =
            global::CLProtoMessages.GetRecordingResponse.CreateBuilder(result.getRecordingResponse_)
            .MergeFrom(value).BuildPartial();
        } else {
          result.getRecordingResponse_ = value;
        }
        result.hasGetRecordingResponse = true;
        return this;
      }
      /// <summary>
      /// Clears the field GetRecordingResponse to its defaults
      /// </summary>
      public Builder ClearGetRecordingResponse() {
        PrepareBuilder();
        result.hasGetRecordingResponse = false;
        // The flag and the reference are cleared together.
        result.getRecordingResponse_ = null;
        return this;
      }
      #endregion
      #region Nested HasMessising
      /// <summary>
      /// Reports only the flag. Setting this request does not lower the flags of other fields.
      /// </summary>
      public bool HasAddRecordingRequest {
        get { return result.hasAddRecordingRequest; }
      }
      #endregion
      #region MessageFields
      /// <summary>
      /// Gets or sets the field AddRecordingRequest
      /// </summary>
      public AddRecordingRequest AddRecordingRequest {
        get { return result.AddRecordingRequest; }
        // Null throws through SetAddRecordingRequest.
        set { SetAddRecordingRequest(value); }
      }
      /// <summary>
      /// Sets the field AddRecordingRequest
      /// </summary>
      public Builder SetAddRecordingRequest(global::CLProtoMessages.AddRecordingRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAddRecordingRequest = true;
        result.addRecordingRequest_ = value;
        return this;
      }
      /// <summary>Assigns and Wraps the field AddRecordingRequest with a Builder</summary>
      public Builder SetAddRecordingRequest(global::CLProtoMessages.AddRecordingRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAddRecordingRequest = true;
        // Built with Build at call time. Only this field changes.
        result.addRecordingRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges the field AddRecordingRequest onto the existing value or Initializes it
      /// if uninitialised
      /// </summary>
      public Builder MergeAddRecordingRequest(global::CLProtoMessages.AddRecordingRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A combined merge happens only over a set field that is not DefaultInstance. Otherwise
        // value is stored as it is.
        if (result.hasAddRecordingRequest &&
            result.addRecordingRequest_ != global::CLProtoMessages.AddRecordingRequest.DefaultInstance) {
          // The stored request is copied, value is merged over it, and the result is finished with
          // BuildPartial.
          result.addRecordingRequest_ =
            global::CLProtoMessages.AddRecordingRequest.CreateBuilder(result.addRecordingRequest_)
            .MergeFrom(value).BuildPartial();
        } else {
          result.addRecordingRequest_ = value;
        }
        result.hasAddRecordingRequest = true;
        return this;
      }
      /// <summary>
      /// Clears the field AddRecordingRequest to its defaults
      /// </summary>
      public Builder ClearAddRecordingRequest() {
        PrepareBuilder();
        result.hasAddRecordingRequest = false;
        result.addRecordingRequest_ = null;
        return this;
      }
      #endregion
      #region Nested HasMessising
      /// <summary>
      /// Reports only the flag.
      /// </summary>
      public bool HasAddRecordingResponse {
        get { return result.hasAddRecordingResponse; }
      }
      #endregion
      #region MessageFields
      /// <summary>
      /// Gets or sets the field AddRecordingResponse
      /// </summary>
      public AddRecordingResponse AddRecordingResponse {
        get { return result.AddRecordingResponse; }
        // Assigning null throws through the Set method.
        set { SetAddRecordingResponse(value); }
      }
      /// <summary>
      /// Sets the field AddRecordingResponse
      /// </summary>
      public Builder SetAddRecordingResponse(global::CLProtoMessages.AddRecordingResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAddRecordingResponse = true;
        result.addRecordingResponse_ = value;
        return this;
      }
      /// <summary>Assigns and Wraps the field AddRecordingResponse with a Builder</summary>
      public Builder SetAddRecordingResponse(global::CLProtoMessages.AddRecordingResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAddRecordingResponse = true;
        // Built with Build at call time.
        result.addRecordingResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges the field AddRecordingResponse onto the existing value or Initializes it
      /// if uninitialised
      /// </summary>
      public Builder MergeAddRecordingResponse(global::CLProtoMessages.AddRecordingResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges onto the stored response only when it is set and is not DefaultInstance.
        if (result.hasAddRecordingResponse &&
            result.addRecordingResponse_ != global::CLProtoMessages.AddRecordingResponse.DefaultInstance) {
          result.addRecordingResponse_ =
            global::CLProtoMessages.AddRecordingResponse.CreateBuilder(result.addRecordingResponse_)
            .MergeFrom(value).BuildPartial();
        } else {
          result.addRecordingResponse_ = value;
        }
        result.hasAddRecordingResponse = true;
        return this;
      }
      /// <summary>
      /// Clears the field AddRecordingResponse to its defaults
      /// </summary>
      public Builder ClearAddRecordingResponse() {
        PrepareBuilder();
        result.hasAddRecordingResponse = false;
        // Clearing the reference with the flag means a later Merge stores its value directly.
        result.addRecordingResponse_ = null;
        return this;
      }
      #endregion
      #region Nested HasMessising
      /// <summary>
      /// Reports only the flag for this request.
      /// </summary>
      public bool HasUpdateRecordingRequest {
        get { return result.hasUpdateRecordingRequest; }
      }
      #endregion
      #region MessageFields
      /// <summary>
      /// Gets or sets the field UpdateRecordingRequest
      /// </summary>
      public UpdateRecordingRequest UpdateRecordingRequest {
        get { return result.UpdateRecordingRequest; }
        // Null throws through SetUpdateRecordingRequest.
        set { SetUpdateRecordingRequest(value); }
      }
      /// <summary>
      /// Sets the field UpdateRecordingRequest
      /// </summary>
      public Builder SetUpdateRecordingRequest(global::CLProtoMessages.UpdateRecordingRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUpdateRecordingRequest = true;
        result.updateRecordingRequest_ = value;
        return this;
      }
      /// <summary>Assigns and Wraps the field UpdateRecordingRequest with a Builder</summary>
      public Builder SetUpdateRecordingRequest(global::CLProtoMessages.UpdateRecordingRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUpdateRecordingRequest = true;
        // Built with Build at call time. Other fields on the envelope keep their values.
        result.updateRecordingRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges the field UpdateRecordingRequest onto the existing value or Initializes it
      /// if uninitialised
      /// </summary>
      public Builder MergeUpdateRecordingRequest(global::CLProtoMessages.UpdateRecordingRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A set field that is not DefaultInstance gets value merged over it. Otherwise value
        // replaces it.
        if (result.hasUpdateRecordingRequest &&
            result.updateRecordingRequest_ != global::CLProtoMessages.UpdateRecordingRequest.DefaultInstance) {
          // The merged request is finished with BuildPartial.
          result.updateRecordingRequest_ =
            global::CLProtoMessages.UpdateRecordingRequest.CreateBuilder(result.updateRecordingRequest_)
            .MergeFrom(value).BuildPartial();
        } else {
          result.updateRecordingRequest_ = value;
        }
        result.hasUpdateRecordingRequest = true;
        return this;
      }
      /// <summary>
      /// Clears the field UpdateRecordingRequest to its defaults
      /// </summary>
      public Builder ClearUpdateRecordingRequest() {
        PrepareBuilder();
        result.hasUpdateRecordingRequest = false;
        result.updateRecordingRequest_ = null;
        return this;
      }
      #endregion
      #region Nested HasMessising
      /// <summary>
      /// Reports only the flag.
      /// </summary>
      public bool HasUpdateRecordingResponse {
        get { return result.hasUpdateRecordingResponse; }
      }
      #endregion
      #region MessageFields
      /// <summary>
      /// Gets or sets the field UpdateRecordingResponse
      /// </summary>
      public UpdateRecordingResponse UpdateRecordingResponse {
        get { return result.UpdateRecordingResponse; }
        // The setter routes through Set, so null throws.
        set { SetUpdateRecordingResponse(value); }
      }
      /// <summary>
      /// Sets the field UpdateRecordingResponse
      /// </summary>
      public Builder SetUpdateRecordingResponse(global::CLProtoMessages.UpdateRecordingResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUpdateRecordingResponse = true;
        result.updateRecordingResponse_ = value;
        return this;
      }
      /// <summary>Assigns and Wraps the field UpdateRecordingResponse with a Builder</summary>
      public Builder SetUpdateRecordingResponse(global::CLProtoMessages.UpdateRecordingResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUpdateRecordingResponse = true;
        // Built with Build at call time.
        result.updateRecordingResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges the field UpdateRecordingResponse onto the existing value or Initializes it
      /// if uninitialised
      /// </summary>
      public Builder MergeUpdateRecordingResponse(global::CLProtoMessages.UpdateRecordingResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merging runs only over a set field that is not DefaultInstance. Otherwise value is
        // stored as it is.
        if (result.hasUpdateRecordingResponse &&
            result.updateRecordingResponse_ != global::CLProtoMessages.UpdateRecordingResponse.DefaultInstance) {
          result.updateRecordingResponse_ =
            global::CLProtoMessages.UpdateRecordingResponse.CreateBuilder(result.updateRecordingResponse_)
            .MergeFrom(value).BuildPartial();
        } else {
          result.updateRecordingResponse_ = value;
        }
        result.hasUpdateRecordingResponse = true;
        return this;
      }
      /// <summary>
      /// Clears the field UpdateRecordingResponse to its defaults
      /// </summary>
      public Builder ClearUpdateRecordingResponse() {
        PrepareBuilder();
        result.hasUpdateRecordingResponse = false;
        // The flag and the reference are cleared together.
        result.updateRecordingResponse_ = null;
        return this;
      }
      #endregion
      #region Nested HasMessising
      /// <summary>
      /// Reports only the flag for this request.
      /// </summary>
      public bool HasDeleteRecordingRequest {
        get { return result.hasDeleteRecordingRequest; }
      }
      #endregion
      #region MessageFields
      /// <summary>
      /// Gets or sets the field DeleteRecordingRequest
      /// </summary>
      public DeleteRecordingRequest DeleteRecordingRequest {
        get { return result.DeleteRecordingRequest; }
        // Null throws through SetDeleteRecordingRequest.
        set { SetDeleteRecordingRequest(value); }
      }
      /// <summary>
      /// Sets the field DeleteRecordingRequest
      /// </summary>
      public Builder SetDeleteRecordingRequest(global::CLProtoMessages.DeleteRecordingRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeleteRecordingRequest = true;
        result.deleteRecordingRequest_ = value;
        return this;
      }
      /// <summary>Assigns and Wraps the field DeleteRecordingRequest with a Builder</summary>
      public Builder SetDeleteRecordingRequest(global::CLProtoMessages.DeleteRecordingRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeleteRecordingRequest = true;
        // Built with Build at call time. Only this field and its flag change.
        result.deleteRecordingRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges the field DeleteRecordingRequest onto the existing value or Initializes it
      /// if uninitialised
      /// </summary>
      public Builder MergeDeleteRecordingRequest(global::CLProtoMessages.DeleteRecordingRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A set field that is not DefaultInstance gets value merged over it. Otherwise value is
        // stored directly.
        if (result.hasDeleteRecordingRequest &&
            result.deleteRecordingRequest_ != global::CLProtoMessages.DeleteRecordingRequest.DefaultInstance) {
          result.deleteRecordingRequest_ =
            global::CLProtoMessages.DeleteRecordingRequest.CreateBuilder(result.deleteRecordingRequest_)
            .MergeFrom(value).BuildPartial();
        } else {
          result.deleteRecordingRequest_ = value;
        }
        // Raised on both branches.
        result.hasDeleteRecordingRequest = true;
        return this;
      }
      /// <summary>
      /// Clears the field DeleteRecordingRequest to its defaults
      /// </summary>
      public Builder ClearDeleteRecordingRequest() {
        PrepareBuilder();
        result.hasDeleteRecordingRequest = false;
        result.deleteRecordingRequest_ = null;
        return this;
      }
      #endregion
      #region Nested HasMessising
      /// <summary>
      /// Reports only the flag.
      /// </summary>
      public bool HasDeleteRecordingResponse {
        get { return result.hasDeleteRecordingResponse; }
      }
      #endregion
      #region MessageFields
      /// <summary>
      /// Gets or sets the field DeleteRecordingResponse
      /// </summary>
      public DeleteRecordingResponse DeleteRecordingResponse {
        get { return result.DeleteRecordingResponse; }
        // Assignment goes through SetDeleteRecordingResponse, so null throws.
        set { SetDeleteRecordingResponse(value); }
      }
      /// <summary>
      /// Sets the field DeleteRecordingResponse
      /// </summary>
      public Builder SetDeleteRecordingResponse(global::CLProtoMessages.DeleteRecordingResponse value) {
        // Null is rejected before PrepareBuilder, so a failed call leaves the builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeleteRecordingResponse = true;
        result.deleteRecordingResponse_ = value;
        return this;
      }
      /// <summary>Assigns and Wraps the field DeleteRecordingResponse with a Builder</summary>
      public Builder SetDeleteRecordingResponse(global::CLProtoMessages.DeleteRecordingResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeleteRecordingResponse = true;
        // Built with Build at call time. Later edits to builderForValue are not picked up by this
        // call.
        result.deleteRecordingResponse_ = builderForValue.Build();
        return this;
      }
      #endregion
    }
  }
  #endregion
}
#endregion Designer generated code
