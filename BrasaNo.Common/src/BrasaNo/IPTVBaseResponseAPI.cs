/*
 * Builder methods that fill the optional sub-message slots of an IPTVBaseResponseAPI result, with
 * one slot per response kind for channel lineups, channels, channel packages, package channels and
 * package features. Each slot is a pair of fields on the shared `result` object: a has-flag and a
 * value reference, and every Set, Merge and Clear writes both of them. Every mutator calls
 * PrepareBuilder before touching `result` and returns the builder, so calls can be chained. Set
 * replaces a slot, Merge folds a new message into an existing non-default one, and Clear returns
 * the slot to unset with a null value. Nothing here resets the other slots, so several response
 * kinds can be set on one builder at once.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::IS.Protobuf;
using scg = global::System.Collections.Generic;
  #region Messages
  public sealed partial class IPTVBaseResponseAPI : pb::GeneratedMessage<IPTVBaseResponseAPI, IPTVBaseResponseAPI.Builder> {
    public sealed partial class Builder : pb::GeneratedBuilder<IPTVBaseResponseAPI, Builder> {
      /// <summary>
      /// Builder overload: the slot receives whatever builderForValue.Build() returns at the moment
      /// of the call. The builder object itself is not stored, so later edits to it only reach this
      /// slot if the method is called again.
      /// </summary>
      public Builder SetSetChannelLineupResp(SetChannelLineupResponse.Builder builderForValue) {
        // The argument check runs before PrepareBuilder and before any write, so a null builder
        // throws while leaving both the flag and the stored value as they were.
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        // PrepareBuilder is the common first step before every write to `result` in this class; a
        // new slot's mutators should call it in the same place.
        PrepareBuilder();
        // The flag is written before Build runs. If Build throws, the flag stays true while the
        // slot still holds its previous reference, which is null if the slot was never set or was
        // cleared.
        result.hasSetChannelLineupResp = true;
        result.setChannelLineupResp_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge combines rather than replaces. If the slot is unset, or holds DefaultInstance, the
      /// value is stored as given. Otherwise the existing message seeds a new builder, `value` is
      /// merged on top, and the partial build is stored. For example, unset then Merge(A) stores A
      /// itself, and a second Merge(B) stores the merge of A and B.
      /// </summary>
      public Builder MergeSetChannelLineupResp(SetChannelLineupResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Both parts must hold to take the combining path. The has-flag alone is not enough,
        // because a slot holding DefaultInstance is treated like an empty one and is simply
        // overwritten.
        if (result.hasSetChannelLineupResp &&
            result.setChannelLineupResp_ != global::SetChannelLineupResponse.DefaultInstance) {
          // The result comes from BuildPartial rather than the Build used by the builder overload
          // of Set, so the merged message is not passed through Build before it is stored.
          result.setChannelLineupResp_ = global::SetChannelLineupResponse.CreateBuilder(result.setChannelLineupResp_).MergeFrom(value).BuildPartial();
        } else {
          // The unset or default case stores the caller's reference directly, without copying it
          // through a builder.
          result.setChannelLineupResp_ = value;
        }
        // The flag is set after either branch, so a merge always leaves the slot marked present,
        // even when `value` is itself DefaultInstance.
        result.hasSetChannelLineupResp = true;
        return this;
      }
      /// <summary>
      /// Clear needs no argument check. It sets the flag to false and nulls the reference, so a
      /// following Merge takes the direct-store branch.
      /// </summary>
      public Builder ClearSetChannelLineupResp() {
        PrepareBuilder();
        result.hasSetChannelLineupResp = false;
        result.setChannelLineupResp_ = null;
        return this;
      }
      /// <summary>
      /// Reads the has-flag from `result` directly. After a Clear it reports false, even though the
      /// value getter below goes through result's own property.
      /// </summary>
      public bool HasDeleteChannelLineupResp {
       get { return result.hasDeleteChannelLineupResp; }
      }
      /// <summary>
      /// The getter forwards to result.DeleteChannelLineupResp. The setter routes through
      /// SetDeleteChannelLineupResp, so assigning null through the property throws just as the
      /// method does.
      /// </summary>
      public global::DeleteChannelLineupResponse DeleteChannelLineupResp {
        get { return result.DeleteChannelLineupResp; }
        set { SetDeleteChannelLineupResp(value); }
      }
      /// <summary>
      /// Message overload: stores the given reference as-is and marks the slot present, discarding
      /// any previous content without merging it.
      /// </summary>
      public Builder SetDeleteChannelLineupResp(global::DeleteChannelLineupResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeleteChannelLineupResp = true;
        result.deleteChannelLineupResp_ = value;
        return this;
      }
      /// <summary>
      /// Same as the message overload, except the stored value is produced by calling Build on the
      /// supplied builder at this point.
      /// </summary>
      public Builder SetDeleteChannelLineupResp(global::DeleteChannelLineupResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeleteChannelLineupResp = true;
        result.deleteChannelLineupResp_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// The same merge rule as the other slots: the existing content is combined with `value` only
      /// if the flag is set and the current message differs from
      /// DeleteChannelLineupResponse.DefaultInstance by the != operator.
      /// </summary>
      public Builder MergeDeleteChannelLineupResp(global::DeleteChannelLineupResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDeleteChannelLineupResp &&
            result.deleteChannelLineupResp_ != global::DeleteChannelLineupResponse.DefaultInstance) {
          // A fresh builder is created from the existing message, so the merge result is a newly
          // built message rather than an edit made in place through the old reference.
          result.deleteChannelLineupResp_ = global::DeleteChannelLineupResponse.CreateBuilder(result.deleteChannelLineupResp_).MergeFrom(value).BuildPartial();
        } else {
          result.deleteChannelLineupResp_ = value;
        }
        result.hasDeleteChannelLineupResp = true;
        return this;
      }
      /// <summary>
      /// After this call HasDeleteChannelLineupResp is false and the stored field is null. Setting
      /// or merging restores both.
      /// </summary>
      public Builder ClearDeleteChannelLineupResp() {
        PrepareBuilder();
        result.hasDeleteChannelLineupResp = false;
        result.deleteChannelLineupResp_ = null;
        return this;
      }
      /// <summary>
      /// True once any Set or Merge for this slot has run and no Clear has followed it.
      /// </summary>
      public bool HasGetAllChannelsResp {
       get { return result.hasGetAllChannelsResp; }
      }
      /// <summary>
      /// The property setter cannot clear the slot. Passing null throws inside
      /// SetGetAllChannelsResp, so ClearGetAllChannelsResp is the only way to unset it here.
      /// </summary>
      public global::GetAllChannelsResponse GetAllChannelsResp {
        get { return result.GetAllChannelsResp; }
        set { SetGetAllChannelsResp(value); }
      }
      /// <summary>
      /// Replaces the slot outright. A message stored earlier by Set or Merge is dropped, not
      /// combined.
      /// </summary>
      public Builder SetGetAllChannelsResp(global::GetAllChannelsResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetAllChannelsResp = true;
        result.getAllChannelsResp_ = value;
        return this;
      }
      /// <summary>
      /// builderForValue is checked first; only a non-null builder leads to PrepareBuilder and the
      /// call to Build.
      /// </summary>
      public Builder SetGetAllChannelsResp(global::GetAllChannelsResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetAllChannelsResp = true;
        result.getAllChannelsResp_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Worked case: after SetGetAllChannelsResp(X), calling MergeGetAllChannelsResp(Y) stores the
      /// merge of Y into a copy seeded from X. After ClearGetAllChannelsResp, the same merge stores
      /// Y itself.
      /// </summary>
      public Builder MergeGetAllChannelsResp(global::GetAllChannelsResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetAllChannelsResp &&
            result.getAllChannelsResp_ != global::GetAllChannelsResponse.DefaultInstance) {
          result.getAllChannelsResp_ = global::GetAllChannelsResponse.CreateBuilder(result.getAllChannelsResp_).MergeFrom(value).BuildPartial();
        } else {
          result.getAllChannelsResp_ = value;
        }
        result.hasGetAllChannelsResp = true;
        return this;
      }
      /// <summary>
      /// Returns this like the other mutators, so a clear can sit inside a chain of Set calls on
      /// other slots.
      /// </summary>
      public Builder ClearGetAllChannelsResp() {
        PrepareBuilder();
        result.hasGetAllChannelsResp = false;
        result.getAllChannelsResp_ = null;
        return this;
      }
      /// <summary>
      /// Flag-only check. It does not look at whether the stored message has any content of its
      /// own.
      /// </summary>
      public bool HasSetChannelResp {
       get { return result.hasSetChannelResp; }
      }
      /// <summary>
      /// Reads through result.SetChannelResp. Writes go through SetSetChannelResp and carry its
      /// null check and flag update.
      /// </summary>
      public global::SetChannelResponse SetChannelResp {
        get { return result.SetChannelResp; }
        set { SetSetChannelResp(value); }
      }
      /// <summary>
      /// The double "Set" in the name is the mutator prefix followed by the field name
      /// SetChannelResp. The method marks the slot present and stores the reference.
      /// </summary>
      public Builder SetSetChannelResp(global::SetChannelResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSetChannelResp = true;
        result.setChannelResp_ = value;
        return this;
      }
      /// <summary>
      /// The built message is stored as soon as Build returns. There is no check here that the
      /// built value is non-null.
      /// </summary>
      public Builder SetSetChannelResp(global::SetChannelResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSetChannelResp = true;
        result.setChannelResp_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If the current message compares equal to SetChannelResponse.DefaultInstance, `value`
      /// replaces it instead of being merged into it.
      /// </summary>
      public Builder MergeSetChannelResp(global::SetChannelResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSetChannelResp &&
            result.setChannelResp_ != global::SetChannelResponse.DefaultInstance) {
          result.setChannelResp_ = global::SetChannelResponse.CreateBuilder(result.setChannelResp_).MergeFrom(value).BuildPartial();
        } else {
          result.setChannelResp_ = value;
        }
        result.hasSetChannelResp = true;
        return this;
      }
      /// <summary>
      /// Clearing an already-unset slot still calls PrepareBuilder and leaves the flag false and
      /// the field null.
      /// </summary>
      public Builder ClearSetChannelResp() {
        PrepareBuilder();
        result.hasSetChannelResp = false;
        result.setChannelResp_ = null;
        return this;
      }
      /// <summary>
      /// Reflects only this slot. The other response slots keep their own independent flags.
      /// </summary>
      public bool HasDeleteChannelResp {
       get { return result.hasDeleteChannelResp; }
      }
      /// <summary>
      /// The setter property is a shorthand for SetDeleteChannelResp with the message overload;
      /// there is no property form of the builder overload.
      /// </summary>
      public global::DeleteChannelResponse DeleteChannelResp {
        get { return result.DeleteChannelResp; }
        set { SetDeleteChannelResp(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder, so a failed call makes no change to `result`.
      /// </summary>
      public Builder SetDeleteChannelResp(global::DeleteChannelResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeleteChannelResp = true;
        result.deleteChannelResp_ = value;
        return this;
      }
      /// <summary>
      /// Takes a DeleteChannelResponse.Builder and keeps only what its Build call returns.
      /// </summary>
      public Builder SetDeleteChannelResp(global::DeleteChannelResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeleteChannelResp = true;
        result.deleteChannelResp_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merging into an unset slot behaves like Set with the message overload, apart from the
      /// DefaultInstance comparison being skipped once the flag check fails.
      /// </summary>
      public Builder MergeDeleteChannelResp(global::DeleteChannelResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDeleteChannelResp &&
            result.deleteChannelResp_ != global::DeleteChannelResponse.DefaultInstance) {
          // The existing message is the merge base and `value` is merged on top of it, so the
          // order is existing first and then incoming.
          result.deleteChannelResp_ = global::DeleteChannelResponse.CreateBuilder(result.deleteChannelResp_).MergeFrom(value).BuildPartial();
        } else {
          result.deleteChannelResp_ = value;
        }
        result.hasDeleteChannelResp = true;
        return this;
      }
      /// <summary>
      /// Sets the pair back to its unset form: flag false and reference null.
      /// </summary>
      public Builder ClearDeleteChannelResp() {
        PrepareBuilder();
        result.hasDeleteChannelResp = false;
        result.deleteChannelResp_ = null;
        return this;
      }
      /// <summary>
      /// Set by SetGetAllChannelPackagesResp, either overload, or by
      /// MergeGetAllChannelPackagesResp, and reset only by ClearGetAllChannelPackagesResp.
      /// </summary>
      public bool HasGetAllChannelPackagesResp {
       get { return result.hasGetAllChannelPackagesResp; }
      }
      /// <summary>
      /// Getting the value forwards to result.GetAllChannelPackagesResp. Assigning it calls the
      /// message overload of the setter.
      /// </summary>
      public global::GetAllChannelPackagesResponse GetAllChannelPackagesResp {
        get { return result.GetAllChannelPackagesResp; }
        set { SetGetAllChannelPackagesResp(value); }
      }
      /// <summary>
      /// Stores the caller's instance directly. Later merges into this slot build new messages, so
      /// they replace the stored reference rather than change it in place.
      /// </summary>
      public Builder SetGetAllChannelPackagesResp(global::GetAllChannelPackagesResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetAllChannelPackagesResp = true;
        result.getAllChannelPackagesResp_ = value;
        return this;
      }
      /// <summary>
      /// The builder overload follows the same order as the others: null check, then
      /// PrepareBuilder, then the flag, then Build.
      /// </summary>
      public Builder SetGetAllChannelPackagesResp(global::GetAllChannelPackagesResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetAllChannelPackagesResp = true;
        result.getAllChannelPackagesResp_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// For an unset slot the incoming message is stored unchanged. For a slot holding a
      /// non-default message the stored value becomes
      /// CreateBuilder(existing).MergeFrom(value).BuildPartial().
      /// </summary>
      public Builder MergeGetAllChannelPackagesResp(global::GetAllChannelPackagesResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetAllChannelPackagesResp &&
            result.getAllChannelPackagesResp_ != global::GetAllChannelPackagesResponse.DefaultInstance) {
          result.getAllChannelPackagesResp_ = global::GetAllChannelPackagesResponse.CreateBuilder(result.getAllChannelPackagesResp_).MergeFrom(value).BuildPartial();
        } else {
          result.getAllChannelPackagesResp_ = value;
        }
        result.hasGetAllChannelPackagesResp = true;
        return this;
      }
      /// <summary>
      /// Clearing discards the stored reference. Restoring it afterwards takes a fresh Set or
      /// Merge.
      /// </summary>
      public Builder ClearGetAllChannelPackagesResp() {
        PrepareBuilder();
        result.hasGetAllChannelPackagesResp = false;
        result.getAllChannelPackagesResp_ = null;
        return this;
      }
      /// <summary>
      /// The flag returned here is the one written by the SetChannelPackageResp mutators below.
      /// </summary>
      public bool HasSetChannelPackageResp {
       get { return result.hasSetChannelPackageResp; }
      }
      /// <summary>
      /// The getter goes to result.SetChannelPackageResp. The setter goes to
      /// SetSetChannelPackageResp, so a null assignment throws.
      /// </summary>
      public global::SetChannelPackageResponse SetChannelPackageResp {
        get { return result.SetChannelPackageResp; }
        set { SetSetChannelPackageResp(value); }
      }
      /// <summary>
      /// An unconditional overwrite: any earlier content in the slot, default or not, is replaced
      /// by `value`.
      /// </summary>
      public Builder SetSetChannelPackageResp(global::SetChannelPackageResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSetChannelPackageResp = true;
        result.setChannelPackageResp_ = value;
        return this;
      }
      /// <summary>
      /// builderForValue.Build() is called after the flag is set. A Build failure therefore leaves
      /// the flag set over the previous reference.
      /// </summary>
      public Builder SetSetChannelPackageResp(global::SetChannelPackageResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSetChannelPackageResp = true;
        result.setChannelPackageResp_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If `value` is itself DefaultInstance and the slot holds content, the MergeFrom path still
      /// runs and the slot receives a newly built message.
      /// </summary>
      public Builder MergeSetChannelPackageResp(global::SetChannelPackageResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSetChannelPackageResp &&
            result.setChannelPackageResp_ != global::SetChannelPackageResponse.DefaultInstance) {
          result.setChannelPackageResp_ = global::SetChannelPackageResponse.CreateBuilder(result.setChannelPackageResp_).MergeFrom(value).BuildPartial();
        } else {
          result.setChannelPackageResp_ = value;
        }
        result.hasSetChannelPackageResp = true;
        return this;
      }
      /// <summary>
      /// Flag and field are reset together, keeping the pair consistent for
      /// HasSetChannelPackageResp and later merges.
      /// </summary>
      public Builder ClearSetChannelPackageResp() {
        PrepareBuilder();
        result.hasSetChannelPackageResp = false;
        result.setChannelPackageResp_ = null;
        return this;
      }
      /// <summary>
      /// Reports presence for the DeleteChannelPackageResp slot only.
      /// </summary>
      public bool HasDeleteChannelPackageResp {
       get { return result.hasDeleteChannelPackageResp; }
      }
      /// <summary>
      /// Property access is a thin wrapper: the read goes to `result` and the write goes to the Set
      /// method with its checks.
      /// </summary>
      public global::DeleteChannelPackageResponse DeleteChannelPackageResp {
        get { return result.DeleteChannelPackageResp; }
        set { SetDeleteChannelPackageResp(value); }
      }
      /// <summary>
      /// Marks the slot present with the given message. Nothing else on `result` is touched.
      /// </summary>
      public Builder SetDeleteChannelPackageResp(global::DeleteChannelPackageResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeleteChannelPackageResp = true;
        result.deleteChannelPackageResp_ = value;
        return this;
      }
      /// <summary>
      /// Equivalent to building first and then calling the message overload, except the builder is
      /// checked for null instead of the built message.
      /// </summary>
      public Builder SetDeleteChannelPackageResp(global::DeleteChannelPackageResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeleteChannelPackageResp = true;
        result.deleteChannelPackageResp_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// The merge base is the message already in the slot, and it is used only when the flag is
      /// true and that message is not DefaultInstance.
      /// </summary>
      public Builder MergeDeleteChannelPackageResp(global::DeleteChannelPackageResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDeleteChannelPackageResp &&
            result.deleteChannelPackageResp_ != global::DeleteChannelPackageResponse.DefaultInstance) {
          result.deleteChannelPackageResp_ = global::DeleteChannelPackageResponse.CreateBuilder(result.deleteChannelPackageResp_).MergeFrom(value).BuildPartial();
        } else {
          result.deleteChannelPackageResp_ = value;
        }
        result.hasDeleteChannelPackageResp = true;
        return this;
      }
      /// <summary>
      /// After this call MergeDeletePackageChannelResp and the other merges on this slot store
      /// their argument directly, because the flag check fails.
      /// </summary>
      public Builder ClearDeleteChannelPackageResp() {
        PrepareBuilder();
        result.hasDeleteChannelPackageResp = false;
        result.deleteChannelPackageResp_ = null;
        return this;
      }
      /// <summary>
      /// Backs presence checks for GetAllPackageChannelsResp, a separate slot from
      /// GetAllChannelPackagesResp above despite the similar name.
      /// </summary>
      public bool HasGetAllPackageChannelsResp {
       get { return result.hasGetAllPackageChannelsResp; }
      }
      /// <summary>
      /// The read comes from result.GetAllPackageChannelsResp. Assigning null fails in
      /// SetGetAllPackageChannelsResp.
      /// </summary>
      public global::GetAllPackageChannelsResponse GetAllPackageChannelsResp {
        get { return result.GetAllPackageChannelsResp; }
        set { SetGetAllPackageChannelsResp(value); }
      }
      /// <summary>
      /// Replaces the GetAllPackageChannelsResp slot with `value` and sets its flag.
      /// </summary>
      public Builder SetGetAllPackageChannelsResp(global::GetAllPackageChannelsResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetAllPackageChannelsResp = true;
        result.getAllPackageChannelsResp_ = value;
        return this;
      }
      /// <summary>
      /// The stored message is the one Build returns. A null builder throws before PrepareBuilder.
      /// </summary>
      public Builder SetGetAllPackageChannelsResp(global::GetAllPackageChannelsResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetAllPackageChannelsResp = true;
        result.getAllPackageChannelsResp_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Example: a slot set from a message with some fields filled, merged with one carrying other
      /// fields, ends up with the result of MergeFrom over both, produced by BuildPartial.
      /// </summary>
      public Builder MergeGetAllPackageChannelsResp(global::GetAllPackageChannelsResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetAllPackageChannelsResp &&
            result.getAllPackageChannelsResp_ != global::GetAllPackageChannelsResponse.DefaultInstance) {
          result.getAllPackageChannelsResp_ = global::GetAllPackageChannelsResponse.CreateBuilder(result.getAllPackageChannelsResp_).MergeFrom(value).BuildPartial();
        } else {
          result.getAllPackageChannelsResp_ = value;
        }
        result.hasGetAllPackageChannelsResp = true;
        return this;
      }
      /// <summary>
      /// Returns the slot to its empty state with no argument check.
      /// </summary>
      public Builder ClearGetAllPackageChannelsResp() {
        PrepareBuilder();
        result.hasGetAllPackageChannelsResp = false;
        result.getAllPackageChannelsResp_ = null;
        return this;
      }
      /// <summary>
      /// Presence flag for the SetPackageChannelResp slot, with the double prefix again coming from
      /// the field name.
      /// </summary>
      public bool HasSetPackageChannelResp {
       get { return result.hasSetPackageChannelResp; }
      }
      /// <summary>
      /// Both accessors delegate: reading to `result`, writing to SetSetPackageChannelResp.
      /// </summary>
      public global::SetPackageChannelResponse SetPackageChannelResp {
        get { return result.SetPackageChannelResp; }
        set { SetSetPackageChannelResp(value); }
      }
      /// <summary>
      /// The message is kept by reference, and the flag is raised before the store, matching the
      /// other Set methods.
      /// </summary>
      public Builder SetSetPackageChannelResp(global::SetPackageChannelResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSetPackageChannelResp = true;
        result.setPackageChannelResp_ = value;
        return this;
      }
      /// <summary>
      /// Builds from builderForValue and keeps the result. The builder object is not kept.
      /// </summary>
      public Builder SetSetPackageChannelResp(global::SetPackageChannelResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSetPackageChannelResp = true;
        result.setPackageChannelResp_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If the slot is present but holds DefaultInstance, `value` simply replaces it, as in the
      /// unset case.
      /// </summary>
      public Builder MergeSetPackageChannelResp(global::SetPackageChannelResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSetPackageChannelResp &&
            result.setPackageChannelResp_ != global::SetPackageChannelResponse.DefaultInstance) {
          result.setPackageChannelResp_ = global::SetPackageChannelResponse.CreateBuilder(result.setPackageChannelResp_).MergeFrom(value).BuildPartial();
        } else {
          result.setPackageChannelResp_ = value;
        }
        result.hasSetPackageChannelResp = true;
        return this;
      }
      /// <summary>
      /// Nulls the field and lowers the flag, so HasSetPackageChannelResp reads false afterwards.
      /// </summary>
      public Builder ClearSetPackageChannelResp() {
        PrepareBuilder();
        result.hasSetPackageChannelResp = false;
        result.setPackageChannelResp_ = null;
        return this;
      }
      /// <summary>
      /// Presence for the DeletePackageChannelResp slot.
      /// </summary>
      public bool HasDeletePackageChannelResp {
       get { return result.hasDeletePackageChannelResp; }
      }
      /// <summary>
      /// A null assignment through this property throws from SetDeletePackageChannelResp without
      /// changing the slot.
      /// </summary>
      public global::DeletePackageChannelResponse DeletePackageChannelResp {
        get { return result.DeletePackageChannelResp; }
        set { SetDeletePackageChannelResp(value); }
      }
      /// <summary>
      /// Overwrites the slot without consulting the flag.
      /// </summary>
      public Builder SetDeletePackageChannelResp(global::DeletePackageChannelResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeletePackageChannelResp = true;
        result.deletePackageChannelResp_ = value;
        return this;
      }
      /// <summary>
      /// Validates the builder, prepares, raises the flag, and then stores the built message, in
      /// that order.
      /// </summary>
      public Builder SetDeletePackageChannelResp(global::DeletePackageChannelResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeletePackageChannelResp = true;
        result.deletePackageChannelResp_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// The combine path runs only for a present, non-default message. Every other case stores
      /// `value` directly.
      /// </summary>
      public Builder MergeDeletePackageChannelResp(global::DeletePackageChannelResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDeletePackageChannelResp &&
            result.deletePackageChannelResp_ != global::DeletePackageChannelResponse.DefaultInstance) {
          result.deletePackageChannelResp_ = global::DeletePackageChannelResponse.CreateBuilder(result.deletePackageChannelResp_).MergeFrom(value).BuildPartial();
        } else {
          result.deletePackageChannelResp_ = value;
        }
        result.hasDeletePackageChannelResp = true;
        return this;
      }
      /// <summary>
      /// Resets both halves of the DeletePackageChannelResp slot.
      /// </summary>
      public Builder ClearDeletePackageChannelResp() {
        PrepareBuilder();
        result.hasDeletePackageChannelResp = false;
        result.deletePackageChannelResp_ = null;
        return this;
      }
      /// <summary>
      /// Presence for GetAllPackageFeaturesResp. It stays false until one of the Set or Merge calls
      /// below runs.
      /// </summary>
      public bool HasGetAllPackageFeaturesResp {
       get { return result.hasGetAllPackageFeaturesResp; }
      }
      /// <summary>
      /// The getter is served by `result`. The setter enforces the null check through
      /// SetGetAllPackageFeaturesResp.
      /// </summary>
      public global::GetAllPackageFeaturesResponse GetAllPackageFeaturesResp {
        get { return result.GetAllPackageFeaturesResp; }
        set { SetGetAllPackageFeaturesResp(value); }
      }
      /// <summary>
      /// Direct replacement of the package-features list response slot.
      /// </summary>
      public Builder SetGetAllPackageFeaturesResp(global::GetAllPackageFeaturesResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetAllPackageFeaturesResp = true;
        result.getAllPackageFeaturesResp_ = value;
        return this;
      }
      /// <summary>
      /// Same builder overload pattern: the flag is set first and the built value is stored second.
      /// </summary>
      public Builder SetGetAllPackageFeaturesResp(global::GetAllPackageFeaturesResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetAllPackageFeaturesResp = true;
        result.getAllPackageFeaturesResp_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// A second merge after a first one combines with the already merged message, so
      /// contributions accumulate in call order.
      /// </summary>
      public Builder MergeGetAllPackageFeaturesResp(global::GetAllPackageFeaturesResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetAllPackageFeaturesResp &&
            result.getAllPackageFeaturesResp_ != global::GetAllPackageFeaturesResponse.DefaultInstance) {
          result.getAllPackageFeaturesResp_ = global::GetAllPackageFeaturesResponse.CreateBuilder(result.getAllPackageFeaturesResp_).MergeFrom(value).BuildPartial();
        } else {
          result.getAllPackageFeaturesResp_ = value;
        }
        result.hasGetAllPackageFeaturesResp = true;
        return this;
      }
      /// <summary>
      /// Clear lowers the flag and drops the message reference.
      /// </summary>
      public Builder ClearGetAllPackageFeaturesResp() {
        PrepareBuilder();
        result.hasGetAllPackageFeaturesResp = false;
        result.getAllPackageFeaturesResp_ = null;
        return this;
      }
      /// <summary>
      /// Presence flag for the SetPackageFeatureResp slot.
      /// </summary>
      public bool HasSetPackageFeatureResp {
       get { return result.hasSetPackageFeatureResp; }
      }
      /// <summary>
      /// Assigning through this property is equivalent to calling the message overload of
      /// SetSetPackageFeatureResp.
      /// </summary>
      public global::SetPackageFeatureResponse SetPackageFeatureResp {
        get { return result.SetPackageFeatureResp; }
        set { SetSetPackageFeatureResp(value); }
      }
      /// <summary>
      /// Stores `value` and raises the flag. An earlier merge result in this slot is discarded.
      /// </summary>
      public Builder SetSetPackageFeatureResp(global::SetPackageFeatureResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSetPackageFeatureResp = true;
        result.setPackageFeatureResp_ = value;
        return this;
      }
      /// <summary>
      /// The stored value comes from builderForValue.Build() at call time.
      /// </summary>
      public Builder SetSetPackageFeatureResp(global::SetPackageFeatureResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSetPackageFeatureResp = true;
        result.setPackageFeatureResp_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// The stored message is combined only if it is present and not
      /// SetPackageFeatureResponse.DefaultInstance. Otherwise `value` is stored as passed.
      /// </summary>
      public Builder MergeSetPackageFeatureResp(global::SetPackageFeatureResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSetPackageFeatureResp &&
            result.setPackageFeatureResp_ != global::SetPackageFeatureResponse.DefaultInstance) {
          result.setPackageFeatureResp_ = global::SetPackageFeatureResponse.CreateBuilder(result.setPackageFeatureResp_).MergeFrom(value).BuildPartial();
        } else {
          result.setPackageFeatureResp_ = value;
        }
        result.hasSetPackageFeatureResp = true;
        return this;
      }
      /// <summary>
      /// After this call a read of HasSetPackageFeatureResp returns false until the slot is set or
      /// merged again.
      /// </summary>
      public Builder ClearSetPackageFeatureResp() {
        PrepareBuilder();
        result.hasSetPackageFeatureResp = false;
        result.setPackageFeatureResp_ = null;
        return this;
      }
      /// <summary>
      /// Presence for DeletePackageFeatureResp, the last response slot handled here.
      /// </summary>
      public bool HasDeletePackageFeatureResp {
       get { return result.hasDeletePackageFeatureResp; }
      }
      /// <summary>
      /// Reads from `result`. Writes go through SetDeletePackageFeatureResp, so null is rejected.
      /// </summary>
      public global::DeletePackageFeatureResponse DeletePackageFeatureResp {
        get { return result.DeletePackageFeatureResp; }
        set { SetDeletePackageFeatureResp(value); }
      }
      /// <summary>
      /// Replaces the slot content with `value` and marks the slot present.
      /// </summary>
      public Builder SetDeletePackageFeatureResp(global::DeletePackageFeatureResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeletePackageFeatureResp = true;
        result.deletePackageFeatureResp_ = value;
        return this;
      }
      /// <summary>
      /// Builder overload for the last slot: the null check, PrepareBuilder, flag and Build steps
      /// run in the same order as in every other slot's builder overload.
      /// </summary>
      public Builder SetDeletePackageFeatureResp(global::DeletePackageFeatureResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeletePackageFeatureResp = true;
        result.deletePackageFeatureResp_ = builderForValue.Build();
        return this;
      }
    }
  }
  #endregion
  #endregion Designer generated code

