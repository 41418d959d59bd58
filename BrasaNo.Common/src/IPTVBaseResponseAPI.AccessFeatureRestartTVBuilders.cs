public sealed partial class IPTVBaseResponseAPI : IS.Protobuf.GeneratedMessage<IPTVBaseResponseAPI, IPTVBaseResponseAPI.Builder> {
    public sealed partial class Builder : IS.Protobuf.GeneratedBuilder<IPTVBaseResponseAPI, IPTVBaseResponseAPI.Builder> {
        /// <summary>
        /// Stores value by reference in result and raises hasDeleteRestartTVEdgeResp. Only this
        /// field's flag and slot are written, so any other response already set on this builder
        /// keeps its value.
        /// </summary>
        public IPTVBaseResponseAPI.Builder SetDeleteRestartTVEdgeResp(DeleteRestartTVEdgeResponse value) {
            // If this check throws, it does so before PrepareBuilder and before any write to
            // result, so a null argument leaves the builder's state as it was.
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)value, "value");
            // Every mutator in this builder calls PrepareBuilder before writing to result,
            // including the Clear methods. Keep it ahead of the writes when adding or reordering
            // steps.
            PrepareBuilder();
            // The flag and the slot are always written as a pair. Has reads only the flag, so
            // changing one without the other would put them out of step.
            result.hasDeleteRestartTVEdgeResp = true;
            result.deleteRestartTVEdgeResp_ = value;
            return this;
        }
        /// <summary>
        /// Takes a nested builder instead of a finished message. It stores whatever
        /// builderForValue.Build returns at this call, not the builder object itself.
        /// </summary>
        public IPTVBaseResponseAPI.Builder SetDeleteRestartTVEdgeResp(DeleteRestartTVEdgeResponse.Builder builderForValue) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasDeleteRestartTVEdgeResp = true;
            // The cast makes this call use the AbstractBuilderLite Build. The returned message
            // goes into the slot that the flag on the line above has just marked present.
            result.deleteRestartTVEdgeResp_ = ((IS.Protobuf.AbstractBuilderLite<DeleteRestartTVEdgeResponse, DeleteRestartTVEdgeResponse.Builder>)builderForValue).Build();
            return this;
        }
        /// <summary>
        /// Combines value with the stored message instead of replacing it, but only when a present,
        /// non-default message is already held. Otherwise value itself is stored.
        /// </summary>
        public IPTVBaseResponseAPI.Builder MergeDeleteRestartTVEdgeResp(DeleteRestartTVEdgeResponse value) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)value, "value");
            PrepareBuilder();
            // The default test compares references, not contents. A stored message equal in
            // content to DefaultInstance but a different object still takes the merge path. For
            // example, SetDeleteRestartTVEdgeResp(a) then MergeDeleteRestartTVEdgeResp(b) stores a
            // new message built from a with b merged in. After ClearDeleteRestartTVEdgeResp the
            // flag is false, so the same merge stores b itself.
            if (result.hasDeleteRestartTVEdgeResp && (object)result.deleteRestartTVEdgeResp_ != (object)DeleteRestartTVEdgeResponse.DefaultInstance) {
                // Copies the current message into a fresh builder with CreateBuilder and merges
                // value into it. It finishes with BuildPartial, where the builder overload of Set
                // finishes with Build. The slot is then reassigned to the new message.
                result.deleteRestartTVEdgeResp_ = ((IS.Protobuf.AbstractBuilderLite<DeleteRestartTVEdgeResponse, DeleteRestartTVEdgeResponse.Builder>)((IS.Protobuf.AbstractBuilder<DeleteRestartTVEdgeResponse, DeleteRestartTVEdgeResponse.Builder>)DeleteRestartTVEdgeResponse.CreateBuilder(result.deleteRestartTVEdgeResp_)).MergeFrom(value)).BuildPartial();
            } else {
                // Reached when the flag is false or the slot holds the DefaultInstance object.
                // Value is stored by reference, exactly as the plain Set does.
                result.deleteRestartTVEdgeResp_ = value;
            }
            // Runs after either branch, so a successful merge always leaves the field marked
            // present.
            result.hasDeleteRestartTVEdgeResp = true;
            return this;
        }
        /// <summary>
        /// Lowers the flag and drops the stored reference. Only this field is reset. Reads
        /// afterwards go through result's own property, and this method does not decide what that
        /// property returns.
        /// </summary>
        public IPTVBaseResponseAPI.Builder ClearDeleteRestartTVEdgeResp() {
            PrepareBuilder();
            result.hasDeleteRestartTVEdgeResp = false;
            result.deleteRestartTVEdgeResp_ = null;
            return this;
        }
        /// <summary>
        /// Returns the presence flag straight from result without calling PrepareBuilder, so
        /// reading it never writes to the builder.
        /// </summary>
        public bool HasGetAllCustomIniSettingsResp {
            get {
                return result.hasGetAllCustomIniSettingsResp;
            }
        }
        /// <summary>
        /// The getter reads result's GetAllCustomIniSettingsResp property rather than the raw slot.
        /// The setter routes through SetGetAllCustomIniSettingsResp, so assigning to the property
        /// gets the same null check and flag update as calling the method.
        /// </summary>
        public GetAllCustomIniSettingsResponse GetAllCustomIniSettingsResp {
            get {
                return result.GetAllCustomIniSettingsResp;
            }
            set {
                SetGetAllCustomIniSettingsResp(value);
            }
        }
        /// <summary>
        /// Follows the same order as every plain setter here. It checks for null, calls
        /// PrepareBuilder, raises hasGetAllCustomIniSettingsResp and stores value by reference. It
        /// returns this so calls can be chained.
        /// </summary>
        public IPTVBaseResponseAPI.Builder SetGetAllCustomIniSettingsResp(GetAllCustomIniSettingsResponse value) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)value, "value");
            PrepareBuilder();
            result.hasGetAllCustomIniSettingsResp = true;
            result.getAllCustomIniSettingsResp_ = value;
            return this;
        }
        /// <summary>
        /// Builder overload. The stored message is whatever builderForValue.Build returns at the
        /// moment of this call.
        /// </summary>
        public IPTVBaseResponseAPI.Builder SetGetAllCustomIniSettingsResp(GetAllCustomIniSettingsResponse.Builder builderForValue) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasGetAllCustomIniSettingsResp = true;
            // Build runs after the flag is raised. Its result is the only thing kept from
            // builderForValue.
            result.getAllCustomIniSettingsResp_ = ((IS.Protobuf.AbstractBuilderLite<GetAllCustomIniSettingsResponse, GetAllCustomIniSettingsResponse.Builder>)builderForValue).Build();
            return this;
        }
        /// <summary>
        /// Merges only into a message that is present and is not the DefaultInstance object.
        /// Otherwise value is stored directly. In both cases the flag ends true.
        /// </summary>
        public IPTVBaseResponseAPI.Builder MergeGetAllCustomIniSettingsResp(GetAllCustomIniSettingsResponse value) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)value, "value");
            PrepareBuilder();
            if (result.hasGetAllCustomIniSettingsResp && (object)result.getAllCustomIniSettingsResp_ != (object)GetAllCustomIniSettingsResponse.DefaultInstance) {
                // Builds the new message in three steps: CreateBuilder(current), then
                // MergeFrom(value), then BuildPartial. The slot is reassigned to that result.
                result.getAllCustomIniSettingsResp_ = ((IS.Protobuf.AbstractBuilderLite<GetAllCustomIniSettingsResponse, GetAllCustomIniSettingsResponse.Builder>)((IS.Protobuf.AbstractBuilder<GetAllCustomIniSettingsResponse, GetAllCustomIniSettingsResponse.Builder>)GetAllCustomIniSettingsResponse.CreateBuilder(result.getAllCustomIniSettingsResp_)).MergeFrom(value)).BuildPartial();
            } else {
                // The path for an absent field or a stored default. No merge happens, so value is
                // kept as the same object the caller passed.
                result.getAllCustomIniSettingsResp_ = value;
            }
            result.hasGetAllCustomIniSettingsResp = true;
            return this;
        }
        /// <summary>
        /// Resets this field alone after PrepareBuilder: the flag goes to false and the slot to
        /// null.
        /// </summary>
        public IPTVBaseResponseAPI.Builder ClearGetAllCustomIniSettingsResp() {
            PrepareBuilder();
            result.hasGetAllCustomIniSettingsResp = false;
            result.getAllCustomIniSettingsResp_ = null;
            return this;
        }
        /// <summary>
        /// Reads only result.hasSetCustomIniSettingResp. It does not look at the slot, so it
        /// reflects what the Set, Merge and Clear methods last wrote to the flag.
        /// </summary>
        public bool HasSetCustomIniSettingResp {
            get {
                return result.hasSetCustomIniSettingResp;
            }
        }
        /// <summary>
        /// The property setter forwards to SetSetCustomIniSettingResp. Property assignment and
        /// method call therefore share the null check, the PrepareBuilder call and the flag write.
        /// </summary>
        public SetCustomIniSettingResponse SetCustomIniSettingResp {
            get {
                return result.SetCustomIniSettingResp;
            }
            set {
                SetSetCustomIniSettingResp(value);
            }
        }
        /// <summary>
        /// The name doubles the word Set because the field itself is called
        /// SetCustomIniSettingResp. The body stores value by reference and raises the flag.
        /// </summary>
        public IPTVBaseResponseAPI.Builder SetSetCustomIniSettingResp(SetCustomIniSettingResponse value) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)value, "value");
            PrepareBuilder();
            result.hasSetCustomIniSettingResp = true;
            result.setCustomIniSettingResp_ = value;
            return this;
        }
        /// <summary>
        /// Stores the message built from builderForValue. The builder is not held, so what is
        /// stored is whatever Build returned at this call.
        /// </summary>
        public IPTVBaseResponseAPI.Builder SetSetCustomIniSettingResp(SetCustomIniSettingResponse.Builder builderForValue) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasSetCustomIniSettingResp = true;
            result.setCustomIniSettingResp_ = ((IS.Protobuf.AbstractBuilderLite<SetCustomIniSettingResponse, SetCustomIniSettingResponse.Builder>)builderForValue).Build();
            return this;
        }
        /// <summary>
        /// Merge rule for this field: combine only when present and not the DefaultInstance
        /// reference, otherwise store value as is. Either way the flag is raised on the closing
        /// step.
        /// </summary>
        public IPTVBaseResponseAPI.Builder MergeSetCustomIniSettingResp(SetCustomIniSettingResponse value) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)value, "value");
            PrepareBuilder();
            // Both conditions must hold to take the merge path. Once the flag is false, for
            // example after ClearSetCustomIniSettingResp, whatever the slot holds is ignored.
            if (result.hasSetCustomIniSettingResp && (object)result.setCustomIniSettingResp_ != (object)SetCustomIniSettingResponse.DefaultInstance) {
                // The nested casts choose the AbstractBuilder MergeFrom and the
                // AbstractBuilderLite BuildPartial. The merged copy then replaces the slot's
                // reference.
                result.setCustomIniSettingResp_ = ((IS.Protobuf.AbstractBuilderLite<SetCustomIniSettingResponse, SetCustomIniSettingResponse.Builder>)((IS.Protobuf.AbstractBuilder<SetCustomIniSettingResponse, SetCustomIniSettingResponse.Builder>)SetCustomIniSettingResponse.CreateBuilder(result.setCustomIniSettingResp_)).MergeFrom(value)).BuildPartial();
            } else {
                result.setCustomIniSettingResp_ = value;
            }
            result.hasSetCustomIniSettingResp = true;
            return this;
        }
        /// <summary>
        /// Lowers hasSetCustomIniSettingResp and nulls the slot. A later Merge on this field will
        /// then store its argument directly, because the flag test fails.
        /// </summary>
        public IPTVBaseResponseAPI.Builder ClearSetCustomIniSettingResp() {
            PrepareBuilder();
            result.hasSetCustomIniSettingResp = false;
            result.setCustomIniSettingResp_ = null;
            return this;
        }
        /// <summary>
        /// Presence flag for the delete-custom-ini response. It is read directly from result with
        /// no PrepareBuilder call.
        /// </summary>
        public bool HasDeleteCustomIniSettingResp {
            get {
                return result.hasDeleteCustomIniSettingResp;
            }
        }
        /// <summary>
        /// The getter goes through result's DeleteCustomIniSettingResp property. The setter goes
        /// through SetDeleteCustomIniSettingResp, so null is checked there too.
        /// </summary>
        public DeleteCustomIniSettingResponse DeleteCustomIniSettingResp {
            get {
                return result.DeleteCustomIniSettingResp;
            }
            set {
                SetDeleteCustomIniSettingResp(value);
            }
        }
        /// <summary>
        /// Stores value by reference after the null check and PrepareBuilder. It raises
        /// hasDeleteCustomIniSettingResp in the same step.
        /// </summary>
        public IPTVBaseResponseAPI.Builder SetDeleteCustomIniSettingResp(DeleteCustomIniSettingResponse value) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)value, "value");
            PrepareBuilder();
            result.hasDeleteCustomIniSettingResp = true;
            result.deleteCustomIniSettingResp_ = value;
            return this;
        }
        /// <summary>
        /// Nested-builder form. The slot receives the output of builderForValue.Build, cast through
        /// AbstractBuilderLite.
        /// </summary>
        public IPTVBaseResponseAPI.Builder SetDeleteCustomIniSettingResp(DeleteCustomIniSettingResponse.Builder builderForValue) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasDeleteCustomIniSettingResp = true;
            result.deleteCustomIniSettingResp_ = ((IS.Protobuf.AbstractBuilderLite<DeleteCustomIniSettingResponse, DeleteCustomIniSettingResponse.Builder>)builderForValue).Build();
            return this;
        }
        /// <summary>
        /// For example, with a non-default message m already stored,
        /// MergeDeleteCustomIniSettingResp(v) stores a new message made from m merged with v. With
        /// nothing stored, or with the DefaultInstance object stored, it stores v itself.
        /// </summary>
        public IPTVBaseResponseAPI.Builder MergeDeleteCustomIniSettingResp(DeleteCustomIniSettingResponse value) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)value, "value");
            PrepareBuilder();
            // Identity comparison against DefaultInstance. Only the exact shared default object
            // counts as default here.
            if (result.hasDeleteCustomIniSettingResp && (object)result.deleteCustomIniSettingResp_ != (object)DeleteCustomIniSettingResponse.DefaultInstance) {
                // Merges into a copy built from the current slot and finishes with BuildPartial.
                // The result replaces the slot's reference.
                result.deleteCustomIniSettingResp_ = ((IS.Protobuf.AbstractBuilderLite<DeleteCustomIniSettingResponse, DeleteCustomIniSettingResponse.Builder>)((IS.Protobuf.AbstractBuilder<DeleteCustomIniSettingResponse, DeleteCustomIniSettingResponse.Builder>)DeleteCustomIniSettingResponse.CreateBuilder(result.deleteCustomIniSettingResp_)).MergeFrom(value)).BuildPartial();
            } else {
                result.deleteCustomIniSettingResp_ = value;
            }
            // Marks the field present regardless of which branch ran above.
            result.hasDeleteCustomIniSettingResp = true;
            return this;
        }
        /// <summary>
        /// Clears only the delete-custom-ini response. The flag and slot of every other field on
        /// result stay as they were.
        /// </summary>
        public IPTVBaseResponseAPI.Builder ClearDeleteCustomIniSettingResp() {
            PrepareBuilder();
            result.hasDeleteCustomIniSettingResp = false;
            result.deleteCustomIniSettingResp_ = null;
            return this;
        }
        /// <summary>
        /// Reports result.hasGetAllAccessControlsResp unchanged. This getter does not call
        /// PrepareBuilder.
        /// </summary>
        public bool HasGetAllAccessControlsResp {
            get {
                return result.hasGetAllAccessControlsResp;
            }
        }
        /// <summary>
        /// Reading returns result's GetAllAccessControlsResp property. Writing calls
        /// SetGetAllAccessControlsResp, so a null assignment meets the same ThrowIfNull check.
        /// </summary>
        public GetAllAccessControlsResponse GetAllAccessControlsResp {
            get {
                return result.GetAllAccessControlsResp;
            }
            set {
                SetGetAllAccessControlsResp(value);
            }
        }
        /// <summary>
        /// Null check, then PrepareBuilder, then the flag and the reference are written. The same
        /// builder is returned for chaining.
        /// </summary>
        public IPTVBaseResponseAPI.Builder SetGetAllAccessControlsResp(GetAllAccessControlsResponse value) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)value, "value");
            PrepareBuilder();
            result.hasGetAllAccessControlsResp = true;
            result.getAllAccessControlsResp_ = value;
            return this;
        }
        /// <summary>
        /// The stored message comes from builderForValue.Build at this call, not from a reference
        /// to the builder.
        /// </summary>
        public IPTVBaseResponseAPI.Builder SetGetAllAccessControlsResp(GetAllAccessControlsResponse.Builder builderForValue) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasGetAllAccessControlsResp = true;
            result.getAllAccessControlsResp_ = ((IS.Protobuf.AbstractBuilderLite<GetAllAccessControlsResponse, GetAllAccessControlsResponse.Builder>)builderForValue).Build();
            return this;
        }
        /// <summary>
        /// Combines value into a stored message when one is present and is not the DefaultInstance
        /// object. Otherwise it replaces the slot with value. The flag ends true.
        /// </summary>
        public IPTVBaseResponseAPI.Builder MergeGetAllAccessControlsResp(GetAllAccessControlsResponse value) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)value, "value");
            PrepareBuilder();
            // The flag is tested first, so a slot left over with the flag false never takes the
            // merge path.
            if (result.hasGetAllAccessControlsResp && (object)result.getAllAccessControlsResp_ != (object)GetAllAccessControlsResponse.DefaultInstance) {
                // Builds a merged copy of the current message with value, via CreateBuilder,
                // MergeFrom and BuildPartial. The slot is reassigned to it.
                result.getAllAccessControlsResp_ = ((IS.Protobuf.AbstractBuilderLite<GetAllAccessControlsResponse, GetAllAccessControlsResponse.Builder>)((IS.Protobuf.AbstractBuilder<GetAllAccessControlsResponse, GetAllAccessControlsResponse.Builder>)GetAllAccessControlsResponse.CreateBuilder(result.getAllAccessControlsResp_)).MergeFrom(value)).BuildPartial();
            } else {
                result.getAllAccessControlsResp_ = value;
            }
            result.hasGetAllAccessControlsResp = true;
            return this;
        }
        /// <summary>
        /// Sets hasGetAllAccessControlsResp to false and the slot to null, after PrepareBuilder
        /// like every other mutator.
        /// </summary>
        public IPTVBaseResponseAPI.Builder ClearGetAllAccessControlsResp() {
            PrepareBuilder();
            result.hasGetAllAccessControlsResp = false;
            result.getAllAccessControlsResp_ = null;
            return this;
        }
        /// <summary>
        /// Flag-only read for the set-access-control response. The slot is not consulted.
        /// </summary>
        public bool HasSetAccessControlResp {
            get {
                return result.hasSetAccessControlResp;
            }
        }
        /// <summary>
        /// The setter delegates to SetSetAccessControlResp, so property assignment follows the same
        /// validation and ordering as the method.
        /// </summary>
        public SetAccessControlResponse SetAccessControlResp {
            get {
                return result.SetAccessControlResp;
            }
            set {
                SetSetAccessControlResp(value);
            }
        }
        /// <summary>
        /// Stores value by reference and raises hasSetAccessControlResp. Nothing else on result is
        /// written.
        /// </summary>
        public IPTVBaseResponseAPI.Builder SetSetAccessControlResp(SetAccessControlResponse value) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)value, "value");
            PrepareBuilder();
            result.hasSetAccessControlResp = true;
            result.setAccessControlResp_ = value;
            return this;
        }
        /// <summary>
        /// Overload for a nested builder. It calls Build once and keeps only the returned message.
        /// </summary>
        public IPTVBaseResponseAPI.Builder SetSetAccessControlResp(SetAccessControlResponse.Builder builderForValue) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasSetAccessControlResp = true;
            result.setAccessControlResp_ = ((IS.Protobuf.AbstractBuilderLite<SetAccessControlResponse, SetAccessControlResponse.Builder>)builderForValue).Build();
            return this;
        }
        /// <summary>
        /// Merge follows the same two-way choice as the other fields. It merges into a present
        /// non-default message, and otherwise stores value directly.
        /// </summary>
        public IPTVBaseResponseAPI.Builder MergeSetAccessControlResp(SetAccessControlResponse value) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)value, "value");
            PrepareBuilder();
            // Reference check: a separately built message that merely equals the default still
            // counts as present and is merged into.
            if (result.hasSetAccessControlResp && (object)result.setAccessControlResp_ != (object)SetAccessControlResponse.DefaultInstance) {
                // Creates a builder from the stored message, merges value and calls BuildPartial.
                // The slot then holds the new object.
                result.setAccessControlResp_ = ((IS.Protobuf.AbstractBuilderLite<SetAccessControlResponse, SetAccessControlResponse.Builder>)((IS.Protobuf.AbstractBuilder<SetAccessControlResponse, SetAccessControlResponse.Builder>)SetAccessControlResponse.CreateBuilder(result.setAccessControlResp_)).MergeFrom(value)).BuildPartial();
            } else {
                result.setAccessControlResp_ = value;
            }
            result.hasSetAccessControlResp = true;
            return this;
        }
        /// <summary>
        /// Resets the set-access-control response: the flag goes to false and the slot to null.
        /// </summary>
        public IPTVBaseResponseAPI.Builder ClearSetAccessControlResp() {
            PrepareBuilder();
            result.hasSetAccessControlResp = false;
            result.setAccessControlResp_ = null;
            return this;
        }
        /// <summary>
        /// Returns result.hasDeleteAccessControlResp as stored, with no side effects.
        /// </summary>
        public bool HasDeleteAccessControlResp {
            get {
                return result.hasDeleteAccessControlResp;
            }
        }
        /// <summary>
        /// The getter reads through result's property. The setter calls SetDeleteAccessControlResp
        /// and inherits its null check.
        /// </summary>
        public DeleteAccessControlResponse DeleteAccessControlResp {
            get {
                return result.DeleteAccessControlResp;
            }
            set {
                SetDeleteAccessControlResp(value);
            }
        }
        /// <summary>
        /// Plain setter: after the null check and PrepareBuilder, it raises the flag and keeps
        /// value by reference.
        /// </summary>
        public IPTVBaseResponseAPI.Builder SetDeleteAccessControlResp(DeleteAccessControlResponse value) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)value, "value");
            PrepareBuilder();
            result.hasDeleteAccessControlResp = true;
            result.deleteAccessControlResp_ = value;
            return this;
        }
        /// <summary>
        /// The slot receives builderForValue.Build through the AbstractBuilderLite cast. The flag
        /// has already been raised on the line before.
        /// </summary>
        public IPTVBaseResponseAPI.Builder SetDeleteAccessControlResp(DeleteAccessControlResponse.Builder builderForValue) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasDeleteAccessControlResp = true;
            result.deleteAccessControlResp_ = ((IS.Protobuf.AbstractBuilderLite<DeleteAccessControlResponse, DeleteAccessControlResponse.Builder>)builderForValue).Build();
            return this;
        }
        /// <summary>
        /// For example, after ClearDeleteAccessControlResp, MergeDeleteAccessControlResp(v) stores
        /// v itself. A second MergeDeleteAccessControlResp(w) then stores a new message made by
        /// merging w into v.
        /// </summary>
        public IPTVBaseResponseAPI.Builder MergeDeleteAccessControlResp(DeleteAccessControlResponse value) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)value, "value");
            PrepareBuilder();
            if (result.hasDeleteAccessControlResp && (object)result.deleteAccessControlResp_ != (object)DeleteAccessControlResponse.DefaultInstance) {
                // The merge path builds a fresh message from the current one plus value, and the
                // slot is reassigned to it.
                result.deleteAccessControlResp_ = ((IS.Protobuf.AbstractBuilderLite<DeleteAccessControlResponse, DeleteAccessControlResponse.Builder>)((IS.Protobuf.AbstractBuilder<DeleteAccessControlResponse, DeleteAccessControlResponse.Builder>)DeleteAccessControlResponse.CreateBuilder(result.deleteAccessControlResp_)).MergeFrom(value)).BuildPartial();
            } else {
                result.deleteAccessControlResp_ = value;
            }
            // Raised after both branches, so the field is always present once this method returns.
            result.hasDeleteAccessControlResp = true;
            return this;
        }
        /// <summary>
        /// Drops the delete-access-control response and lowers its flag. Other fields are left
        /// alone.
        /// </summary>
        public IPTVBaseResponseAPI.Builder ClearDeleteAccessControlResp() {
            PrepareBuilder();
            result.hasDeleteAccessControlResp = false;
            result.deleteAccessControlResp_ = null;
            return this;
        }
        /// <summary>
        /// Presence flag for the get-all-features response, read directly from result.
        /// </summary>
        public bool HasGetAllFeaturesResp {
            get {
                return result.hasGetAllFeaturesResp;
            }
        }
        /// <summary>
        /// Getter and setter mirror the other fields. Reads use result's GetAllFeaturesResp
        /// property, and writes go through SetGetAllFeaturesResp.
        /// </summary>
        public GetAllFeaturesResponse GetAllFeaturesResp {
            get {
                return result.GetAllFeaturesResp;
            }
            set {
                SetGetAllFeaturesResp(value);
            }
        }
        /// <summary>
        /// Stores value by reference after the null check and PrepareBuilder, and raises
        /// hasGetAllFeaturesResp.
        /// </summary>
        public IPTVBaseResponseAPI.Builder SetGetAllFeaturesResp(GetAllFeaturesResponse value) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)value, "value");
            PrepareBuilder();
            result.hasGetAllFeaturesResp = true;
            result.getAllFeaturesResp_ = value;
            return this;
        }
        /// <summary>
        /// Keeps the message produced by builderForValue.Build at this call.
        /// </summary>
        public IPTVBaseResponseAPI.Builder SetGetAllFeaturesResp(GetAllFeaturesResponse.Builder builderForValue) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasGetAllFeaturesResp = true;
            result.getAllFeaturesResp_ = ((IS.Protobuf.AbstractBuilderLite<GetAllFeaturesResponse, GetAllFeaturesResponse.Builder>)builderForValue).Build();
            return this;
        }
        /// <summary>
        /// Merges value into a present, non-default stored message. In every other case it stores
        /// value as given and raises the flag.
        /// </summary>
        public IPTVBaseResponseAPI.Builder MergeGetAllFeaturesResp(GetAllFeaturesResponse value) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)value, "value");
            PrepareBuilder();
            // Both the flag and the reference comparison against DefaultInstance must pass for the
            // merge branch to run.
            if (result.hasGetAllFeaturesResp && (object)result.getAllFeaturesResp_ != (object)GetAllFeaturesResponse.DefaultInstance) {
                // The merged message comes from
                // CreateBuilder(current).MergeFrom(value).BuildPartial(), and it replaces the
                // slot's reference.
                result.getAllFeaturesResp_ = ((IS.Protobuf.AbstractBuilderLite<GetAllFeaturesResponse, GetAllFeaturesResponse.Builder>)((IS.Protobuf.AbstractBuilder<GetAllFeaturesResponse, GetAllFeaturesResponse.Builder>)GetAllFeaturesResponse.CreateBuilder(result.getAllFeaturesResp_)).MergeFrom(value)).BuildPartial();
            } else {
                result.getAllFeaturesResp_ = value;
            }
            result.hasGetAllFeaturesResp = true;
            return this;
        }
        /// <summary>
        /// Clears the get-all-features response: the flag goes to false and the slot to null.
        /// </summary>
        public IPTVBaseResponseAPI.Builder ClearGetAllFeaturesResp() {
            PrepareBuilder();
            result.hasGetAllFeaturesResp = false;
            result.getAllFeaturesResp_ = null;
            return this;
        }
        /// <summary>
        /// Reads hasSetFeatureResp from result. No builder preparation happens on reads.
        /// </summary>
        public bool HasSetFeatureResp {
            get {
                return result.hasSetFeatureResp;
            }
        }
        /// <summary>
        /// Assigning this property calls SetSetFeatureResp, so the null check and flag update
        /// apply. Reading goes through result's SetFeatureResp property.
        /// </summary>
        public SetFeatureResponse SetFeatureResp {
            get {
                return result.SetFeatureResp;
            }
            set {
                SetSetFeatureResp(value);
            }
        }
        /// <summary>
        /// The doubled Set comes from the field name SetFeatureResp. The body stores value and
        /// raises the flag, like the other plain setters.
        /// </summary>
        public IPTVBaseResponseAPI.Builder SetSetFeatureResp(SetFeatureResponse value) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)value, "value");
            PrepareBuilder();
            result.hasSetFeatureResp = true;
            result.setFeatureResp_ = value;
            return this;
        }
        /// <summary>
        /// Builder overload for SetFeatureResp. The slot holds the built message, not
        /// builderForValue.
        /// </summary>
        public IPTVBaseResponseAPI.Builder SetSetFeatureResp(SetFeatureResponse.Builder builderForValue) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasSetFeatureResp = true;
            result.setFeatureResp_ = ((IS.Protobuf.AbstractBuilderLite<SetFeatureResponse, SetFeatureResponse.Builder>)builderForValue).Build();
            return this;
        }
        /// <summary>
        /// Chooses between merging and replacing. It merges only when the flag is true and the slot
        /// is not the DefaultInstance object.
        /// </summary>
        public IPTVBaseResponseAPI.Builder MergeSetFeatureResp(SetFeatureResponse value) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)value, "value");
            PrepareBuilder();
            if (result.hasSetFeatureResp && (object)result.setFeatureResp_ != (object)SetFeatureResponse.DefaultInstance) {
                // Builds a merged copy from the current message plus value with BuildPartial, then
                // reassigns the slot.
                result.setFeatureResp_ = ((IS.Protobuf.AbstractBuilderLite<SetFeatureResponse, SetFeatureResponse.Builder>)((IS.Protobuf.AbstractBuilder<SetFeatureResponse, SetFeatureResponse.Builder>)SetFeatureResponse.CreateBuilder(result.setFeatureResp_)).MergeFrom(value)).BuildPartial();
            } else {
                result.setFeatureResp_ = value;
            }
            result.hasSetFeatureResp = true;
            return this;
        }
        /// <summary>
        /// Lowers hasSetFeatureResp and nulls the slot, leaving every other response field as it
        /// was.
        /// </summary>
        public IPTVBaseResponseAPI.Builder ClearSetFeatureResp() {
            PrepareBuilder();
            result.hasSetFeatureResp = false;
            result.setFeatureResp_ = null;
            return this;
        }
        /// <summary>
        /// Flag-only presence check for the delete-feature response.
        /// </summary>
        public bool HasDeleteFeatureResp {
            get {
                return result.hasDeleteFeatureResp;
            }
        }
        /// <summary>
        /// The setter forwards to SetDeleteFeatureResp, so null is checked before anything is
        /// written.
        /// </summary>
        public DeleteFeatureResponse DeleteFeatureResp {
            get {
                return result.DeleteFeatureResp;
            }
            set {
                SetDeleteFeatureResp(value);
            }
        }
        /// <summary>
        /// Stores the given message by reference and marks the field present, after the null check
        /// and PrepareBuilder.
        /// </summary>
        public IPTVBaseResponseAPI.Builder SetDeleteFeatureResp(DeleteFeatureResponse value) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)value, "value");
            PrepareBuilder();
            result.hasDeleteFeatureResp = true;
            result.deleteFeatureResp_ = value;
            return this;
        }
        /// <summary>
        /// Calls builderForValue.Build once and stores its result. The flag is raised just before.
        /// </summary>
        public IPTVBaseResponseAPI.Builder SetDeleteFeatureResp(DeleteFeatureResponse.Builder builderForValue) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasDeleteFeatureResp = true;
            result.deleteFeatureResp_ = ((IS.Protobuf.AbstractBuilderLite<DeleteFeatureResponse, DeleteFeatureResponse.Builder>)builderForValue).Build();
            return this;
        }
        /// <summary>
        /// For example, with message a stored, MergeDeleteFeatureResp(b) yields a new message made
        /// from a merged with b. If the stored object is DeleteFeatureResponse.DefaultInstance, b
        /// is stored instead.
        /// </summary>
        public IPTVBaseResponseAPI.Builder MergeDeleteFeatureResp(DeleteFeatureResponse value) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)value, "value");
            PrepareBuilder();
            if (result.hasDeleteFeatureResp && (object)result.deleteFeatureResp_ != (object)DeleteFeatureResponse.DefaultInstance) {
                // CreateBuilder copies the current message into a builder, MergeFrom adds value,
                // and BuildPartial yields the message that replaces the slot.
                result.deleteFeatureResp_ = ((IS.Protobuf.AbstractBuilderLite<DeleteFeatureResponse, DeleteFeatureResponse.Builder>)((IS.Protobuf.AbstractBuilder<DeleteFeatureResponse, DeleteFeatureResponse.Builder>)DeleteFeatureResponse.CreateBuilder(result.deleteFeatureResp_)).MergeFrom(value)).BuildPartial();
            } else {
                result.deleteFeatureResp_ = value;
            }
            result.hasDeleteFeatureResp = true;
            return this;
        }
        /// <summary>
        /// Resets only the delete-feature response: the flag goes to false and the slot to null.
        /// </summary>
        public IPTVBaseResponseAPI.Builder ClearDeleteFeatureResp() {
            PrepareBuilder();
            result.hasDeleteFeatureResp = false;
            result.deleteFeatureResp_ = null;
            return this;
        }
        /// <summary>
        /// Presence flag for the get-all-restart-TV-servers response. The builder is not prepared
        /// on read.
        /// </summary>
        public bool HasGetAllRestartTVServersResp {
            get {
                return result.hasGetAllRestartTVServersResp;
            }
        }
        /// <summary>
        /// Reads go through result's GetAllRestartTVServersResp property. Writes call
        /// SetGetAllRestartTVServersResp and share its checks.
        /// </summary>
        public GetAllRestartTVServersResponse GetAllRestartTVServersResp {
            get {
                return result.GetAllRestartTVServersResp;
            }
            set {
                SetGetAllRestartTVServersResp(value);
            }
        }
        /// <summary>
        /// Stores value by reference and raises hasGetAllRestartTVServersResp. It returns this for
        /// chaining.
        /// </summary>
        public IPTVBaseResponseAPI.Builder SetGetAllRestartTVServersResp(GetAllRestartTVServersResponse value) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)value, "value");
            PrepareBuilder();
            result.hasGetAllRestartTVServersResp = true;
            result.getAllRestartTVServersResp_ = value;
            return this;
        }
        /// <summary>
        /// Stores the output of builderForValue.Build at this call, cast through
        /// AbstractBuilderLite.
        /// </summary>
        public IPTVBaseResponseAPI.Builder SetGetAllRestartTVServersResp(GetAllRestartTVServersResponse.Builder builderForValue) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasGetAllRestartTVServersResp = true;
            result.getAllRestartTVServersResp_ = ((IS.Protobuf.AbstractBuilderLite<GetAllRestartTVServersResponse, GetAllRestartTVServersResponse.Builder>)builderForValue).Build();
            return this;
        }
        /// <summary>
        /// Merge with the usual fallback: it combines into a present non-default message, or else
        /// stores value directly. The flag ends true either way.
        /// </summary>
        public IPTVBaseResponseAPI.Builder MergeGetAllRestartTVServersResp(GetAllRestartTVServersResponse value) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)value, "value");
            PrepareBuilder();
            if (result.hasGetAllRestartTVServersResp && (object)result.getAllRestartTVServersResp_ != (object)GetAllRestartTVServersResponse.DefaultInstance) {
                // Builds the merged replacement from the current slot and value with
                // CreateBuilder, MergeFrom and BuildPartial.
                result.getAllRestartTVServersResp_ = ((IS.Protobuf.AbstractBuilderLite<GetAllRestartTVServersResponse, GetAllRestartTVServersResponse.Builder>)((IS.Protobuf.AbstractBuilder<GetAllRestartTVServersResponse, GetAllRestartTVServersResponse.Builder>)GetAllRestartTVServersResponse.CreateBuilder(result.getAllRestartTVServersResp_)).MergeFrom(value)).BuildPartial();
            } else {
                result.getAllRestartTVServersResp_ = value;
            }
            result.hasGetAllRestartTVServersResp = true;
            return this;
        }
        /// <summary>
        /// Clears this field's flag and slot, after PrepareBuilder.
        /// </summary>
        public IPTVBaseResponseAPI.Builder ClearGetAllRestartTVServersResp() {
            PrepareBuilder();
            result.hasGetAllRestartTVServersResp = false;
            result.getAllRestartTVServersResp_ = null;
            return this;
        }
        /// <summary>
        /// Reads hasSetRestartTVServerResp straight from result.
        /// </summary>
        public bool HasSetRestartTVServerResp {
            get {
                return result.hasSetRestartTVServerResp;
            }
        }
        /// <summary>
        /// The property setter calls SetSetRestartTVServerResp, so its null check and flag write
        /// apply to assignment as well.
        /// </summary>
        public SetRestartTVServerResponse SetRestartTVServerResp {
            get {
                return result.SetRestartTVServerResp;
            }
            set {
                SetSetRestartTVServerResp(value);
            }
        }
        /// <summary>
        /// The field name starts with Set, which is why the method name repeats it. The body stores
        /// value and raises the flag.
        /// </summary>
        public IPTVBaseResponseAPI.Builder SetSetRestartTVServerResp(SetRestartTVServerResponse value) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)value, "value");
            PrepareBuilder();
            result.hasSetRestartTVServerResp = true;
            result.setRestartTVServerResp_ = value;
            return this;
        }
        /// <summary>
        /// Nested-builder overload. It keeps the message returned by Build, not builderForValue
        /// itself.
        /// </summary>
        public IPTVBaseResponseAPI.Builder SetSetRestartTVServerResp(SetRestartTVServerResponse.Builder builderForValue) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasSetRestartTVServerResp = true;
            result.setRestartTVServerResp_ = ((IS.Protobuf.AbstractBuilderLite<SetRestartTVServerResponse, SetRestartTVServerResponse.Builder>)builderForValue).Build();
            return this;
        }
        /// <summary>
        /// Merges only into a stored, non-default message, compared by reference. Otherwise it
        /// stores value, and it raises the flag afterwards.
        /// </summary>
        public IPTVBaseResponseAPI.Builder MergeSetRestartTVServerResp(SetRestartTVServerResponse value) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)value, "value");
            PrepareBuilder();
            if (result.hasSetRestartTVServerResp && (object)result.setRestartTVServerResp_ != (object)SetRestartTVServerResponse.DefaultInstance) {
                // The merged copy of the current message and value, produced by BuildPartial, is
                // reassigned to the slot.
                result.setRestartTVServerResp_ = ((IS.Protobuf.AbstractBuilderLite<SetRestartTVServerResponse, SetRestartTVServerResponse.Builder>)((IS.Protobuf.AbstractBuilder<SetRestartTVServerResponse, SetRestartTVServerResponse.Builder>)SetRestartTVServerResponse.CreateBuilder(result.setRestartTVServerResp_)).MergeFrom(value)).BuildPartial();
            } else {
                result.setRestartTVServerResp_ = value;
            }
            result.hasSetRestartTVServerResp = true;
            return this;
        }
        /// <summary>
        /// Resets hasSetRestartTVServerResp to false and nulls the slot. Other responses remain
        /// set.
        /// </summary>
        public IPTVBaseResponseAPI.Builder ClearSetRestartTVServerResp() {
            PrepareBuilder();
            result.hasSetRestartTVServerResp = false;
            result.setRestartTVServerResp_ = null;
            return this;
        }
        /// <summary>
        /// Flag-only presence check for the delete-restart-TV-server response.
        /// </summary>
        public bool HasDeleteRestartTVServerResp {
            get {
                return result.hasDeleteRestartTVServerResp;
            }
        }
        /// <summary>
        /// The getter reads result's property. The setter forwards to SetDeleteRestartTVServerResp
        /// with its null check.
        /// </summary>
        public DeleteRestartTVServerResponse DeleteRestartTVServerResp {
            get {
                return result.DeleteRestartTVServerResp;
            }
            set {
                SetDeleteRestartTVServerResp(value);
            }
        }
        /// <summary>
        /// Plain setter: it checks for null, prepares the builder, raises the flag and stores value
        /// by reference.
        /// </summary>
        public IPTVBaseResponseAPI.Builder SetDeleteRestartTVServerResp(DeleteRestartTVServerResponse value) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)value, "value");
            PrepareBuilder();
            result.hasDeleteRestartTVServerResp = true;
            result.deleteRestartTVServerResp_ = value;
            return this;
        }
        /// <summary>
        /// Stores the message that builderForValue.Build returns at this call.
        /// </summary>
        public IPTVBaseResponseAPI.Builder SetDeleteRestartTVServerResp(DeleteRestartTVServerResponse.Builder builderForValue) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasDeleteRestartTVServerResp = true;
            result.deleteRestartTVServerResp_ = ((IS.Protobuf.AbstractBuilderLite<DeleteRestartTVServerResponse, DeleteRestartTVServerResponse.Builder>)builderForValue).Build();
            return this;
        }
        /// <summary>
        /// For example, after SetDeleteRestartTVServerResp(a), a merge with b stores a new message
        /// built from a with b merged in. On an absent field the merge simply stores b.
        /// </summary>
        public IPTVBaseResponseAPI.Builder MergeDeleteRestartTVServerResp(DeleteRestartTVServerResponse value) {
            IS.Protobuf.ThrowHelper.ThrowIfNull((object)value, "value");
            PrepareBuilder();
            if (result.hasDeleteRestartTVServerResp && (object)result.deleteRestartTVServerResp_ != (object)DeleteRestartTVServerResponse.DefaultInstance) {
                // Copies the current message into a builder, merges value and ends with
                // BuildPartial. The new object replaces the slot.
                result.deleteRestartTVServerResp_ = ((IS.Protobuf.AbstractBuilderLite<DeleteRestartTVServerResponse, DeleteRestartTVServerResponse.Builder>)((IS.Protobuf.AbstractBuilder<DeleteRestartTVServerResponse, DeleteRestartTVServerResponse.Builder>)DeleteRestartTVServerResponse.CreateBuilder(result.deleteRestartTVServerResp_)).MergeFrom(value)).BuildPartial();
            } else {
                result.deleteRestartTVServerResp_ = value;
            }
            result.hasDeleteRestartTVServerResp = true;
            return this;
        }
        /// <summary>
        /// Lowers the flag and nulls the slot for the delete-restart-TV-server response only.
        /// </summary>
        public IPTVBaseResponseAPI.Builder ClearDeleteRestartTVServerResp() {
            PrepareBuilder();
            result.hasDeleteRestartTVServerResp = false;
            result.deleteRestartTVServerResp_ = null;
            return this;
        }
        /// <summary>
        /// Presence flag for the get-all-restart-TV-server-subnets response, read from result with
        /// no side effects.
        /// </summary>
        public bool HasGetAllRestartTVServerSubnetsResp {
            get {
                return result.hasGetAllRestartTVServerSubnetsResp;
            }
        }
        /// <summary>
        /// Reading goes through result's GetAllRestartTVServerSubnetsResp property. Assigning calls
        /// SetGetAllRestartTVServerSubnetsResp, so the property takes part in that method's null
        /// check and flag update.
        /// </summary>
        public GetAllRestartTVServerSubnetsResponse GetAllRestartTVServerSubnetsResp {
            get {
                return result.GetAllRestartTVServerSubnetsResp;
            }
            set {
                SetGetAllRestartTVServerSubnetsResp(value);
            }
        }
    }
}
