/*
 * Fills in the nested builder of the CLProtoMessagesAPI envelope message. Each optional
 * sub-message field (settings, virtual remote, authorization, channel package exclusion and update
 * information requests and responses) gets the same group of accessors. All state lives in the
 * builder's result object, which holds a has-flag plus a backing field for each sub-message; every
 * mutator calls PrepareBuilder before it writes either one. Set stores a message or the Build()
 * output of a builder, Merge folds a new message into an existing non-default one, and Clear drops
 * both the flag and the reference. Each mutator returns the builder itself, so calls can be
 * chained before the envelope is built.
 */
using pb = global::IS.Protobuf;
using pbc = global::IS.Protobuf.Collections;
using scg = global::System.Collections.Generic;
#region Messages
namespace CLProtoMessages {
    #region CLProtoMessagesAPI
    public sealed partial class CLProtoMessagesAPI : pb::GeneratedMessage<CLProtoMessagesAPI, CLProtoMessagesAPI.Builder> {

        public sealed partial class Builder : pb::GeneratedBuilder<CLProtoMessagesAPI, Builder> {

            #region GetSettingsResponse

            /// <summary>
            /// Takes a builder for the sub-message instead of a finished message. The field holds
            /// whatever builderForValue.Build() returns at call time, and the flag and field are
            /// both set in this single call.
            /// </summary>
            public Builder SetGetSettingsResponse(GetSettingsResponse.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                // Every Set, Merge and Clear in this builder calls PrepareBuilder before its first
                // write to result, and after the argument check where there is one. Keep that
                // order when adding members.
                PrepareBuilder();
                result.hasGetSettingsResponse = true;
                result.getSettingsResponse_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Combines value with any sub-message already held instead of replacing it. With
            /// hasGetSettingsResponse false, the else branch stores value as it is. With a
            /// non-default message set earlier, the two are merged through a fresh builder.
            /// </summary>
            public Builder MergeGetSettingsResponse(global::CLProtoMessages.GetSettingsResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                // Merging happens only when the flag is set and the stored message differs from
                // DefaultInstance. A field that holds just the default message takes the plain
                // assignment in the else branch.
                if (result.hasGetSettingsResponse &&
                    result.getSettingsResponse_ != global::CLProtoMessages.GetSettingsResponse.DefaultInstance) {
                    // Seeds a builder from the stored message and applies value on top with
                    // MergeFrom. BuildPartial produces the result, which then replaces the stored
                    // reference.
                    result.getSettingsResponse_ = global::CLProtoMessages.GetSettingsResponse.CreateBuilder(result.getSettingsResponse_).MergeFrom(value).BuildPartial();
                } else {
                    // Stores the caller's reference directly, so later reads of the field see the
                    // same object that was passed in.
                    result.getSettingsResponse_ = value;
                }
                // The flag is set after either branch. After any Merge the field reads as present,
                // even when value was the default instance.
                result.hasGetSettingsResponse = true;
                return this;
            }
            /// <summary>
            /// Marks the field absent by setting the flag to false and dropping the reference. A
            /// later MergeGetSettingsResponse then takes the plain-assignment branch.
            /// </summary>
            public Builder ClearGetSettingsResponse() {
                PrepareBuilder();
                result.hasGetSettingsResponse = false;
                result.getSettingsResponse_ = null;
                return this;
            }
            #endregion

            #region SettingsUpdatedNotification

            /// <summary>
            /// Returns the has-flag straight from result. It is true after any Set or Merge of
            /// SettingsUpdatedNotification and false after ClearSettingsUpdatedNotification.
            /// </summary>
            public bool HasSettingsUpdatedNotification {
                get { return result.hasSettingsUpdatedNotification; }
            }
            /// <summary>
            /// Reads go through result's own SettingsUpdatedNotification property, not the raw
            /// backing field. Writes route through SetSettingsUpdatedNotification, so the null
            /// check and flag update also apply to property assignment.
            /// </summary>
            public global::CLProtoMessages.SettingsUpdatedNotification SettingsUpdatedNotification {
                get { return result.SettingsUpdatedNotification; }
                set { SetSettingsUpdatedNotification(value); }
            }
            /// <summary>
            /// Stores the given message reference and marks the field present. Nothing is merged;
            /// any earlier notification is replaced.
            /// </summary>
            public Builder SetSettingsUpdatedNotification(global::CLProtoMessages.SettingsUpdatedNotification value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasSettingsUpdatedNotification = true;
                result.settingsUpdatedNotification_ = value;
                return this;
            }
            /// <summary>
            /// This overload accepts a builder. The field ends up holding the message that
            /// builderForValue.Build() returned when this method ran.
            /// </summary>
            public Builder SetSettingsUpdatedNotification(global::CLProtoMessages.SettingsUpdatedNotification.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasSettingsUpdatedNotification = true;
                result.settingsUpdatedNotification_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Follows the same rule as the other Merge methods. If the field is present and
            /// non-default, value is folded into a builder made from the stored message; otherwise
            /// value is stored as it is.
            /// </summary>
            public Builder MergeSettingsUpdatedNotification(global::CLProtoMessages.SettingsUpdatedNotification value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasSettingsUpdatedNotification &&
                    result.settingsUpdatedNotification_ != global::CLProtoMessages.SettingsUpdatedNotification.DefaultInstance) {
                    // Merged values are produced with BuildPartial, while the builder overload of
                    // Set uses Build.
                    result.settingsUpdatedNotification_ = global::CLProtoMessages.SettingsUpdatedNotification.CreateBuilder(result.settingsUpdatedNotification_).MergeFrom(value).BuildPartial();
                } else {
                    result.settingsUpdatedNotification_ = value;
                }
                result.hasSettingsUpdatedNotification = true;
                return this;
            }
            /// <summary>
            /// Sets the backing field to null together with the flag. A later read of
            /// SettingsUpdatedNotification goes through result's property, which decides what an
            /// absent field yields.
            /// </summary>
            public Builder ClearSettingsUpdatedNotification() {
                PrepareBuilder();
                result.hasSettingsUpdatedNotification = false;
                result.settingsUpdatedNotification_ = null;
                return this;
            }
            #endregion

            #region SettingsUpdatedResponse

            /// <summary>
            /// Has-flag for SettingsUpdatedResponse. Every Set, Merge and Clear below keeps it in
            /// step with settingsUpdatedResponse_.
            /// </summary>
            public bool HasSettingsUpdatedResponse {
                get { return result.hasSettingsUpdatedResponse; }
            }
            /// <summary>
            /// Property assignment calls the value overload of SetSettingsUpdatedResponse, so
            /// assigning null meets the same argument check as a direct call.
            /// </summary>
            public global::CLProtoMessages.SettingsUpdatedResponse SettingsUpdatedResponse {
                get { return result.SettingsUpdatedResponse; }
                set { SetSettingsUpdatedResponse(value); }
            }
            /// <summary>
            /// Replaces any earlier response outright. MergeSettingsUpdatedResponse combines the
            /// two instead.
            /// </summary>
            public Builder SetSettingsUpdatedResponse(global::CLProtoMessages.SettingsUpdatedResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasSettingsUpdatedResponse = true;
                result.settingsUpdatedResponse_ = value;
                return this;
            }
            /// <summary>
            /// Stores builderForValue.Build(). The flag is written first and the field second, both
            /// after PrepareBuilder.
            /// </summary>
            public Builder SetSettingsUpdatedResponse(global::CLProtoMessages.SettingsUpdatedResponse.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasSettingsUpdatedResponse = true;
                result.settingsUpdatedResponse_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Example: after SetSettingsUpdatedResponse(a) with a non-default a, calling this with
            /// b stores b merged into a copy built from a. After ClearSettingsUpdatedResponse, the
            /// same call stores b itself.
            /// </summary>
            public Builder MergeSettingsUpdatedResponse(global::CLProtoMessages.SettingsUpdatedResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                // The DefaultInstance comparison keeps a field that holds only the default message
                // from being merged; value simply takes its place.
                if (result.hasSettingsUpdatedResponse &&
                    result.settingsUpdatedResponse_ != global::CLProtoMessages.SettingsUpdatedResponse.DefaultInstance) {
                    result.settingsUpdatedResponse_ = global::CLProtoMessages.SettingsUpdatedResponse.CreateBuilder(result.settingsUpdatedResponse_).MergeFrom(value).BuildPartial();
                } else {
                    result.settingsUpdatedResponse_ = value;
                }
                result.hasSettingsUpdatedResponse = true;
                return this;
            }
            /// <summary>
            /// Leaves settingsUpdatedResponse_ null and the flag false. That flag is the condition
            /// the Merge method tests first.
            /// </summary>
            public Builder ClearSettingsUpdatedResponse() {
                PrepareBuilder();
                result.hasSettingsUpdatedResponse = false;
                result.settingsUpdatedResponse_ = null;
                return this;
            }
            #endregion

            #region VirtualRemoteMessage

            /// <summary>
            /// True once a Set or Merge for VirtualRemoteMessage has run with no Clear since.
            /// </summary>
            public bool HasVirtualRemoteMessage {
                get { return result.hasVirtualRemoteMessage; }
            }
            /// <summary>
            /// The getter returns result.VirtualRemoteMessage, and the setter delegates to the
            /// value overload of SetVirtualRemoteMessage.
            /// </summary>
            public global::CLProtoMessages.VirtualRemoteMessage VirtualRemoteMessage {
                get { return result.VirtualRemoteMessage; }
                set { SetVirtualRemoteMessage(value); }
            }
            /// <summary>
            /// Each mutator returns this, so a call like
            /// SetVirtualRemoteMessage(m).SetVirtualRemoteResponse(r) fills both fields on the same
            /// builder.
            /// </summary>
            public Builder SetVirtualRemoteMessage(global::CLProtoMessages.VirtualRemoteMessage value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasVirtualRemoteMessage = true;
                result.virtualRemoteMessage_ = value;
                return this;
            }
            /// <summary>
            /// Stores the outcome of builderForValue.Build(), whereas the value overload above
            /// stores its argument unchanged.
            /// </summary>
            public Builder SetVirtualRemoteMessage(global::CLProtoMessages.VirtualRemoteMessage.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasVirtualRemoteMessage = true;
                result.virtualRemoteMessage_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Runs in this order: argument check, PrepareBuilder, then either a merge into the
            /// stored message or a plain store, and finally the flag.
            /// </summary>
            public Builder MergeVirtualRemoteMessage(global::CLProtoMessages.VirtualRemoteMessage value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasVirtualRemoteMessage &&
                    result.virtualRemoteMessage_ != global::CLProtoMessages.VirtualRemoteMessage.DefaultInstance) {
                    // A new builder seeded from the stored message receives value through
                    // MergeFrom. Its BuildPartial result replaces the stored reference.
                    result.virtualRemoteMessage_ = global::CLProtoMessages.VirtualRemoteMessage.CreateBuilder(result.virtualRemoteMessage_).MergeFrom(value).BuildPartial();
                } else {
                    result.virtualRemoteMessage_ = value;
                }
                result.hasVirtualRemoteMessage = true;
                return this;
            }
            /// <summary>
            /// Afterwards HasVirtualRemoteMessage is false, and a following
            /// MergeVirtualRemoteMessage stores its argument without merging.
            /// </summary>
            public Builder ClearVirtualRemoteMessage() {
                PrepareBuilder();
                result.hasVirtualRemoteMessage = false;
                result.virtualRemoteMessage_ = null;
                return this;
            }
            #endregion

            #region VirtualRemoteResponse

            /// <summary>
            /// Reads result.hasVirtualRemoteResponse, the flag written by the VirtualRemoteResponse
            /// Set, Merge and Clear methods.
            /// </summary>
            public bool HasVirtualRemoteResponse {
                get { return result.hasVirtualRemoteResponse; }
            }
            /// <summary>
            /// Assigning this property is the same as calling SetVirtualRemoteResponse with the
            /// value overload.
            /// </summary>
            public global::CLProtoMessages.VirtualRemoteResponse VirtualRemoteResponse {
                get { return result.VirtualRemoteResponse; }
                set { SetVirtualRemoteResponse(value); }
            }
            /// <summary>
            /// The last Set wins: calling this twice leaves only the second message stored.
            /// </summary>
            public Builder SetVirtualRemoteResponse(global::CLProtoMessages.VirtualRemoteResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasVirtualRemoteResponse = true;
                result.virtualRemoteResponse_ = value;
                return this;
            }
            /// <summary>
            /// Works like the value overload, except the message comes from
            /// builderForValue.Build().
            /// </summary>
            public Builder SetVirtualRemoteResponse(global::CLProtoMessages.VirtualRemoteResponse.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasVirtualRemoteResponse = true;
                result.virtualRemoteResponse_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Unlike Set, this keeps a response that is already present and non-default, and
            /// merges value into it.
            /// </summary>
            public Builder MergeVirtualRemoteResponse(global::CLProtoMessages.VirtualRemoteResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasVirtualRemoteResponse &&
                    result.virtualRemoteResponse_ != global::CLProtoMessages.VirtualRemoteResponse.DefaultInstance) {
                    // Only this branch builds a new message. The else branch keeps the caller's
                    // object.
                    result.virtualRemoteResponse_ = global::CLProtoMessages.VirtualRemoteResponse.CreateBuilder(result.virtualRemoteResponse_).MergeFrom(value).BuildPartial();
                } else {
                    result.virtualRemoteResponse_ = value;
                }
                result.hasVirtualRemoteResponse = true;
                return this;
            }
            /// <summary>
            /// Resets the flag and the backing field together, so HasVirtualRemoteResponse and the
            /// field never disagree after a clear.
            /// </summary>
            public Builder ClearVirtualRemoteResponse() {
                PrepareBuilder();
                result.hasVirtualRemoteResponse = false;
                result.virtualRemoteResponse_ = null;
                return this;
            }
            #endregion

            #region AuthorizationStatusRequest

            /// <summary>
            /// Presence flag for AuthorizationStatusRequest, taken directly from result.
            /// </summary>
            public bool HasAuthorizationStatusRequest {
                get { return result.hasAuthorizationStatusRequest; }
            }
            /// <summary>
            /// Reads through result.AuthorizationStatusRequest. The setter funnels into
            /// SetAuthorizationStatusRequest, which holds the argument check.
            /// </summary>
            public global::CLProtoMessages.AuthorizationStatusRequest AuthorizationStatusRequest {
                get { return result.AuthorizationStatusRequest; }
                set { SetAuthorizationStatusRequest(value); }
            }
            /// <summary>
            /// Stores the request reference as given and sets hasAuthorizationStatusRequest to
            /// true.
            /// </summary>
            public Builder SetAuthorizationStatusRequest(global::CLProtoMessages.AuthorizationStatusRequest value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasAuthorizationStatusRequest = true;
                result.authorizationStatusRequest_ = value;
                return this;
            }
            /// <summary>
            /// Builder overload: the stored request is builderForValue.Build(), evaluated once
            /// during this call.
            /// </summary>
            public Builder SetAuthorizationStatusRequest(global::CLProtoMessages.AuthorizationStatusRequest.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasAuthorizationStatusRequest = true;
                result.authorizationStatusRequest_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Example: with the flag false, the argument is stored as it is. With the flag true
            /// and a non-default request stored, the result is the stored request with value merged
            /// over it.
            /// </summary>
            public Builder MergeAuthorizationStatusRequest(global::CLProtoMessages.AuthorizationStatusRequest value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasAuthorizationStatusRequest &&
                    result.authorizationStatusRequest_ != global::CLProtoMessages.AuthorizationStatusRequest.DefaultInstance) {
                    // The result of BuildPartial replaces authorizationStatusRequest_ only after
                    // the merge is complete.
                    result.authorizationStatusRequest_ = global::CLProtoMessages.AuthorizationStatusRequest.CreateBuilder(result.authorizationStatusRequest_).MergeFrom(value).BuildPartial();
                } else {
                    result.authorizationStatusRequest_ = value;
                }
                result.hasAuthorizationStatusRequest = true;
                return this;
            }
            /// <summary>
            /// Nulls authorizationStatusRequest_ and clears the flag. Calling it when the field is
            /// already absent leaves the same state.
            /// </summary>
            public Builder ClearAuthorizationStatusRequest() {
                PrepareBuilder();
                result.hasAuthorizationStatusRequest = false;
                result.authorizationStatusRequest_ = null;
                return this;
            }
            #endregion

            #region AuthorizationStatusResponse

            /// <summary>
            /// True after a Set or Merge of AuthorizationStatusResponse, and false after its Clear.
            /// </summary>
            public bool HasAuthorizationStatusResponse {
                get { return result.hasAuthorizationStatusResponse; }
            }
            /// <summary>
            /// The property pairs a read of result.AuthorizationStatusResponse with a write through
            /// SetAuthorizationStatusResponse.
            /// </summary>
            public global::CLProtoMessages.AuthorizationStatusResponse AuthorizationStatusResponse {
                get { return result.AuthorizationStatusResponse; }
                set { SetAuthorizationStatusResponse(value); }
            }
            /// <summary>
            /// Replaces any existing status response with this reference and marks it present.
            /// </summary>
            public Builder SetAuthorizationStatusResponse(global::CLProtoMessages.AuthorizationStatusResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasAuthorizationStatusResponse = true;
                result.authorizationStatusResponse_ = value;
                return this;
            }
            /// <summary>
            /// Stores the message built from builderForValue, setting the flag before the field.
            /// </summary>
            public Builder SetAuthorizationStatusResponse(global::CLProtoMessages.AuthorizationStatusResponse.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasAuthorizationStatusResponse = true;
                result.authorizationStatusResponse_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Merges into an existing non-default response, or stores value directly when the
            /// field is absent or holds DefaultInstance.
            /// </summary>
            public Builder MergeAuthorizationStatusResponse(global::CLProtoMessages.AuthorizationStatusResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasAuthorizationStatusResponse &&
                    result.authorizationStatusResponse_ != global::CLProtoMessages.AuthorizationStatusResponse.DefaultInstance) {
                    // Reaches CreateBuilder(stored).MergeFrom(value).BuildPartial() only when the
                    // guarding condition holds.
                    result.authorizationStatusResponse_ = global::CLProtoMessages.AuthorizationStatusResponse.CreateBuilder(result.authorizationStatusResponse_).MergeFrom(value).BuildPartial();
                } else {
                    result.authorizationStatusResponse_ = value;
                }
                result.hasAuthorizationStatusResponse = true;
                return this;
            }
            /// <summary>
            /// The field goes back to absent, which the next Merge detects through
            /// hasAuthorizationStatusResponse.
            /// </summary>
            public Builder ClearAuthorizationStatusResponse() {
                PrepareBuilder();
                result.hasAuthorizationStatusResponse = false;
                result.authorizationStatusResponse_ = null;
                return this;
            }
            #endregion

            #region NewAuthorizationRequest

            /// <summary>
            /// Exposes hasNewAuthorizationRequest from result without calling PrepareBuilder, as
            /// all of these read-only accessors do.
            /// </summary>
            public bool HasNewAuthorizationRequest {
                get { return result.hasNewAuthorizationRequest; }
            }
            /// <summary>
            /// Write access delegates to SetNewAuthorizationRequest, so property writes also pass
            /// through PrepareBuilder.
            /// </summary>
            public global::CLProtoMessages.NewAuthorizationRequest NewAuthorizationRequest {
                get { return result.NewAuthorizationRequest; }
                set { SetNewAuthorizationRequest(value); }
            }
            /// <summary>
            /// Plain replacement: the previous NewAuthorizationRequest, if any, is discarded, not
            /// merged.
            /// </summary>
            public Builder SetNewAuthorizationRequest(global::CLProtoMessages.NewAuthorizationRequest value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasNewAuthorizationRequest = true;
                result.newAuthorizationRequest_ = value;
                return this;
            }
            /// <summary>
            /// Accepts a builder and keeps what builderForValue.Build() returns.
            /// </summary>
            public Builder SetNewAuthorizationRequest(global::CLProtoMessages.NewAuthorizationRequest.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasNewAuthorizationRequest = true;
                result.newAuthorizationRequest_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Chooses between merge and replacement from both the flag and the DefaultInstance
            /// comparison. Either way the flag is true afterwards.
            /// </summary>
            public Builder MergeNewAuthorizationRequest(global::CLProtoMessages.NewAuthorizationRequest value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasNewAuthorizationRequest &&
                    result.newAuthorizationRequest_ != global::CLProtoMessages.NewAuthorizationRequest.DefaultInstance) {
                    // Copies the stored request into a new builder, overlays value, and keeps the
                    // partial build.
                    result.newAuthorizationRequest_ = global::CLProtoMessages.NewAuthorizationRequest.CreateBuilder(result.newAuthorizationRequest_).MergeFrom(value).BuildPartial();
                } else {
                    result.newAuthorizationRequest_ = value;
                }
                result.hasNewAuthorizationRequest = true;
                return this;
            }
            /// <summary>
            /// Drops the stored request and the flag, and returns this for chaining.
            /// </summary>
            public Builder ClearNewAuthorizationRequest() {
                PrepareBuilder();
                result.hasNewAuthorizationRequest = false;
                result.newAuthorizationRequest_ = null;
                return this;
            }
            #endregion

            #region NewAuthorizationResponse

            /// <summary>
            /// Reports whether NewAuthorizationResponse is currently present in result.
            /// </summary>
            public bool HasNewAuthorizationResponse {
                get { return result.hasNewAuthorizationResponse; }
            }
            /// <summary>
            /// The getter goes through result.NewAuthorizationResponse; the setter calls
            /// SetNewAuthorizationResponse.
            /// </summary>
            public global::CLProtoMessages.NewAuthorizationResponse NewAuthorizationResponse {
                get { return result.NewAuthorizationResponse; }
                set { SetNewAuthorizationResponse(value); }
            }
            /// <summary>
            /// Assigns the message reference and marks the field present, replacing any earlier
            /// response.
            /// </summary>
            public Builder SetNewAuthorizationResponse(global::CLProtoMessages.NewAuthorizationResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasNewAuthorizationResponse = true;
                result.newAuthorizationResponse_ = value;
                return this;
            }
            /// <summary>
            /// Builds the message from builderForValue and stores it as the new response.
            /// </summary>
            public Builder SetNewAuthorizationResponse(global::CLProtoMessages.NewAuthorizationResponse.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasNewAuthorizationResponse = true;
                result.newAuthorizationResponse_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// A response that is present and non-default absorbs value by merging; otherwise value
            /// becomes the stored response.
            /// </summary>
            public Builder MergeNewAuthorizationResponse(global::CLProtoMessages.NewAuthorizationResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasNewAuthorizationResponse &&
                    result.newAuthorizationResponse_ != global::CLProtoMessages.NewAuthorizationResponse.DefaultInstance) {
                    // The merged message from BuildPartial replaces newAuthorizationResponse_.
                    result.newAuthorizationResponse_ = global::CLProtoMessages.NewAuthorizationResponse.CreateBuilder(result.newAuthorizationResponse_).MergeFrom(value).BuildPartial();
                } else {
                    result.newAuthorizationResponse_ = value;
                }
                result.hasNewAuthorizationResponse = true;
                return this;
            }
            /// <summary>
            /// Resets newAuthorizationResponse_ to null and the flag to false.
            /// </summary>
            public Builder ClearNewAuthorizationResponse() {
                PrepareBuilder();
                result.hasNewAuthorizationResponse = false;
                result.newAuthorizationResponse_ = null;
                return this;
            }
            #endregion

            #region UpdateAuthorizationRequest

            /// <summary>
            /// Presence flag for UpdateAuthorizationRequest, read straight from result.
            /// </summary>
            public bool HasUpdateAuthorizationRequest {
                get { return result.hasUpdateAuthorizationRequest; }
            }
            /// <summary>
            /// Assignment is routed to SetUpdateAuthorizationRequest, so it shares that method's
            /// argument check and flag update.
            /// </summary>
            public global::CLProtoMessages.UpdateAuthorizationRequest UpdateAuthorizationRequest {
                get { return result.UpdateAuthorizationRequest; }
                set { SetUpdateAuthorizationRequest(value); }
            }
            /// <summary>
            /// Stores the given request and marks it present; any earlier request is replaced.
            /// </summary>
            public Builder SetUpdateAuthorizationRequest(global::CLProtoMessages.UpdateAuthorizationRequest value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasUpdateAuthorizationRequest = true;
                result.updateAuthorizationRequest_ = value;
                return this;
            }
            /// <summary>
            /// Keeps the output of builderForValue.Build() as the update request.
            /// </summary>
            public Builder SetUpdateAuthorizationRequest(global::CLProtoMessages.UpdateAuthorizationRequest.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasUpdateAuthorizationRequest = true;
                result.updateAuthorizationRequest_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Example: after Set(x) with a non-default x, Merge(y) stores y merged over x. After
            /// Clear, Merge(y) stores y itself.
            /// </summary>
            public Builder MergeUpdateAuthorizationRequest(global::CLProtoMessages.UpdateAuthorizationRequest value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasUpdateAuthorizationRequest &&
                    result.updateAuthorizationRequest_ != global::CLProtoMessages.UpdateAuthorizationRequest.DefaultInstance) {
                    // Only this path creates a fresh merged message; the stored message is
                    // replaced by the BuildPartial result.
                    result.updateAuthorizationRequest_ = global::CLProtoMessages.UpdateAuthorizationRequest.CreateBuilder(result.updateAuthorizationRequest_).MergeFrom(value).BuildPartial();
                } else {
                    result.updateAuthorizationRequest_ = value;
                }
                result.hasUpdateAuthorizationRequest = true;
                return this;
            }
            /// <summary>
            /// Afterwards HasUpdateAuthorizationRequest is false and the backing field is null.
            /// </summary>
            public Builder ClearUpdateAuthorizationRequest() {
                PrepareBuilder();
                result.hasUpdateAuthorizationRequest = false;
                result.updateAuthorizationRequest_ = null;
                return this;
            }
            #endregion

            #region UpdateAuthorizationResponse

            /// <summary>
            /// True while an UpdateAuthorizationResponse is set on result.
            /// </summary>
            public bool HasUpdateAuthorizationResponse {
                get { return result.hasUpdateAuthorizationResponse; }
            }
            /// <summary>
            /// The property reads through result and writes through SetUpdateAuthorizationResponse.
            /// </summary>
            public global::CLProtoMessages.UpdateAuthorizationResponse UpdateAuthorizationResponse {
                get { return result.UpdateAuthorizationResponse; }
                set { SetUpdateAuthorizationResponse(value); }
            }
            /// <summary>
            /// Replaces the stored response with this reference and sets the flag.
            /// </summary>
            public Builder SetUpdateAuthorizationResponse(global::CLProtoMessages.UpdateAuthorizationResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasUpdateAuthorizationResponse = true;
                result.updateAuthorizationResponse_ = value;
                return this;
            }
            /// <summary>
            /// Builder overload; the field receives the message built at call time.
            /// </summary>
            public Builder SetUpdateAuthorizationResponse(global::CLProtoMessages.UpdateAuthorizationResponse.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasUpdateAuthorizationResponse = true;
                result.updateAuthorizationResponse_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Merges value into a present, non-default response, or stores value when no such
            /// response exists.
            /// </summary>
            public Builder MergeUpdateAuthorizationResponse(global::CLProtoMessages.UpdateAuthorizationResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasUpdateAuthorizationResponse &&
                    result.updateAuthorizationResponse_ != global::CLProtoMessages.UpdateAuthorizationResponse.DefaultInstance) {
                    // The previous reference is swapped for the merged partial build.
                    result.updateAuthorizationResponse_ = global::CLProtoMessages.UpdateAuthorizationResponse.CreateBuilder(result.updateAuthorizationResponse_).MergeFrom(value).BuildPartial();
                } else {
                    result.updateAuthorizationResponse_ = value;
                }
                result.hasUpdateAuthorizationResponse = true;
                return this;
            }
            /// <summary>
            /// Clears the update response, leaving the field absent for Has and for Merge.
            /// </summary>
            public Builder ClearUpdateAuthorizationResponse() {
                PrepareBuilder();
                result.hasUpdateAuthorizationResponse = false;
                result.updateAuthorizationResponse_ = null;
                return this;
            }
            #endregion

            #region ExcludeChannelPackageRequest

            /// <summary>
            /// Returns hasExcludeChannelPackageRequest from result.
            /// </summary>
            public bool HasExcludeChannelPackageRequest {
                get { return result.hasExcludeChannelPackageRequest; }
            }
            /// <summary>
            /// Getter reads result.ExcludeChannelPackageRequest; setter calls
            /// SetExcludeChannelPackageRequest.
            /// </summary>
            public global::CLProtoMessages.ExcludeChannelPackageRequest ExcludeChannelPackageRequest {
                get { return result.ExcludeChannelPackageRequest; }
                set { SetExcludeChannelPackageRequest(value); }
            }
            /// <summary>
            /// Stores the exclusion request reference and marks it present; no merging takes place.
            /// </summary>
            public Builder SetExcludeChannelPackageRequest(global::CLProtoMessages.ExcludeChannelPackageRequest value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasExcludeChannelPackageRequest = true;
                result.excludeChannelPackageRequest_ = value;
                return this;
            }
            /// <summary>
            /// Stores builderForValue.Build() as the exclusion request.
            /// </summary>
            public Builder SetExcludeChannelPackageRequest(global::CLProtoMessages.ExcludeChannelPackageRequest.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasExcludeChannelPackageRequest = true;
                result.excludeChannelPackageRequest_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Keeps the merge-or-replace rule: present and non-default means merge, anything else
            /// means store value directly.
            /// </summary>
            public Builder MergeExcludeChannelPackageRequest(global::CLProtoMessages.ExcludeChannelPackageRequest value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasExcludeChannelPackageRequest &&
                    result.excludeChannelPackageRequest_ != global::CLProtoMessages.ExcludeChannelPackageRequest.DefaultInstance) {
                    // Merge path: seed a builder from the stored request, apply value, and keep
                    // BuildPartial's result.
                    result.excludeChannelPackageRequest_ = global::CLProtoMessages.ExcludeChannelPackageRequest.CreateBuilder(result.excludeChannelPackageRequest_).MergeFrom(value).BuildPartial();
                } else {
                    result.excludeChannelPackageRequest_ = value;
                }
                result.hasExcludeChannelPackageRequest = true;
                return this;
            }
            /// <summary>
            /// Removes the exclusion request and clears its flag.
            /// </summary>
            public Builder ClearExcludeChannelPackageRequest() {
                PrepareBuilder();
                result.hasExcludeChannelPackageRequest = false;
                result.excludeChannelPackageRequest_ = null;
                return this;
            }
            #endregion

            #region ExcludeChannelPackageResponse

            /// <summary>
            /// Presence flag for ExcludeChannelPackageResponse.
            /// </summary>
            public bool HasExcludeChannelPackageResponse {
                get { return result.hasExcludeChannelPackageResponse; }
            }
            /// <summary>
            /// Property writes go through SetExcludeChannelPackageResponse.
            /// </summary>
            public global::CLProtoMessages.ExcludeChannelPackageResponse ExcludeChannelPackageResponse {
                get { return result.ExcludeChannelPackageResponse; }
                set { SetExcludeChannelPackageResponse(value); }
            }
            /// <summary>
            /// Replaces any previous exclusion response with the given reference.
            /// </summary>
            public Builder SetExcludeChannelPackageResponse(global::CLProtoMessages.ExcludeChannelPackageResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasExcludeChannelPackageResponse = true;
                result.excludeChannelPackageResponse_ = value;
                return this;
            }
            /// <summary>
            /// Builder overload that stores the built exclusion response.
            /// </summary>
            public Builder SetExcludeChannelPackageResponse(global::CLProtoMessages.ExcludeChannelPackageResponse.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasExcludeChannelPackageResponse = true;
                result.excludeChannelPackageResponse_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Unlike Set, this combines value with a response that is already present and
            /// non-default.
            /// </summary>
            public Builder MergeExcludeChannelPackageResponse(global::CLProtoMessages.ExcludeChannelPackageResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasExcludeChannelPackageResponse &&
                    result.excludeChannelPackageResponse_ != global::CLProtoMessages.ExcludeChannelPackageResponse.DefaultInstance) {
                    // The merged message from BuildPartial becomes the new stored response.
                    result.excludeChannelPackageResponse_ = global::CLProtoMessages.ExcludeChannelPackageResponse.CreateBuilder(result.excludeChannelPackageResponse_).MergeFrom(value).BuildPartial();
                } else {
                    result.excludeChannelPackageResponse_ = value;
                }
                result.hasExcludeChannelPackageResponse = true;
                return this;
            }
            /// <summary>
            /// Sets the flag to false and the field to null, returning this for chaining.
            /// </summary>
            public Builder ClearExcludeChannelPackageResponse() {
                PrepareBuilder();
                result.hasExcludeChannelPackageResponse = false;
                result.excludeChannelPackageResponse_ = null;
                return this;
            }
            #endregion

            #region GetUpdateInformationRequest

            /// <summary>
            /// Reads hasGetUpdateInformationRequest directly from result.
            /// </summary>
            public bool HasGetUpdateInformationRequest {
                get { return result.hasGetUpdateInformationRequest; }
            }
            /// <summary>
            /// Assignment forwards to SetGetUpdateInformationRequest and so shares its argument
            /// check and flag update.
            /// </summary>
            public global::CLProtoMessages.GetUpdateInformationRequest GetUpdateInformationRequest {
                get { return result.GetUpdateInformationRequest; }
                set { SetGetUpdateInformationRequest(value); }
            }
            /// <summary>
            /// Stores the request reference as given and marks it present, replacing any earlier
            /// request.
            /// </summary>
            public Builder SetGetUpdateInformationRequest(global::CLProtoMessages.GetUpdateInformationRequest value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasGetUpdateInformationRequest = true;
                result.getUpdateInformationRequest_ = value;
                return this;
            }
            #endregion
        }
    }
    #endregion
}
#endregion
