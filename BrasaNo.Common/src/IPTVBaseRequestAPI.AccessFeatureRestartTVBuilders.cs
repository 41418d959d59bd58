/*
 * Builder accessors for a group of optional nested request fields on IPTVBaseRequestAPI: custom
 * INI settings, access controls, features, restart TV servers and restart TV server subnets. The
 * fields share one pattern. A Has property reads a presence flag on the shared result object, and
 * a property getter reads the field through result. Set, Merge and Clear methods write both the
 * flag and the backing field. Every mutator calls PrepareBuilder before writing to result and
 * returns the same builder, so calls can be chained. Set and Merge check their argument with
 * ThrowHelper before PrepareBuilder, so an argument that is rejected never reaches result.
 */
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json.Serialization;
using System.Runtime.CompilerServices;

#pragma warning disable 0168
#pragma warning disable 1573
#pragma warning disable 0162

public sealed partial class IPTVBaseRequestAPI : global::IS.Protobuf.GeneratedMessage<IPTVBaseRequestAPI, IPTVBaseRequestAPI.Builder> {
  public sealed partial class Builder : global::IS.Protobuf.GeneratedBuilder<IPTVBaseRequestAPI, Builder> {

    /// <summary>
    /// Merges value into the stored GetAllCustomIniSettings instead of replacing it. Merge(A) on an
    /// unset field stores A and sets the flag. A later Merge(B) builds a new message from A,
    /// applies MergeFrom(B) and stores that, so fields set in either message survive.
    /// </summary>
    public Builder MergeGetAllCustomIniSettingsReq(global::GetAllCustomIniSettings value) {
      // The argument check runs before PrepareBuilder and before any write, so a rejected argument
      // leaves both the flag and the backing field as they were.
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      // Both tests are needed. While the flag is false the backing field may be null after Clear,
      // so there is nothing to merge into. A stored DefaultInstance carries nothing worth keeping,
      // so both cases fall through to a plain replace.
      if (result.hasGetAllCustomIniSettingsReq && result.getAllCustomIniSettingsReq_ != global::GetAllCustomIniSettings.DefaultInstance) {
        // Builds a new message: a builder seeded from the current value, then MergeFrom(value),
        // then BuildPartial. The Set overload that takes a builder calls Build instead.
        result.getAllCustomIniSettingsReq_ = global::GetAllCustomIniSettings.CreateBuilder(result.getAllCustomIniSettingsReq_).MergeFrom(value).BuildPartial();
      } else {
        // The first merge into an empty or default field just stores value as given. No builder is
        // created.
        result.getAllCustomIniSettingsReq_ = value;
      }
      // The flag is set after either branch, so HasGetAllCustomIniSettingsReq reports true even
      // when the merge only stored value.
      result.hasGetAllCustomIniSettingsReq = true;
      return this;
    }
    /// <summary>
    /// Clearing resets the flag, so the next Merge takes the plain-store branch instead of merging
    /// into an old value.
    /// </summary>
    public Builder ClearGetAllCustomIniSettingsReq() {
      PrepareBuilder();
      result.hasGetAllCustomIniSettingsReq = false;
      // The backing field becomes null, not DefaultInstance. Code that reads the field directly
      // must test the flag first, as the Merge methods in this builder do.
      result.getAllCustomIniSettingsReq_ = null;
      return this;
    }

