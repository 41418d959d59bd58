/*
 * Builds a CLProtoMessagesAPI message by setting, merging and clearing its optional sub-message
 * fields, each backed by a has-flag and a value field on the shared `result` object. Every group
 * of members follows the same pattern: a Has property reads the flag, a typed property forwards
 * its setter to Set, two Set overloads replace the field, Merge combines it with what is already
 * there, and Clear resets it. Every mutator calls PrepareBuilder before touching `result` and
 * returns the same builder, so calls can be chained. The flag and the value field are always
 * written together within one call.
 */
using IS.Protobuf;

namespace CLProtoMessages {
  #region Messages

  public sealed partial class CLProtoMessagesAPI : global::IS.Protobuf.GeneratedMessage<CLProtoMessagesAPI, CLProtoMessagesAPI.Builder> {
    public sealed partial class Builder : global::IS.Protobuf.GeneratedBuilder<CLProtoMessagesAPI, Builder> {
      
      #region Methods

      /// <summary>
      /// Combines `value` into the stored request instead of replacing it. When a non-default
      /// sub-message is already present, a builder seeded with the stored message has `value`
      /// merged on top, and the outcome is built. Otherwise `value` is stored as it is. Either way
      /// the field ends up marked present, so Merge on an empty field behaves like Set.
      /// </summary>
      public Builder MergeDisplayVoicemailIndicatorRequest(global::CLProtoMessages.DisplayVoicemailIndicatorRequest value) {
        // The null check runs before PrepareBuilder and before any write to `result`, so a null
        // argument is rejected before the builder's state is touched.
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Both parts of the test matter. The has-flag alone is not enough, because a field holding
        // DefaultInstance is treated like an unset one and is simply replaced by `value` rather
        // than merged into.
        if (result.hasDisplayVoicemailIndicatorRequest && result.displayVoicemailIndicatorRequest_ != global::CLProtoMessages.DisplayVoicemailIndicatorRequest.DefaultInstance) {
            // Fields set in `value` overlay those of the stored message, and fields it leaves
            // unset keep their stored values. BuildPartial is used here, whereas the builder
            // overload of Set calls Build.
            result.displayVoicemailIndicatorRequest_ = global::CLProtoMessages.DisplayVoicemailIndicatorRequest.CreateBuilder(result.displayVoicemailIndicatorRequest_).MergeFrom(value).BuildPartial();
        } else {
          // The reference to `value` is stored as given. A later Merge creates a new object
          // through CreateBuilder rather than editing this one.
          result.displayVoicemailIndicatorRequest_ = value;
        }
        // The flag is set after the branch so that it holds in both paths, including the first
        // merge into an empty field.
        result.hasDisplayVoicemailIndicatorRequest = true;
        return this;
      }
      /// <summary>
      /// Both the flag and the reference are reset. What the property returns afterwards depends on
      /// the getter on `result`, not on this builder, and a following Merge takes the plain-store
      /// branch.
      /// </summary>
      public Builder ClearDisplayVoicemailIndicatorRequest() {
        PrepareBuilder();
        result.hasDisplayVoicemailIndicatorRequest = false;
        result.displayVoicemailIndicatorRequest_ = null;
        return this;
      }
      
