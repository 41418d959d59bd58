/*
 * Builder accessors for a run of optional, message-typed fields of CLProtoMessagesAPI, one group
 * per field, each with a presence flag, a property, two Set overloads, a Merge and a Clear. Every
 * mutator checks its argument, calls PrepareBuilder, then writes a has-flag and a backing field on
 * the shared result message, and returns this so calls can be chained. Has and the properties read
 * straight from result, so they reflect every earlier Set, Merge or Clear on the same builder. Set
 * replaces a field outright, while Merge combines the argument with a stored, non-default value.
 */
using pb = global::IS.Protobuf;

namespace CLProtoMessages {
  public sealed partial class CLProtoMessagesAPI : pb::GeneratedMessage<CLProtoMessagesAPI, CLProtoMessagesAPI.Builder> {

    public sealed partial class Builder : pb::GeneratedBuilder<CLProtoMessagesAPI, Builder> {

        /// <summary>
        /// Folds value into any launch search response already held. For example, when nothing is
        /// set, value itself is stored. When an earlier Set stored message A, a builder seeded with
        /// A merges value over it, and BuildPartial produces a new message that replaces A in the
        /// field.
        /// </summary>
        public Builder MergeLaunchSearchResponse(global::CLProtoMessages.LaunchSearchResponse value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          // PrepareBuilder is called before the first write to result in every mutator here. A new
          // mutator should keep that order so its writes go to whatever message PrepareBuilder
          // leaves in result.
          PrepareBuilder();
          // A merge builder is made only when a value is present and it differs from
          // DefaultInstance. In every other case there is nothing to combine with, so the plain
          // replacement path is taken.
          if (result.hasLaunchSearchResponse && result.launchSearchResponse_ != global::CLProtoMessages.LaunchSearchResponse.DefaultInstance) {
            // This path uses BuildPartial, while the Builder overloads of Set call Build. The
            // merged message replaces the stored reference rather than being edited in place.
            result.launchSearchResponse_ = global::CLProtoMessages.LaunchSearchResponse.CreateBuilder(result.launchSearchResponse_).MergeFrom(value).BuildPartial();
          } else {
            // Stores the caller's instance directly, so afterwards the field and value are the
            // same reference.
            result.launchSearchResponse_ = value;
          }
          // The flag is set on both paths, so a merge into an empty field marks it present, just
          // as Set does.
          result.hasLaunchSearchResponse = true;
          return this;
        }
        /// <summary>
        /// Resets the field to absent. The flag goes false and the backing reference becomes null
        /// until a later Set or Merge.
        /// </summary>
        public Builder ClearLaunchSearchResponse() {
          PrepareBuilder();
          result.hasLaunchSearchResponse = false;
          result.launchSearchResponse_ = null;
          return this;
        }
        /// <summary>
        /// Reads result's flag rather than testing the backing field. It becomes true after Set or
        /// Merge and false again after Clear.
        /// </summary>
        public bool HasOpenSshTunnelRequest {
          get { return result.hasOpenSshTunnelRequest; }
        }
        /// <summary>
        /// The getter reads result's public property, not the backing field. The setter routes
        /// through SetOpenSshTunnelRequest, so assigning null through the property meets the same
        /// argument check as calling the method.
        /// </summary>
        public global::CLProtoMessages.OpenSshTunnelRequest OpenSshTunnelRequest {
          get { return result.OpenSshTunnelRequest; }
          set { SetOpenSshTunnelRequest(value); }
        }
        /// <summary>
        /// Replaces any stored request with value outright. Unlike MergeOpenSshTunnelRequest, it
        /// does no field-level combination with the previous request.
        /// </summary>
        public Builder SetOpenSshTunnelRequest(global::CLProtoMessages.OpenSshTunnelRequest value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasOpenSshTunnelRequest = true;
          result.openSshTunnelRequest_ = value;
          return this;
        }
        /// <summary>
        /// Only the message returned by builderForValue.Build() is stored; the builder passed in is
        /// not kept by this builder.
        /// </summary>
        public Builder SetOpenSshTunnelRequest(global::CLProtoMessages.OpenSshTunnelRequest.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasOpenSshTunnelRequest = true;
          result.openSshTunnelRequest_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Uses the same rule as the launch search merge. An unset field, or one equal to
        /// DefaultInstance, is replaced by value. Otherwise value is merged over the stored
        /// request, and the rebuilt message takes its place.
        /// </summary>
        public Builder MergeOpenSshTunnelRequest(global::CLProtoMessages.OpenSshTunnelRequest value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasOpenSshTunnelRequest && result.openSshTunnelRequest_ != global::CLProtoMessages.OpenSshTunnelRequest.DefaultInstance) {
            result.openSshTunnelRequest_ = global::CLProtoMessages.OpenSshTunnelRequest.CreateBuilder(result.openSshTunnelRequest_).MergeFrom(value).BuildPartial();
          } else {
            result.openSshTunnelRequest_ = value;
          }
          result.hasOpenSshTunnelRequest = true;
          return this;
        }
        /// <summary>
        /// After this call the flag is false and the field is null. A later Merge therefore takes
        /// the replacement path and stores its argument as given.
        /// </summary>
        public Builder ClearOpenSshTunnelRequest() {
          PrepareBuilder();
          result.hasOpenSshTunnelRequest = false;
          result.openSshTunnelRequest_ = null;
          return this;
        }
        /// <summary>
        /// Clear nulls the backing field, so this flag, and not the field, is what tells callers
        /// whether a response was supplied.
        /// </summary>
        public bool HasOpenSshTunnelResponse {
          get { return result.hasOpenSshTunnelResponse; }
        }
        /// <summary>
        /// The setter delegates to SetOpenSshTunnelResponse, so property assignment and the method
        /// share one code path and one argument check.
        /// </summary>
        public global::CLProtoMessages.OpenSshTunnelResponse OpenSshTunnelResponse {
          get { return result.OpenSshTunnelResponse; }
          set { SetOpenSshTunnelResponse(value); }
        }
        /// <summary>
        /// Overwrites both presence and value in one step. Calling it twice keeps only the second
        /// response.
        /// </summary>
        public Builder SetOpenSshTunnelResponse(global::CLProtoMessages.OpenSshTunnelResponse value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasOpenSshTunnelResponse = true;
          result.openSshTunnelResponse_ = value;
          return this;
        }
        /// <summary>
        /// Converts the builder with Build before storing it. Only the resulting message is kept,
        /// and the builder object itself is not stored.
        /// </summary>
        public Builder SetOpenSshTunnelResponse(global::CLProtoMessages.OpenSshTunnelResponse.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasOpenSshTunnelResponse = true;
          result.openSshTunnelResponse_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// If the stored response is absent or equals DefaultInstance, value is stored as is. If a
        /// distinct response R is present, the result is
        /// CreateBuilder(R).MergeFrom(value).BuildPartial(), which is a new object, so R itself is
        /// not modified by this builder.
        /// </summary>
        public Builder MergeOpenSshTunnelResponse(global::CLProtoMessages.OpenSshTunnelResponse value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasOpenSshTunnelResponse && result.openSshTunnelResponse_ != global::CLProtoMessages.OpenSshTunnelResponse.DefaultInstance) {
            result.openSshTunnelResponse_ = global::CLProtoMessages.OpenSshTunnelResponse.CreateBuilder(result.openSshTunnelResponse_).MergeFrom(value).BuildPartial();
          } else {
            result.openSshTunnelResponse_ = value;
          }
          result.hasOpenSshTunnelResponse = true;
          return this;
        }
        /// <summary>
        /// Pairs with HasOpenSshTunnelResponse: after this call it reports false.
        /// </summary>
        public Builder ClearOpenSshTunnelResponse() {
          PrepareBuilder();
          result.hasOpenSshTunnelResponse = false;
          result.openSshTunnelResponse_ = null;
          return this;
        }
        /// <summary>
        /// Reports whether a close request was set or merged since the last Clear.
        /// </summary>
        public bool HasCloseSshTunnelRequest {
          get { return result.hasCloseSshTunnelRequest; }
        }
        /// <summary>
        /// Both accessors act on result. The setter reuses SetCloseSshTunnelRequest and the checks
        /// that method carries out.
        /// </summary>
        public global::CLProtoMessages.CloseSshTunnelRequest CloseSshTunnelRequest {
          get { return result.CloseSshTunnelRequest; }
          set { SetCloseSshTunnelRequest(value); }
        }
        /// <summary>
        /// Assignment by reference: the stored field becomes the caller's instance.
        /// </summary>
        public Builder SetCloseSshTunnelRequest(global::CLProtoMessages.CloseSshTunnelRequest value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasCloseSshTunnelRequest = true;
          result.closeSshTunnelRequest_ = value;
          return this;
        }
        /// <summary>
        /// The Builder overload sets the flag and then stores the message built from
        /// builderForValue.
        /// </summary>
        public Builder SetCloseSshTunnelRequest(global::CLProtoMessages.CloseSshTunnelRequest.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasCloseSshTunnelRequest = true;
          result.closeSshTunnelRequest_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Merging into an empty or default-valued field simply adopts value. Merging into a
        /// distinct stored request produces a fresh message that combines the two, with value
        /// merged second.
        /// </summary>
        public Builder MergeCloseSshTunnelRequest(global::CLProtoMessages.CloseSshTunnelRequest value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasCloseSshTunnelRequest && result.closeSshTunnelRequest_ != global::CLProtoMessages.CloseSshTunnelRequest.DefaultInstance) {
            result.closeSshTunnelRequest_ = global::CLProtoMessages.CloseSshTunnelRequest.CreateBuilder(result.closeSshTunnelRequest_).MergeFrom(value).BuildPartial();
          } else {
            result.closeSshTunnelRequest_ = value;
          }
          result.hasCloseSshTunnelRequest = true;
          return this;
        }
        /// <summary>
        /// Returns the field to the state of a builder that never set it: the flag is false and the
        /// reference is null.
        /// </summary>
        public Builder ClearCloseSshTunnelRequest() {
          PrepareBuilder();
          result.hasCloseSshTunnelRequest = false;
          result.closeSshTunnelRequest_ = null;
          return this;
        }
        /// <summary>
        /// Presence flag for the close response, kept on result alongside the backing field.
        /// </summary>
        public bool HasCloseSshTunnelResponse {
          get { return result.hasCloseSshTunnelResponse; }
        }
        public global::CLProtoMessages.CloseSshTunnelResponse CloseSshTunnelResponse {
          get { return result.CloseSshTunnelResponse; }
          set { SetCloseSshTunnelResponse(value); }
        }
        /// <summary>
        /// Replaces the close response without looking at what was stored before.
        /// </summary>
        public Builder SetCloseSshTunnelResponse(global::CLProtoMessages.CloseSshTunnelResponse value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasCloseSshTunnelResponse = true;
          result.closeSshTunnelResponse_ = value;
          return this;
        }
        /// <summary>
        /// The stored value is whatever builderForValue.Build() returns at the moment of the call.
        /// </summary>
        public Builder SetCloseSshTunnelResponse(global::CLProtoMessages.CloseSshTunnelResponse.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasCloseSshTunnelResponse = true;
          result.closeSshTunnelResponse_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// The DefaultInstance comparison means a field holding the default message is replaced by
        /// value, not merged with it; the two paths treat only the stored reference differently.
        /// </summary>
        public Builder MergeCloseSshTunnelResponse(global::CLProtoMessages.CloseSshTunnelResponse value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasCloseSshTunnelResponse && result.closeSshTunnelResponse_ != global::CLProtoMessages.CloseSshTunnelResponse.DefaultInstance) {
            result.closeSshTunnelResponse_ = global::CLProtoMessages.CloseSshTunnelResponse.CreateBuilder(result.closeSshTunnelResponse_).MergeFrom(value).BuildPartial();
          } else {
            result.closeSshTunnelResponse_ = value;
          }
          result.hasCloseSshTunnelResponse = true;
          return this;
        }
        /// <summary>
        /// Clearing twice is harmless, because both writes are plain assignments of false and null.
        /// </summary>
        public Builder ClearCloseSshTunnelResponse() {
          PrepareBuilder();
          result.hasCloseSshTunnelResponse = false;
          result.closeSshTunnelResponse_ = null;
          return this;
        }
        /// <summary>
        /// True once a subscribed channel packages request has been stored by Set or Merge.
        /// </summary>
        public bool HasGetSubscribedChannelPackagesRequest {
          get { return result.hasGetSubscribedChannelPackagesRequest; }
        }
        /// <summary>
        /// The setter goes through SetGetSubscribedChannelPackagesRequest, so a null assignment is
        /// checked there.
        /// </summary>
        public global::CLProtoMessages.GetSubscribedChannelPackagesRequest GetSubscribedChannelPackagesRequest {
          get { return result.GetSubscribedChannelPackagesRequest; }
          set { SetGetSubscribedChannelPackagesRequest(value); }
        }
        /// <summary>
        /// Plain replacement that does not combine with an earlier request.
        /// </summary>
        public Builder SetGetSubscribedChannelPackagesRequest(global::CLProtoMessages.GetSubscribedChannelPackagesRequest value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasGetSubscribedChannelPackagesRequest = true;
          result.getSubscribedChannelPackagesRequest_ = value;
          return this;
        }
        /// <summary>
        /// Builds the supplied builder once and stores the built message.
        /// </summary>
        public Builder SetGetSubscribedChannelPackagesRequest(global::CLProtoMessages.GetSubscribedChannelPackagesRequest.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasGetSubscribedChannelPackagesRequest = true;
          result.getSubscribedChannelPackagesRequest_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// For example, if nothing is stored, value becomes the field. If request P is stored and
        /// is not DefaultInstance, P and value are combined through a new builder, and the partial
        /// build replaces P.
        /// </summary>
        public Builder MergeGetSubscribedChannelPackagesRequest(global::CLProtoMessages.GetSubscribedChannelPackagesRequest value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasGetSubscribedChannelPackagesRequest && result.getSubscribedChannelPackagesRequest_ != global::CLProtoMessages.GetSubscribedChannelPackagesRequest.DefaultInstance) {
            result.getSubscribedChannelPackagesRequest_ = global::CLProtoMessages.GetSubscribedChannelPackagesRequest.CreateBuilder(result.getSubscribedChannelPackagesRequest_).MergeFrom(value).BuildPartial();
          } else {
            result.getSubscribedChannelPackagesRequest_ = value;
          }
          result.hasGetSubscribedChannelPackagesRequest = true;
          return this;
        }
        /// <summary>
        /// Marks the request absent and drops the stored reference.
        /// </summary>
        public Builder ClearGetSubscribedChannelPackagesRequest() {
          PrepareBuilder();
          result.hasGetSubscribedChannelPackagesRequest = false;
          result.getSubscribedChannelPackagesRequest_ = null;
          return this;
        }
        /// <summary>
        /// Reflects result's flag, which Set and Merge raise and Clear lowers.
        /// </summary>
        public bool HasGetSubscribedChannelPackagesResponse {
          get { return result.hasGetSubscribedChannelPackagesResponse; }
        }
        public global::CLProtoMessages.GetSubscribedChannelPackagesResponse GetSubscribedChannelPackagesResponse {
          get { return result.GetSubscribedChannelPackagesResponse; }
          set { SetGetSubscribedChannelPackagesResponse(value); }
        }
        /// <summary>
        /// Overwrites the stored response with value and marks it present.
        /// </summary>
        public Builder SetGetSubscribedChannelPackagesResponse(global::CLProtoMessages.GetSubscribedChannelPackagesResponse value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasGetSubscribedChannelPackagesResponse = true;
          result.getSubscribedChannelPackagesResponse_ = value;
          return this;
        }
        /// <summary>
        /// Stores only the built message, not the builder.
        /// </summary>
        public Builder SetGetSubscribedChannelPackagesResponse(global::CLProtoMessages.GetSubscribedChannelPackagesResponse.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasGetSubscribedChannelPackagesResponse = true;
          result.getSubscribedChannelPackagesResponse_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// The merge branch needs both a raised flag and a stored value unequal to DefaultInstance;
        /// failing either check falls through to direct assignment of value.
        /// </summary>
        public Builder MergeGetSubscribedChannelPackagesResponse(global::CLProtoMessages.GetSubscribedChannelPackagesResponse value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasGetSubscribedChannelPackagesResponse && result.getSubscribedChannelPackagesResponse_ != global::CLProtoMessages.GetSubscribedChannelPackagesResponse.DefaultInstance) {
            result.getSubscribedChannelPackagesResponse_ = global::CLProtoMessages.GetSubscribedChannelPackagesResponse.CreateBuilder(result.getSubscribedChannelPackagesResponse_).MergeFrom(value).BuildPartial();
          } else {
            result.getSubscribedChannelPackagesResponse_ = value;
          }
          result.hasGetSubscribedChannelPackagesResponse = true;
          return this;
        }
        /// <summary>
        /// After this call, Merge on this field behaves like Set.
        /// </summary>
        public Builder ClearGetSubscribedChannelPackagesResponse() {
          PrepareBuilder();
          result.hasGetSubscribedChannelPackagesResponse = false;
          result.getSubscribedChannelPackagesResponse_ = null;
          return this;
        }
        /// <summary>
        /// Presence of the counts request, read from result.
        /// </summary>
        public bool HasGetStbCountsRequest {
          get { return result.hasGetStbCountsRequest; }
        }
        /// <summary>
        /// The setter delegates to SetGetStbCountsRequest.
        /// </summary>
        public global::CLProtoMessages.GetStbCountsRequest GetStbCountsRequest {
          get { return result.GetStbCountsRequest; }
          set { SetGetStbCountsRequest(value); }
        }
        /// <summary>
        /// Replaces the counts request; the earlier value is dropped, not combined.
        /// </summary>
        public Builder SetGetStbCountsRequest(global::CLProtoMessages.GetStbCountsRequest value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasGetStbCountsRequest = true;
          result.getStbCountsRequest_ = value;
          return this;
        }
        /// <summary>
        /// Build is called on builderForValue here, and its return value becomes the field.
        /// </summary>
        public Builder SetGetStbCountsRequest(global::CLProtoMessages.GetStbCountsRequest.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasGetStbCountsRequest = true;
          result.getStbCountsRequest_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Same decision as the other merges: replace when absent or equal to DefaultInstance,
        /// otherwise merge value over the stored request and keep the partial build.
        /// </summary>
        public Builder MergeGetStbCountsRequest(global::CLProtoMessages.GetStbCountsRequest value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasGetStbCountsRequest && result.getStbCountsRequest_ != global::CLProtoMessages.GetStbCountsRequest.DefaultInstance) {
            result.getStbCountsRequest_ = global::CLProtoMessages.GetStbCountsRequest.CreateBuilder(result.getStbCountsRequest_).MergeFrom(value).BuildPartial();
          } else {
            result.getStbCountsRequest_ = value;
          }
          result.hasGetStbCountsRequest = true;
          return this;
        }
        /// <summary>
        /// Lowers the flag and nulls the field together so the two stay consistent.
        /// </summary>
        public Builder ClearGetStbCountsRequest() {
          PrepareBuilder();
          result.hasGetStbCountsRequest = false;
          result.getStbCountsRequest_ = null;
          return this;
        }
        /// <summary>
        /// Presence flag for the counts response.
        /// </summary>
        public bool HasGetStbCountsResponse {
          get { return result.hasGetStbCountsResponse; }
        }
        public global::CLProtoMessages.GetStbCountsResponse GetStbCountsResponse {
          get { return result.GetStbCountsResponse; }
          set { SetGetStbCountsResponse(value); }
        }
        /// <summary>
        /// Direct replacement of the counts response.
        /// </summary>
        public Builder SetGetStbCountsResponse(global::CLProtoMessages.GetStbCountsResponse value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasGetStbCountsResponse = true;
          result.getStbCountsResponse_ = value;
          return this;
        }
        /// <summary>
        /// The built message from builderForValue becomes the stored response.
        /// </summary>
        public Builder SetGetStbCountsResponse(global::CLProtoMessages.GetStbCountsResponse.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasGetStbCountsResponse = true;
          result.getStbCountsResponse_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// A stored, non-default response is combined with value through a new builder; otherwise
        /// value is taken as is.
        /// </summary>
        public Builder MergeGetStbCountsResponse(global::CLProtoMessages.GetStbCountsResponse value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasGetStbCountsResponse && result.getStbCountsResponse_ != global::CLProtoMessages.GetStbCountsResponse.DefaultInstance) {
            result.getStbCountsResponse_ = global::CLProtoMessages.GetStbCountsResponse.CreateBuilder(result.getStbCountsResponse_).MergeFrom(value).BuildPartial();
          } else {
            result.getStbCountsResponse_ = value;
          }
          result.hasGetStbCountsResponse = true;
          return this;
        }
        /// <summary>
        /// Leaves the counts response absent.
        /// </summary>
        public Builder ClearGetStbCountsResponse() {
          PrepareBuilder();
          result.hasGetStbCountsResponse = false;
          result.getStbCountsResponse_ = null;
          return this;
        }
        /// <summary>
        /// True after a file request has been set or merged, and false after Clear.
        /// </summary>
        public bool HasGetFileRequest {
          get { return result.hasGetFileRequest; }
        }
        /// <summary>
        /// Reads through result and writes through SetGetFileRequest.
        /// </summary>
        public global::CLProtoMessages.GetFileRequest GetFileRequest {
          get { return result.GetFileRequest; }
          set { SetGetFileRequest(value); }
        }
        /// <summary>
        /// Stores value by reference and marks the file request present.
        /// </summary>
        public Builder SetGetFileRequest(global::CLProtoMessages.GetFileRequest value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasGetFileRequest = true;
          result.getFileRequest_ = value;
          return this;
        }
        /// <summary>
        /// Uses Build on the provided builder and keeps only its output.
        /// </summary>
        public Builder SetGetFileRequest(global::CLProtoMessages.GetFileRequest.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasGetFileRequest = true;
          result.getFileRequest_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// With no file request held, or only the DefaultInstance held, value becomes the field.
        /// With another request held, the two are merged and the rebuilt message is stored.
        /// </summary>
        public Builder MergeGetFileRequest(global::CLProtoMessages.GetFileRequest value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasGetFileRequest && result.getFileRequest_ != global::CLProtoMessages.GetFileRequest.DefaultInstance) {
            result.getFileRequest_ = global::CLProtoMessages.GetFileRequest.CreateBuilder(result.getFileRequest_).MergeFrom(value).BuildPartial();
          } else {
            result.getFileRequest_ = value;
          }
          result.hasGetFileRequest = true;
          return this;
        }
        /// <summary>
        /// Removes the file request from result.
        /// </summary>
        public Builder ClearGetFileRequest() {
          PrepareBuilder();
          result.hasGetFileRequest = false;
          result.getFileRequest_ = null;
          return this;
        }
        /// <summary>
        /// Presence flag for the file response.
        /// </summary>
        public bool HasGetFileResponse {
          get { return result.hasGetFileResponse; }
        }
        public global::CLProtoMessages.GetFileResponse GetFileResponse {
          get { return result.GetFileResponse; }
          set { SetGetFileResponse(value); }
        }
        /// <summary>
        /// Replaces the stored file response with value.
        /// </summary>
        public Builder SetGetFileResponse(global::CLProtoMessages.GetFileResponse value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasGetFileResponse = true;
          result.getFileResponse_ = value;
          return this;
        }
        /// <summary>
        /// Stores the message returned by builderForValue.Build().
        /// </summary>
        public Builder SetGetFileResponse(global::CLProtoMessages.GetFileResponse.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasGetFileResponse = true;
          result.getFileResponse_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Merges value over a stored non-default file response; otherwise value is assigned
        /// directly.
        /// </summary>
        public Builder MergeGetFileResponse(global::CLProtoMessages.GetFileResponse value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasGetFileResponse && result.getFileResponse_ != global::CLProtoMessages.GetFileResponse.DefaultInstance) {
            result.getFileResponse_ = global::CLProtoMessages.GetFileResponse.CreateBuilder(result.getFileResponse_).MergeFrom(value).BuildPartial();
          } else {
            result.getFileResponse_ = value;
          }
          result.hasGetFileResponse = true;
          return this;
        }
        /// <summary>
        /// Clears both the flag and the reference for the file response.
        /// </summary>
        public Builder ClearGetFileResponse() {
          PrepareBuilder();
          result.hasGetFileResponse = false;
          result.getFileResponse_ = null;
          return this;
        }
        /// <summary>
        /// Presence flag for the peer list request.
        /// </summary>
        public bool HasGetPeerListRequest {
          get { return result.hasGetPeerListRequest; }
        }
        /// <summary>
        /// The setter reuses SetGetPeerListRequest and its argument check.
        /// </summary>
        public global::CLProtoMessages.GetPeerListRequest GetPeerListRequest {
          get { return result.GetPeerListRequest; }
          set { SetGetPeerListRequest(value); }
        }
        /// <summary>
        /// Replaces any earlier peer list request.
        /// </summary>
        public Builder SetGetPeerListRequest(global::CLProtoMessages.GetPeerListRequest value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasGetPeerListRequest = true;
          result.getPeerListRequest_ = value;
          return this;
        }
        /// <summary>
        /// Keeps the built message, not the builder.
        /// </summary>
        public Builder SetGetPeerListRequest(global::CLProtoMessages.GetPeerListRequest.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasGetPeerListRequest = true;
          result.getPeerListRequest_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Combines with a stored, non-default peer list request, or adopts value when there is
        /// none.
        /// </summary>
        public Builder MergeGetPeerListRequest(global::CLProtoMessages.GetPeerListRequest value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasGetPeerListRequest && result.getPeerListRequest_ != global::CLProtoMessages.GetPeerListRequest.DefaultInstance) {
            result.getPeerListRequest_ = global::CLProtoMessages.GetPeerListRequest.CreateBuilder(result.getPeerListRequest_).MergeFrom(value).BuildPartial();
          } else {
            result.getPeerListRequest_ = value;
          }
          result.hasGetPeerListRequest = true;
          return this;
        }
        /// <summary>
        /// Returns the peer list request to absent.
        /// </summary>
        public Builder ClearGetPeerListRequest() {
          PrepareBuilder();
          result.hasGetPeerListRequest = false;
          result.getPeerListRequest_ = null;
          return this;
        }
        /// <summary>
        /// Presence flag for the peer list response.
        /// </summary>
        public bool HasGetPeerListResponse {
          get { return result.hasGetPeerListResponse; }
        }
        public global::CLProtoMessages.GetPeerListResponse GetPeerListResponse {
          get { return result.GetPeerListResponse; }
          set { SetGetPeerListResponse(value); }
        }
        /// <summary>
        /// Direct replacement of the peer list response.
        /// </summary>
        public Builder SetGetPeerListResponse(global::CLProtoMessages.GetPeerListResponse value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasGetPeerListResponse = true;
          result.getPeerListResponse_ = value;
          return this;
        }
        /// <summary>
        /// Stores the peer list response built from builderForValue.
        /// </summary>
        public Builder SetGetPeerListResponse(global::CLProtoMessages.GetPeerListResponse.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasGetPeerListResponse = true;
          result.getPeerListResponse_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// The same merge rule applies: the existing value is kept and extended only when it is
        /// present and not DefaultInstance.
        /// </summary>
        public Builder MergeGetPeerListResponse(global::CLProtoMessages.GetPeerListResponse value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasGetPeerListResponse && result.getPeerListResponse_ != global::CLProtoMessages.GetPeerListResponse.DefaultInstance) {
            result.getPeerListResponse_ = global::CLProtoMessages.GetPeerListResponse.CreateBuilder(result.getPeerListResponse_).MergeFrom(value).BuildPartial();
          } else {
            result.getPeerListResponse_ = value;
          }
          result.hasGetPeerListResponse = true;
          return this;
        }
        /// <summary>
        /// Lowers the flag and nulls the reference for the peer list response.
        /// </summary>
        public Builder ClearGetPeerListResponse() {
          PrepareBuilder();
          result.hasGetPeerListResponse = false;
          result.getPeerListResponse_ = null;
          return this;
        }
        /// <summary>
        /// Presence flag for the universal search request, read from result.
        /// </summary>
        public bool HasUniversalSearchRequest {
          get { return result.hasUniversalSearchRequest; }
        }
        /// <summary>
        /// The setter forwards to SetUniversalSearchRequest, so property assignment gets the same
        /// argument check.
        /// </summary>
        public global::CLProtoMessages.UniversalSearchRequest UniversalSearchRequest {
          get { return result.UniversalSearchRequest; }
          set { SetUniversalSearchRequest(value); }
        }
        /// <summary>
        /// Replaces any stored universal search request with value, by reference.
        /// </summary>
        public Builder SetUniversalSearchRequest(global::CLProtoMessages.UniversalSearchRequest value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasUniversalSearchRequest = true;
          result.universalSearchRequest_ = value;
          return this;
        }
        /// <summary>
        /// Builds builderForValue and stores the resulting universal search request; the builder
        /// itself is not kept.
        /// </summary>
        public Builder SetUniversalSearchRequest(global::CLProtoMessages.UniversalSearchRequest.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasUniversalSearchRequest = true;
          result.universalSearchRequest_ = builderForValue.Build();
          return this;
        }
    }
  }
}
