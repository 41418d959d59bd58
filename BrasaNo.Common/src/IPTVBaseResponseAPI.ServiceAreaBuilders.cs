/*
 * Provides builder accessors for optional sub-message fields of IPTVBaseResponseAPI, one region
 * per response type: package-feature deletion, service-area served counties, weather stations,
 * service-area bandwidth profiles and restart-TV edges. Every mutator follows the same path: a
 * null check, then PrepareBuilder, then a write to the shared result message, then a return of
 * this for chaining. Each field is a pair in result: a has-flag and a backing field, and Set,
 * Merge and Clear always update the two together. Merge folds a new value into a present,
 * non-default value. In every other case Merge stores the argument directly.
 */
using pb = global::IS.Protobuf;
public sealed partial class IPTVBaseResponseAPI : pb::GeneratedMessage<IPTVBaseResponseAPI, IPTVBaseResponseAPI.Builder> {
  public sealed partial class Builder : pb::GeneratedBuilder<IPTVBaseResponseAPI, Builder> {
    #region delete_package_feature
    /// <summary>
    /// Combines value with any existing DeletePackageFeatureResp instead of replacing it. Callers
    /// can apply several partial responses in turn and get their union.
    /// </summary>
    public Builder MergeDeletePackageFeatureResp(DeletePackageFeatureResponse value) {
      // The null check runs before PrepareBuilder, so a null argument throws before anything in
      // result is touched.
      pb::ThrowHelper.ThrowIfNull(value, "value");
      // Each mutator in this builder calls PrepareBuilder before its first write to result. Any
      // new mutator added here should keep that order.
      PrepareBuilder();
      // Field-wise merging is only needed when a real value is already present. An unset field, or
      // one holding the shared DefaultInstance, has nothing to keep, so the else branch handles
      // both cases.
      if (result.hasDeletePackageFeatureResp &&
          result.deletePackageFeatureResp_ != DeletePackageFeatureResponse.DefaultInstance) {
          // Example: the field holds A with some fields set and value B sets others. A builder
          // seeded from A takes in B and is finished with BuildPartial. The field then points to a
          // new message, and neither A nor B is modified.
          result.deletePackageFeatureResp_ = DeletePackageFeatureResponse.CreateBuilder(result.deletePackageFeatureResp_).MergeFrom(value).BuildPartial();
      } else {
        // The caller's own instance is stored without a copy. Later reads of this field return
        // that same object.
        result.deletePackageFeatureResp_ = value;
      }
      // Runs after both branches, so merging even a default instance marks the field as present.
      result.hasDeletePackageFeatureResp = true;
      return this;
    }
    /// <summary>
    /// Resets the field to unset. A later Merge on it then takes the plain-store branch.
    /// </summary>
    public Builder ClearDeletePackageFeatureResp() {
      PrepareBuilder();
      result.hasDeletePackageFeatureResp = false;
      // The backing field is nulled together with the flag, so a cleared field never keeps its old
      // message reference.
      result.deletePackageFeatureResp_ = null;
      return this;
    }
    #endregion

    #region GetAllServiceAreaServedCounties

