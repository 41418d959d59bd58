/*
 * Holds the builder-side members of the outer API message for a run of optional sub-message
 * fields: recording deletion responses, series-rule add, update, delete and priority requests and
 * responses, and folder add, delete and list requests. Each field follows the same pattern. There
 * is a Has flag, a property that reads and writes, two Set overloads, Merge and Clear, and all of
 * them act on the shared `result` message behind the builder. Every mutator calls PrepareBuilder
 * before writing to `result`. Each mutator keeps the has-flag and the backing field in step, and
 * returns the builder so calls can be chained.
 */
using System.IO.IsolatedStorage;
using IS.Protobuf;

namespace CLProtoMessages
{
		public sealed partial class CLProtoMessagesAPI : GeneratedMessage<CLProtoMessagesAPI, CLProtoMessagesAPI.Builder>
		{
			public sealed partial class Builder : GeneratedBuilder<CLProtoMessagesAPI, Builder>
			{
				/// <summary>
				/// Folds `value` into whatever DeleteRecordingResponse is already stored, instead
				/// of replacing it outright. The shape is the same as every other Merge method
				/// below.
				/// </summary>
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder MergeDeleteRecordingResponse(global::CLProtoMessages.DeleteRecordingResponse value) {
					// The argument check comes before PrepareBuilder and before any write. If the
					// check throws, neither the has-flag nor the field has been touched.
					ThrowHelper.ThrowIfNull(value, "value");
					// Every mutator here calls this before its first write to `result`. New
					// mutators should keep that order, so that no write to `result` comes before
					// it.
					PrepareBuilder();
					// A real merge only happens when a message is already present and it is not
					// the type's DefaultInstance. When the flag is false or the stored value
					// compares equal to DefaultInstance, there is nothing to combine, and the
					// incoming message is stored directly.
					if (result.hasDeleteRecordingResponse && result.deleteRecordingResponse_ != global::CLProtoMessages.DeleteRecordingResponse.DefaultInstance) {
						// Copies the stored message into a fresh builder, applies `value` on top
						// of it with MergeFrom, and keeps the result of BuildPartial. BuildPartial
						// is used here rather than the Build that the builder-taking Set overloads
						// use.
						result.deleteRecordingResponse_ =
							global::CLProtoMessages.DeleteRecordingResponse.CreateBuilder(result.deleteRecordingResponse_).MergeFrom(value).BuildPartial();
					}
					else {
						// This is the first-merge case. For example, if Merge is called once with
						// the flag false, `value` itself becomes the field. A second call then
						// finds the flag true and takes the combining branch above.
						result.deleteRecordingResponse_ = value;
					}
					// The flag is set after both branches, so a merge always leaves the field
					// marked present, even when the stored message came straight from `value`.
					result.hasDeleteRecordingResponse = true;
					return this;
				}
				/// <summary>
				/// Undoes any Set or Merge for this field. After this, HasDeleteRecordingResponse
				/// reports false, and a later Merge takes the direct-store branch.
				/// </summary>
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder ClearDeleteRecordingResponse() {
					PrepareBuilder();
					// The flag and the field are both reset together. Resetting only one would
					// leave Has and the stored value disagreeing.
					result.hasDeleteRecordingResponse = false;
					// Nulling the field drops the old message, so nothing from it can leak into a
					// later Merge.
					result.deleteRecordingResponse_ = null;
					return this;
				}
				/// <summary>
				/// Reads the presence flag straight off `result`. It is true after any Set or Merge
				/// and false after Clear.
				/// </summary>
				public bool HasAddSeriesRuleRequest {
					get { return result.hasAddSeriesRuleRequest; }
				}
				/// <summary>
				/// The getter goes through the message's AddSeriesRuleRequest property, not the raw
				/// `addSeriesRuleRequest_` field. What comes back when nothing is set is therefore
				/// decided by that property, not by this builder.
				/// </summary>
				public global::CLProtoMessages.AddSeriesRuleRequest AddSeriesRuleRequest {
					get { return result.AddSeriesRuleRequest; }
					// Assignment through the property is routed to SetAddSeriesRuleRequest.
					// Property writes get the same null check and PrepareBuilder call as a direct
					// Set call.
					set { SetAddSeriesRuleRequest(value); }
				}
				/// <summary>
				/// Replaces the field outright. Unlike Merge, any previously stored message is
				/// discarded rather than combined.
				/// </summary>
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder SetAddSeriesRuleRequest(global::CLProtoMessages.AddSeriesRuleRequest value) {
					ThrowHelper.ThrowIfNull(value, "value");
					PrepareBuilder();
					result.hasAddSeriesRuleRequest = true;
					result.addSeriesRuleRequest_ = value;
					return this;
				}
				/// <summary>
				/// Takes a sub-builder instead of a message. The message is produced from
				/// builderForValue by calling Build at the moment this runs.
				/// </summary>
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder SetAddSeriesRuleRequest(global::CLProtoMessages.AddSeriesRuleRequest.Builder builderForValue) {
					ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
					PrepareBuilder();
					result.hasAddSeriesRuleRequest = true;
					// Build is called only after the flag is set. If Build throws, the flag has
					// already been set to true while the field still holds its previous value.
					result.addSeriesRuleRequest_ = builderForValue.Build();
					return this;
				}
				/// <summary>
				/// Works like MergeDeleteRecordingResponse. It combines with an existing
				/// non-default AddSeriesRuleRequest, and otherwise stores `value` as given.
				/// </summary>
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder MergeAddSeriesRuleRequest(global::CLProtoMessages.AddSeriesRuleRequest value) {
					ThrowHelper.ThrowIfNull(value, "value");
					PrepareBuilder();
					// The DefaultInstance comparison uses `!=` against the type's shared default.
					// A stored message equal to that default is treated as empty, and gets
					// replaced rather than merged into.
					if (result.hasAddSeriesRuleRequest && result.addSeriesRuleRequest_ != global::CLProtoMessages.AddSeriesRuleRequest.DefaultInstance) {
						result.addSeriesRuleRequest_ =
							global::CLProtoMessages.AddSeriesRuleRequest.CreateBuilder(result.addSeriesRuleRequest_).MergeFrom(value).BuildPartial();
					}
					else {
						// If nothing was present, the caller's message becomes the stored value as
						// given, without being passed through a builder.
						result.addSeriesRuleRequest_ = value;
					}
					result.hasAddSeriesRuleRequest = true;
					return this;
				}
				/// <summary>
				/// Resets the AddSeriesRuleRequest slot so it reads as absent. It returns the
				/// builder so the call can be chained.
				/// </summary>
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder ClearAddSeriesRuleRequest() {
					PrepareBuilder();
					result.hasAddSeriesRuleRequest = false;
					result.addSeriesRuleRequest_ = null;
					return this;
				}
				/// <summary>
				/// This is true once SetAddSeriesRuleResponse, its builder overload,
				/// MergeAddSeriesRuleResponse or the property setter has run. Only
				/// ClearAddSeriesRuleResponse turns it false again.
				/// </summary>
				public bool HasAddSeriesRuleResponse {
					get { return result.hasAddSeriesRuleResponse; }
				}
				public global::CLProtoMessages.AddSeriesRuleResponse AddSeriesRuleResponse {
					get { return result.AddSeriesRuleResponse; }
					set { SetAddSeriesRuleResponse(value); }
				}
				/// <summary>
				/// Stores the given AddSeriesRuleResponse message as the field's value, overwriting
				/// any earlier one.
				/// </summary>
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder SetAddSeriesRuleResponse(global::CLProtoMessages.AddSeriesRuleResponse value) {
					ThrowHelper.ThrowIfNull(value, "value");
					PrepareBuilder();
					result.hasAddSeriesRuleResponse = true;
					result.addSeriesRuleResponse_ = value;
					return this;
				}
				/// <summary>
				/// This overload is for callers holding an AddSeriesRuleResponse.Builder. The check
				/// is on the builder itself, and Build is invoked only after PrepareBuilder.
				/// </summary>
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder SetAddSeriesRuleResponse(global::CLProtoMessages.AddSeriesRuleResponse.Builder builderForValue) {
					ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
					PrepareBuilder();
					result.hasAddSeriesRuleResponse = true;
					result.addSeriesRuleResponse_ = builderForValue.Build();
					return this;
				}
				/// <summary>
				/// When a non-default response is already stored, its fields and the incoming ones
				/// are combined through CreateBuilder, MergeFrom and BuildPartial. Otherwise
				/// `value` is stored as given.
				/// </summary>
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder MergeAddSeriesRuleResponse(global::CLProtoMessages.AddSeriesRuleResponse value) {
					ThrowHelper.ThrowIfNull(value, "value");
					PrepareBuilder();
					if (result.hasAddSeriesRuleResponse && result.addSeriesRuleResponse_ != global::CLProtoMessages.AddSeriesRuleResponse.DefaultInstance) {
						result.addSeriesRuleResponse_ =
							global::CLProtoMessages.AddSeriesRuleResponse.CreateBuilder(result.addSeriesRuleResponse_).MergeFrom(value).BuildPartial();
					}
					else {
						result.addSeriesRuleResponse_ = value;
					}
					result.hasAddSeriesRuleResponse = true;
					return this;
				}
				/// <summary>
				/// Marks the AddSeriesRuleResponse slot absent and nulls the backing field. A later
				/// Merge then starts from an empty slot.
				/// </summary>
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder ClearAddSeriesRuleResponse() {
					PrepareBuilder();
					result.hasAddSeriesRuleResponse = false;
					result.addSeriesRuleResponse_ = null;
					return this;
				}
				/// <summary>
				/// Presence flag for UpdateSeriesRuleRequest. The Set, Merge, Clear and property
				/// members directly below all keep it in step with the backing field.
				/// </summary>
				public bool HasUpdateSeriesRuleRequest {
					get { return result.hasUpdateSeriesRuleRequest; }
				}
				public global::CLProtoMessages.UpdateSeriesRuleRequest UpdateSeriesRuleRequest {
					get { return result.UpdateSeriesRuleRequest; }
					set { SetUpdateSeriesRuleRequest(value); }
				}
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder SetUpdateSeriesRuleRequest(global::CLProtoMessages.UpdateSeriesRuleRequest value) {
					ThrowHelper.ThrowIfNull(value, "value");
					PrepareBuilder();
					result.hasUpdateSeriesRuleRequest = true;
					result.updateSeriesRuleRequest_ = value;
					return this;
				}
				/// <summary>
				/// Build runs on the supplied UpdateSeriesRuleRequest.Builder after the flag is
				/// set, and the built message is what gets stored.
				/// </summary>
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder SetUpdateSeriesRuleRequest(global::CLProtoMessages.UpdateSeriesRuleRequest.Builder builderForValue) {
					ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
					PrepareBuilder();
					result.hasUpdateSeriesRuleRequest = true;
					result.updateSeriesRuleRequest_ = builderForValue.Build();
					return this;
				}
				/// <summary>
				/// The same merge rule applies as elsewhere. Combining only happens when the flag
				/// is set and the stored request differs from
				/// UpdateSeriesRuleRequest.DefaultInstance.
				/// </summary>
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder MergeUpdateSeriesRuleRequest(global::CLProtoMessages.UpdateSeriesRuleRequest value) {
					ThrowHelper.ThrowIfNull(value, "value");
					PrepareBuilder();
					if (result.hasUpdateSeriesRuleRequest && result.updateSeriesRuleRequest_ != global::CLProtoMessages.UpdateSeriesRuleRequest.DefaultInstance) {
						result.updateSeriesRuleRequest_ =
							global::CLProtoMessages.UpdateSeriesRuleRequest.CreateBuilder(result.updateSeriesRuleRequest_).MergeFrom(value).BuildPartial();
					}
					else {
						result.updateSeriesRuleRequest_ = value;
					}
					result.hasUpdateSeriesRuleRequest = true;
					return this;
				}
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder ClearUpdateSeriesRuleRequest() {
					PrepareBuilder();
					result.hasUpdateSeriesRuleRequest = false;
					result.updateSeriesRuleRequest_ = null;
					return this;
				}
				/// <summary>
				/// Reports whether an UpdateSeriesRuleResponse has been set or merged since the
				/// last ClearUpdateSeriesRuleResponse.
				/// </summary>
				public bool HasUpdateSeriesRuleResponse {
					get { return result.hasUpdateSeriesRuleResponse; }
				}
				public global::CLProtoMessages.UpdateSeriesRuleResponse UpdateSeriesRuleResponse {
					get { return result.UpdateSeriesRuleResponse; }
					set { SetUpdateSeriesRuleResponse(value); }
				}
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder SetUpdateSeriesRuleResponse(global::CLProtoMessages.UpdateSeriesRuleResponse value) {
					ThrowHelper.ThrowIfNull(value, "value");
					PrepareBuilder();
					result.hasUpdateSeriesRuleResponse = true;
					result.updateSeriesRuleResponse_ = value;
					return this;
				}
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder SetUpdateSeriesRuleResponse(global::CLProtoMessages.UpdateSeriesRuleResponse.Builder builderForValue) {
					ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
					PrepareBuilder();
					result.hasUpdateSeriesRuleResponse = true;
					result.updateSeriesRuleResponse_ = builderForValue.Build();
					return this;
				}
				/// <summary>
				/// If no response is present, or the stored one equals the default instance,
				/// `value` is stored as given. Otherwise the two are merged into a new message.
				/// </summary>
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder MergeUpdateSeriesRuleResponse(global::CLProtoMessages.UpdateSeriesRuleResponse value) {
					ThrowHelper.ThrowIfNull(value, "value");
					PrepareBuilder();
					if (result.hasUpdateSeriesRuleResponse && result.updateSeriesRuleResponse_ != global::CLProtoMessages.UpdateSeriesRuleResponse.DefaultInstance) {
						result.updateSeriesRuleResponse_ =
							global::CLProtoMessages.UpdateSeriesRuleResponse.CreateBuilder(result.updateSeriesRuleResponse_).MergeFrom(value).BuildPartial();
					}
					else {
						result.updateSeriesRuleResponse_ = value;
					}
					result.hasUpdateSeriesRuleResponse = true;
					return this;
				}
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder ClearUpdateSeriesRuleResponse() {
					PrepareBuilder();
					result.hasUpdateSeriesRuleResponse = false;
					result.updateSeriesRuleResponse_ = null;
					return this;
				}
				/// <summary>
				/// Presence flag for DeleteSeriesRuleRequest, read directly from `result`.
				/// </summary>
				public bool HasDeleteSeriesRuleRequest {
					get { return result.hasDeleteSeriesRuleRequest; }
				}
				public global::CLProtoMessages.DeleteSeriesRuleRequest DeleteSeriesRuleRequest {
					get { return result.DeleteSeriesRuleRequest; }
					set { SetDeleteSeriesRuleRequest(value); }
				}
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder SetDeleteSeriesRuleRequest(global::CLProtoMessages.DeleteSeriesRuleRequest value) {
					ThrowHelper.ThrowIfNull(value, "value");
					PrepareBuilder();
					result.hasDeleteSeriesRuleRequest = true;
					result.deleteSeriesRuleRequest_ = value;
					return this;
				}
				/// <summary>
				/// The builder overload for DeleteSeriesRuleRequest. It null-checks
				/// builderForValue, prepares the builder, sets the flag, and only then stores the
				/// message that Build returns.
				/// </summary>
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder SetDeleteSeriesRuleRequest(global::CLProtoMessages.DeleteSeriesRuleRequest.Builder builderForValue) {
					ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
					PrepareBuilder();
					result.hasDeleteSeriesRuleRequest = true;
					result.deleteSeriesRuleRequest_ = builderForValue.Build();
					return this;
				}
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder MergeDeleteSeriesRuleRequest(global::CLProtoMessages.DeleteSeriesRuleRequest value) {
					ThrowHelper.ThrowIfNull(value, "value");
					PrepareBuilder();
					// This branch merges only when the flag is set and the stored request is not
					// DeleteSeriesRuleRequest.DefaultInstance. Otherwise the else branch stores
					// `value` as given.
					if (result.hasDeleteSeriesRuleRequest && result.deleteSeriesRuleRequest_ != global::CLProtoMessages.DeleteSeriesRuleRequest.DefaultInstance) {
						result.deleteSeriesRuleRequest_ =
							global::CLProtoMessages.DeleteSeriesRuleRequest.CreateBuilder(result.deleteSeriesRuleRequest_).MergeFrom(value).BuildPartial();
					}
					else {
						result.deleteSeriesRuleRequest_ = value;
					}
					result.hasDeleteSeriesRuleRequest = true;
					return this;
				}
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder ClearDeleteSeriesRuleRequest() {
					PrepareBuilder();
					result.hasDeleteSeriesRuleRequest = false;
					result.deleteSeriesRuleRequest_ = null;
					return this;
				}
				/// <summary>
				/// Presence flag for DeleteSeriesRuleResponse. After a Clear it is false, because
				/// the flag and the field are reset together.
				/// </summary>
				public bool HasDeleteSeriesRuleResponse {
					get { return result.hasDeleteSeriesRuleResponse; }
				}
				public global::CLProtoMessages.DeleteSeriesRuleResponse DeleteSeriesRuleResponse {
					get { return result.DeleteSeriesRuleResponse; }
					set { SetDeleteSeriesRuleResponse(value); }
				}
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder SetDeleteSeriesRuleResponse(global::CLProtoMessages.DeleteSeriesRuleResponse value) {
					ThrowHelper.ThrowIfNull(value, "value");
					PrepareBuilder();
					result.hasDeleteSeriesRuleResponse = true;
					result.deleteSeriesRuleResponse_ = value;
					return this;
				}
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder SetDeleteSeriesRuleResponse(global::CLProtoMessages.DeleteSeriesRuleResponse.Builder builderForValue) {
					ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
					PrepareBuilder();
					result.hasDeleteSeriesRuleResponse = true;
					result.deleteSeriesRuleResponse_ = builderForValue.Build();
					return this;
				}
				/// <summary>
				/// Combines with a present, non-default DeleteSeriesRuleResponse. Otherwise it
				/// stores `value` as the field's contents.
				/// </summary>
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder MergeDeleteSeriesRuleResponse(global::CLProtoMessages.DeleteSeriesRuleResponse value) {
					ThrowHelper.ThrowIfNull(value, "value");
					PrepareBuilder();
					if (result.hasDeleteSeriesRuleResponse && result.deleteSeriesRuleResponse_ != global::CLProtoMessages.DeleteSeriesRuleResponse.DefaultInstance) {
						result.deleteSeriesRuleResponse_ =
							global::CLProtoMessages.DeleteSeriesRuleResponse.CreateBuilder(result.deleteSeriesRuleResponse_).MergeFrom(value).BuildPartial();
					}
					else {
						result.deleteSeriesRuleResponse_ = value;
					}
					result.hasDeleteSeriesRuleResponse = true;
					return this;
				}
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder ClearDeleteSeriesRuleResponse() {
					PrepareBuilder();
					result.hasDeleteSeriesRuleResponse = false;
					result.deleteSeriesRuleResponse_ = null;
					return this;
				}
				/// <summary>
				/// Presence flag for UpdateSeriesRulePrioritiesRequest. It follows the same rules
				/// as the other sub-message flags in this builder.
				/// </summary>
				public bool HasUpdateSeriesRulePrioritiesRequest {
					get { return result.hasUpdateSeriesRulePrioritiesRequest; }
				}
				public global::CLProtoMessages.UpdateSeriesRulePrioritiesRequest UpdateSeriesRulePrioritiesRequest {
					get { return result.UpdateSeriesRulePrioritiesRequest; }
					set { SetUpdateSeriesRulePrioritiesRequest(value); }
				}
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder SetUpdateSeriesRulePrioritiesRequest(global::CLProtoMessages.UpdateSeriesRulePrioritiesRequest value) {
					ThrowHelper.ThrowIfNull(value, "value");
					PrepareBuilder();
					result.hasUpdateSeriesRulePrioritiesRequest = true;
					result.updateSeriesRulePrioritiesRequest_ = value;
					return this;
				}
				/// <summary>
				/// Takes an UpdateSeriesRulePrioritiesRequest.Builder. The message stored is
				/// whatever Build yields when this method runs.
				/// </summary>
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder SetUpdateSeriesRulePrioritiesRequest(global::CLProtoMessages.UpdateSeriesRulePrioritiesRequest.Builder builderForValue) {
					ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
					PrepareBuilder();
					result.hasUpdateSeriesRulePrioritiesRequest = true;
					result.updateSeriesRulePrioritiesRequest_ = builderForValue.Build();
					return this;
				}
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder MergeUpdateSeriesRulePrioritiesRequest(global::CLProtoMessages.UpdateSeriesRulePrioritiesRequest value) {
					ThrowHelper.ThrowIfNull(value, "value");
					PrepareBuilder();
					// The stored UpdateSeriesRulePrioritiesRequest is only combined with `value`
					// when it is flagged present and differs from the type's DefaultInstance.
					if (result.hasUpdateSeriesRulePrioritiesRequest && result.updateSeriesRulePrioritiesRequest_ != global::CLProtoMessages.UpdateSeriesRulePrioritiesRequest.DefaultInstance) {
						result.updateSeriesRulePrioritiesRequest_ =
							global::CLProtoMessages.UpdateSeriesRulePrioritiesRequest.CreateBuilder(result.updateSeriesRulePrioritiesRequest_).MergeFrom(value).BuildPartial();
					}
					else {
						result.updateSeriesRulePrioritiesRequest_ = value;
					}
					result.hasUpdateSeriesRulePrioritiesRequest = true;
					return this;
				}
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder ClearUpdateSeriesRulePrioritiesRequest() {
					PrepareBuilder();
					result.hasUpdateSeriesRulePrioritiesRequest = false;
					result.updateSeriesRulePrioritiesRequest_ = null;
					return this;
				}
				/// <summary>
				/// Presence flag for UpdateSeriesRulePrioritiesResponse. It is raised by either Set
				/// overload, by the property setter and by Merge.
				/// </summary>
				public bool HasUpdateSeriesRulePrioritiesResponse {
					get { return result.hasUpdateSeriesRulePrioritiesResponse; }
				}
				public global::CLProtoMessages.UpdateSeriesRulePrioritiesResponse UpdateSeriesRulePrioritiesResponse {
					get { return result.UpdateSeriesRulePrioritiesResponse; }
					set { SetUpdateSeriesRulePrioritiesResponse(value); }
				}
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder SetUpdateSeriesRulePrioritiesResponse(global::CLProtoMessages.UpdateSeriesRulePrioritiesResponse value) {
					ThrowHelper.ThrowIfNull(value, "value");
					PrepareBuilder();
					result.hasUpdateSeriesRulePrioritiesResponse = true;
					result.updateSeriesRulePrioritiesResponse_ = value;
					return this;
				}
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder SetUpdateSeriesRulePrioritiesResponse(global::CLProtoMessages.UpdateSeriesRulePrioritiesResponse.Builder builderForValue) {
					ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
					PrepareBuilder();
					result.hasUpdateSeriesRulePrioritiesResponse = true;
					result.updateSeriesRulePrioritiesResponse_ = builderForValue.Build();
					return this;
				}
				/// <summary>
				/// The merge follows the same two-way choice as the other Merge methods. It
				/// combines with a present, non-default stored response, and otherwise stores
				/// `value` as given.
				/// </summary>
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder MergeUpdateSeriesRulePrioritiesResponse(global::CLProtoMessages.UpdateSeriesRulePrioritiesResponse value) {
					ThrowHelper.ThrowIfNull(value, "value");
					PrepareBuilder();
					if (result.hasUpdateSeriesRulePrioritiesResponse && result.updateSeriesRulePrioritiesResponse_ != global::CLProtoMessages.UpdateSeriesRulePrioritiesResponse.DefaultInstance) {
						result.updateSeriesRulePrioritiesResponse_ =
							global::CLProtoMessages.UpdateSeriesRulePrioritiesResponse.CreateBuilder(result.updateSeriesRulePrioritiesResponse_).MergeFrom(value).BuildPartial();
					}
					else {
						result.updateSeriesRulePrioritiesResponse_ = value;
					}
					result.hasUpdateSeriesRulePrioritiesResponse = true;
					return this;
				}
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder ClearUpdateSeriesRulePrioritiesResponse() {
					PrepareBuilder();
					result.hasUpdateSeriesRulePrioritiesResponse = false;
					result.updateSeriesRulePrioritiesResponse_ = null;
					return this;
				}
				/// <summary>
				/// Presence flag for AddFolderRequest. It is false until one of the mutators below
				/// runs.
				/// </summary>
				public bool HasAddFolderRequest {
					get { return result.hasAddFolderRequest; }
				}
				public global::CLProtoMessages.AddFolderRequest AddFolderRequest {
					get { return result.AddFolderRequest; }
					set { SetAddFolderRequest(value); }
				}
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder SetAddFolderRequest(global::CLProtoMessages.AddFolderRequest value) {
					ThrowHelper.ThrowIfNull(value, "value");
					PrepareBuilder();
					result.hasAddFolderRequest = true;
					result.addFolderRequest_ = value;
					return this;
				}
				/// <summary>
				/// The builder overload for AddFolderRequest. A null builderForValue is rejected
				/// before PrepareBuilder runs or `result` is written.
				/// </summary>
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder SetAddFolderRequest(global::CLProtoMessages.AddFolderRequest.Builder builderForValue) {
					ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
					PrepareBuilder();
					result.hasAddFolderRequest = true;
					result.addFolderRequest_ = builderForValue.Build();
					return this;
				}
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder MergeAddFolderRequest(global::CLProtoMessages.AddFolderRequest value) {
					ThrowHelper.ThrowIfNull(value, "value");
					PrepareBuilder();
					// A merge happens only when an AddFolderRequest is already flagged present and
					// is not AddFolderRequest.DefaultInstance.
					if (result.hasAddFolderRequest && result.addFolderRequest_ != global::CLProtoMessages.AddFolderRequest.DefaultInstance) {
						result.addFolderRequest_ =
							global::CLProtoMessages.AddFolderRequest.CreateBuilder(result.addFolderRequest_).MergeFrom(value).BuildPartial();
					}
					else {
						result.addFolderRequest_ = value;
					}
					result.hasAddFolderRequest = true;
					return this;
				}
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder ClearAddFolderRequest() {
					PrepareBuilder();
					result.hasAddFolderRequest = false;
					result.addFolderRequest_ = null;
					return this;
				}
				/// <summary>
				/// Presence flag for AddFolderResponse, cleared only by ClearAddFolderResponse.
				/// </summary>
				public bool HasAddFolderResponse {
					get { return result.hasAddFolderResponse; }
				}
				public global::CLProtoMessages.AddFolderResponse AddFolderResponse {
					get { return result.AddFolderResponse; }
					set { SetAddFolderResponse(value); }
				}
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder SetAddFolderResponse(global::CLProtoMessages.AddFolderResponse value) {
					ThrowHelper.ThrowIfNull(value, "value");
					PrepareBuilder();
					result.hasAddFolderResponse = true;
					result.addFolderResponse_ = value;
					return this;
				}
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder SetAddFolderResponse(global::CLProtoMessages.AddFolderResponse.Builder builderForValue) {
					ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
					PrepareBuilder();
					result.hasAddFolderResponse = true;
					result.addFolderResponse_ = builderForValue.Build();
					return this;
				}
				/// <summary>
				/// Combines `value` into a stored AddFolderResponse when one is present and
				/// non-default. On the first call, `value` is simply stored.
				/// </summary>
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder MergeAddFolderResponse(global::CLProtoMessages.AddFolderResponse value) {
					ThrowHelper.ThrowIfNull(value, "value");
					PrepareBuilder();
					if (result.hasAddFolderResponse && result.addFolderResponse_ != global::CLProtoMessages.AddFolderResponse.DefaultInstance) {
						result.addFolderResponse_ =
							global::CLProtoMessages.AddFolderResponse.CreateBuilder(result.addFolderResponse_).MergeFrom(value).BuildPartial();
					}
					else {
						result.addFolderResponse_ = value;
					}
					result.hasAddFolderResponse = true;
					return this;
				}
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder ClearAddFolderResponse() {
					PrepareBuilder();
					result.hasAddFolderResponse = false;
					result.addFolderResponse_ = null;
					return this;
				}
				/// <summary>
				/// Presence flag for DeleteFolderRequest, read straight from `result`.
				/// </summary>
				public bool HasDeleteFolderRequest {
					get { return result.hasDeleteFolderRequest; }
				}
				public global::CLProtoMessages.DeleteFolderRequest DeleteFolderRequest {
					get { return result.DeleteFolderRequest; }
					set { SetDeleteFolderRequest(value); }
				}
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder SetDeleteFolderRequest(global::CLProtoMessages.DeleteFolderRequest value) {
					ThrowHelper.ThrowIfNull(value, "value");
					PrepareBuilder();
					result.hasDeleteFolderRequest = true;
					result.deleteFolderRequest_ = value;
					return this;
				}
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder SetDeleteFolderRequest(global::CLProtoMessages.DeleteFolderRequest.Builder builderForValue) {
					ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
					PrepareBuilder();
					result.hasDeleteFolderRequest = true;
					result.deleteFolderRequest_ = builderForValue.Build();
					return this;
				}
				/// <summary>
				/// Uses CreateBuilder, MergeFrom and BuildPartial on the existing
				/// DeleteFolderRequest when there is one to merge into, and otherwise stores
				/// `value`.
				/// </summary>
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder MergeDeleteFolderRequest(global::CLProtoMessages.DeleteFolderRequest value) {
					ThrowHelper.ThrowIfNull(value, "value");
					PrepareBuilder();
					if (result.hasDeleteFolderRequest && result.deleteFolderRequest_ != global::CLProtoMessages.DeleteFolderRequest.DefaultInstance) {
						result.deleteFolderRequest_ =
							global::CLProtoMessages.DeleteFolderRequest.CreateBuilder(result.deleteFolderRequest_).MergeFrom(value).BuildPartial();
					}
					else {
						result.deleteFolderRequest_ = value;
					}
					result.hasDeleteFolderRequest = true;
					return this;
				}
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder ClearDeleteFolderRequest() {
					PrepareBuilder();
					result.hasDeleteFolderRequest = false;
					result.deleteFolderRequest_ = null;
					return this;
				}
				/// <summary>
				/// Presence flag for DeleteFolderResponse. It is set and cleared together with
				/// `deleteFolderResponse_`.
				/// </summary>
				public bool HasDeleteFolderResponse {
					get { return result.hasDeleteFolderResponse; }
				}
				public global::CLProtoMessages.DeleteFolderResponse DeleteFolderResponse {
					get { return result.DeleteFolderResponse; }
					set { SetDeleteFolderResponse(value); }
				}
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder SetDeleteFolderResponse(global::CLProtoMessages.DeleteFolderResponse value) {
					ThrowHelper.ThrowIfNull(value, "value");
					PrepareBuilder();
					result.hasDeleteFolderResponse = true;
					result.deleteFolderResponse_ = value;
					return this;
				}
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder SetDeleteFolderResponse(global::CLProtoMessages.DeleteFolderResponse.Builder builderForValue) {
					ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
					PrepareBuilder();
					result.hasDeleteFolderResponse = true;
					result.deleteFolderResponse_ = builderForValue.Build();
					return this;
				}
				/// <summary>
				/// The same merge rule again. It combines with a present, non-default
				/// DeleteFolderResponse, and otherwise keeps `value` as given.
				/// </summary>
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder MergeDeleteFolderResponse(global::CLProtoMessages.DeleteFolderResponse value) {
					ThrowHelper.ThrowIfNull(value, "value");
					PrepareBuilder();
					if (result.hasDeleteFolderResponse && result.deleteFolderResponse_ != global::CLProtoMessages.DeleteFolderResponse.DefaultInstance) {
						result.deleteFolderResponse_ =
							global::CLProtoMessages.DeleteFolderResponse.CreateBuilder(result.deleteFolderResponse_).MergeFrom(value).BuildPartial();
					}
					else {
						result.deleteFolderResponse_ = value;
					}
					result.hasDeleteFolderResponse = true;
					return this;
				}
				public global::CLProtoMessages.CLProtoMessagesAPI.Builder ClearDeleteFolderResponse() {
					PrepareBuilder();
					result.hasDeleteFolderResponse = false;
					result.deleteFolderResponse_ = null;
					return this;
				}
				/// <summary>
				/// Presence flag for GetListOfFoldersRequest, read directly from `result`.
				/// </summary>
				public bool HasGetListOfFoldersRequest {
					get { return result.hasGetListOfFoldersRequest; }
				}
				/// <summary>
				/// Reading goes through `result`'s GetListOfFoldersRequest property. Writing
				/// forwards to SetGetListOfFoldersRequest.
				/// </summary>
				public global::CLProtoMessages.GetListOfFoldersRequest GetListOfFoldersRequest {
					get { return result.GetListOfFoldersRequest; }
					// The setter routes the assigned value through SetGetListOfFoldersRequest, so
					// property assignment follows the same rules as calling that method directly.
					set { SetGetListOfFoldersRequest(value); }
				}
			}
		}
}
