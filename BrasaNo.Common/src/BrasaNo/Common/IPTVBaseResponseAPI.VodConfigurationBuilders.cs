/*
 * Builder mutators for a group of optional message-typed fields of IPTVBaseResponseAPI, each kept
 * on the builder's result object as a has-flag plus a backing field. Each field gets a has-check,
 * a property whose setter goes through the value overload of Set, a Set for a finished message, a
 * Set for a builder that is built on the spot, and usually a Merge and a Clear. Every mutator
 * calls PrepareBuilder before it touches result, and every mutator returns the builder itself so
 * calls can be chained. Merge folds the incoming message into an existing non-default value
 * through a fresh builder, and otherwise just stores the incoming message.
 */
using IS.Protobuf;
using pb = global::IS.Protobuf;

	public sealed partial class IPTVBaseResponseAPI : GeneratedMessage<IPTVBaseResponseAPI, IPTVBaseResponseAPI.Builder> {
		#region Builder
		public sealed partial class Builder : GeneratedBuilder<IPTVBaseResponseAPI, Builder> {
			/// <summary>
			/// Builder-form setter: the caller passes a builder rather than a message, and the
			/// stored value is whatever that builder produces at the moment of this call.
			/// </summary>
			public IPTVBaseResponseAPI.Builder SetDeleteIPTVSettingsAuxStbModelSpecificDataResp(DeleteIPTVSettingsAuxStbModelSpecificDataResponse.Builder builderForValue) {
				// The argument check runs before PrepareBuilder and before any field write, so a
				// rejected argument leaves result exactly as it was.
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				// PrepareBuilder is called before each write to result in every mutator here; any
				// new mutator added to this class should keep that order.
				PrepareBuilder();
				result.hasDeleteIPTVSettingsAuxStbModelSpecificDataResp = true;
				// The field holds the message returned by Build(), not the builder, and the
				// has-flag was raised just before it, so both change together.
				result.deleteIPTVSettingsAuxStbModelSpecificDataResp_ = builderForValue.Build();
				return this;
			}
			/// <summary>
			/// Merge rather than replace: when a meaningful value is already stored, the incoming
			/// message is layered onto it, and when none is stored, the incoming message is simply
			/// taken as the value.
			/// </summary>
			public IPTVBaseResponseAPI.Builder MergeDeleteIPTVSettingsAuxStbModelSpecificDataResp(DeleteIPTVSettingsAuxStbModelSpecificDataResponse value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				// Merging happens only when the flag is set and the stored value is not the type's
				// DefaultInstance; a default placeholder is overwritten instead of being merged
				// into.
				if (result.hasDeleteIPTVSettingsAuxStbModelSpecificDataResp &&
					result.deleteIPTVSettingsAuxStbModelSpecificDataResp_ != global::DeleteIPTVSettingsAuxStbModelSpecificDataResponse.DefaultInstance) {
					// A new builder is seeded from the current value, value is merged into it, and
					// BuildPartial produces the stored result. Example: stored A with the flag
					// set, then Merge(B) stores the combination of A followed by B, while A and B
					// themselves are left as they were.
					result.deleteIPTVSettingsAuxStbModelSpecificDataResp_ =
						DeleteIPTVSettingsAuxStbModelSpecificDataResponse.CreateBuilder(result.deleteIPTVSettingsAuxStbModelSpecificDataResp_).MergeFrom(value).BuildPartial();
				}
				else {
					// Reached when the field was unset or held DefaultInstance; the caller's
					// instance is stored by reference, with no copy made here.
					result.deleteIPTVSettingsAuxStbModelSpecificDataResp_ = value;
				}
				// The flag is raised on both branches, so after any successful Merge,
				// HasDeleteIPTVSettingsAuxStbModelSpecificDataResp reads true.
				result.hasDeleteIPTVSettingsAuxStbModelSpecificDataResp = true;
				return this;
			}
			/// <summary>
			/// Clear lowers the flag and drops the stored reference together, so a later Merge on
			/// this field takes the store branch rather than the merge branch.
			/// </summary>
			public IPTVBaseResponseAPI.Builder ClearDeleteIPTVSettingsAuxStbModelSpecificDataResp() {
				PrepareBuilder();
				result.hasDeleteIPTVSettingsAuxStbModelSpecificDataResp = false;
				result.deleteIPTVSettingsAuxStbModelSpecificDataResp_ = null;
				return this;
			}
			/// <summary>
			/// Reads the has-flag straight from result, so it reflects only the mutators below, not
			/// whether the stored message has any content.
			/// </summary>
			public bool HasGetAllIPTVVirtualRemoteMacrosResp {
				get { return result.hasGetAllIPTVVirtualRemoteMacrosResp; }
			}
			/// <summary>
			/// The getter reads result's public property, not the backing field, while the setter
			/// goes through the value overload of Set, so assigning null is rejected just as a
			/// direct Set call would be.
			/// </summary>
			public global::GetAllIPTVVirtualRemoteMacrosResponse GetAllIPTVVirtualRemoteMacrosResp {
				get { return result.GetAllIPTVVirtualRemoteMacrosResp; }
				set { SetGetAllIPTVVirtualRemoteMacrosResp(value); }
			}
			
			
			/// <summary>
			/// Value overload: the given message is stored as is, and the flag is set before the
			/// field so the two never disagree once the call returns.
			/// </summary>
			public Builder SetGetAllIPTVVirtualRemoteMacrosResp(global::GetAllIPTVVirtualRemoteMacrosResponse value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasGetAllIPTVVirtualRemoteMacrosResp = true;
				result.getAllIPTVVirtualRemoteMacrosResp_ = value;
				return this;
			}
			/// <summary>
			/// Builder overload for the same field; Build() runs once here, so the stored value
			/// reflects the builder's contents at the time of the call.
			/// </summary>
			public Builder SetGetAllIPTVVirtualRemoteMacrosResp(global::GetAllIPTVVirtualRemoteMacrosResponse.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				PrepareBuilder();
				result.hasGetAllIPTVVirtualRemoteMacrosResp = true;
				result.getAllIPTVVirtualRemoteMacrosResp_ = builderForValue.Build();
				return this;
			}
			/// <summary>
			/// Same merge rule as the other fields: a stored, non-default value is combined with
			/// value through CreateBuilder and MergeFrom, and otherwise value is stored directly.
			/// </summary>
			public Builder MergeGetAllIPTVVirtualRemoteMacrosResp(global::GetAllIPTVVirtualRemoteMacrosResponse value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				if (result.hasGetAllIPTVVirtualRemoteMacrosResp &&
					result.getAllIPTVVirtualRemoteMacrosResp_ != global::GetAllIPTVVirtualRemoteMacrosResponse.DefaultInstance) {
					// BuildPartial is used on this merge path, while the builder-form setter above
					// uses Build; keep that distinction if this code is edited.
					result.getAllIPTVVirtualRemoteMacrosResp_ =
						global::GetAllIPTVVirtualRemoteMacrosResponse.CreateBuilder(result.getAllIPTVVirtualRemoteMacrosResp_).MergeFrom(value).BuildPartial();
				}
				else {
					result.getAllIPTVVirtualRemoteMacrosResp_ = value;
				}
				// Set after the if/else so both branches leave the field marked present.
				result.hasGetAllIPTVVirtualRemoteMacrosResp = true;
				return this;
			}
			/// <summary>
			/// Resets the field to its unset state; the has-flag and the reference are cleared in
			/// the same call.
			/// </summary>
			public Builder ClearGetAllIPTVVirtualRemoteMacrosResp() {
				PrepareBuilder();
				result.hasGetAllIPTVVirtualRemoteMacrosResp = false;
				result.getAllIPTVVirtualRemoteMacrosResp_ = null;
				return this;
			}
			public bool HasSetIPTVVirtualRemoteMacroResp {
				get { return result.hasSetIPTVVirtualRemoteMacroResp; }
			}
			/// <summary>
			/// The property is named after the field, so its setter calls
			/// SetSetIPTVVirtualRemoteMacroResp; the doubled prefix comes from the field name and
			/// is not a typo to correct.
			/// </summary>
			public global::SetIPTVVirtualRemoteMacroResponse SetIPTVVirtualRemoteMacroResp {
				get { return result.SetIPTVVirtualRemoteMacroResp; }
				set { SetSetIPTVVirtualRemoteMacroResp(value); }
			}
			
			
			/// <summary>
			/// Stores the caller's message reference after the argument check; later Merge calls on
			/// this field may replace it with a newly built combined message.
			/// </summary>
			public Builder SetSetIPTVVirtualRemoteMacroResp(global::SetIPTVVirtualRemoteMacroResponse value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasSetIPTVVirtualRemoteMacroResp = true;
				result.setIPTVVirtualRemoteMacroResp_ = value;
				return this;
			}
			public Builder SetSetIPTVVirtualRemoteMacroResp(global::SetIPTVVirtualRemoteMacroResponse.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				PrepareBuilder();
				result.hasSetIPTVVirtualRemoteMacroResp = true;
				result.setIPTVVirtualRemoteMacroResp_ = builderForValue.Build();
				return this;
			}
			/// <summary>
			/// Merge for the macro-set response follows the same two-way choice between combining
			/// and storing.
			/// </summary>
			public Builder MergeSetIPTVVirtualRemoteMacroResp(global::SetIPTVVirtualRemoteMacroResponse value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				// The whole condition sits on one line here, but it is the same test as the
				// multi-line versions: the flag is set and the value is not the DefaultInstance.
				if (result.hasSetIPTVVirtualRemoteMacroResp && result.setIPTVVirtualRemoteMacroResp_ != global::SetIPTVVirtualRemoteMacroResponse.DefaultInstance) {
					// The existing message seeds the builder, so its fields come first and value's
					// fields are merged on top.
					result.setIPTVVirtualRemoteMacroResp_ =
						global::SetIPTVVirtualRemoteMacroResponse.CreateBuilder(result.setIPTVVirtualRemoteMacroResp_).MergeFrom(value).BuildPartial();
				}
				else {
					result.setIPTVVirtualRemoteMacroResp_ = value;
				}
				result.hasSetIPTVVirtualRemoteMacroResp = true;
				return this;
			}
			/// <summary>
			/// After Clear, HasSetIPTVVirtualRemoteMacroResp is false and the backing field is null
			/// until one of the setters or Merge runs again.
			/// </summary>
			public Builder ClearSetIPTVVirtualRemoteMacroResp() {
				PrepareBuilder();
				result.hasSetIPTVVirtualRemoteMacroResp = false;
				result.setIPTVVirtualRemoteMacroResp_ = null;
				return this;
			}
			public bool HasDeleteIPTVVirtualRemoteMacroResp {
				get { return result.hasDeleteIPTVVirtualRemoteMacroResp; }
			}
			/// <summary>
			/// The setter delegates to the message overload, so property assignment and the fluent
			/// Set call behave the same way.
			/// </summary>
			public global::DeleteIPTVVirtualRemoteMacroResponse DeleteIPTVVirtualRemoteMacroResp {
				get { return result.DeleteIPTVVirtualRemoteMacroResp; }
				set { SetDeleteIPTVVirtualRemoteMacroResp(value); }
			}
			
			
			public Builder SetDeleteIPTVVirtualRemoteMacroResp(global::DeleteIPTVVirtualRemoteMacroResponse value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasDeleteIPTVVirtualRemoteMacroResp = true;
				result.deleteIPTVVirtualRemoteMacroResp_ = value;
				return this;
			}
			public Builder SetDeleteIPTVVirtualRemoteMacroResp(global::DeleteIPTVVirtualRemoteMacroResponse.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				PrepareBuilder();
				result.hasDeleteIPTVVirtualRemoteMacroResp = true;
				result.deleteIPTVVirtualRemoteMacroResp_ = builderForValue.Build();
				return this;
			}
			/// <summary>
			/// Merge for the delete-macro response; an unset field or a DefaultInstance value is
			/// replaced outright by value.
			/// </summary>
			public Builder MergeDeleteIPTVVirtualRemoteMacroResp(global::DeleteIPTVVirtualRemoteMacroResponse value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				if (result.hasDeleteIPTVVirtualRemoteMacroResp &&
					result.deleteIPTVVirtualRemoteMacroResp_ != global::DeleteIPTVVirtualRemoteMacroResponse.DefaultInstance) {
					// Only this branch builds a new object; the else branch keeps the caller's
					// instance.
					result.deleteIPTVVirtualRemoteMacroResp_ =
						global::DeleteIPTVVirtualRemoteMacroResponse.CreateBuilder(result.deleteIPTVVirtualRemoteMacroResp_).MergeFrom(value).BuildPartial();
				}
				else {
					result.deleteIPTVVirtualRemoteMacroResp_ = value;
				}
				result.hasDeleteIPTVVirtualRemoteMacroResp = true;
				return this;
			}
			/// <summary>
			/// Clears both halves of the field state so the Has check and the stored value stay
			/// consistent.
			/// </summary>
			public Builder ClearDeleteIPTVVirtualRemoteMacroResp() {
				PrepareBuilder();
				result.hasDeleteIPTVVirtualRemoteMacroResp = false;
				result.deleteIPTVVirtualRemoteMacroResp_ = null;
				return this;
			}
			public bool HasForceServiceAreaRebuildResp {
				get { return result.hasForceServiceAreaRebuildResp; }
			}
			/// <summary>
			/// The property wraps the rebuild response field; the getter goes through result's own
			/// property rather than the raw backing field.
			/// </summary>
			public global::ForceServiceAreaRebuildResponse ForceServiceAreaRebuildResp {
				get { return result.ForceServiceAreaRebuildResp; }
				set { SetForceServiceAreaRebuildResp(value); }
			}
			
			
			/// <summary>
			/// Same value-setter shape: argument check, PrepareBuilder, raise the flag, store the
			/// reference, return this for chaining.
			/// </summary>
			public Builder SetForceServiceAreaRebuildResp(global::ForceServiceAreaRebuildResponse value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasForceServiceAreaRebuildResp = true;
				result.forceServiceAreaRebuildResp_ = value;
				return this;
			}
			public Builder SetForceServiceAreaRebuildResp(global::ForceServiceAreaRebuildResponse.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				PrepareBuilder();
				result.hasForceServiceAreaRebuildResp = true;
				result.forceServiceAreaRebuildResp_ = builderForValue.Build();
				return this;
			}
			/// <summary>
			/// Merge for the rebuild response. Example: if nothing is stored yet, the first
			/// Merge(X) simply stores X; a second Merge(Y) then combines X with Y.
			/// </summary>
			public Builder MergeForceServiceAreaRebuildResp(global::ForceServiceAreaRebuildResponse value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				// Compared against ForceServiceAreaRebuildResponse.DefaultInstance specifically,
				// so each field checks its own type's default instance.
				if (result.hasForceServiceAreaRebuildResp && result.forceServiceAreaRebuildResp_ != global::ForceServiceAreaRebuildResponse.DefaultInstance) {
					result.forceServiceAreaRebuildResp_ =
						global::ForceServiceAreaRebuildResponse.CreateBuilder(result.forceServiceAreaRebuildResp_).MergeFrom(value).BuildPartial();
				}
				else {
					result.forceServiceAreaRebuildResp_ = value;
				}
				result.hasForceServiceAreaRebuildResp = true;
				return this;
			}
			/// <summary>
			/// Returns the builder so a Clear can sit in the middle of a chained sequence of other
			/// calls.
			/// </summary>
			public Builder ClearForceServiceAreaRebuildResp() {
				PrepareBuilder();
				result.hasForceServiceAreaRebuildResp = false;
				result.forceServiceAreaRebuildResp_ = null;
				return this;
			}
			/// <summary>
			/// Has-check for the subnet list response, read straight from result's flag.
			/// </summary>
			public bool HasGetAllIPTVVodConfigurationSubnetsResp {
				get { return result.hasGetAllIPTVVodConfigurationSubnetsResp; }
			}
			public global::GetAllIPTVVodConfigurationSubnetsResponse GetAllIPTVVodConfigurationSubnetsResp {
				get { return result.GetAllIPTVVodConfigurationSubnetsResp; }
				set { SetGetAllIPTVVodConfigurationSubnetsResp(value); }
			}
			
			
			/// <summary>
			/// Setting a field replaces any earlier value in full, unlike Merge, which combines
			/// with it.
			/// </summary>
			public Builder SetGetAllIPTVVodConfigurationSubnetsResp(global::GetAllIPTVVodConfigurationSubnetsResponse value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasGetAllIPTVVodConfigurationSubnetsResp = true;
				result.getAllIPTVVodConfigurationSubnetsResp_ = value;
				return this;
			}
			public Builder SetGetAllIPTVVodConfigurationSubnetsResp(global::GetAllIPTVVodConfigurationSubnetsResponse.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				PrepareBuilder();
				result.hasGetAllIPTVVodConfigurationSubnetsResp = true;
				result.getAllIPTVVodConfigurationSubnetsResp_ = builderForValue.Build();
				return this;
			}
			/// <summary>
			/// Merge for the subnet list response; the incoming message is never altered, since the
			/// combined value comes from a new builder.
			/// </summary>
			public Builder MergeGetAllIPTVVodConfigurationSubnetsResp(global::GetAllIPTVVodConfigurationSubnetsResponse value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				if (result.hasGetAllIPTVVodConfigurationSubnetsResp &&
					result.getAllIPTVVodConfigurationSubnetsResp_ != global::GetAllIPTVVodConfigurationSubnetsResponse.DefaultInstance) {
					// CreateBuilder seeds the builder from the stored value, MergeFrom applies
					// value to it, and the built combination becomes the new stored value.
					result.getAllIPTVVodConfigurationSubnetsResp_ =
						global::GetAllIPTVVodConfigurationSubnetsResponse.CreateBuilder(result.getAllIPTVVodConfigurationSubnetsResp_).MergeFrom(value).BuildPartial();
				}
				else {
					result.getAllIPTVVodConfigurationSubnetsResp_ = value;
				}
				result.hasGetAllIPTVVodConfigurationSubnetsResp = true;
				return this;
			}
			public Builder ClearGetAllIPTVVodConfigurationSubnetsResp() {
				PrepareBuilder();
				result.hasGetAllIPTVVodConfigurationSubnetsResp = false;
				result.getAllIPTVVodConfigurationSubnetsResp_ = null;
				return this;
			}
			/// <summary>
			/// Has-check for the single-subnet set response; the property below has the same
			/// doubled Set prefix as the macro field.
			/// </summary>
			public bool HasSetIPTVVodConfigurationSubnetResp {
				get { return result.hasSetIPTVVodConfigurationSubnetResp; }
			}
			public global::SetIPTVVodConfigurationSubnetResponse SetIPTVVodConfigurationSubnetResp {
				get { return result.SetIPTVVodConfigurationSubnetResp; }
				set { SetSetIPTVVodConfigurationSubnetResp(value); }
			}
			
			
			public Builder SetSetIPTVVodConfigurationSubnetResp(global::SetIPTVVodConfigurationSubnetResponse value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasSetIPTVVodConfigurationSubnetResp = true;
				result.setIPTVVodConfigurationSubnetResp_ = value;
				return this;
			}
			/// <summary>
			/// Builder overload: the stored message is the one produced by builderForValue.Build()
			/// during this call.
			/// </summary>
			public Builder SetSetIPTVVodConfigurationSubnetResp(global::SetIPTVVodConfigurationSubnetResponse.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				PrepareBuilder();
				result.hasSetIPTVVodConfigurationSubnetResp = true;
				result.setIPTVVodConfigurationSubnetResp_ = builderForValue.Build();
				return this;
			}
			/// <summary>
			/// Same merge rule, written with the condition on one line.
			/// </summary>
			public Builder MergeSetIPTVVodConfigurationSubnetResp(global::SetIPTVVodConfigurationSubnetResponse value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				if (result.hasSetIPTVVodConfigurationSubnetResp && result.setIPTVVodConfigurationSubnetResp_ != global::SetIPTVVodConfigurationSubnetResponse.DefaultInstance) {
					result.setIPTVVodConfigurationSubnetResp_ =
						global::SetIPTVVodConfigurationSubnetResponse.CreateBuilder(result.setIPTVVodConfigurationSubnetResp_).MergeFrom(value).BuildPartial();
				}
				else {
					result.setIPTVVodConfigurationSubnetResp_ = value;
				}
				result.hasSetIPTVVodConfigurationSubnetResp = true;
				return this;
			}
			/// <summary>
			/// Clear for the subnet set response; flag and field are reset together.
			/// </summary>
			public Builder ClearSetIPTVVodConfigurationSubnetResp() {
				PrepareBuilder();
				result.hasSetIPTVVodConfigurationSubnetResp = false;
				result.setIPTVVodConfigurationSubnetResp_ = null;
				return this;
			}
			public bool HasDeleteIPTVVodConfigurationSubnetResp {
				get { return result.hasDeleteIPTVVodConfigurationSubnetResp; }
			}
			public global::DeleteIPTVVodConfigurationSubnetResponse DeleteIPTVVodConfigurationSubnetResp {
				get { return result.DeleteIPTVVodConfigurationSubnetResp; }
				set { SetDeleteIPTVVodConfigurationSubnetResp(value); }
			}
			
			
			/// <summary>
			/// Stores the delete-subnet response as given after the argument check.
			/// </summary>
			public Builder SetDeleteIPTVVodConfigurationSubnetResp(global::DeleteIPTVVodConfigurationSubnetResponse value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasDeleteIPTVVodConfigurationSubnetResp = true;
				result.deleteIPTVVodConfigurationSubnetResp_ = value;
				return this;
			}
			public Builder SetDeleteIPTVVodConfigurationSubnetResp(global::DeleteIPTVVodConfigurationSubnetResponse.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				PrepareBuilder();
				result.hasDeleteIPTVVodConfigurationSubnetResp = true;
				result.deleteIPTVVodConfigurationSubnetResp_ = builderForValue.Build();
				return this;
			}
			/// <summary>
			/// Merge for the delete-subnet response; an unset or default field takes value
			/// directly, and otherwise the two are combined.
			/// </summary>
			public Builder MergeDeleteIPTVVodConfigurationSubnetResp(global::DeleteIPTVVodConfigurationSubnetResponse value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				if (result.hasDeleteIPTVVodConfigurationSubnetResp &&
					result.deleteIPTVVodConfigurationSubnetResp_ != global::DeleteIPTVVodConfigurationSubnetResponse.DefaultInstance) {
					result.deleteIPTVVodConfigurationSubnetResp_ =
						global::DeleteIPTVVodConfigurationSubnetResponse.CreateBuilder(result.deleteIPTVVodConfigurationSubnetResp_).MergeFrom(value).BuildPartial();
				}
				else {
					result.deleteIPTVVodConfigurationSubnetResp_ = value;
				}
				result.hasDeleteIPTVVodConfigurationSubnetResp = true;
				return this;
			}
			/// <summary>
			/// Leaves the field unset, so a later Merge stores its argument directly.
			/// </summary>
			public Builder ClearDeleteIPTVVodConfigurationSubnetResp() {
				PrepareBuilder();
				result.hasDeleteIPTVVodConfigurationSubnetResp = false;
				result.deleteIPTVVodConfigurationSubnetResp_ = null;
				return this;
			}
			public bool HasGetAllIPTVVodConfigurationsResp {
				get { return result.hasGetAllIPTVVodConfigurationsResp; }
			}
			/// <summary>
			/// Property for the configuration list response; assignment goes through the value
			/// overload of Set.
			/// </summary>
			public global::GetAllIPTVVodConfigurationsResponse GetAllIPTVVodConfigurationsResp {
				get { return result.GetAllIPTVVodConfigurationsResp; }
				set { SetGetAllIPTVVodConfigurationsResp(value); }
			}
			
			
			public Builder SetGetAllIPTVVodConfigurationsResp(global::GetAllIPTVVodConfigurationsResponse value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasGetAllIPTVVodConfigurationsResp = true;
				result.getAllIPTVVodConfigurationsResp_ = value;
				return this;
			}
			public Builder SetGetAllIPTVVodConfigurationsResp(global::GetAllIPTVVodConfigurationsResponse.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				PrepareBuilder();
				result.hasGetAllIPTVVodConfigurationsResp = true;
				result.getAllIPTVVodConfigurationsResp_ = builderForValue.Build();
				return this;
			}
			/// <summary>
			/// Merge for the configuration list response, following the same rule as every other
			/// Merge in this builder.
			/// </summary>
			public Builder MergeGetAllIPTVVodConfigurationsResp(global::GetAllIPTVVodConfigurationsResponse value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				if (result.hasGetAllIPTVVodConfigurationsResp &&
					result.getAllIPTVVodConfigurationsResp_ != global::GetAllIPTVVodConfigurationsResponse.DefaultInstance) {
					// The combined message is built from a fresh builder seeded with the current
					// value, then replaces the stored reference.
					result.getAllIPTVVodConfigurationsResp_ =
						global::GetAllIPTVVodConfigurationsResponse.CreateBuilder(result.getAllIPTVVodConfigurationsResp_).MergeFrom(value).BuildPartial();
				}
				else {
					result.getAllIPTVVodConfigurationsResp_ = value;
				}
				result.hasGetAllIPTVVodConfigurationsResp = true;
				return this;
			}
			/// <summary>
			/// Drops the configuration list response and lowers its flag in the same call.
			/// </summary>
			public Builder ClearGetAllIPTVVodConfigurationsResp() {
				PrepareBuilder();
				result.hasGetAllIPTVVodConfigurationsResp = false;
				result.getAllIPTVVodConfigurationsResp_ = null;
				return this;
			}
			public bool HasSetIPTVVodConfigurationResp {
				get { return result.hasSetIPTVVodConfigurationResp; }
			}
			/// <summary>
			/// The property is named after the set-configuration field, so its setter calls
			/// SetSetIPTVVodConfigurationResp.
			/// </summary>
			public global::SetIPTVVodConfigurationResponse SetIPTVVodConfigurationResp {
				get { return result.SetIPTVVodConfigurationResp; }
				set { SetSetIPTVVodConfigurationResp(value); }
			}
			
			
			public Builder SetSetIPTVVodConfigurationResp(global::SetIPTVVodConfigurationResponse value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasSetIPTVVodConfigurationResp = true;
				result.setIPTVVodConfigurationResp_ = value;
				return this;
			}
			public Builder SetSetIPTVVodConfigurationResp(global::SetIPTVVodConfigurationResponse.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				PrepareBuilder();
				result.hasSetIPTVVodConfigurationResp = true;
				result.setIPTVVodConfigurationResp_ = builderForValue.Build();
				return this;
			}
			/// <summary>
			/// Merge for the set-configuration response; when the flag is unset, value is stored
			/// without any merge.
			/// </summary>
			public Builder MergeSetIPTVVodConfigurationResp(global::SetIPTVVodConfigurationResponse value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				if (result.hasSetIPTVVodConfigurationResp && result.setIPTVVodConfigurationResp_ != global::SetIPTVVodConfigurationResponse.DefaultInstance) {
					result.setIPTVVodConfigurationResp_ =
						global::SetIPTVVodConfigurationResponse.CreateBuilder(result.setIPTVVodConfigurationResp_).MergeFrom(value).BuildPartial();
				}
				else {
					result.setIPTVVodConfigurationResp_ = value;
				}
				result.hasSetIPTVVodConfigurationResp = true;
				return this;
			}
			/// <summary>
			/// Clear for the set-configuration response, resetting the flag together with the
			/// reference.
			/// </summary>
			public Builder ClearSetIPTVVodConfigurationResp() {
				PrepareBuilder();
				result.hasSetIPTVVodConfigurationResp = false;
				result.setIPTVVodConfigurationResp_ = null;
				return this;
			}
			public bool HasDeleteIPTVVodConfigurationResp {
				get { return result.hasDeleteIPTVVodConfigurationResp; }
			}
			/// <summary>
			/// The last field in this group has a has-check, a property and both Set overloads.
			/// </summary>
			public global::DeleteIPTVVodConfigurationResponse DeleteIPTVVodConfigurationResp {
				get { return result.DeleteIPTVVodConfigurationResp; }
				set { SetDeleteIPTVVodConfigurationResp(value); }
			}
			
			
			/// <summary>
			/// Value overload for the delete-configuration response: argument check, then
			/// PrepareBuilder, then the flag and the reference.
			/// </summary>
			public Builder SetDeleteIPTVVodConfigurationResp(global::DeleteIPTVVodConfigurationResponse value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasDeleteIPTVVodConfigurationResp = true;
				result.deleteIPTVVodConfigurationResp_ = value;
				return this;
			}
			/// <summary>
			/// Builder overload for the delete-configuration response; builderForValue.Build() runs
			/// here and its message becomes the stored value.
			/// </summary>
			public Builder SetDeleteIPTVVodConfigurationResp(global::DeleteIPTVVodConfigurationResponse.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				PrepareBuilder();
				result.hasDeleteIPTVVodConfigurationResp = true;
				result.deleteIPTVVodConfigurationResp_ = builderForValue.Build();
				return this;
			}
		}
		#endregion
	}

