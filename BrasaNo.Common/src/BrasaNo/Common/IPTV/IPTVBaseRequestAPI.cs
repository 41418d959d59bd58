/*
 * Builder for the IPTVBaseRequestAPI protobuf-style request envelope. Each optional sub-request is
 * stored on the builder's result object as a message field plus a has-flag. Each sub-request gets
 * a property, two Set overloads (one takes a finished message, one takes a nested builder that is
 * built on the spot), a Merge that folds a new message into any non-default existing one, and, for
 * most, a Clear. Mutators reject null arguments, call PrepareBuilder, update the flag and field on
 * result, and return the builder so calls can be chained. Every mutator touches only its own flag
 * and field, so one builder can carry several sub-requests at once.
 */
using pb = global::IS.Protobuf;

    public sealed partial class IPTVBaseRequestAPI : pb::GeneratedMessage<IPTVBaseRequestAPI, IPTVBaseRequestAPI.Builder> {
        public sealed partial class Builder : pb::GeneratedBuilder<IPTVBaseRequestAPI, Builder> {

      /// <summary>
      /// The setter goes through SetDeleteRestartTVServerSubnetReq, so assigning null throws just
      /// as a direct Set call does. The getter reads through result's property rather than the raw
      /// field.
      /// </summary>
      public DeleteRestartTVServerSubnet DeleteRestartTVServerSubnetReq {
        get { return result.DeleteRestartTVServerSubnetReq; }
        set { SetDeleteRestartTVServerSubnetReq(value); }
      }
      public IPTVBaseRequestAPI.Builder SetDeleteRestartTVServerSubnetReq(DeleteRestartTVServerSubnet value) {
        // The null check runs before PrepareBuilder and before any write, so a rejected call
        // leaves the builder exactly as it was.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        // Every mutator in this builder calls PrepareBuilder before writing to result. A new
        // mutator should keep that order so the preparation always happens before any write.
        PrepareBuilder();
        // The flag and the field are always written together. The Has properties read only the
        // flag, so setting one without the other would make them disagree.
        result.hasDeleteRestartTVServerSubnetReq = true;
        result.deleteRestartTVServerSubnetReq_ = value;
        return this;
      }
      public IPTVBaseRequestAPI.Builder SetDeleteRestartTVServerSubnetReq(DeleteRestartTVServerSubnet.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeleteRestartTVServerSubnetReq = true;
        // The nested builder is built at the moment of this call, and the value stored is whatever
        // Build returns then. The Merge path below uses BuildPartial instead.
        result.deleteRestartTVServerSubnetReq_ = builderForValue.Build();
        return this;
      }
      public IPTVBaseRequestAPI.Builder MergeDeleteRestartTVServerSubnetReq(DeleteRestartTVServerSubnet value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Example: after SetDeleteRestartTVServerSubnetReq(a), a Merge with b finds the flag set
        // and a not the default. It stores a builder seeded with a, merged with b, then partially
        // built. If the field is unset or holds DefaultInstance, b is stored as is and no builder
        // is created.
        if (result.hasDeleteRestartTVServerSubnetReq &&
            result.deleteRestartTVServerSubnetReq_ != global::DeleteRestartTVServerSubnet.DefaultInstance) {
          result.deleteRestartTVServerSubnetReq_ =
            global::DeleteRestartTVServerSubnet.CreateBuilder(result.deleteRestartTVServerSubnetReq_).MergeFrom(value).BuildPartial();
        } else {
          result.deleteRestartTVServerSubnetReq_ = value;
        }
        // The flag is set only after the branch has read it. Clear leaves the field null, and
        // setting the flag first would send that null into CreateBuilder.
        result.hasDeleteRestartTVServerSubnetReq = true;
        return this;
      }
      public IPTVBaseRequestAPI.Builder ClearDeleteRestartTVServerSubnetReq() {
        PrepareBuilder();
        result.hasDeleteRestartTVServerSubnetReq = false;
        // After this call the flag is false and the raw field is null. What the getter then
        // returns depends on result's property.
        result.deleteRestartTVServerSubnetReq_ = null;
        return this;
      }

      /// <summary>
      /// Reports only the flag. It is true after any Set or Merge and false after Clear, whatever
      /// the field holds.
      /// </summary>
      public bool HasGetAllIPTVSettingsReq {
        get { return result.hasGetAllIPTVSettingsReq; }
      }
      /// <summary>
      /// Same routing as above: assignment calls the message overload of SetGetAllIPTVSettingsReq,
      /// so null is rejected.
      /// </summary>
      public GetAllIPTVSettings GetAllIPTVSettingsReq {
        get { return result.GetAllIPTVSettingsReq; }
        set { SetGetAllIPTVSettingsReq(value); }
      }
      /// <summary>
      /// Replaces any message already stored, with no merging. Call Merge instead to combine with
      /// an existing value.
      /// </summary>
      public IPTVBaseRequestAPI.Builder SetGetAllIPTVSettingsReq(GetAllIPTVSettings value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetAllIPTVSettingsReq = true;
        result.getAllIPTVSettingsReq_ = value;
        return this;
      }
      /// <summary>
      /// A null builder is rejected before Build is called, so no partial state is written.
      /// </summary>
      public IPTVBaseRequestAPI.Builder SetGetAllIPTVSettingsReq(GetAllIPTVSettings.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetAllIPTVSettingsReq = true;
        result.getAllIPTVSettingsReq_ = builderForValue.Build();
        return this;
      }
      public IPTVBaseRequestAPI.Builder MergeGetAllIPTVSettingsReq(GetAllIPTVSettings value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // On a field that has never been set, this Merge behaves exactly like
        // SetGetAllIPTVSettingsReq(value).
        if (result.hasGetAllIPTVSettingsReq &&
            result.getAllIPTVSettingsReq_ != global::GetAllIPTVSettings.DefaultInstance) {
          result.getAllIPTVSettingsReq_ =
            global::GetAllIPTVSettings.CreateBuilder(result.getAllIPTVSettingsReq_).MergeFrom(value).BuildPartial();
        } else {
          result.getAllIPTVSettingsReq_ = value;
        }
        result.hasGetAllIPTVSettingsReq = true;
        return this;
      }
      /// <summary>
      /// Takes no argument, so there is no null check, but PrepareBuilder still runs before the
      /// writes.
      /// </summary>
      public IPTVBaseRequestAPI.Builder ClearGetAllIPTVSettingsReq() {
        PrepareBuilder();
        result.hasGetAllIPTVSettingsReq = false;
        result.getAllIPTVSettingsReq_ = null;
        return this;
      }

      /// <summary>
      /// True once SetSetIPTVSettingReq or MergeSetIPTVSettingReq has run, until
      /// ClearSetIPTVSettingReq.
      /// </summary>
      public bool HasSetIPTVSettingReq {
        get { return result.hasSetIPTVSettingReq; }
      }
      public SetIPTVSetting SetIPTVSettingReq {
        get { return result.SetIPTVSettingReq; }
        set { SetSetIPTVSettingReq(value); }
      }
      /// <summary>
      /// Stores the given instance in result. Calling this twice keeps only the second message.
      /// </summary>
      public IPTVBaseRequestAPI.Builder SetSetIPTVSettingReq(SetIPTVSetting value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSetIPTVSettingReq = true;
        result.setIPTVSettingReq_ = value;
        return this;
      }
      /// <summary>
      /// Builds the nested builder immediately. Later use of that builder is not tied to this call.
      /// </summary>
      public IPTVBaseRequestAPI.Builder SetSetIPTVSettingReq(SetIPTVSetting.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSetIPTVSettingReq = true;
        result.setIPTVSettingReq_ = builderForValue.Build();
        return this;
      }
      public IPTVBaseRequestAPI.Builder MergeSetIPTVSettingReq(SetIPTVSetting value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // There are two conditions: the flag must be set, and the stored message must differ from
        // DefaultInstance. Only when both hold is a builder seeded with the old message.
        if (result.hasSetIPTVSettingReq &&
            result.setIPTVSettingReq_ != global::SetIPTVSetting.DefaultInstance) {
          result.setIPTVSettingReq_ =
            global::SetIPTVSetting.CreateBuilder(result.setIPTVSettingReq_).MergeFrom(value).BuildPartial();
        } else {
          result.setIPTVSettingReq_ = value;
        }
        // Both branches end with the flag true, so Has is true after any successful Merge.
        result.hasSetIPTVSettingReq = true;
        return this;
      }
      /// <summary>
      /// Returning this lets a clear be chained with later Set calls in one expression.
      /// </summary>
      public IPTVBaseRequestAPI.Builder ClearSetIPTVSettingReq() {
        PrepareBuilder();
        result.hasSetIPTVSettingReq = false;
        result.setIPTVSettingReq_ = null;
        return this;
      }

      /// <summary>
      /// Independent of the other Has properties. Setting DeleteIPTVSettingReq leaves
      /// SetIPTVSettingReq and the others as they were.
      /// </summary>
      public bool HasDeleteIPTVSettingReq {
        get { return result.hasDeleteIPTVSettingReq; }
      }
      public DeleteIPTVSetting DeleteIPTVSettingReq {
        get { return result.DeleteIPTVSettingReq; }
        set { SetDeleteIPTVSettingReq(value); }
      }
      /// <summary>
      /// A null argument fails in ThrowIfNull with the parameter name "value", before any change.
      /// </summary>
      public IPTVBaseRequestAPI.Builder SetDeleteIPTVSettingReq(DeleteIPTVSetting value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeleteIPTVSettingReq = true;
        result.deleteIPTVSettingReq_ = value;
        return this;
      }
      public IPTVBaseRequestAPI.Builder SetDeleteIPTVSettingReq(DeleteIPTVSetting.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeleteIPTVSettingReq = true;
        // The flag is raised before Build runs, so if Build throws, the flag has already been
        // changed.
        result.deleteIPTVSettingReq_ = builderForValue.Build();
        return this;
      }
      public IPTVBaseRequestAPI.Builder MergeDeleteIPTVSettingReq(DeleteIPTVSetting value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Example: Merge(b) after Clear takes the else branch, because the flag is false, and
        // stores b itself.
        if (result.hasDeleteIPTVSettingReq &&
            result.deleteIPTVSettingReq_ != global::DeleteIPTVSetting.DefaultInstance) {
          result.deleteIPTVSettingReq_ =
            global::DeleteIPTVSetting.CreateBuilder(result.deleteIPTVSettingReq_).MergeFrom(value).BuildPartial();
        } else {
          result.deleteIPTVSettingReq_ = value;
        }
        result.hasDeleteIPTVSettingReq = true;
        return this;
      }
      /// <summary>
      /// Leaves the other sub-request flags untouched.
      /// </summary>
      public IPTVBaseRequestAPI.Builder ClearDeleteIPTVSettingReq() {
        PrepareBuilder();
        result.hasDeleteIPTVSettingReq = false;
        result.deleteIPTVSettingReq_ = null;
        return this;
      }

      /// <summary>
      /// Reads result's flag directly. No field value is inspected.
      /// </summary>
      public bool HasGetAllCustomWiringTypesReq {
        get { return result.hasGetAllCustomWiringTypesReq; }
      }
      public GetAllCustomWiringTypes GetAllCustomWiringTypesReq {
        get { return result.GetAllCustomWiringTypesReq; }
        set { SetGetAllCustomWiringTypesReq(value); }
      }
      /// <summary>
      /// Same contract as the other Set overloads: the argument must not be null, and any previous
      /// message is overwritten.
      /// </summary>
      public IPTVBaseRequestAPI.Builder SetGetAllCustomWiringTypesReq(GetAllCustomWiringTypes value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetAllCustomWiringTypesReq = true;
        result.getAllCustomWiringTypesReq_ = value;
        return this;
      }
      /// <summary>
      /// The builder overload uses the same flag-and-field pair as the message overload, so the two
      /// can be mixed freely.
      /// </summary>
      public IPTVBaseRequestAPI.Builder SetGetAllCustomWiringTypesReq(GetAllCustomWiringTypes.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetAllCustomWiringTypesReq = true;
        result.getAllCustomWiringTypesReq_ = builderForValue.Build();
        return this;
      }
      public IPTVBaseRequestAPI.Builder MergeGetAllCustomWiringTypesReq(GetAllCustomWiringTypes value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The check against DefaultInstance means a field that holds the default instance is
        // replaced outright instead of being merged.
        if (result.hasGetAllCustomWiringTypesReq &&
            result.getAllCustomWiringTypesReq_ != global::GetAllCustomWiringTypes.DefaultInstance) {
          result.getAllCustomWiringTypesReq_ =
            global::GetAllCustomWiringTypes.CreateBuilder(result.getAllCustomWiringTypesReq_).MergeFrom(value).BuildPartial();
        } else {
          result.getAllCustomWiringTypesReq_ = value;
        }
        result.hasGetAllCustomWiringTypesReq = true;
        return this;
      }
      /// <summary>
      /// After this call Merge treats the field as unset and stores its argument unchanged.
      /// </summary>
      public IPTVBaseRequestAPI.Builder ClearGetAllCustomWiringTypesReq() {
        PrepareBuilder();
        result.hasGetAllCustomWiringTypesReq = false;
        result.getAllCustomWiringTypesReq_ = null;
        return this;
      }

      /// <summary>
      /// Set and Merge raise this flag, and Clear lowers it.
      /// </summary>
      public bool HasSetCustomWiringTypeReq {
        get { return result.hasSetCustomWiringTypeReq; }
      }
      public SetCustomWiringType SetCustomWiringTypeReq {
        get { return result.SetCustomWiringTypeReq; }
        set { SetSetCustomWiringTypeReq(value); }
      }
      /// <summary>
      /// Overwrites with no reference to the stored value. Merge is the only path that combines old
      /// and new.
      /// </summary>
      public IPTVBaseRequestAPI.Builder SetSetCustomWiringTypeReq(SetCustomWiringType value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSetCustomWiringTypeReq = true;
        result.setCustomWiringTypeReq_ = value;
        return this;
      }
      public IPTVBaseRequestAPI.Builder SetSetCustomWiringTypeReq(SetCustomWiringType.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSetCustomWiringTypeReq = true;
        // The message stored is the result of Build at this call.
        result.setCustomWiringTypeReq_ = builderForValue.Build();
        return this;
      }
      public IPTVBaseRequestAPI.Builder MergeSetCustomWiringTypeReq(SetCustomWiringType value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The flag is tested first, so a cleared field with a null value never reaches
        // CreateBuilder.
        if (result.hasSetCustomWiringTypeReq &&
            result.setCustomWiringTypeReq_ != global::SetCustomWiringType.DefaultInstance) {
          result.setCustomWiringTypeReq_ =
            global::SetCustomWiringType.CreateBuilder(result.setCustomWiringTypeReq_).MergeFrom(value).BuildPartial();
        } else {
          result.setCustomWiringTypeReq_ = value;
        }
        result.hasSetCustomWiringTypeReq = true;
        return this;
      }
      /// <summary>
      /// The builder remains usable after clearing. A later Set or Merge raises the flag again.
      /// </summary>
      public IPTVBaseRequestAPI.Builder ClearSetCustomWiringTypeReq() {
        PrepareBuilder();
        result.hasSetCustomWiringTypeReq = false;
        result.setCustomWiringTypeReq_ = null;
        return this;
      }

      /// <summary>
      /// Tracks only DeleteCustomWiringTypeReq. Other requests on the same builder keep their own
      /// flags.
      /// </summary>
      public bool HasDeleteCustomWiringTypeReq {
        get { return result.hasDeleteCustomWiringTypeReq; }
      }
      public DeleteCustomWiringType DeleteCustomWiringTypeReq {
        get { return result.DeleteCustomWiringTypeReq; }
        set { SetDeleteCustomWiringTypeReq(value); }
      }
      /// <summary>
      /// Null is rejected by ThrowIfNull before PrepareBuilder, matching every other mutator here.
      /// </summary>
      public IPTVBaseRequestAPI.Builder SetDeleteCustomWiringTypeReq(DeleteCustomWiringType value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeleteCustomWiringTypeReq = true;
        result.deleteCustomWiringTypeReq_ = value;
        return this;
      }
      public IPTVBaseRequestAPI.Builder SetDeleteCustomWiringTypeReq(DeleteCustomWiringType.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeleteCustomWiringTypeReq = true;
        // Unlike the Merge path, this relies on Build rather than BuildPartial.
        result.deleteCustomWiringTypeReq_ = builderForValue.Build();
        return this;
      }
      public IPTVBaseRequestAPI.Builder MergeDeleteCustomWiringTypeReq(DeleteCustomWiringType value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The same two-part test as the other Merge methods picks between merging into the stored
        // message and replacing it.
        if (result.hasDeleteCustomWiringTypeReq &&
            result.deleteCustomWiringTypeReq_ != global::DeleteCustomWiringType.DefaultInstance) {
          result.deleteCustomWiringTypeReq_ =
            global::DeleteCustomWiringType.CreateBuilder(result.deleteCustomWiringTypeReq_).MergeFrom(value).BuildPartial();
        } else {
          result.deleteCustomWiringTypeReq_ = value;
        }
        result.hasDeleteCustomWiringTypeReq = true;
        return this;
      }
      /// <summary>
      /// Sets the flag false and nulls the field in that order; nothing else on result changes.
      /// </summary>
      public IPTVBaseRequestAPI.Builder ClearDeleteCustomWiringTypeReq() {
        PrepareBuilder();
        result.hasDeleteCustomWiringTypeReq = false;
        result.deleteCustomWiringTypeReq_ = null;
        return this;
      }

      /// <summary>
      /// False until one of the GetAllAudioDescriptorsReq mutators runs.
      /// </summary>
      public bool HasGetAllAudioDescriptorsReq {
        get { return result.hasGetAllAudioDescriptorsReq; }
      }
      public GetAllAudioDescriptors GetAllAudioDescriptorsReq {
        get { return result.GetAllAudioDescriptorsReq; }
        set { SetGetAllAudioDescriptorsReq(value); }
      }
      /// <summary>
      /// Repeated calls replace the value, and the flag simply stays true.
      /// </summary>
      public IPTVBaseRequestAPI.Builder SetGetAllAudioDescriptorsReq(GetAllAudioDescriptors value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetAllAudioDescriptorsReq = true;
        result.getAllAudioDescriptorsReq_ = value;
        return this;
      }
      /// <summary>
      /// A null builder fails with the parameter name "builderForValue".
      /// </summary>
      public IPTVBaseRequestAPI.Builder SetGetAllAudioDescriptorsReq(GetAllAudioDescriptors.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetAllAudioDescriptorsReq = true;
        result.getAllAudioDescriptorsReq_ = builderForValue.Build();
        return this;
      }
      public IPTVBaseRequestAPI.Builder MergeGetAllAudioDescriptorsReq(GetAllAudioDescriptors value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Example: Set(a), then Merge(b), then Merge(c) gives a merged with b, and that result
        // merged with c. Each step is seeded from the previous stored message.
        if (result.hasGetAllAudioDescriptorsReq &&
            result.getAllAudioDescriptorsReq_ != global::GetAllAudioDescriptors.DefaultInstance) {
          result.getAllAudioDescriptorsReq_ =
            global::GetAllAudioDescriptors.CreateBuilder(result.getAllAudioDescriptorsReq_).MergeFrom(value).BuildPartial();
        } else {
          result.getAllAudioDescriptorsReq_ = value;
        }
        result.hasGetAllAudioDescriptorsReq = true;
        return this;
      }
      /// <summary>
      /// Clearing a field that is already clear leaves it clear and still returns the builder.
      /// </summary>
      public IPTVBaseRequestAPI.Builder ClearGetAllAudioDescriptorsReq() {
        PrepareBuilder();
        result.hasGetAllAudioDescriptorsReq = false;
        result.getAllAudioDescriptorsReq_ = null;
        return this;
      }

      /// <summary>
      /// Reads the flag kept on result for SetAudioDescriptorReq.
      /// </summary>
      public bool HasSetAudioDescriptorReq {
        get { return result.hasSetAudioDescriptorReq; }
      }
      public SetAudioDescriptor SetAudioDescriptorReq {
        get { return result.SetAudioDescriptorReq; }
        set { SetSetAudioDescriptorReq(value); }
      }
      /// <summary>
      /// Stores the argument directly in result's field.
      /// </summary>
      public IPTVBaseRequestAPI.Builder SetSetAudioDescriptorReq(SetAudioDescriptor value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSetAudioDescriptorReq = true;
        result.setAudioDescriptorReq_ = value;
        return this;
      }
      /// <summary>
      /// The nested builder is consumed through Build at call time.
      /// </summary>
      public IPTVBaseRequestAPI.Builder SetSetAudioDescriptorReq(SetAudioDescriptor.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSetAudioDescriptorReq = true;
        result.setAudioDescriptorReq_ = builderForValue.Build();
        return this;
      }
      public IPTVBaseRequestAPI.Builder MergeSetAudioDescriptorReq(SetAudioDescriptor value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // When this is false, either because the flag is unset or the field holds DefaultInstance,
        // the incoming value is stored without a builder.
        if (result.hasSetAudioDescriptorReq &&
            result.setAudioDescriptorReq_ != global::SetAudioDescriptor.DefaultInstance) {
          result.setAudioDescriptorReq_ =
            global::SetAudioDescriptor.CreateBuilder(result.setAudioDescriptorReq_).MergeFrom(value).BuildPartial();
        } else {
          result.setAudioDescriptorReq_ = value;
        }
        result.hasSetAudioDescriptorReq = true;
        return this;
      }
      /// <summary>
      /// Removes only this sub-request from the envelope being built.
      /// </summary>
      public IPTVBaseRequestAPI.Builder ClearSetAudioDescriptorReq() {
        PrepareBuilder();
        result.hasSetAudioDescriptorReq = false;
        result.setAudioDescriptorReq_ = null;
        return this;
      }

      /// <summary>
      /// Independent flag. Raising it does not lower any other sub-request's flag.
      /// </summary>
      public bool HasDeleteAudioDescriptorReq {
        get { return result.hasDeleteAudioDescriptorReq; }
      }
      public DeleteAudioDescriptor DeleteAudioDescriptorReq {
        get { return result.DeleteAudioDescriptorReq; }
        set { SetDeleteAudioDescriptorReq(value); }
      }
      /// <summary>
      /// Same null-first, PrepareBuilder-second order as the other setters.
      /// </summary>
      public IPTVBaseRequestAPI.Builder SetDeleteAudioDescriptorReq(DeleteAudioDescriptor value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeleteAudioDescriptorReq = true;
        result.deleteAudioDescriptorReq_ = value;
        return this;
      }
      public IPTVBaseRequestAPI.Builder SetDeleteAudioDescriptorReq(DeleteAudioDescriptor.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeleteAudioDescriptorReq = true;
        // The result of Build is stored. Build runs after the flag is raised.
        result.deleteAudioDescriptorReq_ = builderForValue.Build();
        return this;
      }
      public IPTVBaseRequestAPI.Builder MergeDeleteAudioDescriptorReq(DeleteAudioDescriptor value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merging here never discards the previously stored message unless it is the default
        // instance.
        if (result.hasDeleteAudioDescriptorReq &&
            result.deleteAudioDescriptorReq_ != global::DeleteAudioDescriptor.DefaultInstance) {
          result.deleteAudioDescriptorReq_ =
            global::DeleteAudioDescriptor.CreateBuilder(result.deleteAudioDescriptorReq_).MergeFrom(value).BuildPartial();
        } else {
          result.deleteAudioDescriptorReq_ = value;
        }
        result.hasDeleteAudioDescriptorReq = true;
        return this;
      }
      /// <summary>
      /// After this call HasDeleteAudioDescriptorReq reports false.
      /// </summary>
      public IPTVBaseRequestAPI.Builder ClearDeleteAudioDescriptorReq() {
        PrepareBuilder();
        result.hasDeleteAudioDescriptorReq = false;
        result.deleteAudioDescriptorReq_ = null;
        return this;
      }

      /// <summary>
      /// Reflects the flag only.
      /// </summary>
      public bool HasGetAllStbAuditConfigsReq {
        get { return result.hasGetAllStbAuditConfigsReq; }
      }
      public GetAllStbAuditConfigs GetAllStbAuditConfigsReq {
        get { return result.GetAllStbAuditConfigsReq; }
        set { SetGetAllStbAuditConfigsReq(value); }
      }
      /// <summary>
      /// Overwrite semantics: any earlier GetAllStbAuditConfigsReq is dropped.
      /// </summary>
      public IPTVBaseRequestAPI.Builder SetGetAllStbAuditConfigsReq(GetAllStbAuditConfigs value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetAllStbAuditConfigsReq = true;
        result.getAllStbAuditConfigsReq_ = value;
        return this;
      }
      /// <summary>
      /// Builder overload. Null is checked before Build.
      /// </summary>
      public IPTVBaseRequestAPI.Builder SetGetAllStbAuditConfigsReq(GetAllStbAuditConfigs.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetAllStbAuditConfigsReq = true;
        result.getAllStbAuditConfigsReq_ = builderForValue.Build();
        return this;
      }
      public IPTVBaseRequestAPI.Builder MergeGetAllStbAuditConfigsReq(GetAllStbAuditConfigs value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // When the field is unset, Merge is equivalent to Set. Otherwise it combines with the
        // stored non-default message.
        if (result.hasGetAllStbAuditConfigsReq &&
            result.getAllStbAuditConfigsReq_ != global::GetAllStbAuditConfigs.DefaultInstance) {
          result.getAllStbAuditConfigsReq_ =
            global::GetAllStbAuditConfigs.CreateBuilder(result.getAllStbAuditConfigsReq_).MergeFrom(value).BuildPartial();
        } else {
          result.getAllStbAuditConfigsReq_ = value;
        }
        result.hasGetAllStbAuditConfigsReq = true;
        return this;
      }
      /// <summary>
      /// Clears the flag and field together so Has and the stored value stay consistent.
      /// </summary>
      public IPTVBaseRequestAPI.Builder ClearGetAllStbAuditConfigsReq() {
        PrepareBuilder();
        result.hasGetAllStbAuditConfigsReq = false;
        result.getAllStbAuditConfigsReq_ = null;
        return this;
      }

      /// <summary>
      /// True after Set or Merge of SetStbAuditConfigReq.
      /// </summary>
      public bool HasSetStbAuditConfigReq {
        get { return result.hasSetStbAuditConfigReq; }
      }
      public SetStbAuditConfig SetStbAuditConfigReq {
        get { return result.SetStbAuditConfigReq; }
        set { SetSetStbAuditConfigReq(value); }
      }
      /// <summary>
      /// The argument is stored directly.
      /// </summary>
      public IPTVBaseRequestAPI.Builder SetSetStbAuditConfigReq(SetStbAuditConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSetStbAuditConfigReq = true;
        result.setStbAuditConfigReq_ = value;
        return this;
      }
      /// <summary>
      /// Built at call time through Build.
      /// </summary>
      public IPTVBaseRequestAPI.Builder SetSetStbAuditConfigReq(SetStbAuditConfig.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSetStbAuditConfigReq = true;
        result.setStbAuditConfigReq_ = builderForValue.Build();
        return this;
      }
      public IPTVBaseRequestAPI.Builder MergeSetStbAuditConfigReq(SetStbAuditConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Seeds a builder from the stored message only when it is present and not DefaultInstance.
        if (result.hasSetStbAuditConfigReq &&
            result.setStbAuditConfigReq_ != global::SetStbAuditConfig.DefaultInstance) {
          result.setStbAuditConfigReq_ =
            global::SetStbAuditConfig.CreateBuilder(result.setStbAuditConfigReq_).MergeFrom(value).BuildPartial();
        } else {
          result.setStbAuditConfigReq_ = value;
        }
        result.hasSetStbAuditConfigReq = true;
        return this;
      }
      /// <summary>
      /// Leaves other sub-requests unchanged.
      /// </summary>
      public IPTVBaseRequestAPI.Builder ClearSetStbAuditConfigReq() {
        PrepareBuilder();
        result.hasSetStbAuditConfigReq = false;
        result.setStbAuditConfigReq_ = null;
        return this;
      }

      /// <summary>
      /// Tracks DeleteStbAuditConfigReq separately from every other sub-request.
      /// </summary>
      public bool HasDeleteStbAuditConfigReq {
        get { return result.hasDeleteStbAuditConfigReq; }
      }
      public DeleteStbAuditConfig DeleteStbAuditConfigReq {
        get { return result.DeleteStbAuditConfigReq; }
        set { SetDeleteStbAuditConfigReq(value); }
      }
      /// <summary>
      /// Null is rejected before any state change.
      /// </summary>
      public IPTVBaseRequestAPI.Builder SetDeleteStbAuditConfigReq(DeleteStbAuditConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeleteStbAuditConfigReq = true;
        result.deleteStbAuditConfigReq_ = value;
        return this;
      }
      public IPTVBaseRequestAPI.Builder SetDeleteStbAuditConfigReq(DeleteStbAuditConfig.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeleteStbAuditConfigReq = true;
        // The stored value is the output of Build.
        result.deleteStbAuditConfigReq_ = builderForValue.Build();
        return this;
      }
      public IPTVBaseRequestAPI.Builder MergeDeleteStbAuditConfigReq(DeleteStbAuditConfig value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Example: with the flag false, Merge(b) stores b and raises the flag. With b already
        // stored, Merge(c) stores b merged with c.
        if (result.hasDeleteStbAuditConfigReq &&
            result.deleteStbAuditConfigReq_ != global::DeleteStbAuditConfig.DefaultInstance) {
          result.deleteStbAuditConfigReq_ =
            global::DeleteStbAuditConfig.CreateBuilder(result.deleteStbAuditConfigReq_).MergeFrom(value).BuildPartial();
        } else {
          result.deleteStbAuditConfigReq_ = value;
        }
        result.hasDeleteStbAuditConfigReq = true;
        return this;
      }
    }
  }