    /// <summary>
    /// Reports the has-flag in result, which only Set, Merge and Clear change. It shows whether the
    /// field was given a value, not whether that value has content.
    /// </summary>
    public bool HasGetAllServiceAreaServedCountiesResp {
      get { return result.hasGetAllServiceAreaServedCountiesResp; }
    }
    /// <summary>
    /// The getter reads result's public property instead of the raw backing field. The setter goes
    /// through the value overload of Set, so assigning null throws just as calling Set with null
    /// would.
    /// </summary>
    public GetAllServiceAreaServedCountiesResponse GetAllServiceAreaServedCountiesResp {
      get { return result.GetAllServiceAreaServedCountiesResp; }
      set { SetGetAllServiceAreaServedCountiesResp(value); }
    }
    /// <summary>
    /// Replaces any existing value outright, with no merge. Calling Set twice keeps only the second
    /// argument.
    /// </summary>
    public Builder SetGetAllServiceAreaServedCountiesResp(GetAllServiceAreaServedCountiesResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasGetAllServiceAreaServedCountiesResp = true;
      result.getAllServiceAreaServedCountiesResp_ = value;
      return this;
    }
    /// <summary>
    /// Builds the message from the builder once, at call time, and the builder itself is not
    /// stored. This overload uses Build, whereas Merge finishes with BuildPartial.
    /// </summary>
    public Builder SetGetAllServiceAreaServedCountiesResp(GetAllServiceAreaServedCountiesResponse.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasGetAllServiceAreaServedCountiesResp = true;
      // The flag is set before Build is called. If Build throws, the has-flag already reads true
      // while the field keeps its previous value.
      result.getAllServiceAreaServedCountiesResp_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Example: with the field unset, Merge(X) stores X as-is. A second Merge(Y) then goes through
    /// a builder seeded from X and stores a new combined message.
    /// </summary>
    public Builder MergeGetAllServiceAreaServedCountiesResp(GetAllServiceAreaServedCountiesResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      // Both conditions must hold to merge. If the field holds DefaultInstance, its flag is
      // ignored and value simply replaces it.
      if (result.hasGetAllServiceAreaServedCountiesResp &&
          result.getAllServiceAreaServedCountiesResp_ != GetAllServiceAreaServedCountiesResponse.DefaultInstance) {
        result.getAllServiceAreaServedCountiesResp_ = GetAllServiceAreaServedCountiesResponse.CreateBuilder(result.getAllServiceAreaServedCountiesResp_).MergeFrom(value).BuildPartial();
      } else {
        result.getAllServiceAreaServedCountiesResp_ = value;
      }
      result.hasGetAllServiceAreaServedCountiesResp = true;
      return this;
    }
    /// <summary>
    /// After this call HasGetAllServiceAreaServedCountiesResp reads false and the backing field is
    /// null.
    /// </summary>
    public Builder ClearGetAllServiceAreaServedCountiesResp() {
      PrepareBuilder();
      result.hasGetAllServiceAreaServedCountiesResp = false;
      result.getAllServiceAreaServedCountiesResp_ = null;
      return this;
    }
    #endregion

    #region SetServiceAreaServedCounty

    /// <summary>
    /// Flag for the served-county set response. It is independent of the get-all and delete flags
    /// in the neighbouring regions.
    /// </summary>
    public bool HasSetServiceAreaServedCountyResp {
      get { return result.hasSetServiceAreaServedCountyResp; }
    }
    /// <summary>
    /// Assigning through this property is the same as calling the value overload of
    /// SetSetServiceAreaServedCountyResp, null check included.
    /// </summary>
    public SetServiceAreaServedCountyResponse SetServiceAreaServedCountyResp {
      get { return result.SetServiceAreaServedCountyResp; }
      set { SetSetServiceAreaServedCountyResp(value); }
    }
    /// <summary>
    /// The doubled "SetSet" prefix joins the Set verb to the field name
    /// SetServiceAreaServedCountyResp. It is a setter, not a second action.
    /// </summary>
    public Builder SetSetServiceAreaServedCountyResp(SetServiceAreaServedCountyResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasSetServiceAreaServedCountyResp = true;
      result.setServiceAreaServedCountyResp_ = value;
      return this;
    }
    /// <summary>
    /// The builder is consumed by Build here. Later changes to that builder do not reach the stored
    /// field unless Set is called again.
    /// </summary>
    public Builder SetSetServiceAreaServedCountyResp(SetServiceAreaServedCountyResponse.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasSetServiceAreaServedCountyResp = true;
      result.setServiceAreaServedCountyResp_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Merge on an unset field just stores value, so the first merge needs no separate Set call
    /// first.
    /// </summary>
    public Builder MergeSetServiceAreaServedCountyResp(SetServiceAreaServedCountyResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasSetServiceAreaServedCountyResp &&
          result.setServiceAreaServedCountyResp_ != SetServiceAreaServedCountyResponse.DefaultInstance) {
        // The merge result comes from BuildPartial, so it is stored even when the combined message
        // is not complete.
        result.setServiceAreaServedCountyResp_ = SetServiceAreaServedCountyResponse.CreateBuilder(result.setServiceAreaServedCountyResp_).MergeFrom(value).BuildPartial();
      } else {
        result.setServiceAreaServedCountyResp_ = value;
      }
      result.hasSetServiceAreaServedCountyResp = true;
      return this;
    }
    /// <summary>
    /// Clearing one response field leaves the other response fields in result unchanged.
    /// </summary>
    public Builder ClearSetServiceAreaServedCountyResp() {
      PrepareBuilder();
      result.hasSetServiceAreaServedCountyResp = false;
      result.setServiceAreaServedCountyResp_ = null;
      return this;
    }
    #endregion

    #region DeleteServiceAreaServedCounty

    public bool HasDeleteServiceAreaServedCountyResp {
      get { return result.hasDeleteServiceAreaServedCountyResp; }
    }
    public DeleteServiceAreaServedCountyResponse DeleteServiceAreaServedCountyResp {
      get { return result.DeleteServiceAreaServedCountyResp; }
      set { SetDeleteServiceAreaServedCountyResp(value); }
    }
    /// <summary>
    /// The stored reference is the caller's object. Changing that object afterwards, if its type
    /// allows it, is visible through this field.
    /// </summary>
    public Builder SetDeleteServiceAreaServedCountyResp(DeleteServiceAreaServedCountyResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasDeleteServiceAreaServedCountyResp = true;
      result.deleteServiceAreaServedCountyResp_ = value;
      return this;
    }
    public Builder SetDeleteServiceAreaServedCountyResp(DeleteServiceAreaServedCountyResponse.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasDeleteServiceAreaServedCountyResp = true;
      result.deleteServiceAreaServedCountyResp_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Merges the delete-county response. It follows the same two-branch rule as the other Merge
    /// methods, keyed on this field's own flag and DefaultInstance.
    /// </summary>
    public Builder MergeDeleteServiceAreaServedCountyResp(DeleteServiceAreaServedCountyResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasDeleteServiceAreaServedCountyResp &&
          result.deleteServiceAreaServedCountyResp_ != DeleteServiceAreaServedCountyResponse.DefaultInstance) {
        result.deleteServiceAreaServedCountyResp_ = DeleteServiceAreaServedCountyResponse.CreateBuilder(result.deleteServiceAreaServedCountyResp_).MergeFrom(value).BuildPartial();
      } else {
        result.deleteServiceAreaServedCountyResp_ = value;
      }
      result.hasDeleteServiceAreaServedCountyResp = true;
      return this;
    }
    /// <summary>
    /// Clear is the only way to return this field to unset. Set and Merge both leave the flag true.
    /// </summary>
    public Builder ClearDeleteServiceAreaServedCountyResp() {
      PrepareBuilder();
      result.hasDeleteServiceAreaServedCountyResp = false;
      result.deleteServiceAreaServedCountyResp_ = null;
      return this;
    }
    #endregion

    #region GetAllWeatherStations

    /// <summary>
    /// True only after a Set or Merge on this field and before the next Clear.
    /// </summary>
    public bool HasGetAllWeatherStationsResp {
      get { return result.hasGetAllWeatherStationsResp; }
    }
    public GetAllWeatherStationsResponse GetAllWeatherStationsResp {
      get { return result.GetAllWeatherStationsResp; }
      set { SetGetAllWeatherStationsResp(value); }
    }
    /// <summary>
    /// Stores the weather-station list response in place of any earlier value, dropping what was
    /// there before.
    /// </summary>
    public Builder SetGetAllWeatherStationsResp(GetAllWeatherStationsResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasGetAllWeatherStationsResp = true;
      result.getAllWeatherStationsResp_ = value;
      return this;
    }
    /// <summary>
    /// Turns the builder into a message right away, so the field holds a finished message and not a
    /// live builder.
    /// </summary>
    public Builder SetGetAllWeatherStationsResp(GetAllWeatherStationsResponse.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasGetAllWeatherStationsResp = true;
      result.getAllWeatherStationsResp_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Example: the field holds response R1 and value R2 arrives. The stored result is a new
    /// message built from R1 with R2 merged in, and R1 itself stays as it was.
    /// </summary>
    public Builder MergeGetAllWeatherStationsResp(GetAllWeatherStationsResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasGetAllWeatherStationsResp &&
          result.getAllWeatherStationsResp_ != GetAllWeatherStationsResponse.DefaultInstance) {
        result.getAllWeatherStationsResp_ = GetAllWeatherStationsResponse.CreateBuilder(result.getAllWeatherStationsResp_).MergeFrom(value).BuildPartial();
      } else {
        result.getAllWeatherStationsResp_ = value;
      }
      result.hasGetAllWeatherStationsResp = true;
      return this;
    }
    /// <summary>
    /// Nulls the backing field. Readers should check HasGetAllWeatherStationsResp and not rely on
    /// the property value after a clear.
    /// </summary>
    public Builder ClearGetAllWeatherStationsResp() {
      PrepareBuilder();
      result.hasGetAllWeatherStationsResp = false;
      result.getAllWeatherStationsResp_ = null;
      return this;
    }
    #endregion

    #region SetWeatherStation

    public bool HasSetWeatherStationResp {
      get { return result.hasSetWeatherStationResp; }
    }
    public SetWeatherStationResponse SetWeatherStationResp {
      get { return result.SetWeatherStationResp; }
      set { SetSetWeatherStationResp(value); }
    }
    /// <summary>
    /// Setter for the SetWeatherStationResp field. The repeated "Set" comes from the field name.
    /// </summary>
    public Builder SetSetWeatherStationResp(SetWeatherStationResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasSetWeatherStationResp = true;
      result.setWeatherStationResp_ = value;
      return this;
    }
    public Builder SetSetWeatherStationResp(SetWeatherStationResponse.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasSetWeatherStationResp = true;
      result.setWeatherStationResp_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// If the field currently holds SetWeatherStationResponse.DefaultInstance, the check treats it
    /// as empty and value replaces it with no merge.
    /// </summary>
    public Builder MergeSetWeatherStationResp(SetWeatherStationResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasSetWeatherStationResp &&
          result.setWeatherStationResp_ != SetWeatherStationResponse.DefaultInstance) {
        result.setWeatherStationResp_ = SetWeatherStationResponse.CreateBuilder(result.setWeatherStationResp_).MergeFrom(value).BuildPartial();
      } else {
        result.setWeatherStationResp_ = value;
      }
      result.hasSetWeatherStationResp = true;
      return this;
    }
    /// <summary>
    /// Leaves all other fields of result alone, so the rest of the response can still be built
    /// after this field is cleared.
    /// </summary>
    public Builder ClearSetWeatherStationResp() {
      PrepareBuilder();
      result.hasSetWeatherStationResp = false;
      result.setWeatherStationResp_ = null;
      return this;
    }
    #endregion

    #region DeleteWeatherStation

    public bool HasDeleteWeatherStationResp {
      get { return result.hasDeleteWeatherStationResp; }
    }
    public DeleteWeatherStationResponse DeleteWeatherStationResp {
      get { return result.DeleteWeatherStationResp; }
      set { SetDeleteWeatherStationResp(value); }
    }
    /// <summary>
    /// Throws on null before PrepareBuilder, so a failed call leaves the builder state unchanged.
    /// </summary>
    public Builder SetDeleteWeatherStationResp(DeleteWeatherStationResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasDeleteWeatherStationResp = true;
      result.deleteWeatherStationResp_ = value;
      return this;
    }
    public Builder SetDeleteWeatherStationResp(DeleteWeatherStationResponse.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasDeleteWeatherStationResp = true;
      result.deleteWeatherStationResp_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Merging is cumulative: each call folds value into whatever non-default message is already
    /// stored.
    /// </summary>
    public Builder MergeDeleteWeatherStationResp(DeleteWeatherStationResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasDeleteWeatherStationResp &&
          result.deleteWeatherStationResp_ != DeleteWeatherStationResponse.DefaultInstance) {
        result.deleteWeatherStationResp_ = DeleteWeatherStationResponse.CreateBuilder(result.deleteWeatherStationResp_).MergeFrom(value).BuildPartial();
      } else {
        result.deleteWeatherStationResp_ = value;
      }
      result.hasDeleteWeatherStationResp = true;
      return this;
    }
    /// <summary>
    /// Resets this field so a following Merge stores its argument directly.
    /// </summary>
    public Builder ClearDeleteWeatherStationResp() {
      PrepareBuilder();
      result.hasDeleteWeatherStationResp = false;
      result.deleteWeatherStationResp_ = null;
      return this;
    }
    #endregion

    #region GetAllServiceAreaBandwidthProfiles

    public bool HasGetAllServiceAreaBandwidthProfilesResp {
      get { return result.hasGetAllServiceAreaBandwidthProfilesResp; }
    }
    public GetAllServiceAreaBandwidthProfilesResponse GetAllServiceAreaBandwidthProfilesResp {
      get { return result.GetAllServiceAreaBandwidthProfilesResp; }
      set { SetGetAllServiceAreaBandwidthProfilesResp(value); }
    }
    /// <summary>
    /// Stores the bandwidth-profile list response as given, replacing any previous value.
    /// </summary>
    public Builder SetGetAllServiceAreaBandwidthProfilesResp(GetAllServiceAreaBandwidthProfilesResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasGetAllServiceAreaBandwidthProfilesResp = true;
      result.getAllServiceAreaBandwidthProfilesResp_ = value;
      return this;
    }
    public Builder SetGetAllServiceAreaBandwidthProfilesResp(GetAllServiceAreaBandwidthProfilesResponse.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasGetAllServiceAreaBandwidthProfilesResp = true;
      result.getAllServiceAreaBandwidthProfilesResp_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Same merge rule as the other regions. A present, non-default value is kept and combined, and
    /// anything else is overwritten.
    /// </summary>
    public Builder MergeGetAllServiceAreaBandwidthProfilesResp(GetAllServiceAreaBandwidthProfilesResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasGetAllServiceAreaBandwidthProfilesResp &&
          result.getAllServiceAreaBandwidthProfilesResp_ != GetAllServiceAreaBandwidthProfilesResponse.DefaultInstance) {
        // The existing message is used only as the seed for a fresh builder and is not changed.
        result.getAllServiceAreaBandwidthProfilesResp_ = GetAllServiceAreaBandwidthProfilesResponse.CreateBuilder(result.getAllServiceAreaBandwidthProfilesResp_).MergeFrom(value).BuildPartial();
      } else {
        result.getAllServiceAreaBandwidthProfilesResp_ = value;
      }
      result.hasGetAllServiceAreaBandwidthProfilesResp = true;
      return this;
    }
    /// <summary>
    /// Pairs a false flag with a null field, the same unset state as in every other region.
    /// </summary>
    public Builder ClearGetAllServiceAreaBandwidthProfilesResp() {
      PrepareBuilder();
      result.hasGetAllServiceAreaBandwidthProfilesResp = false;
      result.getAllServiceAreaBandwidthProfilesResp_ = null;
      return this;
    }
    #endregion

    #region SetServiceAreaBandwidthProfile

    public bool HasSetServiceAreaBandwidthProfileResp {
      get { return result.hasSetServiceAreaBandwidthProfileResp; }
    }
    public SetServiceAreaBandwidthProfileResponse SetServiceAreaBandwidthProfileResp {
      get { return result.SetServiceAreaBandwidthProfileResp; }
      set { SetSetServiceAreaBandwidthProfileResp(value); }
    }
    /// <summary>
    /// The field name SetServiceAreaBandwidthProfileResp gives this setter its doubled prefix.
    /// </summary>
    public Builder SetSetServiceAreaBandwidthProfileResp(SetServiceAreaBandwidthProfileResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasSetServiceAreaBandwidthProfileResp = true;
      result.setServiceAreaBandwidthProfileResp_ = value;
      return this;
    }
    public Builder SetSetServiceAreaBandwidthProfileResp(SetServiceAreaBandwidthProfileResponse.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasSetServiceAreaBandwidthProfileResp = true;
      result.setServiceAreaBandwidthProfileResp_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// The flag check and the DefaultInstance check together decide between combining and plain
    /// replacement.
    /// </summary>
    public Builder MergeSetServiceAreaBandwidthProfileResp(SetServiceAreaBandwidthProfileResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasSetServiceAreaBandwidthProfileResp &&
          result.setServiceAreaBandwidthProfileResp_ != SetServiceAreaBandwidthProfileResponse.DefaultInstance) {
        result.setServiceAreaBandwidthProfileResp_ = SetServiceAreaBandwidthProfileResponse.CreateBuilder(result.setServiceAreaBandwidthProfileResp_).MergeFrom(value).BuildPartial();
      } else {
        result.setServiceAreaBandwidthProfileResp_ = value;
      }
      result.hasSetServiceAreaBandwidthProfileResp = true;
      return this;
    }
    /// <summary>
    /// After this call MergeSetServiceAreaBandwidthProfileResp behaves as on a new builder for this
    /// field.
    /// </summary>
    public Builder ClearSetServiceAreaBandwidthProfileResp() {
      PrepareBuilder();
      result.hasSetServiceAreaBandwidthProfileResp = false;
      result.setServiceAreaBandwidthProfileResp_ = null;
      return this;
    }
    #endregion

    #region DeleteServiceAreaBandwidthProfile

    public bool HasDeleteServiceAreaBandwidthProfileResp {
      get { return result.hasDeleteServiceAreaBandwidthProfileResp; }
    }
    public DeleteServiceAreaBandwidthProfileResponse DeleteServiceAreaBandwidthProfileResp {
      get { return result.DeleteServiceAreaBandwidthProfileResp; }
      set { SetDeleteServiceAreaBandwidthProfileResp(value); }
    }
    /// <summary>
    /// Stores the delete-bandwidth-profile response. Like every Set here, it ignores what was
    /// stored before.
    /// </summary>
    public Builder SetDeleteServiceAreaBandwidthProfileResp(DeleteServiceAreaBandwidthProfileResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasDeleteServiceAreaBandwidthProfileResp = true;
      result.deleteServiceAreaBandwidthProfileResp_ = value;
      return this;
    }
    public Builder SetDeleteServiceAreaBandwidthProfileResp(DeleteServiceAreaBandwidthProfileResponse.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasDeleteServiceAreaBandwidthProfileResp = true;
      result.deleteServiceAreaBandwidthProfileResp_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Example: with the flag false, Merge(D) stores D itself and sets the flag. With D already
    /// stored and non-default, Merge(E) stores a new message combining D and E.
    /// </summary>
    public Builder MergeDeleteServiceAreaBandwidthProfileResp(DeleteServiceAreaBandwidthProfileResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasDeleteServiceAreaBandwidthProfileResp &&
          result.deleteServiceAreaBandwidthProfileResp_ != DeleteServiceAreaBandwidthProfileResponse.DefaultInstance) {
        result.deleteServiceAreaBandwidthProfileResp_ = DeleteServiceAreaBandwidthProfileResponse.CreateBuilder(result.deleteServiceAreaBandwidthProfileResp_).MergeFrom(value).BuildPartial();
      } else {
        result.deleteServiceAreaBandwidthProfileResp_ = value;
      }
      result.hasDeleteServiceAreaBandwidthProfileResp = true;
      return this;
    }
    /// <summary>
    /// Clearing does not affect the bandwidth-profile get-all or set fields next to it.
    /// </summary>
    public Builder ClearDeleteServiceAreaBandwidthProfileResp() {
      PrepareBuilder();
      result.hasDeleteServiceAreaBandwidthProfileResp = false;
      result.deleteServiceAreaBandwidthProfileResp_ = null;
      return this;
    }
    #endregion

    #region GetAllRestartTVEdges

    /// <summary>
    /// Reports only this field's presence. Other response fields can be set or unset independently.
    /// </summary>
    public bool HasGetAllRestartTVEdgesResp {
      get { return result.hasGetAllRestartTVEdgesResp; }
    }
    public GetAllRestartTVEdgesResponse GetAllRestartTVEdgesResp {
      get { return result.GetAllRestartTVEdgesResp; }
      set { SetGetAllRestartTVEdgesResp(value); }
    }
    /// <summary>
    /// Stores the restart-TV edge list response directly, with no copy made.
    /// </summary>
    public Builder SetGetAllRestartTVEdgesResp(GetAllRestartTVEdgesResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasGetAllRestartTVEdgesResp = true;
      result.getAllRestartTVEdgesResp_ = value;
      return this;
    }
    public Builder SetGetAllRestartTVEdgesResp(GetAllRestartTVEdgesResponse.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasGetAllRestartTVEdgesResp = true;
      result.getAllRestartTVEdgesResp_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Combines the edge list responses when one is already stored, so successive calls keep data
    /// from earlier ones.
    /// </summary>
    public Builder MergeGetAllRestartTVEdgesResp(GetAllRestartTVEdgesResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasGetAllRestartTVEdgesResp &&
          result.getAllRestartTVEdgesResp_ != GetAllRestartTVEdgesResponse.DefaultInstance) {
        result.getAllRestartTVEdgesResp_ = GetAllRestartTVEdgesResponse.CreateBuilder(result.getAllRestartTVEdgesResp_).MergeFrom(value).BuildPartial();
      } else {
        result.getAllRestartTVEdgesResp_ = value;
      }
      result.hasGetAllRestartTVEdgesResp = true;
      return this;
    }
    /// <summary>
    /// Sets the flag to false and nulls the field, leaving the other fields of result as they were.
    /// </summary>
    public Builder ClearGetAllRestartTVEdgesResp() {
      PrepareBuilder();
      result.hasGetAllRestartTVEdgesResp = false;
      result.getAllRestartTVEdgesResp_ = null;
      return this;
    }
    #endregion

    #region SetRestartTVEdge

    public bool HasSetRestartTVEdgeResp {
      get { return result.hasSetRestartTVEdgeResp; }
    }
    public SetRestartTVEdgeResponse SetRestartTVEdgeResp {
      get { return result.SetRestartTVEdgeResp; }
      set { SetSetRestartTVEdgeResp(value); }
    }
    /// <summary>
    /// Setter for the SetRestartTVEdgeResp field. The doubled prefix joins the verb to the field
    /// name.
    /// </summary>
    public Builder SetSetRestartTVEdgeResp(SetRestartTVEdgeResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasSetRestartTVEdgeResp = true;
      result.setRestartTVEdgeResp_ = value;
      return this;
    }
    public Builder SetSetRestartTVEdgeResp(SetRestartTVEdgeResponse.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasSetRestartTVEdgeResp = true;
      result.setRestartTVEdgeResp_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// A stored DefaultInstance counts as empty here, so value replaces it with no merge.
    /// </summary>
    public Builder MergeSetRestartTVEdgeResp(SetRestartTVEdgeResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasSetRestartTVEdgeResp &&
          result.setRestartTVEdgeResp_ != SetRestartTVEdgeResponse.DefaultInstance) {
        result.setRestartTVEdgeResp_ = SetRestartTVEdgeResponse.CreateBuilder(result.setRestartTVEdgeResp_).MergeFrom(value).BuildPartial();
      } else {
        result.setRestartTVEdgeResp_ = value;
      }
      result.hasSetRestartTVEdgeResp = true;
      return this;
    }
    /// <summary>
    /// Returns this field to the unset state that Merge treats as empty.
    /// </summary>
    public Builder ClearSetRestartTVEdgeResp() {
      PrepareBuilder();
      result.hasSetRestartTVEdgeResp = false;
      result.setRestartTVEdgeResp_ = null;
      return this;
    }
    #endregion

    #region DeleteRestartTVEdge

    /// <summary>
    /// Presence flag for the delete restart-TV edge response, read straight from result.
    /// </summary>
    public bool HasDeleteRestartTVEdgeResp {
      get { return result.hasDeleteRestartTVEdgeResp; }
    }
    /// <summary>
    /// Assigning this property routes to SetDeleteRestartTVEdgeResp, so the value is set the same
    /// way as a direct call.
    /// </summary>
    public DeleteRestartTVEdgeResponse DeleteRestartTVEdgeResp {
      get { return result.DeleteRestartTVEdgeResp; }
      set { SetDeleteRestartTVEdgeResp(value); }
    }
    #endregion

  }
}