      /// <summary>
      /// Reflects only the flag on `result`. It is false after Clear and true after any Set or
      /// Merge on this field.
      /// </summary>
      public bool HasDisplayVoicemailIndicatorResponse {
         get { return result.hasDisplayVoicemailIndicatorResponse; }
      }
      /// <summary>
      /// The getter reads through `result`'s own property rather than the backing field. The setter
      /// forwards to Set, so assigning null is rejected in the same way as calling Set directly.
      /// </summary>
      public global::CLProtoMessages.DisplayVoicemailIndicatorResponse DisplayVoicemailIndicatorResponse {
        get { return result.DisplayVoicemailIndicatorResponse; }
        set { SetDisplayVoicemailIndicatorResponse(value); }
      }
      /// <summary>
      /// Replaces the field wholesale, unlike Merge: nothing from a previously stored response
      /// survives. The flag and the reference are written in the same call after PrepareBuilder.
      /// </summary>
      public Builder SetDisplayVoicemailIndicatorResponse(global::CLProtoMessages.DisplayVoicemailIndicatorResponse value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDisplayVoicemailIndicatorResponse = true;
        result.displayVoicemailIndicatorResponse_ = value;
        return this;
      }
      /// <summary>
      /// Build is called on `builderForValue` at this moment and only the finished message is kept.
      /// Changes made to that builder afterwards do not reach this field.
      /// </summary>
      public Builder SetDisplayVoicemailIndicatorResponse(global::CLProtoMessages.DisplayVoicemailIndicatorResponse.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDisplayVoicemailIndicatorResponse = true;
        result.displayVoicemailIndicatorResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Worked case: after SetDisplayVoicemailIndicatorResponse(A), calling Merge(B) stores a new
      /// message built from A with B's set fields applied. If Clear had been called first, B itself
      /// would be stored.
      /// </summary>
      public Builder MergeDisplayVoicemailIndicatorResponse(global::CLProtoMessages.DisplayVoicemailIndicatorResponse value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Comparing against DefaultInstance keeps the default message from being used as a merge
        // base. A stored default is treated like an absent one.
        if (result.hasDisplayVoicemailIndicatorResponse && result.displayVoicemailIndicatorResponse_ != global::CLProtoMessages.DisplayVoicemailIndicatorResponse.DefaultInstance) {
            result.displayVoicemailIndicatorResponse_ = global::CLProtoMessages.DisplayVoicemailIndicatorResponse.CreateBuilder(result.displayVoicemailIndicatorResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.displayVoicemailIndicatorResponse_ = value;
        }
        result.hasDisplayVoicemailIndicatorResponse = true;
        return this;
      }
      /// <summary>
      /// Resetting the flag to false makes a later Merge store its argument directly instead of
      /// merging into the old response.
      /// </summary>
      public Builder ClearDisplayVoicemailIndicatorResponse() {
        PrepareBuilder();
        result.hasDisplayVoicemailIndicatorResponse = false;
        result.displayVoicemailIndicatorResponse_ = null;
        return this;
      }
      
      /// <summary>
      /// Same has-flag pattern as the voicemail fields, here for the remote-logging request.
      /// </summary>
      public bool HasSetRemoteLoggingRequest {
         get { return result.hasSetRemoteLoggingRequest; }
      }
      /// <summary>
      /// The property and the Set method share the field's name, so the Set method ends up with the
      /// doubled prefix SetSetRemoteLoggingRequest.
      /// </summary>
      public global::CLProtoMessages.SetRemoteLoggingRequest SetRemoteLoggingRequest {
        get { return result.SetRemoteLoggingRequest; }
        set { SetSetRemoteLoggingRequest(value); }
      }
      /// <summary>
      /// No copy is made. The caller's message object becomes the stored field.
      /// </summary>
      public Builder SetSetRemoteLoggingRequest(global::CLProtoMessages.SetRemoteLoggingRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSetRemoteLoggingRequest = true;
        result.setRemoteLoggingRequest_ = value;
        return this;
      }
      /// <summary>
      /// Build, rather than BuildPartial, is the path used when a builder is passed. Merge uses
      /// BuildPartial for its combined result.
      /// </summary>
      public Builder SetSetRemoteLoggingRequest(global::CLProtoMessages.SetRemoteLoggingRequest.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSetRemoteLoggingRequest = true;
        result.setRemoteLoggingRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// The merge target is the stored request, which may itself have come from an earlier Merge.
      /// Repeated merges therefore accumulate fields from each argument in call order, with later
      /// values overlaying earlier ones.
      /// </summary>
      public Builder MergeSetRemoteLoggingRequest(global::CLProtoMessages.SetRemoteLoggingRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSetRemoteLoggingRequest && result.setRemoteLoggingRequest_ != global::CLProtoMessages.SetRemoteLoggingRequest.DefaultInstance) {
            result.setRemoteLoggingRequest_ = global::CLProtoMessages.SetRemoteLoggingRequest.CreateBuilder(result.setRemoteLoggingRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.setRemoteLoggingRequest_ = value;
        }
        result.hasSetRemoteLoggingRequest = true;
        return this;
      }
      /// <summary>
      /// After this call, HasSetRemoteLoggingRequest is false and the backing field is null until
      /// the next Set or Merge.
      /// </summary>
      public Builder ClearSetRemoteLoggingRequest() {
        PrepareBuilder();
        result.hasSetRemoteLoggingRequest = false;
        result.setRemoteLoggingRequest_ = null;
        return this;
      }
      
      /// <summary>
      /// Response counterpart of the remote-logging request fields above. It uses its own flag and
      /// value field, so setting one never marks the other present.
      /// </summary>
      public bool HasSetRemoteLoggingResponse {
         get { return result.hasSetRemoteLoggingResponse; }
      }
      public global::CLProtoMessages.SetRemoteLoggingResponse SetRemoteLoggingResponse {
        get { return result.SetRemoteLoggingResponse; }
        set { SetSetRemoteLoggingResponse(value); }
      }
      /// <summary>
      /// Overwrites any earlier response, whether it came from Set or from Merge.
      /// </summary>
      public Builder SetSetRemoteLoggingResponse(global::CLProtoMessages.SetRemoteLoggingResponse value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSetRemoteLoggingResponse = true;
        result.setRemoteLoggingResponse_ = value;
        return this;
      }
      /// <summary>
      /// A null builder is rejected before Build is called on it.
      /// </summary>
      public Builder SetSetRemoteLoggingResponse(global::CLProtoMessages.SetRemoteLoggingResponse.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSetRemoteLoggingResponse = true;
        result.setRemoteLoggingResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When no response is present yet, the plain-store branch runs and `value` becomes the field
      /// with no builder involved.
      /// </summary>
      public Builder MergeSetRemoteLoggingResponse(global::CLProtoMessages.SetRemoteLoggingResponse value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSetRemoteLoggingResponse && result.setRemoteLoggingResponse_ != global::CLProtoMessages.SetRemoteLoggingResponse.DefaultInstance) {
            result.setRemoteLoggingResponse_ = global::CLProtoMessages.SetRemoteLoggingResponse.CreateBuilder(result.setRemoteLoggingResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.setRemoteLoggingResponse_ = value;
        }
        result.hasSetRemoteLoggingResponse = true;
        return this;
      }
      /// <summary>
      /// Clears only this response field. The paired request field and its flag are left as they
      /// are.
      /// </summary>
      public Builder ClearSetRemoteLoggingResponse() {
        PrepareBuilder();
        result.hasSetRemoteLoggingResponse = false;
        result.setRemoteLoggingResponse_ = null;
        return this;
      }
      
      /// <summary>
      /// Accessor names use GetListOfStation while the stored type is
      /// GetListOfWeatherStationsRequest, so searching by the type name will not find these
      /// members.
      /// </summary>
      public bool HasGetListOfStationRequest {
         get { return result.hasGetListOfStationRequest; }
      }
      public global::CLProtoMessages.GetListOfWeatherStationsRequest GetListOfStationRequest {
        get { return result.GetListOfStationRequest; }
        set { SetGetListOfStationRequest(value); }
      }
      /// <summary>
      /// The argument type is the weather-stations request even though the method name omits that
      /// part.
      /// </summary>
      public Builder SetGetListOfStationRequest(global::CLProtoMessages.GetListOfWeatherStationsRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetListOfStationRequest = true;
        result.getListOfStationRequest_ = value;
        return this;
      }
      public Builder SetGetListOfStationRequest(global::CLProtoMessages.GetListOfWeatherStationsRequest.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetListOfStationRequest = true;
        result.getListOfStationRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Worked case: with a stored request R that is not the default, Merge(V) stores
      /// CreateBuilder(R).MergeFrom(V).BuildPartial(). With R equal to DefaultInstance or the flag
      /// false, V is stored unchanged.
      /// </summary>
      public Builder MergeGetListOfStationRequest(global::CLProtoMessages.GetListOfWeatherStationsRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetListOfStationRequest && result.getListOfStationRequest_ != global::CLProtoMessages.GetListOfWeatherStationsRequest.DefaultInstance) {
            result.getListOfStationRequest_ = global::CLProtoMessages.GetListOfWeatherStationsRequest.CreateBuilder(result.getListOfStationRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.getListOfStationRequest_ = value;
        }
        result.hasGetListOfStationRequest = true;
        return this;
      }
      /// <summary>
      /// Nulls the reference as well as clearing the flag, so the old request object is no longer
      /// held by `result`.
      /// </summary>
      public Builder ClearGetListOfStationRequest() {
        PrepareBuilder();
        result.hasGetListOfStationRequest = false;
        result.getListOfStationRequest_ = null;
        return this;
      }
      
      /// <summary>
      /// Response side of the station-list pair, typed as GetListOfWeatherStationsResponse.
      /// </summary>
      public bool HasGetListOfStationResponse {
         get { return result.hasGetListOfStationResponse; }
      }
      public global::CLProtoMessages.GetListOfWeatherStationsResponse GetListOfStationResponse {
        get { return result.GetListOfStationResponse; }
        set { SetGetListOfStationResponse(value); }
      }
      public Builder SetGetListOfStationResponse(global::CLProtoMessages.GetListOfWeatherStationsResponse value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetListOfStationResponse = true;
        result.getListOfStationResponse_ = value;
        return this;
      }
      /// <summary>
      /// Build runs on the argument before the flag and field are written.
      /// </summary>
      public Builder SetGetListOfStationResponse(global::CLProtoMessages.GetListOfWeatherStationsResponse.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetListOfStationResponse = true;
        result.getListOfStationResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Follows the same present-and-not-default test as the other Merge methods.
      /// </summary>
      public Builder MergeGetListOfStationResponse(global::CLProtoMessages.GetListOfWeatherStationsResponse value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetListOfStationResponse && result.getListOfStationResponse_ != global::CLProtoMessages.GetListOfWeatherStationsResponse.DefaultInstance) {
            result.getListOfStationResponse_ = global::CLProtoMessages.GetListOfWeatherStationsResponse.CreateBuilder(result.getListOfStationResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.getListOfStationResponse_ = value;
        }
        result.hasGetListOfStationResponse = true;
        return this;
      }
      /// <summary>
      /// A following Set or Merge marks the field present again.
      /// </summary>
      public Builder ClearGetListOfStationResponse() {
        PrepareBuilder();
        result.hasGetListOfStationResponse = false;
        result.getListOfStationResponse_ = null;
        return this;
      }
      
      /// <summary>
      /// Has-flag for the weather-update request. Like the others, it is independent of whether the
      /// stored reference is null.
      /// </summary>
      public bool HasGetWeatherUpdateRequest {
         get { return result.hasGetWeatherUpdateRequest; }
      }
      public global::CLProtoMessages.GetWeatherUpdateRequest GetWeatherUpdateRequest {
        get { return result.GetWeatherUpdateRequest; }
        set { SetGetWeatherUpdateRequest(value); }
      }
      /// <summary>
      /// Stores the given request directly and marks it present.
      /// </summary>
      public Builder SetGetWeatherUpdateRequest(global::CLProtoMessages.GetWeatherUpdateRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetWeatherUpdateRequest = true;
        result.getWeatherUpdateRequest_ = value;
        return this;
      }
      public Builder SetGetWeatherUpdateRequest(global::CLProtoMessages.GetWeatherUpdateRequest.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetWeatherUpdateRequest = true;
        result.getWeatherUpdateRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// The merge result is a new message produced by BuildPartial. The object stored earlier is
      /// used only as the builder's starting point.
      /// </summary>
      public Builder MergeGetWeatherUpdateRequest(global::CLProtoMessages.GetWeatherUpdateRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetWeatherUpdateRequest && result.getWeatherUpdateRequest_ != global::CLProtoMessages.GetWeatherUpdateRequest.DefaultInstance) {
            result.getWeatherUpdateRequest_ = global::CLProtoMessages.GetWeatherUpdateRequest.CreateBuilder(result.getWeatherUpdateRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.getWeatherUpdateRequest_ = value;
        }
        result.hasGetWeatherUpdateRequest = true;
        return this;
      }
      /// <summary>
      /// Clear followed by Merge(X) ends with exactly X stored, because the flag is false when the
      /// test runs.
      /// </summary>
      public Builder ClearGetWeatherUpdateRequest() {
        PrepareBuilder();
        result.hasGetWeatherUpdateRequest = false;
        result.getWeatherUpdateRequest_ = null;
        return this;
      }
      
      /// <summary>
      /// Weather-update response field, handled separately from the request above.
      /// </summary>
      public bool HasGetWeatherUpdateResponse {
         get { return result.hasGetWeatherUpdateResponse; }
      }
      public global::CLProtoMessages.GetWeatherUpdateResponse GetWeatherUpdateResponse {
        get { return result.GetWeatherUpdateResponse; }
        set { SetGetWeatherUpdateResponse(value); }
      }
      /// <summary>
      /// Same replace-and-flag steps as the other value overloads.
      /// </summary>
      public Builder SetGetWeatherUpdateResponse(global::CLProtoMessages.GetWeatherUpdateResponse value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetWeatherUpdateResponse = true;
        result.getWeatherUpdateResponse_ = value;
        return this;
      }
      public Builder SetGetWeatherUpdateResponse(global::CLProtoMessages.GetWeatherUpdateResponse.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetWeatherUpdateResponse = true;
        result.getWeatherUpdateResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// A stored value equal to DefaultInstance is replaced, not merged into.
      /// </summary>
      public Builder MergeGetWeatherUpdateResponse(global::CLProtoMessages.GetWeatherUpdateResponse value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetWeatherUpdateResponse && result.getWeatherUpdateResponse_ != global::CLProtoMessages.GetWeatherUpdateResponse.DefaultInstance) {
            result.getWeatherUpdateResponse_ = global::CLProtoMessages.GetWeatherUpdateResponse.CreateBuilder(result.getWeatherUpdateResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.getWeatherUpdateResponse_ = value;
        }
        result.hasGetWeatherUpdateResponse = true;
        return this;
      }
      /// <summary>
      /// Flag and reference are reset together within one PrepareBuilder call.
      /// </summary>
      public Builder ClearGetWeatherUpdateResponse() {
        PrepareBuilder();
        result.hasGetWeatherUpdateResponse = false;
        result.getWeatherUpdateResponse_ = null;
        return this;
      }
      
      /// <summary>
      /// Radar-image request field, following the same pattern.
      /// </summary>
      public bool HasGetRadarImageRequest {
         get { return result.hasGetRadarImageRequest; }
      }
      public global::CLProtoMessages.GetRadarImageRequest GetRadarImageRequest {
        get { return result.GetRadarImageRequest; }
        set { SetGetRadarImageRequest(value); }
      }
      public Builder SetGetRadarImageRequest(global::CLProtoMessages.GetRadarImageRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetRadarImageRequest = true;
        result.getRadarImageRequest_ = value;
        return this;
      }
      /// <summary>
      /// Builds from the supplied builder at call time.
      /// </summary>
      public Builder SetGetRadarImageRequest(global::CLProtoMessages.GetRadarImageRequest.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetRadarImageRequest = true;
        result.getRadarImageRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// With no stored request, this takes the plain-store branch and keeps the caller's instance.
      /// </summary>
      public Builder MergeGetRadarImageRequest(global::CLProtoMessages.GetRadarImageRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetRadarImageRequest && result.getRadarImageRequest_ != global::CLProtoMessages.GetRadarImageRequest.DefaultInstance) {
            result.getRadarImageRequest_ = global::CLProtoMessages.GetRadarImageRequest.CreateBuilder(result.getRadarImageRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.getRadarImageRequest_ = value;
        }
        result.hasGetRadarImageRequest = true;
        return this;
      }
      /// <summary>
      /// Resets the radar-image request field only.
      /// </summary>
      public Builder ClearGetRadarImageRequest() {
        PrepareBuilder();
        result.hasGetRadarImageRequest = false;
        result.getRadarImageRequest_ = null;
        return this;
      }
      
      /// <summary>
      /// Radar-image response field.
      /// </summary>
      public bool HasGetRadarImageResponse {
         get { return result.hasGetRadarImageResponse; }
      }
      public global::CLProtoMessages.GetRadarImageResponse GetRadarImageResponse {
        get { return result.GetRadarImageResponse; }
        set { SetGetRadarImageResponse(value); }
      }
      /// <summary>
      /// Replaces any earlier radar-image response.
      /// </summary>
      public Builder SetGetRadarImageResponse(global::CLProtoMessages.GetRadarImageResponse value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetRadarImageResponse = true;
        result.getRadarImageResponse_ = value;
        return this;
      }
      public Builder SetGetRadarImageResponse(global::CLProtoMessages.GetRadarImageResponse.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetRadarImageResponse = true;
        result.getRadarImageResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Fields set in `value` take precedence over those already stored in the response.
      /// </summary>
      public Builder MergeGetRadarImageResponse(global::CLProtoMessages.GetRadarImageResponse value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetRadarImageResponse && result.getRadarImageResponse_ != global::CLProtoMessages.GetRadarImageResponse.DefaultInstance) {
            result.getRadarImageResponse_ = global::CLProtoMessages.GetRadarImageResponse.CreateBuilder(result.getRadarImageResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.getRadarImageResponse_ = value;
        }
        result.hasGetRadarImageResponse = true;
        return this;
      }
      /// <summary>
      /// Clears this field and leaves every other field and flag as it was.
      /// </summary>
      public Builder ClearGetRadarImageResponse() {
        PrepareBuilder();
        result.hasGetRadarImageResponse = false;
        result.getRadarImageResponse_ = null;
        return this;
      }
      
      /// <summary>
      /// Generic-audit request field.
      /// </summary>
      public bool HasGetGenericAuditRequest {
         get { return result.hasGetGenericAuditRequest; }
      }
      public global::CLProtoMessages.GetGenericAuditRequest GetGenericAuditRequest {
        get { return result.GetGenericAuditRequest; }
        set { SetGetGenericAuditRequest(value); }
      }
      /// <summary>
      /// Like the other Set overloads, it returns this builder so further calls can be chained.
      /// </summary>
      public Builder SetGetGenericAuditRequest(global::CLProtoMessages.GetGenericAuditRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetGenericAuditRequest = true;
        result.getGenericAuditRequest_ = value;
        return this;
      }
      public Builder SetGetGenericAuditRequest(global::CLProtoMessages.GetGenericAuditRequest.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetGenericAuditRequest = true;
        result.getGenericAuditRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge uses BuildPartial here too, while the builder overload of Set uses Build.
      /// </summary>
      public Builder MergeGetGenericAuditRequest(global::CLProtoMessages.GetGenericAuditRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetGenericAuditRequest && result.getGenericAuditRequest_ != global::CLProtoMessages.GetGenericAuditRequest.DefaultInstance) {
            result.getGenericAuditRequest_ = global::CLProtoMessages.GetGenericAuditRequest.CreateBuilder(result.getGenericAuditRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.getGenericAuditRequest_ = value;
        }
        result.hasGetGenericAuditRequest = true;
        return this;
      }
      /// <summary>
      /// After this call HasGetGenericAuditRequest reads false.
      /// </summary>
      public Builder ClearGetGenericAuditRequest() {
        PrepareBuilder();
        result.hasGetGenericAuditRequest = false;
        result.getGenericAuditRequest_ = null;
        return this;
      }
      
      /// <summary>
      /// Generic-audit response field.
      /// </summary>
      public bool HasGetGenericAuditResponse {
         get { return result.hasGetGenericAuditResponse; }
      }
      public global::CLProtoMessages.GetGenericAuditResponse GetGenericAuditResponse {
        get { return result.GetGenericAuditResponse; }
        set { SetGetGenericAuditResponse(value); }
      }
      public Builder SetGetGenericAuditResponse(global::CLProtoMessages.GetGenericAuditResponse value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetGenericAuditResponse = true;
        result.getGenericAuditResponse_ = value;
        return this;
      }
      /// <summary>
      /// Only the result of Build is kept, not the builder passed in.
      /// </summary>
      public Builder SetGetGenericAuditResponse(global::CLProtoMessages.GetGenericAuditResponse.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetGenericAuditResponse = true;
        result.getGenericAuditResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// A DefaultInstance stored in this field is replaced outright by `value`.
      /// </summary>
      public Builder MergeGetGenericAuditResponse(global::CLProtoMessages.GetGenericAuditResponse value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetGenericAuditResponse && result.getGenericAuditResponse_ != global::CLProtoMessages.GetGenericAuditResponse.DefaultInstance) {
            result.getGenericAuditResponse_ = global::CLProtoMessages.GetGenericAuditResponse.CreateBuilder(result.getGenericAuditResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.getGenericAuditResponse_ = value;
        }
        result.hasGetGenericAuditResponse = true;
        return this;
      }
      /// <summary>
      /// Clears the generic-audit response.
      /// </summary>
      public Builder ClearGetGenericAuditResponse() {
        PrepareBuilder();
        result.hasGetGenericAuditResponse = false;
        result.getGenericAuditResponse_ = null;
        return this;
      }
      
      /// <summary>
      /// Settings request field.
      /// </summary>
      public bool HasGetSettingsRequest {
         get { return result.hasGetSettingsRequest; }
      }
      public global::CLProtoMessages.GetSettingsRequest GetSettingsRequest {
        get { return result.GetSettingsRequest; }
        set { SetGetSettingsRequest(value); }
      }
      /// <summary>
      /// Stores the given settings request and marks it present.
      /// </summary>
      public Builder SetGetSettingsRequest(global::CLProtoMessages.GetSettingsRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetSettingsRequest = true;
        result.getSettingsRequest_ = value;
        return this;
      }
      public Builder SetGetSettingsRequest(global::CLProtoMessages.GetSettingsRequest.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetSettingsRequest = true;
        result.getSettingsRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into the stored settings request when one is present and not the default; otherwise
      /// stores `value`.
      /// </summary>
      public Builder MergeGetSettingsRequest(global::CLProtoMessages.GetSettingsRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetSettingsRequest && result.getSettingsRequest_ != global::CLProtoMessages.GetSettingsRequest.DefaultInstance) {
            result.getSettingsRequest_ = global::CLProtoMessages.GetSettingsRequest.CreateBuilder(result.getSettingsRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.getSettingsRequest_ = value;
        }
        result.hasGetSettingsRequest = true;
        return this;
      }
      /// <summary>
      /// Resets the settings request field and its flag.
      /// </summary>
      public Builder ClearGetSettingsRequest() {
        PrepareBuilder();
        result.hasGetSettingsRequest = false;
        result.getSettingsRequest_ = null;
        return this;
      }
      
      /// <summary>
      /// Has-flag for the settings response field.
      /// </summary>
      public bool HasGetSettingsResponse {
         get { return result.hasGetSettingsResponse; }
      }
      /// <summary>
      /// The setter forwards to SetGetSettingsResponse, so a null assignment goes through its null
      /// check.
      /// </summary>
      public global::CLProtoMessages.GetSettingsResponse GetSettingsResponse {
        get { return result.GetSettingsResponse; }
        set { SetGetSettingsResponse(value); }
      }
      /// <summary>
      /// Replaces the settings response and sets its flag in one PrepareBuilder call, returning
      /// this builder for chaining.
      /// </summary>
      public Builder SetGetSettingsResponse(global::CLProtoMessages.GetSettingsResponse value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetSettingsResponse = true;
        result.getSettingsResponse_ = value;
        return this;
      }
      #endregion
      
    }
  }
  #endregion
  
}
