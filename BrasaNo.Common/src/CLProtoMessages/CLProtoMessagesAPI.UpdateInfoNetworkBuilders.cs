/*
 * Fluent mutators on the CLProtoMessagesAPI builder for a run of optional sub-message fields:
 * update information, udpxy stats, peer list updates, screen capture, network counts and search
 * launch requests and responses. Each field is stored on the builder's result object as a has-flag
 * plus a backing field, and Set, Merge and Clear write the two together. Each mutator that takes
 * an argument first rejects null, then calls PrepareBuilder before touching result, and returns
 * the builder itself so calls can be chained. Set replaces whatever the field held, Merge combines
 * an incoming message with one already present, and Clear resets both the flag and the reference.
 */
using pb = global::IS.Protobuf;

namespace CLProtoMessages {
  public sealed partial class CLProtoMessagesAPI : IS.Protobuf.GeneratedMessage<CLProtoMessagesAPI, CLProtoMessagesAPI.Builder> {
    public sealed partial class Builder : IS.Protobuf.GeneratedBuilder<CLProtoMessagesAPI, CLProtoMessagesAPI.Builder> {
      /// <summary>
      /// This overload takes a sub-builder rather than a message. It calls Build on it at once and
      /// stores the resulting message, not the builder, in the field.
      /// </summary>
      public CLProtoMessagesAPI.Builder SetGetUpdateInformationRequest(GetUpdateInformationRequest.Builder builderForValue) {
        // The null check runs before PrepareBuilder and before any write, so a call rejected here
        // leaves the builder exactly as it was.
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        // Every write to result in this file comes after this call. Keep that order when adding or
        // editing a field.
        PrepareBuilder();
        // The flag and the backing field are assigned in the same call. The Has property reads
        // only the flag, so the two must be set together.
        result.hasGetUpdateInformationRequest = true;
        result.getUpdateInformationRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges value into the field rather than replacing it. If the field is absent, or still
      /// holds the shared DefaultInstance, value is stored as is. Otherwise the two messages are
      /// combined into a new instance.
      /// </summary>
      public CLProtoMessagesAPI.Builder MergeGetUpdateInformationRequest(global::CLProtoMessages.GetUpdateInformationRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Both conditions must hold before a real merge is done. A field that is flagged but holds
        // DefaultInstance is simply overwritten with value, which skips a builder round trip.
        if (result.hasGetUpdateInformationRequest &&
            result.getUpdateInformationRequest_ != global::CLProtoMessages.GetUpdateInformationRequest.DefaultInstance) {
            // CreateBuilder seeds a builder with the existing message, MergeFrom lays value over
            // it, and BuildPartial produces the combined message. For example, if the existing
            // message has field x set and value has only y set, the stored result carries both x
            // and y.
            result.getUpdateInformationRequest_ = global::CLProtoMessages.GetUpdateInformationRequest.CreateBuilder(result.getUpdateInformationRequest_).MergeFrom(value).BuildPartial();
        } else {
          // With nothing to merge into, the incoming reference itself becomes the field value.
          result.getUpdateInformationRequest_ = value;
        }
        // The flag is set after either branch, so Merge on an absent field has the same effect as
        // Set.
        result.hasGetUpdateInformationRequest = true;
        return this;
      }
      /// <summary>
      /// Resets the field to absent by clearing the flag and nulling the reference. A later Merge
      /// then takes the plain-assignment branch.
      /// </summary>
      public CLProtoMessagesAPI.Builder ClearGetUpdateInformationRequest() {
        PrepareBuilder();
        result.hasGetUpdateInformationRequest = false;
        result.getUpdateInformationRequest_ = null;
        return this;
      }

      /// <summary>
      /// Reports presence from the flag alone, not from whether the backing field is null.
      /// </summary>
      public bool HasGetUpdateInformationResponse {
        get { return result.hasGetUpdateInformationResponse; }
      }
      /// <summary>
      /// The getter goes through the result message's own property rather than the raw backing
      /// field. The setter routes through SetGetUpdateInformationResponse, so assigning null hits
      /// the same null check.
      /// </summary>
      public global::CLProtoMessages.GetUpdateInformationResponse GetUpdateInformationResponse {
        get { return result.GetUpdateInformationResponse; }
        set { SetGetUpdateInformationResponse(value); }
      }
      /// <summary>
      /// Stores the given instance directly in the backing field and marks the field present,
      /// replacing any earlier value without merging.
      /// </summary>
      public CLProtoMessagesAPI.Builder SetGetUpdateInformationResponse(global::CLProtoMessages.GetUpdateInformationResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetUpdateInformationResponse = true;
        result.getUpdateInformationResponse_ = value;
        return this;
      }
      /// <summary>
      /// The builder overload calls Build at call time. If the sub-builder is later changed, this
      /// field is not updated unless Set is called again.
      /// </summary>
      public CLProtoMessagesAPI.Builder SetGetUpdateInformationResponse(GetUpdateInformationResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetUpdateInformationResponse = true;
        result.getUpdateInformationResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as the other fields: a real merge happens only when a non-default message
      /// is already present. Otherwise value is stored directly.
      /// </summary>
      public CLProtoMessagesAPI.Builder MergeGetUpdateInformationResponse(global::CLProtoMessages.GetUpdateInformationResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetUpdateInformationResponse &&
            result.getUpdateInformationResponse_ != global::CLProtoMessages.GetUpdateInformationResponse.DefaultInstance) {
            // The merged message is a fresh instance built from a copy of the current one. The
            // earlier response object is replaced in the field, not modified in place.
            result.getUpdateInformationResponse_ = global::CLProtoMessages.GetUpdateInformationResponse.CreateBuilder(result.getUpdateInformationResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.getUpdateInformationResponse_ = value;
        }
        result.hasGetUpdateInformationResponse = true;
        return this;
      }
      /// <summary>
      /// After this call HasGetUpdateInformationResponse returns false and the backing field is
      /// null.
      /// </summary>
      public CLProtoMessagesAPI.Builder ClearGetUpdateInformationResponse() {
        PrepareBuilder();
        result.hasGetUpdateInformationResponse = false;
        result.getUpdateInformationResponse_ = null;
        return this;
      }

      /// <summary>
      /// Presence flag for the notification field, set by the Set and Merge methods below and
      /// cleared by Clear.
      /// </summary>
      public bool HasUpdateInformationNotification {
        get { return result.hasUpdateInformationNotification; }
      }
      /// <summary>
      /// Assigning through this property calls SetUpdateInformationNotification, so it throws on
      /// null just as the method does.
      /// </summary>
      public global::CLProtoMessages.UpdateInformationNotification UpdateInformationNotification {
        get { return result.UpdateInformationNotification; }
        set { SetUpdateInformationNotification(value); }
      }
      /// <summary>
      /// Plain replacement: any notification already present is discarded rather than merged with
      /// value.
      /// </summary>
      public CLProtoMessagesAPI.Builder SetUpdateInformationNotification(global::CLProtoMessages.UpdateInformationNotification value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUpdateInformationNotification = true;
        result.updateInformationNotification_ = value;
        return this;
      }
      /// <summary>
      /// Build is called on the sub-builder here, unlike the BuildPartial used on the merge path
      /// below.
      /// </summary>
      public CLProtoMessagesAPI.Builder SetUpdateInformationNotification(UpdateInformationNotification.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUpdateInformationNotification = true;
        result.updateInformationNotification_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value with an existing non-default notification. Otherwise the field simply takes
      /// value.
      /// </summary>
      public CLProtoMessagesAPI.Builder MergeUpdateInformationNotification(global::CLProtoMessages.UpdateInformationNotification value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Comparing against DefaultInstance lets a field that was explicitly set to the empty
        // default be overwritten directly instead of merged.
        if (result.hasUpdateInformationNotification &&
            result.updateInformationNotification_ != global::CLProtoMessages.UpdateInformationNotification.DefaultInstance) {
            result.updateInformationNotification_ = global::CLProtoMessages.UpdateInformationNotification.CreateBuilder(result.updateInformationNotification_).MergeFrom(value).BuildPartial();
        } else {
          result.updateInformationNotification_ = value;
        }
        result.hasUpdateInformationNotification = true;
        return this;
      }
      /// <summary>
      /// Nulls the reference as well as clearing the flag, so the builder no longer holds the old
      /// notification.
      /// </summary>
      public CLProtoMessagesAPI.Builder ClearUpdateInformationNotification() {
        PrepareBuilder();
        result.hasUpdateInformationNotification = false;
        result.updateInformationNotification_ = null;
        return this;
      }

      /// <summary>
      /// True only while the flag is set, from a Set or Merge since the last Clear.
      /// </summary>
      public bool HasUpdateInformationResponse {
        get { return result.hasUpdateInformationResponse; }
      }
      /// <summary>
      /// The setter delegates to SetUpdateInformationResponse and so shares its null check and
      /// PrepareBuilder call.
      /// </summary>
      public global::CLProtoMessages.UpdateInformationResponse UpdateInformationResponse {
        get { return result.UpdateInformationResponse; }
        set { SetUpdateInformationResponse(value); }
      }
      /// <summary>
      /// Keeps the caller's instance as the field value and sets the flag in the same step.
      /// </summary>
      public CLProtoMessagesAPI.Builder SetUpdateInformationResponse(global::CLProtoMessages.UpdateInformationResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUpdateInformationResponse = true;
        result.updateInformationResponse_ = value;
        return this;
      }
      /// <summary>
      /// Builds the sub-builder immediately and stores only the built message.
      /// </summary>
      public CLProtoMessagesAPI.Builder SetUpdateInformationResponse(UpdateInformationResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUpdateInformationResponse = true;
        result.updateInformationResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges over an existing response when one is present and is not the default instance.
      /// Otherwise value is stored as given.
      /// </summary>
      public CLProtoMessagesAPI.Builder MergeUpdateInformationResponse(global::CLProtoMessages.UpdateInformationResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasUpdateInformationResponse &&
            result.updateInformationResponse_ != global::CLProtoMessages.UpdateInformationResponse.DefaultInstance) {
            // BuildPartial is used for the combined message, the same as every other Merge method
            // in this file.
            result.updateInformationResponse_ = global::CLProtoMessages.UpdateInformationResponse.CreateBuilder(result.updateInformationResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.updateInformationResponse_ = value;
        }
        result.hasUpdateInformationResponse = true;
        return this;
      }
      /// <summary>
      /// Returns the field to its absent state, leaving the other fields of result unchanged.
      /// </summary>
      public CLProtoMessagesAPI.Builder ClearUpdateInformationResponse() {
        PrepareBuilder();
        result.hasUpdateInformationResponse = false;
        result.updateInformationResponse_ = null;
        return this;
      }

      /// <summary>
      /// Presence flag for the udpxy stats request, independent of every other field's flag.
      /// </summary>
      public bool HasUdpxyStatsRequest {
        get { return result.hasUdpxyStatsRequest; }
      }
      /// <summary>
      /// The setter funnels into SetUdpxyStatsRequest, so property assignment and the method behave
      /// the same.
      /// </summary>
      public global::CLProtoMessages.UdpxyStatsRequest UdpxyStatsRequest {
        get { return result.UdpxyStatsRequest; }
        set { SetUdpxyStatsRequest(value); }
      }
      /// <summary>
      /// Overwrites any earlier request outright. Use MergeUdpxyStatsRequest to keep fields of the
      /// existing message.
      /// </summary>
      public CLProtoMessagesAPI.Builder SetUdpxyStatsRequest(global::CLProtoMessages.UdpxyStatsRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUdpxyStatsRequest = true;
        result.udpxyStatsRequest_ = value;
        return this;
      }
      /// <summary>
      /// The sub-builder is consumed through Build at this point, and its built message becomes the
      /// field value.
      /// </summary>
      public CLProtoMessagesAPI.Builder SetUdpxyStatsRequest(UdpxyStatsRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUdpxyStatsRequest = true;
        result.udpxyStatsRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// For example, with no request present, the else branch stores value as is. With a
      /// non-default request already present, the fields set in value are merged over the existing
      /// message.
      /// </summary>
      public CLProtoMessagesAPI.Builder MergeUdpxyStatsRequest(global::CLProtoMessages.UdpxyStatsRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasUdpxyStatsRequest &&
            result.udpxyStatsRequest_ != global::CLProtoMessages.UdpxyStatsRequest.DefaultInstance) {
            // A new builder is created from the current message, so the message already stored is
            // not mutated by MergeFrom.
            result.udpxyStatsRequest_ = global::CLProtoMessages.UdpxyStatsRequest.CreateBuilder(result.udpxyStatsRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.udpxyStatsRequest_ = value;
        }
        result.hasUdpxyStatsRequest = true;
        return this;
      }
      /// <summary>
      /// Clear also accepts a field that was never set; it just writes false and null again.
      /// </summary>
      public CLProtoMessagesAPI.Builder ClearUdpxyStatsRequest() {
        PrepareBuilder();
        result.hasUdpxyStatsRequest = false;
        result.udpxyStatsRequest_ = null;
        return this;
      }

      /// <summary>
      /// Reads the flag that Set, Merge and Clear maintain for the udpxy stats response.
      /// </summary>
      public bool HasUdpxyStatsResponse {
        get { return result.hasUdpxyStatsResponse; }
      }
      /// <summary>
      /// The getter reads through result's public property; the setter reuses
      /// SetUdpxyStatsResponse.
      /// </summary>
      public global::CLProtoMessages.UdpxyStatsResponse UdpxyStatsResponse {
        get { return result.UdpxyStatsResponse; }
        set { SetUdpxyStatsResponse(value); }
      }
      /// <summary>
      /// Stores value and marks the field present; the previous response, if any, is dropped.
      /// </summary>
      public CLProtoMessagesAPI.Builder SetUdpxyStatsResponse(global::CLProtoMessages.UdpxyStatsResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUdpxyStatsResponse = true;
        result.udpxyStatsResponse_ = value;
        return this;
      }
      /// <summary>
      /// The builder overload throws on a null builder before anything is changed, then stores the
      /// built message.
      /// </summary>
      public CLProtoMessagesAPI.Builder SetUdpxyStatsResponse(UdpxyStatsResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUdpxyStatsResponse = true;
        result.udpxyStatsResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same two-branch rule: merge into a present non-default response, otherwise assign value
      /// directly. The flag ends up true either way.
      /// </summary>
      public CLProtoMessagesAPI.Builder MergeUdpxyStatsResponse(global::CLProtoMessages.UdpxyStatsResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasUdpxyStatsResponse &&
            result.udpxyStatsResponse_ != global::CLProtoMessages.UdpxyStatsResponse.DefaultInstance) {
            result.udpxyStatsResponse_ = global::CLProtoMessages.UdpxyStatsResponse.CreateBuilder(result.udpxyStatsResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.udpxyStatsResponse_ = value;
        }
        result.hasUdpxyStatsResponse = true;
        return this;
      }
      /// <summary>
      /// Resets the udpxy stats response to absent.
      /// </summary>
      public CLProtoMessagesAPI.Builder ClearUdpxyStatsResponse() {
        PrepareBuilder();
        result.hasUdpxyStatsResponse = false;
        result.udpxyStatsResponse_ = null;
        return this;
      }

      /// <summary>
      /// Presence of the peer list update request is tracked only by this flag.
      /// </summary>
      public bool HasUpdatePeerListRequest {
        get { return result.hasUpdatePeerListRequest; }
      }
      /// <summary>
      /// Routing the setter through SetUpdatePeerListRequest keeps one code path for null checking
      /// and preparation.
      /// </summary>
      public global::CLProtoMessages.UpdatePeerListRequest UpdatePeerListRequest {
        get { return result.UpdatePeerListRequest; }
        set { SetUpdatePeerListRequest(value); }
      }
      /// <summary>
      /// Direct replacement of the peer list request with the given instance.
      /// </summary>
      public CLProtoMessagesAPI.Builder SetUpdatePeerListRequest(global::CLProtoMessages.UpdatePeerListRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUpdatePeerListRequest = true;
        result.updatePeerListRequest_ = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the sub-builder now; only the resulting message is stored.
      /// </summary>
      public CLProtoMessagesAPI.Builder SetUpdatePeerListRequest(UpdatePeerListRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUpdatePeerListRequest = true;
        result.updatePeerListRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges value into an existing non-default request, or stores it directly when the field is
      /// absent or default.
      /// </summary>
      public CLProtoMessagesAPI.Builder MergeUpdatePeerListRequest(global::CLProtoMessages.UpdatePeerListRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasUpdatePeerListRequest &&
            result.updatePeerListRequest_ != global::CLProtoMessages.UpdatePeerListRequest.DefaultInstance) {
            result.updatePeerListRequest_ = global::CLProtoMessages.UpdatePeerListRequest.CreateBuilder(result.updatePeerListRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.updatePeerListRequest_ = value;
        }
        result.hasUpdatePeerListRequest = true;
        return this;
      }
      /// <summary>
      /// Clears the flag and drops the stored reference.
      /// </summary>
      public CLProtoMessagesAPI.Builder ClearUpdatePeerListRequest() {
        PrepareBuilder();
        result.hasUpdatePeerListRequest = false;
        result.updatePeerListRequest_ = null;
        return this;
      }

      /// <summary>
      /// Presence flag for the peer list update response.
      /// </summary>
      public bool HasUpdatePeerListResponse {
        get { return result.hasUpdatePeerListResponse; }
      }
      public global::CLProtoMessages.UpdatePeerListResponse UpdatePeerListResponse {
        get { return result.UpdatePeerListResponse; }
        set { SetUpdatePeerListResponse(value); }
      }
      /// <summary>
      /// Sets the response and its flag together; whatever was there before is replaced.
      /// </summary>
      public CLProtoMessagesAPI.Builder SetUpdatePeerListResponse(global::CLProtoMessages.UpdatePeerListResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUpdatePeerListResponse = true;
        result.updatePeerListResponse_ = value;
        return this;
      }
      /// <summary>
      /// Builds the sub-builder and stores its product in the field.
      /// </summary>
      public CLProtoMessagesAPI.Builder SetUpdatePeerListResponse(UpdatePeerListResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUpdatePeerListResponse = true;
        result.updatePeerListResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// The existing response is copied into a builder before value is merged in, so only the
      /// field's reference changes.
      /// </summary>
      public CLProtoMessagesAPI.Builder MergeUpdatePeerListResponse(global::CLProtoMessages.UpdatePeerListResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasUpdatePeerListResponse &&
            result.updatePeerListResponse_ != global::CLProtoMessages.UpdatePeerListResponse.DefaultInstance) {
            result.updatePeerListResponse_ = global::CLProtoMessages.UpdatePeerListResponse.CreateBuilder(result.updatePeerListResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.updatePeerListResponse_ = value;
        }
        result.hasUpdatePeerListResponse = true;
        return this;
      }
      /// <summary>
      /// Resets the peer list response to absent with a null backing field.
      /// </summary>
      public CLProtoMessagesAPI.Builder ClearUpdatePeerListResponse() {
        PrepareBuilder();
        result.hasUpdatePeerListResponse = false;
        result.updatePeerListResponse_ = null;
        return this;
      }

      /// <summary>
      /// Presence flag for the screen capture request.
      /// </summary>
      public bool HasScreenCaptureRequest {
        get { return result.hasScreenCaptureRequest; }
      }
      /// <summary>
      /// Property assignment delegates to SetScreenCaptureRequest, including its null check.
      /// </summary>
      public global::CLProtoMessages.ScreenCaptureRequest ScreenCaptureRequest {
        get { return result.ScreenCaptureRequest; }
        set { SetScreenCaptureRequest(value); }
      }
      /// <summary>
      /// Replaces the screen capture request with value, without merging.
      /// </summary>
      public CLProtoMessagesAPI.Builder SetScreenCaptureRequest(global::CLProtoMessages.ScreenCaptureRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasScreenCaptureRequest = true;
        result.screenCaptureRequest_ = value;
        return this;
      }
      /// <summary>
      /// The builder overload builds immediately; the builder itself is not kept.
      /// </summary>
      public CLProtoMessagesAPI.Builder SetScreenCaptureRequest(ScreenCaptureRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasScreenCaptureRequest = true;
        result.screenCaptureRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// A merge only happens over a present, non-default request. Every other case stores value
      /// directly.
      /// </summary>
      public CLProtoMessagesAPI.Builder MergeScreenCaptureRequest(global::CLProtoMessages.ScreenCaptureRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasScreenCaptureRequest &&
            result.screenCaptureRequest_ != global::CLProtoMessages.ScreenCaptureRequest.DefaultInstance) {
            result.screenCaptureRequest_ = global::CLProtoMessages.ScreenCaptureRequest.CreateBuilder(result.screenCaptureRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.screenCaptureRequest_ = value;
        }
        result.hasScreenCaptureRequest = true;
        return this;
      }
      /// <summary>
      /// Clears the flag and the reference for the screen capture request.
      /// </summary>
      public CLProtoMessagesAPI.Builder ClearScreenCaptureRequest() {
        PrepareBuilder();
        result.hasScreenCaptureRequest = false;
        result.screenCaptureRequest_ = null;
        return this;
      }

      /// <summary>
      /// Presence flag for the screen capture response.
      /// </summary>
      public bool HasScreenCaptureResponse {
        get { return result.hasScreenCaptureResponse; }
      }
      public global::CLProtoMessages.ScreenCaptureResponse ScreenCaptureResponse {
        get { return result.ScreenCaptureResponse; }
        set { SetScreenCaptureResponse(value); }
      }
      /// <summary>
      /// Stores the given response and marks it present.
      /// </summary>
      public CLProtoMessagesAPI.Builder SetScreenCaptureResponse(global::CLProtoMessages.ScreenCaptureResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasScreenCaptureResponse = true;
        result.screenCaptureResponse_ = value;
        return this;
      }
      /// <summary>
      /// Build runs on the sub-builder before assignment, and the built message is stored.
      /// </summary>
      public CLProtoMessagesAPI.Builder SetScreenCaptureResponse(ScreenCaptureResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasScreenCaptureResponse = true;
        result.screenCaptureResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Uses the same merge-or-assign rule as the request field above.
      /// </summary>
      public CLProtoMessagesAPI.Builder MergeScreenCaptureResponse(global::CLProtoMessages.ScreenCaptureResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasScreenCaptureResponse &&
            result.screenCaptureResponse_ != global::CLProtoMessages.ScreenCaptureResponse.DefaultInstance) {
            result.screenCaptureResponse_ = global::CLProtoMessages.ScreenCaptureResponse.CreateBuilder(result.screenCaptureResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.screenCaptureResponse_ = value;
        }
        result.hasScreenCaptureResponse = true;
        return this;
      }
      /// <summary>
      /// Resets the screen capture response to absent.
      /// </summary>
      public CLProtoMessagesAPI.Builder ClearScreenCaptureResponse() {
        PrepareBuilder();
        result.hasScreenCaptureResponse = false;
        result.screenCaptureResponse_ = null;
        return this;
      }

      /// <summary>
      /// The field name carries a Get prefix, but its message type is NetworkCountsRequest. The
      /// Merge method below uses that type's DefaultInstance and CreateBuilder.
      /// </summary>
      public bool HasGetNetworkCountsRequest {
        get { return result.hasGetNetworkCountsRequest; }
      }
      /// <summary>
      /// The property is named GetNetworkCountsRequest but returns a NetworkCountsRequest. The
      /// setter goes through SetGetNetworkCountsRequest.
      /// </summary>
      public global::CLProtoMessages.NetworkCountsRequest GetNetworkCountsRequest {
        get { return result.GetNetworkCountsRequest; }
        set { SetGetNetworkCountsRequest(value); }
      }
      /// <summary>
      /// Replaces the network counts request and sets its flag.
      /// </summary>
      public CLProtoMessagesAPI.Builder SetGetNetworkCountsRequest(global::CLProtoMessages.NetworkCountsRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetNetworkCountsRequest = true;
        result.getNetworkCountsRequest_ = value;
        return this;
      }
      /// <summary>
      /// The parameter is NetworkCountsRequest.Builder, matching the message type rather than the
      /// field name.
      /// </summary>
      public CLProtoMessagesAPI.Builder SetGetNetworkCountsRequest(NetworkCountsRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetNetworkCountsRequest = true;
        result.getNetworkCountsRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default NetworkCountsRequest. Otherwise value is stored
      /// directly.
      /// </summary>
      public CLProtoMessagesAPI.Builder MergeGetNetworkCountsRequest(global::CLProtoMessages.NetworkCountsRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetNetworkCountsRequest &&
            result.getNetworkCountsRequest_ != global::CLProtoMessages.NetworkCountsRequest.DefaultInstance) {
            result.getNetworkCountsRequest_ = global::CLProtoMessages.NetworkCountsRequest.CreateBuilder(result.getNetworkCountsRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.getNetworkCountsRequest_ = value;
        }
        result.hasGetNetworkCountsRequest = true;
        return this;
      }
      /// <summary>
      /// Resets the network counts request to absent.
      /// </summary>
      public CLProtoMessagesAPI.Builder ClearGetNetworkCountsRequest() {
        PrepareBuilder();
        result.hasGetNetworkCountsRequest = false;
        result.getNetworkCountsRequest_ = null;
        return this;
      }

      /// <summary>
      /// As with the request, the field name has a Get prefix while the message type is
      /// NetworkCountsResponse.
      /// </summary>
      public bool HasGetNetworkCountsResponse {
        get { return result.hasGetNetworkCountsResponse; }
      }
      public global::CLProtoMessages.NetworkCountsResponse GetNetworkCountsResponse {
        get { return result.GetNetworkCountsResponse; }
        set { SetGetNetworkCountsResponse(value); }
      }
      /// <summary>
      /// Stores the network counts response and marks it present.
      /// </summary>
      public CLProtoMessagesAPI.Builder SetGetNetworkCountsResponse(global::CLProtoMessages.NetworkCountsResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetNetworkCountsResponse = true;
        result.getNetworkCountsResponse_ = value;
        return this;
      }
      /// <summary>
      /// Builds the NetworkCountsResponse builder and stores its result.
      /// </summary>
      public CLProtoMessagesAPI.Builder SetGetNetworkCountsResponse(NetworkCountsResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetNetworkCountsResponse = true;
        result.getNetworkCountsResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// The same merge rule, keyed on NetworkCountsResponse.DefaultInstance.
      /// </summary>
      public CLProtoMessagesAPI.Builder MergeGetNetworkCountsResponse(global::CLProtoMessages.NetworkCountsResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetNetworkCountsResponse &&
            result.getNetworkCountsResponse_ != global::CLProtoMessages.NetworkCountsResponse.DefaultInstance) {
            result.getNetworkCountsResponse_ = global::CLProtoMessages.NetworkCountsResponse.CreateBuilder(result.getNetworkCountsResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.getNetworkCountsResponse_ = value;
        }
        result.hasGetNetworkCountsResponse = true;
        return this;
      }
      /// <summary>
      /// Clears the flag and nulls the network counts response.
      /// </summary>
      public CLProtoMessagesAPI.Builder ClearGetNetworkCountsResponse() {
        PrepareBuilder();
        result.hasGetNetworkCountsResponse = false;
        result.getNetworkCountsResponse_ = null;
        return this;
      }

      /// <summary>
      /// Presence flag for the launch search request.
      /// </summary>
      public bool HasLaunchSearchRequest {
        get { return result.hasLaunchSearchRequest; }
      }
      /// <summary>
      /// Assignment goes through SetLaunchSearchRequest, so null is rejected here too.
      /// </summary>
      public global::CLProtoMessages.LaunchSearchRequest LaunchSearchRequest {
        get { return result.LaunchSearchRequest; }
        set { SetLaunchSearchRequest(value); }
      }
      /// <summary>
      /// Replaces the launch search request outright with the given instance.
      /// </summary>
      public CLProtoMessagesAPI.Builder SetLaunchSearchRequest(global::CLProtoMessages.LaunchSearchRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLaunchSearchRequest = true;
        result.launchSearchRequest_ = value;
        return this;
      }
      /// <summary>
      /// Builds the sub-builder at call time and keeps only the built message.
      /// </summary>
      public CLProtoMessagesAPI.Builder SetLaunchSearchRequest(LaunchSearchRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLaunchSearchRequest = true;
        result.launchSearchRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges value over a present, non-default request. Otherwise it becomes the field value
      /// directly.
      /// </summary>
      public CLProtoMessagesAPI.Builder MergeLaunchSearchRequest(global::CLProtoMessages.LaunchSearchRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasLaunchSearchRequest &&
            result.launchSearchRequest_ != global::CLProtoMessages.LaunchSearchRequest.DefaultInstance) {
            result.launchSearchRequest_ = global::CLProtoMessages.LaunchSearchRequest.CreateBuilder(result.launchSearchRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.launchSearchRequest_ = value;
        }
        result.hasLaunchSearchRequest = true;
        return this;
      }
      /// <summary>
      /// Resets the launch search request to absent.
      /// </summary>
      public CLProtoMessagesAPI.Builder ClearLaunchSearchRequest() {
        PrepareBuilder();
        result.hasLaunchSearchRequest = false;
        result.launchSearchRequest_ = null;
        return this;
      }

      /// <summary>
      /// Presence flag for the launch search response, set by the two Set overloads that follow.
      /// </summary>
      public bool HasLaunchSearchResponse {
        get { return result.hasLaunchSearchResponse; }
      }
      /// <summary>
      /// The setter delegates to SetLaunchSearchResponse and shares its null check.
      /// </summary>
      public global::CLProtoMessages.LaunchSearchResponse LaunchSearchResponse {
        get { return result.LaunchSearchResponse; }
        set { SetLaunchSearchResponse(value); }
      }
      /// <summary>
      /// Stores the given response and sets its flag, replacing any earlier value.
      /// </summary>
      public CLProtoMessagesAPI.Builder SetLaunchSearchResponse(global::CLProtoMessages.LaunchSearchResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLaunchSearchResponse = true;
        result.launchSearchResponse_ = value;
        return this;
      }
      /// <summary>
      /// Builds the sub-builder now and stores the resulting response message.
      /// </summary>
      public CLProtoMessagesAPI.Builder SetLaunchSearchResponse(LaunchSearchResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLaunchSearchResponse = true;
        result.launchSearchResponse_ = builderForValue.Build();
        return this;
      }
    }
  }
  
}
