/*
 * Builds an IPTVBaseResponseAPI message by storing, merging or clearing optional sub-message
 * response fields on the builder's result object, where each field is a backing value plus a has
 * flag. Every field shown follows the same pattern: a Has property and a value property read
 * result directly, two Set overloads take either a finished message or a builder for one, Merge
 * combines an incoming message with what is already stored, and Clear resets both flag and value.
 * Every mutator calls PrepareBuilder before it writes to result and returns this, so calls can be
 * chained. Presence is recorded by the has flag, which the merge methods test and Clear resets.
 */
using IS.Protobuf;
using pb = global::IS.Protobuf;

    public sealed partial class IPTVBaseResponseAPI : GeneratedMessage<IPTVBaseResponseAPI, IPTVBaseResponseAPI.Builder> {

        public sealed partial class Builder : GeneratedBuilder<IPTVBaseResponseAPI, Builder> {
            
            /// <summary>
            /// Merges value into the stored DeleteIPTVVodConfigurationResponse instead of replacing
            /// it when one is already present; the first call on an unset field simply stores value
            /// as given.
            /// </summary>
            public Builder MergeDeleteIPTVVodConfigurationResp(global::DeleteIPTVVodConfigurationResponse value) {
                // The argument check runs before PrepareBuilder, so it happens ahead of any change
                // to result.
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                // The combining path needs both tests to pass: the flag must be true and the
                // stored message must not be the shared DefaultInstance. If either fails, for
                // example right after ClearDeleteIPTVVodConfigurationResp set the flag to false,
                // value is stored as-is.
                if (result.hasDeleteIPTVVodConfigurationResp &&
                    result.deleteIPTVVodConfigurationResp_ != global::DeleteIPTVVodConfigurationResponse.DefaultInstance) {
                    // Copies the existing message into a fresh builder, applies value on top with
                    // MergeFrom and stores the BuildPartial result, so the field ends up holding a
                    // new message and the old stored instance is not modified.
                    result.deleteIPTVVodConfigurationResp_ = global::DeleteIPTVVodConfigurationResponse.CreateBuilder(result.deleteIPTVVodConfigurationResp_).MergeFrom(value).BuildPartial();
                } else {
                    // Stores the caller's own instance; a later merge will not alter it but will
                    // replace the field with a newly built message, as on the branch above.
                    result.deleteIPTVVodConfigurationResp_ = value;
                }
                // The flag is set on both branches, so after a merge the field reports present
                // even when value was DefaultInstance.
                result.hasDeleteIPTVVodConfigurationResp = true;
                return this;
            }
            /// <summary>
            /// Clearing both the flag and the reference means a following Merge call finds no prior
            /// content and takes the store-as-is branch.
            /// </summary>
            public Builder ClearDeleteIPTVVodConfigurationResp() {
                PrepareBuilder();
                result.hasDeleteIPTVVodConfigurationResp = false;
                result.deleteIPTVVodConfigurationResp_ = null;
                return this;
            }

            /// <summary>
            /// Returns the has flag directly from result; this flag, not the value property, is
            /// what tells a caller whether the field was set.
            /// </summary>
            public bool HasSetStbGuideCustomLogoResp {
                get { return result.hasSetStbGuideCustomLogoResp; }
            }
            /// <summary>
            /// The getter reads result's property rather than the backing field, while the setter
            /// routes through SetSetStbGuideCustomLogoResp, so assigning via the property gets the
            /// same argument check and also sets the has flag.
            /// </summary>
            public global::SetStbGuideCustomLogoResponse SetStbGuideCustomLogoResp {
                get { return result.SetStbGuideCustomLogoResp; }
                set { SetSetStbGuideCustomLogoResp(value); }
            }
            /// <summary>
            /// Replaces any stored value outright, with no merging, and marks the field present.
            /// </summary>
            public Builder SetSetStbGuideCustomLogoResp(global::SetStbGuideCustomLogoResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasSetStbGuideCustomLogoResp = true;
                result.setStbGuideCustomLogoResp_ = value;
                return this;
            }
            /// <summary>
            /// Builder overload: builderForValue.Build() is called once, after PrepareBuilder, and
            /// only the message it returns is stored, not the builder.
            /// </summary>
            public Builder SetSetStbGuideCustomLogoResp(global::SetStbGuideCustomLogoResponse.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasSetStbGuideCustomLogoResp = true;
                result.setStbGuideCustomLogoResp_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Example: after SetSetStbGuideCustomLogoResp(a) with a not equal to DefaultInstance,
            /// calling this with b leaves the field holding a new message built from a with b
            /// merged in by the response type's MergeFrom; without the earlier Set, the same call
            /// just stores b.
            /// </summary>
            public Builder MergeSetStbGuideCustomLogoResp(global::SetStbGuideCustomLogoResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasSetStbGuideCustomLogoResp &&
                    result.setStbGuideCustomLogoResp_ != global::SetStbGuideCustomLogoResponse.DefaultInstance) {
                    result.setStbGuideCustomLogoResp_ = global::SetStbGuideCustomLogoResponse.CreateBuilder(result.setStbGuideCustomLogoResp_).MergeFrom(value).BuildPartial();
                } else {
                    result.setStbGuideCustomLogoResp_ = value;
                }
                result.hasSetStbGuideCustomLogoResp = true;
                return this;
            }
            /// <summary>
            /// Afterwards HasSetStbGuideCustomLogoResp is false and the backing field is null until
            /// the next Set or Merge.
            /// </summary>
            public Builder ClearSetStbGuideCustomLogoResp() {
                PrepareBuilder();
                result.hasSetStbGuideCustomLogoResp = false;
                result.setStbGuideCustomLogoResp_ = null;
                return this;
            }
            /// <summary>
            /// Reads result's flag without calling PrepareBuilder; only the mutators below prepare
            /// the builder.
            /// </summary>
            public bool HasGetStbGuideCustomLogoResp {
                get { return result.hasGetStbGuideCustomLogoResp; }
            }
            /// <summary>
            /// Setting through this property is the same as calling the single-message Set
            /// overload, so it replaces rather than merges.
            /// </summary>
            public global::GetStbGuideCustomLogoResponse GetStbGuideCustomLogoResp {
                get { return result.GetStbGuideCustomLogoResp; }
                set { SetGetStbGuideCustomLogoResp(value); }
            }
            /// <summary>
            /// Ignores the current value: if the field already held data, that data is discarded,
            /// whereas MergeGetStbGuideCustomLogoResp would combine the two.
            /// </summary>
            public Builder SetGetStbGuideCustomLogoResp(global::GetStbGuideCustomLogoResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasGetStbGuideCustomLogoResp = true;
                result.getStbGuideCustomLogoResp_ = value;
                return this;
            }
            /// <summary>
            /// Same effect as the message overload, except the stored message comes from
            /// builderForValue.Build().
            /// </summary>
            public Builder SetGetStbGuideCustomLogoResp(global::GetStbGuideCustomLogoResponse.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasGetStbGuideCustomLogoResp = true;
                result.getStbGuideCustomLogoResp_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// The stored message is the base and value is merged on top, so wherever the response
            /// type's MergeFrom lets the incoming message win, value's content takes precedence
            /// over what was stored.
            /// </summary>
            public Builder MergeGetStbGuideCustomLogoResp(global::GetStbGuideCustomLogoResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasGetStbGuideCustomLogoResp &&
                    result.getStbGuideCustomLogoResp_ != global::GetStbGuideCustomLogoResponse.DefaultInstance) {
                    // CreateBuilder starts from the currently stored message; the chain ends in
                    // BuildPartial rather than Build.
                    result.getStbGuideCustomLogoResp_ = global::GetStbGuideCustomLogoResponse.CreateBuilder(result.getStbGuideCustomLogoResp_).MergeFrom(value).BuildPartial();
                } else {
                    result.getStbGuideCustomLogoResp_ = value;
                }
                result.hasGetStbGuideCustomLogoResp = true;
                return this;
            }
            /// <summary>
            /// Resets GetStbGuideCustomLogoResp to absent; the other response fields and their
            /// flags are left as they are.
            /// </summary>
            public Builder ClearGetStbGuideCustomLogoResp() {
                PrepareBuilder();
                result.hasGetStbGuideCustomLogoResp = false;
                result.getStbGuideCustomLogoResp_ = null;
                return this;
            }
            /// <summary>
            /// Presence flag for the AddDeleteInstallerResp field; it turns true on any Set or
            /// Merge and false only on Clear.
            /// </summary>
            public bool HasAddDeleteInstallerResp {
                get { return result.hasAddDeleteInstallerResp; }
            }
            public global::AddDeleteInstallerResponse AddDeleteInstallerResp {
                get { return result.AddDeleteInstallerResp; }
                set { SetAddDeleteInstallerResp(value); }
            }
            /// <summary>
            /// A second call with a different message simply overwrites the first; the has flag
            /// stays true.
            /// </summary>
            public Builder SetAddDeleteInstallerResp(global::AddDeleteInstallerResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasAddDeleteInstallerResp = true;
                result.addDeleteInstallerResp_ = value;
                return this;
            }
            /// <summary>
            /// Use this overload to pass a builder still being filled in; it is built at this
            /// point, so the field holds a finished message.
            /// </summary>
            public Builder SetAddDeleteInstallerResp(global::AddDeleteInstallerResponse.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasAddDeleteInstallerResp = true;
                result.addDeleteInstallerResp_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Three starting states lead to two outcomes: unset or holding DefaultInstance stores
            /// value directly, while holding any other message merges value into it.
            /// </summary>
            public Builder MergeAddDeleteInstallerResp(global::AddDeleteInstallerResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasAddDeleteInstallerResp &&
                    result.addDeleteInstallerResp_ != global::AddDeleteInstallerResponse.DefaultInstance) {
                    // The result replaces the field's reference; any caller still holding the
                    // previous AddDeleteInstallerResponse keeps an object that this merge did not
                    // change.
                    result.addDeleteInstallerResp_ = global::AddDeleteInstallerResponse.CreateBuilder(result.addDeleteInstallerResp_).MergeFrom(value).BuildPartial();
                } else {
                    result.addDeleteInstallerResp_ = value;
                }
                result.hasAddDeleteInstallerResp = true;
                return this;
            }
            /// <summary>
            /// Nulling the reference as well as the flag keeps the two in step, so the merge check
            /// above cannot find a stale message after a clear.
            /// </summary>
            public Builder ClearAddDeleteInstallerResp() {
                PrepareBuilder();
                result.hasAddDeleteInstallerResp = false;
                result.addDeleteInstallerResp_ = null;
                return this;
            }
            /// <summary>
            /// True once GetInstallersResp has been set or merged, false initially in the shown
            /// flow after Clear.
            /// </summary>
            public bool HasGetInstallersResp {
                get { return result.hasGetInstallersResp; }
            }
            /// <summary>
            /// The setter delegates to SetGetInstallersResp and discards its return value, since a
            /// property setter cannot be chained.
            /// </summary>
            public global::GetInstallersResponse GetInstallersResp {
                get { return result.GetInstallersResp; }
                set { SetGetInstallersResp(value); }
            }
            /// <summary>
            /// Assigns the reference directly; the has flag is set before the value here, which
            /// makes no difference because nothing runs between the two writes.
            /// </summary>
            public Builder SetGetInstallersResp(global::GetInstallersResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasGetInstallersResp = true;
                result.getInstallersResp_ = value;
                return this;
            }
            public Builder SetGetInstallersResp(global::GetInstallersResponse.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasGetInstallersResp = true;
                result.getInstallersResp_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Merging twice, first with x and then with y into an unset field, stores x on the
            /// first call and on the second builds a new message from x with y merged in, provided
            /// x is not DefaultInstance.
            /// </summary>
            public Builder MergeGetInstallersResp(global::GetInstallersResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasGetInstallersResp &&
                    result.getInstallersResp_ != global::GetInstallersResponse.DefaultInstance) {
                    result.getInstallersResp_ = global::GetInstallersResponse.CreateBuilder(result.getInstallersResp_).MergeFrom(value).BuildPartial();
                } else {
                    result.getInstallersResp_ = value;
                }
                result.hasGetInstallersResp = true;
                return this;
            }
            /// <summary>
            /// Clears only the GetInstallersResp field; other response fields on the same builder
            /// keep their values.
            /// </summary>
            public Builder ClearGetInstallersResp() {
                PrepareBuilder();
                result.hasGetInstallersResp = false;
                result.getInstallersResp_ = null;
                return this;
            }
            /// <summary>
            /// Presence flag for GetHighestChannelPackageNumberResp, read straight from result.
            /// </summary>
            public bool HasGetHighestChannelPackageNumberResp {
                get { return result.hasGetHighestChannelPackageNumberResp; }
            }
            public global::GetHighestChannelPackageNumberResponse GetHighestChannelPackageNumberResp {
                get { return result.GetHighestChannelPackageNumberResp; }
                set { SetGetHighestChannelPackageNumberResp(value); }
            }
            /// <summary>
            /// Overwrites the field with value regardless of its prior state.
            /// </summary>
            public Builder SetGetHighestChannelPackageNumberResp(global::GetHighestChannelPackageNumberResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasGetHighestChannelPackageNumberResp = true;
                result.getHighestChannelPackageNumberResp_ = value;
                return this;
            }
            /// <summary>
            /// Build is invoked on builderForValue after PrepareBuilder, and that built message
            /// becomes the stored value.
            /// </summary>
            public Builder SetGetHighestChannelPackageNumberResp(global::GetHighestChannelPackageNumberResponse.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasGetHighestChannelPackageNumberResp = true;
                result.getHighestChannelPackageNumberResp_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// If the stored value is DefaultInstance, merging into it would add nothing, so value
            /// is stored directly instead of building a new message.
            /// </summary>
            public Builder MergeGetHighestChannelPackageNumberResp(global::GetHighestChannelPackageNumberResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasGetHighestChannelPackageNumberResp &&
                    result.getHighestChannelPackageNumberResp_ != global::GetHighestChannelPackageNumberResponse.DefaultInstance) {
                    result.getHighestChannelPackageNumberResp_ = global::GetHighestChannelPackageNumberResponse.CreateBuilder(result.getHighestChannelPackageNumberResp_).MergeFrom(value).BuildPartial();
                } else {
                    result.getHighestChannelPackageNumberResp_ = value;
                }
                result.hasGetHighestChannelPackageNumberResp = true;
                return this;
            }
            /// <summary>
            /// After this, MergeGetHighestChannelPackageNumberResp behaves as on an unset field and
            /// stores its argument unchanged.
            /// </summary>
            public Builder ClearGetHighestChannelPackageNumberResp() {
                PrepareBuilder();
                result.hasGetHighestChannelPackageNumberResp = false;
                result.getHighestChannelPackageNumberResp_ = null;
                return this;
            }
            /// <summary>
            /// Reports whether SetChannelPackagesResp is present according to result's flag.
            /// </summary>
            public bool HasSetChannelPackagesResp {
                get { return result.hasSetChannelPackagesResp; }
            }
            public global::SetChannelPackagesResponse SetChannelPackagesResp {
                get { return result.SetChannelPackagesResp; }
                set { SetSetChannelPackagesResp(value); }
            }
            /// <summary>
            /// Plain replacement: no check against DefaultInstance and no merge.
            /// </summary>
            public Builder SetSetChannelPackagesResp(global::SetChannelPackagesResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasSetChannelPackagesResp = true;
                result.setChannelPackagesResp_ = value;
                return this;
            }
            public Builder SetSetChannelPackagesResp(global::SetChannelPackagesResponse.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasSetChannelPackagesResp = true;
                result.setChannelPackagesResp_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Combines with the stored SetChannelPackagesResponse only when one is flagged present
            /// and differs from DefaultInstance; otherwise value itself is stored.
            /// </summary>
            public Builder MergeSetChannelPackagesResp(global::SetChannelPackagesResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasSetChannelPackagesResp &&
                    result.setChannelPackagesResp_ != global::SetChannelPackagesResponse.DefaultInstance) {
                    result.setChannelPackagesResp_ = global::SetChannelPackagesResponse.CreateBuilder(result.setChannelPackagesResp_).MergeFrom(value).BuildPartial();
                } else {
                    result.setChannelPackagesResp_ = value;
                }
                result.hasSetChannelPackagesResp = true;
                return this;
            }
            /// <summary>
            /// Returns the builder so a clear can be chained with later Set or Merge calls on other
            /// fields.
            /// </summary>
            public Builder ClearSetChannelPackagesResp() {
                PrepareBuilder();
                result.hasSetChannelPackagesResp = false;
                result.setChannelPackagesResp_ = null;
                return this;
            }
            /// <summary>
            /// Presence flag for GetServiceAreaOptionsResp.
            /// </summary>
            public bool HasGetServiceAreaOptionsResp {
                get { return result.hasGetServiceAreaOptionsResp; }
            }
            public global::GetServiceAreaOptionsResponse GetServiceAreaOptionsResp {
                get { return result.GetServiceAreaOptionsResp; }
                set { SetGetServiceAreaOptionsResp(value); }
            }
            /// <summary>
            /// Stores value as the field and marks it present, dropping any earlier content.
            /// </summary>
            public Builder SetGetServiceAreaOptionsResp(global::GetServiceAreaOptionsResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasGetServiceAreaOptionsResp = true;
                result.getServiceAreaOptionsResp_ = value;
                return this;
            }
            public Builder SetGetServiceAreaOptionsResp(global::GetServiceAreaOptionsResponse.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasGetServiceAreaOptionsResp = true;
                result.getServiceAreaOptionsResp_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// The existing message is the base of the merge and value is layered on top; the
            /// combined result is a newly built message.
            /// </summary>
            public Builder MergeGetServiceAreaOptionsResp(global::GetServiceAreaOptionsResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasGetServiceAreaOptionsResp &&
                    result.getServiceAreaOptionsResp_ != global::GetServiceAreaOptionsResponse.DefaultInstance) {
                    result.getServiceAreaOptionsResp_ = global::GetServiceAreaOptionsResponse.CreateBuilder(result.getServiceAreaOptionsResp_).MergeFrom(value).BuildPartial();
                } else {
                    result.getServiceAreaOptionsResp_ = value;
                }
                result.hasGetServiceAreaOptionsResp = true;
                return this;
            }
            /// <summary>
            /// Resets GetServiceAreaOptionsResp so the Has property reports false.
            /// </summary>
            public Builder ClearGetServiceAreaOptionsResp() {
                PrepareBuilder();
                result.hasGetServiceAreaOptionsResp = false;
                result.getServiceAreaOptionsResp_ = null;
                return this;
            }
            /// <summary>
            /// Presence flag for AddServiceAreaOptionsResp.
            /// </summary>
            public bool HasAddServiceAreaOptionsResp {
                get { return result.hasAddServiceAreaOptionsResp; }
            }
            public global::AddServiceAreaOptionsResponse AddServiceAreaOptionsResp {
                get { return result.AddServiceAreaOptionsResp; }
                set { SetAddServiceAreaOptionsResp(value); }
            }
            /// <summary>
            /// Direct replacement of the field; use MergeAddServiceAreaOptionsResp to keep existing
            /// content.
            /// </summary>
            public Builder SetAddServiceAreaOptionsResp(global::AddServiceAreaOptionsResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasAddServiceAreaOptionsResp = true;
                result.addServiceAreaOptionsResp_ = value;
                return this;
            }
            public Builder SetAddServiceAreaOptionsResp(global::AddServiceAreaOptionsResponse.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasAddServiceAreaOptionsResp = true;
                result.addServiceAreaOptionsResp_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Example: with the field unset, merging m stores m; merging n next produces a new
            /// message from m with n merged in, unless m was DefaultInstance, in which case n is
            /// stored.
            /// </summary>
            public Builder MergeAddServiceAreaOptionsResp(global::AddServiceAreaOptionsResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasAddServiceAreaOptionsResp &&
                    result.addServiceAreaOptionsResp_ != global::AddServiceAreaOptionsResponse.DefaultInstance) {
                    result.addServiceAreaOptionsResp_ = global::AddServiceAreaOptionsResponse.CreateBuilder(result.addServiceAreaOptionsResp_).MergeFrom(value).BuildPartial();
                } else {
                    result.addServiceAreaOptionsResp_ = value;
                }
                result.hasAddServiceAreaOptionsResp = true;
                return this;
            }
            /// <summary>
            /// Clears both the flag and the reference for AddServiceAreaOptionsResp.
            /// </summary>
            public Builder ClearAddServiceAreaOptionsResp() {
                PrepareBuilder();
                result.hasAddServiceAreaOptionsResp = false;
                result.addServiceAreaOptionsResp_ = null;
                return this;
            }
            /// <summary>
            /// Presence flag for DeleteServiceAreaOptionsResp.
            /// </summary>
            public bool HasDeleteServiceAreaOptionsResp {
                get { return result.hasDeleteServiceAreaOptionsResp; }
            }
            public global::DeleteServiceAreaOptionsResponse DeleteServiceAreaOptionsResp {
                get { return result.DeleteServiceAreaOptionsResp; }
                set { SetDeleteServiceAreaOptionsResp(value); }
            }
            /// <summary>
            /// Replaces the field with value and marks it present.
            /// </summary>
            public Builder SetDeleteServiceAreaOptionsResp(global::DeleteServiceAreaOptionsResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasDeleteServiceAreaOptionsResp = true;
                result.deleteServiceAreaOptionsResp_ = value;
                return this;
            }
            public Builder SetDeleteServiceAreaOptionsResp(global::DeleteServiceAreaOptionsResponse.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasDeleteServiceAreaOptionsResp = true;
                result.deleteServiceAreaOptionsResp_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Merges into the stored message only when it is flagged present and not
            /// DefaultInstance; otherwise value is stored as-is.
            /// </summary>
            public Builder MergeDeleteServiceAreaOptionsResp(global::DeleteServiceAreaOptionsResponse value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasDeleteServiceAreaOptionsResp &&
                    result.deleteServiceAreaOptionsResp_ != global::DeleteServiceAreaOptionsResponse.DefaultInstance) {
                    result.deleteServiceAreaOptionsResp_ = global::DeleteServiceAreaOptionsResponse.CreateBuilder(result.deleteServiceAreaOptionsResp_).MergeFrom(value).BuildPartial();
                } else {
                    result.deleteServiceAreaOptionsResp_ = value;
                }
                result.hasDeleteServiceAreaOptionsResp = true;
                return this;
            }
            /// <summary>
            /// Resets DeleteServiceAreaOptionsResp to absent, leaving the flag false and the
            /// backing reference null.
            /// </summary>
            public Builder ClearDeleteServiceAreaOptionsResp() {
                PrepareBuilder();
                result.hasDeleteServiceAreaOptionsResp = false;
                result.deleteServiceAreaOptionsResp_ = null;
                return this;
            }
        }
    }