    /// <summary>
    /// Reports the presence flag only. It says whether Set or Merge has run since the last Clear,
    /// not whether the stored message has any content.
    /// </summary>
    public bool HasSetCustomIniSettingReq {
      get { return result.hasSetCustomIniSettingReq; }
    }
    /// <summary>
    /// Reads through result's public property rather than the backing field. The setter forwards to
    /// SetSetCustomIniSettingReq, so property assignment gets the same argument check and
    /// PrepareBuilder call.
    /// </summary>
    public global::SetCustomIniSetting SetCustomIniSettingReq {
      get { return result.SetCustomIniSettingReq; }
      set { SetSetCustomIniSettingReq(value); }
    }
    /// <summary>
    /// Replaces any previous SetCustomIniSetting outright and sets the flag. Use
    /// MergeSetCustomIniSettingReq to combine with what is already stored.
    /// </summary>
    public Builder SetSetCustomIniSettingReq(global::SetCustomIniSetting value) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasSetCustomIniSettingReq = true;
      result.setCustomIniSettingReq_ = value;
      return this;
    }
    /// <summary>
    /// Overload taking a builder. Build is called once, during this call, and the message it
    /// returns is what gets stored.
    /// </summary>
    public Builder SetSetCustomIniSettingReq(global::SetCustomIniSetting.Builder builderForValue) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasSetCustomIniSettingReq = true;
      result.setCustomIniSettingReq_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Same merge rule as the other Merge methods. Set(A) followed by Merge(B) stores the result of
    /// merging B into a builder created from A. Clear followed by Merge(B) simply stores B.
    /// </summary>
    public Builder MergeSetCustomIniSettingReq(global::SetCustomIniSetting value) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      // Skips merging when nothing is recorded or the recorded value is the shared default
      // instance.
      if (result.hasSetCustomIniSettingReq && result.setCustomIniSettingReq_ != global::SetCustomIniSetting.DefaultInstance) {
        result.setCustomIniSettingReq_ = global::SetCustomIniSetting.CreateBuilder(result.setCustomIniSettingReq_).MergeFrom(value).BuildPartial();
      } else {
        result.setCustomIniSettingReq_ = value;
      }
      result.hasSetCustomIniSettingReq = true;
      return this;
    }
    /// <summary>
    /// After this call HasSetCustomIniSettingReq is false and the backing field is null until the
    /// next Set or Merge.
    /// </summary>
    public Builder ClearSetCustomIniSettingReq() {
      PrepareBuilder();
      result.hasSetCustomIniSettingReq = false;
      result.setCustomIniSettingReq_ = null;
      return this;
    }

    /// <summary>
    /// Flag-only presence test for the DeleteCustomIniSetting field. It stays true after Set or
    /// Merge until ClearDeleteCustomIniSettingReq runs.
    /// </summary>
    public bool HasDeleteCustomIniSettingReq {
      get { return result.hasDeleteCustomIniSettingReq; }
    }
    public global::DeleteCustomIniSetting DeleteCustomIniSettingReq {
      get { return result.DeleteCustomIniSettingReq; }
      set { SetDeleteCustomIniSettingReq(value); }
    }
    /// <summary>
    /// Direct replacement: the flag is set before the field is assigned, and no merge with an
    /// earlier value takes place.
    /// </summary>
    public Builder SetDeleteCustomIniSettingReq(global::DeleteCustomIniSetting value) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasDeleteCustomIniSettingReq = true;
      result.deleteCustomIniSettingReq_ = value;
      return this;
    }
    /// <summary>
    /// Builder-taking overload. The argument check names builderForValue, and the stored value is
    /// the output of Build at this moment.
    /// </summary>
    public Builder SetDeleteCustomIniSettingReq(global::DeleteCustomIniSetting.Builder builderForValue) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasDeleteCustomIniSettingReq = true;
      result.deleteCustomIniSettingReq_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Combines value into an existing, non-default DeleteCustomIniSetting. Otherwise it stores
    /// value as given and marks the field present.
    /// </summary>
    public Builder MergeDeleteCustomIniSettingReq(global::DeleteCustomIniSetting value) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasDeleteCustomIniSettingReq && result.deleteCustomIniSettingReq_ != global::DeleteCustomIniSetting.DefaultInstance) {
        result.deleteCustomIniSettingReq_ = global::DeleteCustomIniSetting.CreateBuilder(result.deleteCustomIniSettingReq_).MergeFrom(value).BuildPartial();
      } else {
        result.deleteCustomIniSettingReq_ = value;
      }
      result.hasDeleteCustomIniSettingReq = true;
      return this;
    }
    /// <summary>
    /// Resets presence and nulls the field. A Set or Merge afterwards starts from nothing.
    /// </summary>
    public Builder ClearDeleteCustomIniSettingReq() {
      PrepareBuilder();
      result.hasDeleteCustomIniSettingReq = false;
      result.deleteCustomIniSettingReq_ = null;
      return this;
    }

    /// <summary>
    /// Presence flag for GetAllAccessControls, read straight from result.
    /// </summary>
    public bool HasGetAllAccessControlsReq {
      get { return result.hasGetAllAccessControlsReq; }
    }
    /// <summary>
    /// Assignment through this property goes through SetGetAllAccessControlsReq, including the null
    /// check, so a null assignment does not silently clear the field; ClearGetAllAccessControlsReq
    /// is the way to unset it.
    /// </summary>
    public global::GetAllAccessControls GetAllAccessControlsReq {
      get { return result.GetAllAccessControlsReq; }
      set { SetGetAllAccessControlsReq(value); }
    }
    public Builder SetGetAllAccessControlsReq(global::GetAllAccessControls value) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasGetAllAccessControlsReq = true;
      result.getAllAccessControlsReq_ = value;
      return this;
    }
    /// <summary>
    /// Converts the builder with Build before storing. The field always holds a built message,
    /// never the builder itself.
    /// </summary>
    public Builder SetGetAllAccessControlsReq(global::GetAllAccessControls.Builder builderForValue) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasGetAllAccessControlsReq = true;
      result.getAllAccessControlsReq_ = builderForValue.Build();
      return this;
    }
    public Builder MergeGetAllAccessControlsReq(global::GetAllAccessControls value) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      // Guard for the merge branch. Example: flag false with field null after Clear, so Merge(B)
      // stores B unchanged.
      if (result.hasGetAllAccessControlsReq && result.getAllAccessControlsReq_ != global::GetAllAccessControls.DefaultInstance) {
        result.getAllAccessControlsReq_ = global::GetAllAccessControls.CreateBuilder(result.getAllAccessControlsReq_).MergeFrom(value).BuildPartial();
      } else {
        result.getAllAccessControlsReq_ = value;
      }
      result.hasGetAllAccessControlsReq = true;
      return this;
    }
    /// <summary>
    /// Unsets GetAllAccessControls. The flag goes false and the backing field goes to null in the
    /// same call.
    /// </summary>
    public Builder ClearGetAllAccessControlsReq() {
      PrepareBuilder();
      result.hasGetAllAccessControlsReq = false;
      result.getAllAccessControlsReq_ = null;
      return this;
    }

    public bool HasSetAccessControlReq {
      get { return result.hasSetAccessControlReq; }
    }
    /// <summary>
    /// Getter reads result.SetAccessControlReq, the message property, not setAccessControlReq_. The
    /// setter is just another route into SetSetAccessControlReq.
    /// </summary>
    public global::SetAccessControl SetAccessControlReq {
      get { return result.SetAccessControlReq; }
      set { SetSetAccessControlReq(value); }
    }
    public Builder SetSetAccessControlReq(global::SetAccessControl value) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasSetAccessControlReq = true;
      result.setAccessControlReq_ = value;
      return this;
    }
    public Builder SetSetAccessControlReq(global::SetAccessControl.Builder builderForValue) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasSetAccessControlReq = true;
      result.setAccessControlReq_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Merge for SetAccessControl. Present and non-default values are merged through a builder, and
    /// anything else is replaced by value.
    /// </summary>
    public Builder MergeSetAccessControlReq(global::SetAccessControl value) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasSetAccessControlReq && result.setAccessControlReq_ != global::SetAccessControl.DefaultInstance) {
        result.setAccessControlReq_ = global::SetAccessControl.CreateBuilder(result.setAccessControlReq_).MergeFrom(value).BuildPartial();
      } else {
        result.setAccessControlReq_ = value;
      }
      result.hasSetAccessControlReq = true;
      return this;
    }
    /// <summary>
    /// After clearing, HasSetAccessControlReq is false. A later MergeSetAccessControlReq takes the
    /// plain-store branch.
    /// </summary>
    public Builder ClearSetAccessControlReq() {
      PrepareBuilder();
      result.hasSetAccessControlReq = false;
      result.setAccessControlReq_ = null;
      return this;
    }

    /// <summary>
    /// Presence flag for DeleteAccessControl.
    /// </summary>
    public bool HasDeleteAccessControlReq {
      get { return result.hasDeleteAccessControlReq; }
    }
    public global::DeleteAccessControl DeleteAccessControlReq {
      get { return result.DeleteAccessControlReq; }
      set { SetDeleteAccessControlReq(value); }
    }
    public Builder SetDeleteAccessControlReq(global::DeleteAccessControl value) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasDeleteAccessControlReq = true;
      result.deleteAccessControlReq_ = value;
      return this;
    }
    /// <summary>
    /// Builder overload for DeleteAccessControl. It follows the same order as the other Set
    /// methods: check, PrepareBuilder, flag, then the built value.
    /// </summary>
    public Builder SetDeleteAccessControlReq(global::DeleteAccessControl.Builder builderForValue) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasDeleteAccessControlReq = true;
      result.deleteAccessControlReq_ = builderForValue.Build();
      return this;
    }
    public Builder MergeDeleteAccessControlReq(global::DeleteAccessControl value) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      // Merging happens only over a recorded, non-default DeleteAccessControl. Merge(A) then
      // Merge(B) yields A merged with B, while Merge(B) alone yields B.
      if (result.hasDeleteAccessControlReq && result.deleteAccessControlReq_ != global::DeleteAccessControl.DefaultInstance) {
        result.deleteAccessControlReq_ = global::DeleteAccessControl.CreateBuilder(result.deleteAccessControlReq_).MergeFrom(value).BuildPartial();
      } else {
        result.deleteAccessControlReq_ = value;
      }
      result.hasDeleteAccessControlReq = true;
      return this;
    }
    public Builder ClearDeleteAccessControlReq() {
      PrepareBuilder();
      result.hasDeleteAccessControlReq = false;
      result.deleteAccessControlReq_ = null;
      return this;
    }

    /// <summary>
    /// Presence flag for GetAllFeatures. Set and Merge make it true, and Clear makes it false.
    /// </summary>
    public bool HasGetAllFeaturesReq {
      get { return result.hasGetAllFeaturesReq; }
    }
    public global::GetAllFeatures GetAllFeaturesReq {
      get { return result.GetAllFeaturesReq; }
      set { SetGetAllFeaturesReq(value); }
    }
    /// <summary>
    /// Stores GetAllFeatures as given and marks it present. An earlier value is dropped, not
    /// merged.
    /// </summary>
    public Builder SetGetAllFeaturesReq(global::GetAllFeatures value) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasGetAllFeaturesReq = true;
      result.getAllFeaturesReq_ = value;
      return this;
    }
    public Builder SetGetAllFeaturesReq(global::GetAllFeatures.Builder builderForValue) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasGetAllFeaturesReq = true;
      result.getAllFeaturesReq_ = builderForValue.Build();
      return this;
    }
    public Builder MergeGetAllFeaturesReq(global::GetAllFeatures value) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      // The flag is tested first, so a null field left by ClearGetAllFeaturesReq never reaches
      // CreateBuilder.
      if (result.hasGetAllFeaturesReq && result.getAllFeaturesReq_ != global::GetAllFeatures.DefaultInstance) {
        result.getAllFeaturesReq_ = global::GetAllFeatures.CreateBuilder(result.getAllFeaturesReq_).MergeFrom(value).BuildPartial();
      } else {
        result.getAllFeaturesReq_ = value;
      }
      result.hasGetAllFeaturesReq = true;
      return this;
    }
    public Builder ClearGetAllFeaturesReq() {
      PrepareBuilder();
      result.hasGetAllFeaturesReq = false;
      result.getAllFeaturesReq_ = null;
      return this;
    }

    public bool HasSetFeatureReq {
      get { return result.hasSetFeatureReq; }
    }
    /// <summary>
    /// SetFeature accessor. Reads go through result's property, and writes are forwarded to
    /// SetSetFeatureReq with its null check.
    /// </summary>
    public global::SetFeature SetFeatureReq {
      get { return result.SetFeatureReq; }
      set { SetSetFeatureReq(value); }
    }
    public Builder SetSetFeatureReq(global::SetFeature value) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasSetFeatureReq = true;
      result.setFeatureReq_ = value;
      return this;
    }
    public Builder SetSetFeatureReq(global::SetFeature.Builder builderForValue) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasSetFeatureReq = true;
      result.setFeatureReq_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Merge for SetFeature. It uses the same two-branch rule, and the flag is set afterwards in
    /// both branches.
    /// </summary>
    public Builder MergeSetFeatureReq(global::SetFeature value) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasSetFeatureReq && result.setFeatureReq_ != global::SetFeature.DefaultInstance) {
        result.setFeatureReq_ = global::SetFeature.CreateBuilder(result.setFeatureReq_).MergeFrom(value).BuildPartial();
      } else {
        result.setFeatureReq_ = value;
      }
      result.hasSetFeatureReq = true;
      return this;
    }
    /// <summary>
    /// Clears SetFeature presence and nulls the backing field.
    /// </summary>
    public Builder ClearSetFeatureReq() {
      PrepareBuilder();
      result.hasSetFeatureReq = false;
      result.setFeatureReq_ = null;
      return this;
    }

    /// <summary>
    /// Presence flag for DeleteFeature.
    /// </summary>
    public bool HasDeleteFeatureReq {
      get { return result.hasDeleteFeatureReq; }
    }
    public global::DeleteFeature DeleteFeatureReq {
      get { return result.DeleteFeatureReq; }
      set { SetDeleteFeatureReq(value); }
    }
    public Builder SetDeleteFeatureReq(global::DeleteFeature value) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasDeleteFeatureReq = true;
      result.deleteFeatureReq_ = value;
      return this;
    }
    /// <summary>
    /// Stores the message built from builderForValue. The builder is used only during this call.
    /// </summary>
    public Builder SetDeleteFeatureReq(global::DeleteFeature.Builder builderForValue) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasDeleteFeatureReq = true;
      result.deleteFeatureReq_ = builderForValue.Build();
      return this;
    }
    public Builder MergeDeleteFeatureReq(global::DeleteFeature value) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      // Merge branch for DeleteFeature. It applies only when a value is recorded and differs from
      // DeleteFeature.DefaultInstance.
      if (result.hasDeleteFeatureReq && result.deleteFeatureReq_ != global::DeleteFeature.DefaultInstance) {
        result.deleteFeatureReq_ = global::DeleteFeature.CreateBuilder(result.deleteFeatureReq_).MergeFrom(value).BuildPartial();
      } else {
        result.deleteFeatureReq_ = value;
      }
      result.hasDeleteFeatureReq = true;
      return this;
    }
    public Builder ClearDeleteFeatureReq() {
      PrepareBuilder();
      result.hasDeleteFeatureReq = false;
      result.deleteFeatureReq_ = null;
      return this;
    }

    /// <summary>
    /// Presence flag for GetAllRestartTVServers.
    /// </summary>
    public bool HasGetAllRestartTVServersReq {
      get { return result.hasGetAllRestartTVServersReq; }
    }
    public global::GetAllRestartTVServers GetAllRestartTVServersReq {
      get { return result.GetAllRestartTVServersReq; }
      set { SetGetAllRestartTVServersReq(value); }
    }
    /// <summary>
    /// Replaces GetAllRestartTVServers. The argument check comes first, so a rejected argument
    /// changes nothing.
    /// </summary>
    public Builder SetGetAllRestartTVServersReq(global::GetAllRestartTVServers value) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasGetAllRestartTVServersReq = true;
      result.getAllRestartTVServersReq_ = value;
      return this;
    }
    public Builder SetGetAllRestartTVServersReq(global::GetAllRestartTVServers.Builder builderForValue) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasGetAllRestartTVServersReq = true;
      result.getAllRestartTVServersReq_ = builderForValue.Build();
      return this;
    }
    public Builder MergeGetAllRestartTVServersReq(global::GetAllRestartTVServers value) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      // Example: Set(A), then Merge(B) gives A merged with B. Clear, then Merge(B) gives B,
      // because the flag test fails.
      if (result.hasGetAllRestartTVServersReq && result.getAllRestartTVServersReq_ != global::GetAllRestartTVServers.DefaultInstance) {
        result.getAllRestartTVServersReq_ = global::GetAllRestartTVServers.CreateBuilder(result.getAllRestartTVServersReq_).MergeFrom(value).BuildPartial();
      } else {
        result.getAllRestartTVServersReq_ = value;
      }
      result.hasGetAllRestartTVServersReq = true;
      return this;
    }
    public Builder ClearGetAllRestartTVServersReq() {
      PrepareBuilder();
      result.hasGetAllRestartTVServersReq = false;
      result.getAllRestartTVServersReq_ = null;
      return this;
    }

    /// <summary>
    /// Presence flag for SetRestartTVServer.
    /// </summary>
    public bool HasSetRestartTVServerReq {
      get { return result.hasSetRestartTVServerReq; }
    }
    public global::SetRestartTVServer SetRestartTVServerReq {
      get { return result.SetRestartTVServerReq; }
      set { SetSetRestartTVServerReq(value); }
    }
    public Builder SetSetRestartTVServerReq(global::SetRestartTVServer value) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasSetRestartTVServerReq = true;
      result.setRestartTVServerReq_ = value;
      return this;
    }
    /// <summary>
    /// Builder overload for SetRestartTVServer. Build runs inside this call, and the flag is set
    /// before the built value is assigned.
    /// </summary>
    public Builder SetSetRestartTVServerReq(global::SetRestartTVServer.Builder builderForValue) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasSetRestartTVServerReq = true;
      result.setRestartTVServerReq_ = builderForValue.Build();
      return this;
    }
    public Builder MergeSetRestartTVServerReq(global::SetRestartTVServer value) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      // Merge branch for SetRestartTVServer. Default or absent values are replaced instead of
      // merged.
      if (result.hasSetRestartTVServerReq && result.setRestartTVServerReq_ != global::SetRestartTVServer.DefaultInstance) {
        result.setRestartTVServerReq_ = global::SetRestartTVServer.CreateBuilder(result.setRestartTVServerReq_).MergeFrom(value).BuildPartial();
      } else {
        result.setRestartTVServerReq_ = value;
      }
      result.hasSetRestartTVServerReq = true;
      return this;
    }
    /// <summary>
    /// Clears SetRestartTVServer. Has then reports false and the field is null.
    /// </summary>
    public Builder ClearSetRestartTVServerReq() {
      PrepareBuilder();
      result.hasSetRestartTVServerReq = false;
      result.setRestartTVServerReq_ = null;
      return this;
    }

    /// <summary>
    /// Presence flag for DeleteRestartTVServer.
    /// </summary>
    public bool HasDeleteRestartTVServerReq {
      get { return result.hasDeleteRestartTVServerReq; }
    }
    public global::DeleteRestartTVServer DeleteRestartTVServerReq {
      get { return result.DeleteRestartTVServerReq; }
      set { SetDeleteRestartTVServerReq(value); }
    }
    public Builder SetDeleteRestartTVServerReq(global::DeleteRestartTVServer value) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasDeleteRestartTVServerReq = true;
      result.deleteRestartTVServerReq_ = value;
      return this;
    }
    public Builder SetDeleteRestartTVServerReq(global::DeleteRestartTVServer.Builder builderForValue) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasDeleteRestartTVServerReq = true;
      result.deleteRestartTVServerReq_ = builderForValue.Build();
      return this;
    }
    public Builder MergeDeleteRestartTVServerReq(global::DeleteRestartTVServer value) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      // Merge branch for DeleteRestartTVServer. It uses the same presence and default-instance
      // tests as every other Merge method here.
      if (result.hasDeleteRestartTVServerReq && result.deleteRestartTVServerReq_ != global::DeleteRestartTVServer.DefaultInstance) {
        result.deleteRestartTVServerReq_ = global::DeleteRestartTVServer.CreateBuilder(result.deleteRestartTVServerReq_).MergeFrom(value).BuildPartial();
      } else {
        result.deleteRestartTVServerReq_ = value;
      }
      result.hasDeleteRestartTVServerReq = true;
      return this;
    }
    public Builder ClearDeleteRestartTVServerReq() {
      PrepareBuilder();
      result.hasDeleteRestartTVServerReq = false;
      result.deleteRestartTVServerReq_ = null;
      return this;
    }

    /// <summary>
    /// Presence flag for GetAllRestartTVServerSubnets.
    /// </summary>
    public bool HasGetAllRestartTVServerSubnetsReq {
      get { return result.hasGetAllRestartTVServerSubnetsReq; }
    }
    public global::GetAllRestartTVServerSubnets GetAllRestartTVServerSubnetsReq {
      get { return result.GetAllRestartTVServerSubnetsReq; }
      set { SetGetAllRestartTVServerSubnetsReq(value); }
    }
    public Builder SetGetAllRestartTVServerSubnetsReq(global::GetAllRestartTVServerSubnets value) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasGetAllRestartTVServerSubnetsReq = true;
      result.getAllRestartTVServerSubnetsReq_ = value;
      return this;
    }
    public Builder SetGetAllRestartTVServerSubnetsReq(global::GetAllRestartTVServerSubnets.Builder builderForValue) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasGetAllRestartTVServerSubnetsReq = true;
      result.getAllRestartTVServerSubnetsReq_ = builderForValue.Build();
      return this;
    }
    public Builder MergeGetAllRestartTVServerSubnetsReq(global::GetAllRestartTVServerSubnets value) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      // Merges into an existing non-default GetAllRestartTVServerSubnets. Otherwise value is
      // stored as given.
      if (result.hasGetAllRestartTVServerSubnetsReq && result.getAllRestartTVServerSubnetsReq_ != global::GetAllRestartTVServerSubnets.DefaultInstance) {
        result.getAllRestartTVServerSubnetsReq_ = global::GetAllRestartTVServerSubnets.CreateBuilder(result.getAllRestartTVServerSubnetsReq_).MergeFrom(value).BuildPartial();
      } else {
        result.getAllRestartTVServerSubnetsReq_ = value;
      }
      result.hasGetAllRestartTVServerSubnetsReq = true;
      return this;
    }
    public Builder ClearGetAllRestartTVServerSubnetsReq() {
      PrepareBuilder();
      result.hasGetAllRestartTVServerSubnetsReq = false;
      result.getAllRestartTVServerSubnetsReq_ = null;
      return this;
    }

    /// <summary>
    /// Presence flag for SetRestartTVServerSubnet.
    /// </summary>
    public bool HasSetRestartTVServerSubnetReq {
      get { return result.hasSetRestartTVServerSubnetReq; }
    }
    public global::SetRestartTVServerSubnet SetRestartTVServerSubnetReq {
      get { return result.SetRestartTVServerSubnetReq; }
      set { SetSetRestartTVServerSubnetReq(value); }
    }
    public Builder SetSetRestartTVServerSubnetReq(global::SetRestartTVServerSubnet value) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasSetRestartTVServerSubnetReq = true;
      result.setRestartTVServerSubnetReq_ = value;
      return this;
    }
    public Builder SetSetRestartTVServerSubnetReq(global::SetRestartTVServerSubnet.Builder builderForValue) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasSetRestartTVServerSubnetReq = true;
      result.setRestartTVServerSubnetReq_ = builderForValue.Build();
      return this;
    }
    public Builder MergeSetRestartTVServerSubnetReq(global::SetRestartTVServerSubnet value) {
      global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      // Merge branch for SetRestartTVServerSubnet. BuildPartial produces the combined message that
      // replaces the stored one.
      if (result.hasSetRestartTVServerSubnetReq && result.setRestartTVServerSubnetReq_ != global::SetRestartTVServerSubnet.DefaultInstance) {
        result.setRestartTVServerSubnetReq_ = global::SetRestartTVServerSubnet.CreateBuilder(result.setRestartTVServerSubnetReq_).MergeFrom(value).BuildPartial();
      } else {
        result.setRestartTVServerSubnetReq_ = value;
      }
      result.hasSetRestartTVServerSubnetReq = true;
      return this;
    }
    /// <summary>
    /// Unsets SetRestartTVServerSubnet by clearing both the flag and the backing field.
    /// </summary>
    public Builder ClearSetRestartTVServerSubnetReq() {
      PrepareBuilder();
      result.hasSetRestartTVServerSubnetReq = false;
      result.setRestartTVServerSubnetReq_ = null;
      return this;
    }

    /// <summary>
    /// Presence flag for DeleteRestartTVServerSubnet, read directly from result like the other Has
    /// properties.
    /// </summary>
    public bool HasDeleteRestartTVServerSubnetReq {
      get { return result.hasDeleteRestartTVServerSubnetReq; }
    }
  }
}
