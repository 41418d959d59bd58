/*
 * Assembles an IPTVBaseResponseAPI message by filling one private result instance, one
 * sub-response slot at a time, through chained calls on the nested Builder. Each slot is a
 * has-flag plus a backing field on result. Set stores a given message, or whatever a given
 * builder's Build returns. Merge folds a new message into one already present. Clear lowers the
 * flag and nulls the field. Each mutator checks its argument, calls PrepareBuilder, then writes to
 * result and returns the same builder, while the public properties read from result and route
 * assignment through the matching Set method.
 */
using IS.Protobuf;

	    public sealed partial class IPTVBaseResponseAPI : GeneratedMessage<IPTVBaseResponseAPI, IPTVBaseResponseAPI.Builder> {

			public sealed partial class Builder : GeneratedBuilder<IPTVBaseResponseAPI, Builder> {
	      /// <summary>
	      /// The message under construction. Every Has property and getter below reads it, and
	      /// every mutator writes into it, so at any moment it reflects every call made so far on
	      /// this builder.
	      /// </summary>
	      private IPTVBaseResponseAPI result;
	      /// <summary>
	      /// Replaces the slot outright, ignoring its flag and old value, and stores a reference to
	      /// the caller's message itself rather than building a new one.
	      /// </summary>
	      public Builder SetGetAllRestartTVServerSubnetsResp(global::GetAllRestartTVServerSubnetsResponse value) {
	        // The argument check comes before PrepareBuilder, so when ThrowIfNull throws, nothing
	        // in result has yet been prepared or changed.
	        ThrowHelper.ThrowIfNull(value, "value");
	        // Every write to result in this builder is preceded by PrepareBuilder; any new mutator
	        // added here should keep that order.
	        PrepareBuilder();
	        result.hasGetAllRestartTVServerSubnetsResp = true;
	        result.getAllRestartTVServerSubnetsResp_ = value;
	        return this;
	      }
	      /// <summary>
	      /// This overload takes a builder instead of a message. The field receives
	      /// builderForValue.Build(), so the slot holds whatever that builder produces at the
	      /// moment of this call.
	      /// </summary>
	      public Builder SetGetAllRestartTVServerSubnetsResp(global::GetAllRestartTVServerSubnetsResponse.Builder builderForValue) {
	        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
	        PrepareBuilder();
	        result.hasGetAllRestartTVServerSubnetsResp = true;
	        result.getAllRestartTVServerSubnetsResp_ = builderForValue.Build();
	        return this;
	      }
	      /// <summary>
	      /// Combines value with what the slot already holds instead of overwriting it; the branch
	      /// below picks between a real merge and a plain store.
	      /// </summary>
	      public Builder MergeGetAllRestartTVServerSubnetsResp(global::GetAllRestartTVServerSubnetsResponse value) {
	        ThrowHelper.ThrowIfNull(value, "value");
	        PrepareBuilder();
	        // Worked case: the first Merge on an empty slot sees the flag false and stores value
	        // as is. A second Merge sees the flag true and a non-default message, so it merges. A
	        // slot holding DefaultInstance is treated like an empty one.
	        if (result.hasGetAllRestartTVServerSubnetsResp &&
	            result.getAllRestartTVServerSubnetsResp_ != global::GetAllRestartTVServerSubnetsResponse.DefaultInstance) {
	          // The current message seeds a new builder through CreateBuilder, value is merged on
	          // top, and BuildPartial produces the replacement. This differs from the builder
	          // overload of Set, which finishes with Build.
	          result.getAllRestartTVServerSubnetsResp_ = global::GetAllRestartTVServerSubnetsResponse.CreateBuilder(result.getAllRestartTVServerSubnetsResp_).MergeFrom(value).BuildPartial();
	        } else {
	          // Stores the caller's reference directly, the same as Set would.
	          result.getAllRestartTVServerSubnetsResp_ = value;
	        }
	        // The flag is raised only after the branch because the condition above reads it.
	        // Raising it first would send an empty slot into the merging branch with a null field
	        // passed to CreateBuilder.
	        result.hasGetAllRestartTVServerSubnetsResp = true;
	        return this;
	      }
	      /// <summary>
	      /// Undoes Set and Merge for this slot. Afterwards a Merge takes the plain-store branch,
	      /// because the flag test fails.
	      /// </summary>
	      public Builder ClearGetAllRestartTVServerSubnetsResp() {
	        PrepareBuilder();
	        result.hasGetAllRestartTVServerSubnetsResp = false;
	        result.getAllRestartTVServerSubnetsResp_ = null;
	        return this;
	      }

	      /// <summary>
	      /// Reports the flag rather than testing the field for null. In this builder the two move
	      /// together: Set and Merge raise the flag when storing, and Clear lowers it while nulling
	      /// the field.
	      /// </summary>
	      public bool HasSetRestartTVServerSubnetResp {
	        get { return result.hasSetRestartTVServerSubnetResp; }
	      }
	      /// <summary>
	      /// DebuggerNonUserCode marks these accessors so the debugger steps over them.
	      /// </summary>
	      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	      public global::SetRestartTVServerSubnetResponse SetRestartTVServerSubnetResp {
	        // Reads through the message's own property rather than the raw field, so what a
	        // cleared slot returns is decided by that property, not here.
	        get { return result.SetRestartTVServerSubnetResp; }
	        // Assignment goes through SetSetRestartTVServerSubnetResp, so assigning null meets the
	        // same argument check as calling the method.
	        set { SetSetRestartTVServerSubnetResp(value); }
	      }
	      public Builder SetSetRestartTVServerSubnetResp(global::SetRestartTVServerSubnetResponse value) {
	        ThrowHelper.ThrowIfNull(value, "value");
	        PrepareBuilder();
	        result.hasSetRestartTVServerSubnetResp = true;
	        result.setRestartTVServerSubnetResp_ = value;
	        return this;
	      }
	      /// <summary>
	      /// The slot is flagged first and then filled from builderForValue.Build(). If Build
	      /// throws, the flag is already true while the field still holds its previous value.
	      /// </summary>
	      public Builder SetSetRestartTVServerSubnetResp(global::SetRestartTVServerSubnetResponse.Builder builderForValue) {
	        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
	        PrepareBuilder();
	        result.hasSetRestartTVServerSubnetResp = true;
	        result.setRestartTVServerSubnetResp_ = builderForValue.Build();
	        return this;
	      }
	      /// <summary>
	      /// Same two-branch merge as the subnet-list slot. A Merge after
	      /// ClearSetRestartTVServerSubnetResp finds the flag false and simply stores value.
	      /// </summary>
	      public Builder MergeSetRestartTVServerSubnetResp(global::SetRestartTVServerSubnetResponse value) {
	        ThrowHelper.ThrowIfNull(value, "value");
	        PrepareBuilder();
	        if (result.hasSetRestartTVServerSubnetResp &&
	            result.setRestartTVServerSubnetResp_ != global::SetRestartTVServerSubnetResponse.DefaultInstance) {
	          result.setRestartTVServerSubnetResp_ = global::SetRestartTVServerSubnetResponse.CreateBuilder(result.setRestartTVServerSubnetResp_).MergeFrom(value).BuildPartial();
	        } else {
	          result.setRestartTVServerSubnetResp_ = value;
	        }
	        // Raised after the branch for the same reason as in the other merges: the condition
	        // must see the flag as it was before this call.
	        result.hasSetRestartTVServerSubnetResp = true;
	        return this;
	      }
	      /// <summary>
	      /// Every mutator returns this, so a chain such as
	      /// SetSetRestartTVServerSubnetResp(a).ClearSetRestartTVServerSubnetResp() leaves this
	      /// slot empty, with the last call winning.
	      /// </summary>
	      public Builder ClearSetRestartTVServerSubnetResp() {
	        PrepareBuilder();
	        result.hasSetRestartTVServerSubnetResp = false;
	        result.setRestartTVServerSubnetResp_ = null;
	        return this;
	      }

	      /// <summary>
	      /// Flag for the subnet-delete slot, read straight from result with no extra logic.
	      /// </summary>
	      public bool HasDeleteRestartTVServerSubnetResp {
	        get { return result.hasDeleteRestartTVServerSubnetResp; }
	      }
	      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	      public global::DeleteRestartTVServerSubnetResponse DeleteRestartTVServerSubnetResp {
	        get { return result.DeleteRestartTVServerSubnetResp; }
	        // The setter forwards to the method and discards its builder return value; a property
	        // assignment cannot be chained.
	        set { SetDeleteRestartTVServerSubnetResp(value); }
	      }
	      public Builder SetDeleteRestartTVServerSubnetResp(global::DeleteRestartTVServerSubnetResponse value) {
	        ThrowHelper.ThrowIfNull(value, "value");
	        PrepareBuilder();
	        result.hasDeleteRestartTVServerSubnetResp = true;
	        result.deleteRestartTVServerSubnetResp_ = value;
	        return this;
	      }
	      public Builder SetDeleteRestartTVServerSubnetResp(global::DeleteRestartTVServerSubnetResponse.Builder builderForValue) {
	        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
	        PrepareBuilder();
	        result.hasDeleteRestartTVServerSubnetResp = true;
	        result.deleteRestartTVServerSubnetResp_ = builderForValue.Build();
	        return this;
	      }
	      /// <summary>
	      /// Merging into a slot first filled by Set with DefaultInstance does not merge: the
	      /// inequality test fails and value replaces it.
	      /// </summary>
	      public Builder MergeDeleteRestartTVServerSubnetResp(global::DeleteRestartTVServerSubnetResponse value) {
	        ThrowHelper.ThrowIfNull(value, "value");
	        PrepareBuilder();
	        if (result.hasDeleteRestartTVServerSubnetResp &&
	            result.deleteRestartTVServerSubnetResp_ != global::DeleteRestartTVServerSubnetResponse.DefaultInstance) {
	          // The existing field is read before being reassigned, so the merged result holds
	          // both the old content and value's content, as MergeFrom combines them.
	          result.deleteRestartTVServerSubnetResp_ = global::DeleteRestartTVServerSubnetResponse.CreateBuilder(result.deleteRestartTVServerSubnetResp_).MergeFrom(value).BuildPartial();
	        } else {
	          result.deleteRestartTVServerSubnetResp_ = value;
	        }
	        result.hasDeleteRestartTVServerSubnetResp = true;
	        return this;
	      }
	      /// <summary>
	      /// Nulls the reference as well as lowering the flag, so this builder no longer points at
	      /// the earlier message.
	      /// </summary>
	      public Builder ClearDeleteRestartTVServerSubnetResp() {
	        PrepareBuilder();
	        result.hasDeleteRestartTVServerSubnetResp = false;
	        result.deleteRestartTVServerSubnetResp_ = null;
	        return this;
	      }

	      /// <summary>
	      /// The IPTV settings slots follow the same pattern of Has property, property, two Set
	      /// overloads, Merge and Clear as the subnet slots above.
	      /// </summary>
	      public bool HasGetAllIPTVSettingsResp {
	        get { return result.hasGetAllIPTVSettingsResp; }
	      }
	      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	      public global::GetAllIPTVSettingsResponse GetAllIPTVSettingsResp {
	        get { return result.GetAllIPTVSettingsResp; }
	        set { SetGetAllIPTVSettingsResp(value); }
	      }
	      /// <summary>
	      /// A second call replaces the first. For example, SetGetAllIPTVSettingsResp(a) followed
	      /// by SetGetAllIPTVSettingsResp(b) leaves b in the slot with no trace of a.
	      /// </summary>
	      public Builder SetGetAllIPTVSettingsResp(global::GetAllIPTVSettingsResponse value) {
	        ThrowHelper.ThrowIfNull(value, "value");
	        PrepareBuilder();
	        result.hasGetAllIPTVSettingsResp = true;
	        result.getAllIPTVSettingsResp_ = value;
	        return this;
	      }
	      public Builder SetGetAllIPTVSettingsResp(global::GetAllIPTVSettingsResponse.Builder builderForValue) {
	        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
	        PrepareBuilder();
	        result.hasGetAllIPTVSettingsResp = true;
	        result.getAllIPTVSettingsResp_ = builderForValue.Build();
	        return this;
	      }
	      /// <summary>
	      /// Use this instead of Set when the slot may already hold a partial response that should
	      /// be kept and extended.
	      /// </summary>
	      public Builder MergeGetAllIPTVSettingsResp(global::GetAllIPTVSettingsResponse value) {
	        ThrowHelper.ThrowIfNull(value, "value");
	        PrepareBuilder();
	        if (result.hasGetAllIPTVSettingsResp &&
	            result.getAllIPTVSettingsResp_ != global::GetAllIPTVSettingsResponse.DefaultInstance) {
	          // Only this path creates a new message for the slot; Set and the else branch store
	          // references they were given.
	          result.getAllIPTVSettingsResp_ = global::GetAllIPTVSettingsResponse.CreateBuilder(result.getAllIPTVSettingsResp_).MergeFrom(value).BuildPartial();
	        } else {
	          result.getAllIPTVSettingsResp_ = value;
	        }
	        result.hasGetAllIPTVSettingsResp = true;
	        return this;
	      }
	      /// <summary>
	      /// Clearing an already empty slot is harmless: the flag stays false and the field stays
	      /// null.
	      /// </summary>
	      public Builder ClearGetAllIPTVSettingsResp() {
	        PrepareBuilder();
	        result.hasGetAllIPTVSettingsResp = false;
	        result.getAllIPTVSettingsResp_ = null;
	        return this;
	      }

	      /// <summary>
	      /// Flag for the single IPTV setting update slot.
	      /// </summary>
	      public bool HasSetIPTVSettingResp {
	        get { return result.hasSetIPTVSettingResp; }
	      }
	      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	      public global::SetIPTVSettingResponse SetIPTVSettingResp {
	        get { return result.SetIPTVSettingResp; }
	        // Routes through SetSetIPTVSettingResp, so the property and the method cannot disagree
	        // on validation or flag handling.
	        set { SetSetIPTVSettingResp(value); }
	      }
	      public Builder SetSetIPTVSettingResp(global::SetIPTVSettingResponse value) {
	        ThrowHelper.ThrowIfNull(value, "value");
	        PrepareBuilder();
	        result.hasSetIPTVSettingResp = true;
	        result.setIPTVSettingResp_ = value;
	        return this;
	      }
	      /// <summary>
	      /// The builder argument is checked for null before Build is called on it.
	      /// </summary>
	      public Builder SetSetIPTVSettingResp(global::SetIPTVSettingResponse.Builder builderForValue) {
	        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
	        PrepareBuilder();
	        result.hasSetIPTVSettingResp = true;
	        result.setIPTVSettingResp_ = builderForValue.Build();
	        return this;
	      }
	      /// <summary>
	      /// Same decision as the other merges: an unset slot or one holding DefaultInstance takes
	      /// the plain store, and anything else is merged.
	      /// </summary>
	      public Builder MergeSetIPTVSettingResp(global::SetIPTVSettingResponse value) {
	        ThrowHelper.ThrowIfNull(value, "value");
	        PrepareBuilder();
	        if (result.hasSetIPTVSettingResp &&
	            result.setIPTVSettingResp_ != global::SetIPTVSettingResponse.DefaultInstance) {
	          result.setIPTVSettingResp_ = global::SetIPTVSettingResponse.CreateBuilder(result.setIPTVSettingResp_).MergeFrom(value).BuildPartial();
	        } else {
	          result.setIPTVSettingResp_ = value;
	        }
	        result.hasSetIPTVSettingResp = true;
	        return this;
	      }
	      /// <summary>
	      /// Flag and field are reset together, so HasSetIPTVSettingResp reads false right after
	      /// this call.
	      /// </summary>
	      public Builder ClearSetIPTVSettingResp() {
	        PrepareBuilder();
	        result.hasSetIPTVSettingResp = false;
	        result.setIPTVSettingResp_ = null;
	        return this;
	      }

	      /// <summary>
	      /// The IPTV setting delete slot; its members mirror those of the update slot above.
	      /// </summary>
	      public bool HasDeleteIPTVSettingResp {
	        get { return result.hasDeleteIPTVSettingResp; }
	      }
	      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	      public global::DeleteIPTVSettingResponse DeleteIPTVSettingResp {
	        get { return result.DeleteIPTVSettingResp; }
	        set { SetDeleteIPTVSettingResp(value); }
	      }
	      /// <summary>
	      /// Stores value without consulting HasDeleteIPTVSettingResp, so calling Set on a filled
	      /// slot simply replaces it.
	      /// </summary>
	      public Builder SetDeleteIPTVSettingResp(global::DeleteIPTVSettingResponse value) {
	        ThrowHelper.ThrowIfNull(value, "value");
	        PrepareBuilder();
	        result.hasDeleteIPTVSettingResp = true;
	        result.deleteIPTVSettingResp_ = value;
	        return this;
	      }
	      public Builder SetDeleteIPTVSettingResp(global::DeleteIPTVSettingResponse.Builder builderForValue) {
	        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
	        PrepareBuilder();
	        result.hasDeleteIPTVSettingResp = true;
	        result.deleteIPTVSettingResp_ = builderForValue.Build();
	        return this;
	      }
	      /// <summary>
	      /// Two Merge calls with messages a and b on an empty slot leave a builder-merged
	      /// combination of a then b. A Set in between would discard a.
	      /// </summary>
	      public Builder MergeDeleteIPTVSettingResp(global::DeleteIPTVSettingResponse value) {
	        ThrowHelper.ThrowIfNull(value, "value");
	        PrepareBuilder();
	        if (result.hasDeleteIPTVSettingResp &&
	            result.deleteIPTVSettingResp_ != global::DeleteIPTVSettingResponse.DefaultInstance) {
	          result.deleteIPTVSettingResp_ = global::DeleteIPTVSettingResponse.CreateBuilder(result.deleteIPTVSettingResp_).MergeFrom(value).BuildPartial();
	        } else {
	          result.deleteIPTVSettingResp_ = value;
	        }
	        result.hasDeleteIPTVSettingResp = true;
	        return this;
	      }
	      /// <summary>
	      /// After this call, the property getter answers through result.DeleteIPTVSettingResp with
	      /// the field null.
	      /// </summary>
	      public Builder ClearDeleteIPTVSettingResp() {
	        PrepareBuilder();
	        result.hasDeleteIPTVSettingResp = false;
	        result.deleteIPTVSettingResp_ = null;
	        return this;
	      }

	      /// <summary>
	      /// The custom wiring type slots use the same has-flag and field pair on result as every
	      /// slot in this builder.
	      /// </summary>
	      public bool HasGetAllCustomWiringTypesResp {
	        get { return result.hasGetAllCustomWiringTypesResp; }
	      }
	      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	      public global::GetAllCustomWiringTypesResponse GetAllCustomWiringTypesResp {
	        get { return result.GetAllCustomWiringTypesResp; }
	        set { SetGetAllCustomWiringTypesResp(value); }
	      }
	      /// <summary>
	      /// Setting a value equal to DefaultInstance still raises the flag, so
	      /// HasGetAllCustomWiringTypesResp reads true.
	      /// </summary>
	      public Builder SetGetAllCustomWiringTypesResp(global::GetAllCustomWiringTypesResponse value) {
	        ThrowHelper.ThrowIfNull(value, "value");
	        PrepareBuilder();
	        result.hasGetAllCustomWiringTypesResp = true;
	        result.getAllCustomWiringTypesResp_ = value;
	        return this;
	      }
	      public Builder SetGetAllCustomWiringTypesResp(global::GetAllCustomWiringTypesResponse.Builder builderForValue) {
	        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
	        PrepareBuilder();
	        result.hasGetAllCustomWiringTypesResp = true;
	        result.getAllCustomWiringTypesResp_ = builderForValue.Build();
	        return this;
	      }
	      /// <summary>
	      /// With the flag already true, the merge branch runs only when the stored message is not
	      /// DefaultInstance, as tested with !=.
	      /// </summary>
	      public Builder MergeGetAllCustomWiringTypesResp(global::GetAllCustomWiringTypesResponse value) {
	        ThrowHelper.ThrowIfNull(value, "value");
	        PrepareBuilder();
	        if (result.hasGetAllCustomWiringTypesResp &&
	            result.getAllCustomWiringTypesResp_ != global::GetAllCustomWiringTypesResponse.DefaultInstance) {
	          result.getAllCustomWiringTypesResp_ = global::GetAllCustomWiringTypesResponse.CreateBuilder(result.getAllCustomWiringTypesResp_).MergeFrom(value).BuildPartial();
	        } else {
	          result.getAllCustomWiringTypesResp_ = value;
	        }
	        result.hasGetAllCustomWiringTypesResp = true;
	        return this;
	      }
	      /// <summary>
	      /// Returns this, so clearing can sit in the middle of a chain of other slot calls.
	      /// </summary>
	      public Builder ClearGetAllCustomWiringTypesResp() {
	        PrepareBuilder();
	        result.hasGetAllCustomWiringTypesResp = false;
	        result.getAllCustomWiringTypesResp_ = null;
	        return this;
	      }

	      /// <summary>
	      /// Flag for the custom wiring type update slot.
	      /// </summary>
	      public bool HasSetCustomWiringTypeResp {
	        get { return result.hasSetCustomWiringTypeResp; }
	      }
	      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	      public global::SetCustomWiringTypeResponse SetCustomWiringTypeResp {
	        get { return result.SetCustomWiringTypeResp; }
	        set { SetSetCustomWiringTypeResp(value); }
	      }
	      public Builder SetSetCustomWiringTypeResp(global::SetCustomWiringTypeResponse value) {
	        ThrowHelper.ThrowIfNull(value, "value");
	        PrepareBuilder();
	        result.hasSetCustomWiringTypeResp = true;
	        result.setCustomWiringTypeResp_ = value;
	        return this;
	      }
	      /// <summary>
	      /// Uses Build on the supplied builder, unlike Merge's BuildPartial on its own temporary
	      /// builder.
	      /// </summary>
	      public Builder SetSetCustomWiringTypeResp(global::SetCustomWiringTypeResponse.Builder builderForValue) {
	        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
	        PrepareBuilder();
	        result.hasSetCustomWiringTypeResp = true;
	        result.setCustomWiringTypeResp_ = builderForValue.Build();
	        return this;
	      }
	      /// <summary>
	      /// Merging builds through a temporary builder of the slot's message type, so this method
	      /// depends on SetCustomWiringTypeResponse.CreateBuilder and MergeFrom.
	      /// </summary>
	      public Builder MergeSetCustomWiringTypeResp(global::SetCustomWiringTypeResponse value) {
	        ThrowHelper.ThrowIfNull(value, "value");
	        PrepareBuilder();
	        if (result.hasSetCustomWiringTypeResp &&
	            result.setCustomWiringTypeResp_ != global::SetCustomWiringTypeResponse.DefaultInstance) {
	          result.setCustomWiringTypeResp_ = global::SetCustomWiringTypeResponse.CreateBuilder(result.setCustomWiringTypeResp_).MergeFrom(value).BuildPartial();
	        } else {
	          result.setCustomWiringTypeResp_ = value;
	        }
	        result.hasSetCustomWiringTypeResp = true;
	        return this;
	      }
	      /// <summary>
	      /// Lowers the flag first and then drops the reference; both writes follow PrepareBuilder
	      /// like every other mutator here.
	      /// </summary>
	      public Builder ClearSetCustomWiringTypeResp() {
	        PrepareBuilder();
	        result.hasSetCustomWiringTypeResp = false;
	        result.setCustomWiringTypeResp_ = null;
	        return this;
	      }

	      /// <summary>
	      /// The custom wiring type delete slot, with the same member set as the update slot.
	      /// </summary>
	      public bool HasDeleteCustomWiringTypeResp {
	        get { return result.hasDeleteCustomWiringTypeResp; }
	      }
	      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	      public global::DeleteCustomWiringTypeResponse DeleteCustomWiringTypeResp {
	        get { return result.DeleteCustomWiringTypeResp; }
	        set { SetDeleteCustomWiringTypeResp(value); }
	      }
	      /// <summary>
	      /// Argument check, PrepareBuilder, flag, field, return: the same fixed sequence used by
	      /// every Set overload taking a message.
	      /// </summary>
	      public Builder SetDeleteCustomWiringTypeResp(global::DeleteCustomWiringTypeResponse value) {
	        ThrowHelper.ThrowIfNull(value, "value");
	        PrepareBuilder();
	        result.hasDeleteCustomWiringTypeResp = true;
	        result.deleteCustomWiringTypeResp_ = value;
	        return this;
	      }
	      public Builder SetDeleteCustomWiringTypeResp(global::DeleteCustomWiringTypeResponse.Builder builderForValue) {
	        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
	        PrepareBuilder();
	        result.hasDeleteCustomWiringTypeResp = true;
	        result.deleteCustomWiringTypeResp_ = builderForValue.Build();
	        return this;
	      }
	      /// <summary>
	      /// An empty slot takes the else branch. The flag is then raised, so a following Merge on
	      /// this slot goes through CreateBuilder and MergeFrom.
	      /// </summary>
	      public Builder MergeDeleteCustomWiringTypeResp(global::DeleteCustomWiringTypeResponse value) {
	        ThrowHelper.ThrowIfNull(value, "value");
	        PrepareBuilder();
	        if (result.hasDeleteCustomWiringTypeResp &&
	            result.deleteCustomWiringTypeResp_ != global::DeleteCustomWiringTypeResponse.DefaultInstance) {
	          result.deleteCustomWiringTypeResp_ = global::DeleteCustomWiringTypeResponse.CreateBuilder(result.deleteCustomWiringTypeResp_).MergeFrom(value).BuildPartial();
	        } else {
	          result.deleteCustomWiringTypeResp_ = value;
	        }
	        result.hasDeleteCustomWiringTypeResp = true;
	        return this;
	      }
	      /// <summary>
	      /// Resets the slot so a later Merge stores its argument directly.
	      /// </summary>
	      public Builder ClearDeleteCustomWiringTypeResp() {
	        PrepareBuilder();
	        result.hasDeleteCustomWiringTypeResp = false;
	        result.deleteCustomWiringTypeResp_ = null;
	        return this;
	      }

	      /// <summary>
	      /// Slots for the audio descriptor list response begin here and repeat the pattern used
	      /// throughout the builder.
	      /// </summary>
	      public bool HasGetAllAudioDescriptorsResp {
	        get { return result.hasGetAllAudioDescriptorsResp; }
	      }
	      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	      public global::GetAllAudioDescriptorsResponse GetAllAudioDescriptorsResp {
	        get { return result.GetAllAudioDescriptorsResp; }
	        set { SetGetAllAudioDescriptorsResp(value); }
	      }
	      /// <summary>
	      /// The stored reference is the caller's own message. Whatever the caller does with that
	      /// object later, the slot keeps pointing at it.
	      /// </summary>
	      public Builder SetGetAllAudioDescriptorsResp(global::GetAllAudioDescriptorsResponse value) {
	        ThrowHelper.ThrowIfNull(value, "value");
	        PrepareBuilder();
	        result.hasGetAllAudioDescriptorsResp = true;
	        result.getAllAudioDescriptorsResp_ = value;
	        return this;
	      }
	      public Builder SetGetAllAudioDescriptorsResp(global::GetAllAudioDescriptorsResponse.Builder builderForValue) {
	        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
	        PrepareBuilder();
	        result.hasGetAllAudioDescriptorsResp = true;
	        result.getAllAudioDescriptorsResp_ = builderForValue.Build();
	        return this;
	      }
	      /// <summary>
	      /// Worked case: Merge(a) on an empty slot stores a. Merge(b) then finds the flag true and
	      /// a not DefaultInstance, so the field becomes
	      /// CreateBuilder(a).MergeFrom(b).BuildPartial().
	      /// </summary>
	      public Builder MergeGetAllAudioDescriptorsResp(global::GetAllAudioDescriptorsResponse value) {
	        ThrowHelper.ThrowIfNull(value, "value");
	        PrepareBuilder();
	        if (result.hasGetAllAudioDescriptorsResp &&
	            result.getAllAudioDescriptorsResp_ != global::GetAllAudioDescriptorsResponse.DefaultInstance) {
	          result.getAllAudioDescriptorsResp_ = global::GetAllAudioDescriptorsResponse.CreateBuilder(result.getAllAudioDescriptorsResp_).MergeFrom(value).BuildPartial();
	        } else {
	          result.getAllAudioDescriptorsResp_ = value;
	        }
	        result.hasGetAllAudioDescriptorsResp = true;
	        return this;
	      }
	      /// <summary>
	      /// Clearing lowers the flag, so a later HasGetAllAudioDescriptorsResp reads false until
	      /// the next Set or Merge.
	      /// </summary>
	      public Builder ClearGetAllAudioDescriptorsResp() {
	        PrepareBuilder();
	        result.hasGetAllAudioDescriptorsResp = false;
	        result.getAllAudioDescriptorsResp_ = null;
	        return this;
	      }

	      /// <summary>
	      /// Flag for the audio descriptor update slot.
	      /// </summary>
	      public bool HasSetAudioDescriptorResp {
	        get { return result.hasSetAudioDescriptorResp; }
	      }
	      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	      public global::SetAudioDescriptorResponse SetAudioDescriptorResp {
	        get { return result.SetAudioDescriptorResp; }
	        set { SetSetAudioDescriptorResp(value); }
	      }
	      public Builder SetSetAudioDescriptorResp(global::SetAudioDescriptorResponse value) {
	        ThrowHelper.ThrowIfNull(value, "value");
	        PrepareBuilder();
	        result.hasSetAudioDescriptorResp = true;
	        result.setAudioDescriptorResp_ = value;
	        return this;
	      }
	      /// <summary>
	      /// The builder overload raises the flag before calling Build, the same order as the other
	      /// builder overloads here.
	      /// </summary>
	      public Builder SetSetAudioDescriptorResp(global::SetAudioDescriptorResponse.Builder builderForValue) {
	        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
	        PrepareBuilder();
	        result.hasSetAudioDescriptorResp = true;
	        result.setAudioDescriptorResp_ = builderForValue.Build();
	        return this;
	      }
	      /// <summary>
	      /// Uses the same guard as all the merges: flag true and a non-default message are both
	      /// needed before the existing content is kept.
	      /// </summary>
	      public Builder MergeSetAudioDescriptorResp(global::SetAudioDescriptorResponse value) {
	        ThrowHelper.ThrowIfNull(value, "value");
	        PrepareBuilder();
	        if (result.hasSetAudioDescriptorResp &&
	            result.setAudioDescriptorResp_ != global::SetAudioDescriptorResponse.DefaultInstance) {
	          result.setAudioDescriptorResp_ = global::SetAudioDescriptorResponse.CreateBuilder(result.setAudioDescriptorResp_).MergeFrom(value).BuildPartial();
	        } else {
	          result.setAudioDescriptorResp_ = value;
	        }
	        result.hasSetAudioDescriptorResp = true;
	        return this;
	      }
	      /// <summary>
	      /// Returns the builder itself rather than a new one, consistent with every mutator in
	      /// this class.
	      /// </summary>
	      public Builder ClearSetAudioDescriptorResp() {
	        PrepareBuilder();
	        result.hasSetAudioDescriptorResp = false;
	        result.setAudioDescriptorResp_ = null;
	        return this;
	      }

	      /// <summary>
	      /// The audio descriptor delete slot; its members mirror those of the update slot.
	      /// </summary>
	      public bool HasDeleteAudioDescriptorResp {
	        get { return result.hasDeleteAudioDescriptorResp; }
	      }
	      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	      public global::DeleteAudioDescriptorResponse DeleteAudioDescriptorResp {
	        get { return result.DeleteAudioDescriptorResp; }
	        set { SetDeleteAudioDescriptorResp(value); }
	      }
	      /// <summary>
	      /// Overwrites the slot regardless of its flag, so this is the call to use when an earlier
	      /// value must be discarded rather than merged.
	      /// </summary>
	      public Builder SetDeleteAudioDescriptorResp(global::DeleteAudioDescriptorResponse value) {
	        ThrowHelper.ThrowIfNull(value, "value");
	        PrepareBuilder();
	        result.hasDeleteAudioDescriptorResp = true;
	        result.deleteAudioDescriptorResp_ = value;
	        return this;
	      }
	      public Builder SetDeleteAudioDescriptorResp(global::DeleteAudioDescriptorResponse.Builder builderForValue) {
	        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
	        PrepareBuilder();
	        result.hasDeleteAudioDescriptorResp = true;
	        result.deleteAudioDescriptorResp_ = builderForValue.Build();
	        return this;
	      }
	      /// <summary>
	      /// An existing DefaultInstance in the slot is replaced by value rather than merged with
	      /// it, since the inequality test excludes it.
	      /// </summary>
	      public Builder MergeDeleteAudioDescriptorResp(global::DeleteAudioDescriptorResponse value) {
	        ThrowHelper.ThrowIfNull(value, "value");
	        PrepareBuilder();
	        if (result.hasDeleteAudioDescriptorResp &&
	            result.deleteAudioDescriptorResp_ != global::DeleteAudioDescriptorResponse.DefaultInstance) {
	          result.deleteAudioDescriptorResp_ = global::DeleteAudioDescriptorResponse.CreateBuilder(result.deleteAudioDescriptorResp_).MergeFrom(value).BuildPartial();
	        } else {
	          result.deleteAudioDescriptorResp_ = value;
	        }
	        result.hasDeleteAudioDescriptorResp = true;
	        return this;
	      }
	      /// <summary>
	      /// Nulls the field and lowers the flag, matching the state of a slot that was never set.
	      /// </summary>
	      public Builder ClearDeleteAudioDescriptorResp() {
	        PrepareBuilder();
	        result.hasDeleteAudioDescriptorResp = false;
	        result.deleteAudioDescriptorResp_ = null;
	        return this;
	      }

	      /// <summary>
	      /// Flag for the set-top box audit configuration list slot, read straight from result.
	      /// </summary>
	      public bool HasGetAllStbAuditConfigsResp {
	        get { return result.hasGetAllStbAuditConfigsResp; }
	      }
	      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	      public global::GetAllStbAuditConfigsResponse GetAllStbAuditConfigsResp {
	        get { return result.GetAllStbAuditConfigsResp; }
	        // Assignment forwards to SetGetAllStbAuditConfigsResp below and gets its argument
	        // check.
	        set { SetGetAllStbAuditConfigsResp(value); }
	      }
	      /// <summary>
	      /// Follows the same order as the other message-taking Set overloads: check value,
	      /// PrepareBuilder, raise the flag, store the reference, return this.
	      /// </summary>
	      public Builder SetGetAllStbAuditConfigsResp(global::GetAllStbAuditConfigsResponse value) {
	        ThrowHelper.ThrowIfNull(value, "value");
	        PrepareBuilder();
	        result.hasGetAllStbAuditConfigsResp = true;
	        result.getAllStbAuditConfigsResp_ = value;
	        return this;
	      }
		}
	}

