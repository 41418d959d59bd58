/*
 * Collects the optional request sub-messages of an IPTVBaseRequestAPI message inside a shared
 * result instance, one field per request kind (served counties, weather stations, bandwidth
 * profiles, restart edges, custom ini settings). Each field has the same set of members: a Has
 * flag read from result, a property whose setter goes through the Set method, two Set overloads (a
 * finished message, or a builder that is built on the spot), a Merge that folds a new value into
 * an existing one, and a Clear. Each mutator that takes an argument rejects null before calling
 * PrepareBuilder and writing to result. Every mutator returns the builder itself so calls can be
 * chained.
 */
using pb = global::IS.Protobuf;

  public sealed partial class IPTVBaseRequestAPI : pb::GeneratedMessage<IPTVBaseRequestAPI, IPTVBaseRequestAPI.Builder> {
    public sealed partial class Builder : pb::GeneratedBuilder<IPTVBaseRequestAPI, IPTVBaseRequestAPI.Builder> {
      /// <summary>
      /// Merges value into the stored counties request. If a real message is already stored, a
      /// builder is seeded from it, value is applied with MergeFrom, and the BuildPartial output
      /// replaces the stored message. Otherwise value simply becomes the field. For example, Merge
      /// on a fresh builder stores value directly, and a second Merge combines with it.
      /// </summary>
      public Builder MergeGetAllServiceAreaServedCountiesReq(global::GetAllServiceAreaServedCounties value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merging happens only when the field is flagged present and its stored message is not the
        // shared DefaultInstance. A never-set field, or one still holding the default, takes the
        // else branch, so value replaces it rather than being merged into an empty default.
        if (((result.hasGetAllServiceAreaServedCountiesReq && (result.getAllServiceAreaServedCountiesReq_ != global::GetAllServiceAreaServedCounties.DefaultInstance)) && (result.getAllServiceAreaServedCountiesReq_ != global::GetAllServiceAreaServedCounties.DefaultInstance))) {
          result.getAllServiceAreaServedCountiesReq_ = global::GetAllServiceAreaServedCounties.CreateBuilder(result.getAllServiceAreaServedCountiesReq_).MergeFrom(value).BuildPartial();
        } else {
          // The argument reference itself becomes the stored field; no new message is built on
          // this path.
          result.getAllServiceAreaServedCountiesReq_ = value;
        }
        // The flag is set after either branch, so a Merge on an empty field leaves it marked
        // present, exactly as a Set would.
        result.hasGetAllServiceAreaServedCountiesReq = true;
        return this;
      }
      /// <summary>
      /// Resets the flag and the reference together, so Has reads false afterwards and the next
      /// Merge takes the replace path. It takes no argument, so nothing is null-checked here.
      /// </summary>
      public Builder ClearGetAllServiceAreaServedCountiesReq() {
        PrepareBuilder();
        result.hasGetAllServiceAreaServedCountiesReq = false;
        result.getAllServiceAreaServedCountiesReq_ = null;
        return this;
      }
      
      /// <summary>
      /// Reflects only the flag on result. It becomes true after any Set or Merge of this field and
      /// stays true until the matching Clear.
      /// </summary>
      public bool HasSetServiceAreaServedCountyReq {
         get { return result.hasSetServiceAreaServedCountyReq; }
      }
      /// <summary>
      /// The getter reads result's SetServiceAreaServedCountyReq property, not the backing field.
      /// The setter routes through SetSetServiceAreaServedCountyReq, so assigning null through the
      /// property throws just as the method does.
      /// </summary>
      public global::SetServiceAreaServedCounty SetServiceAreaServedCountyReq {
        get { return result.SetServiceAreaServedCountyReq; }
        set { SetSetServiceAreaServedCountyReq(value); }
      }
      /// <summary>
      /// Replaces any earlier value outright, with no merging. The null check comes before
      /// PrepareBuilder, so a null argument throws before result is touched.
      /// </summary>
      public Builder SetSetServiceAreaServedCountyReq(global::SetServiceAreaServedCounty value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSetServiceAreaServedCountyReq = true;
        result.setServiceAreaServedCountyReq_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message that builderForValue.Build() returns at call time, not the builder
      /// itself. A null builder is rejected under the name "builderForValue".
      /// </summary>
      public Builder SetSetServiceAreaServedCountyReq(global::SetServiceAreaServedCounty.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSetServiceAreaServedCountyReq = true;
        result.setServiceAreaServedCountyReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as the counties field. An existing non-default message is extended through
      /// its own builder, and an absent or default one is replaced by value.
      /// </summary>
      public Builder MergeSetServiceAreaServedCountyReq(global::SetServiceAreaServedCounty value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Both sides of the && must hold. For example, after ClearSetServiceAreaServedCountyReq
        // the flag is false, so the next Merge stores value unchanged.
        if (((result.hasSetServiceAreaServedCountyReq && (result.setServiceAreaServedCountyReq_ != global::SetServiceAreaServedCounty.DefaultInstance)) && (result.setServiceAreaServedCountyReq_ != global::SetServiceAreaServedCounty.DefaultInstance))) {
          result.setServiceAreaServedCountyReq_ = global::SetServiceAreaServedCounty.CreateBuilder(result.setServiceAreaServedCountyReq_).MergeFrom(value).BuildPartial();
        } else {
          result.setServiceAreaServedCountyReq_ = value;
        }
        // Marks the field present whichever branch ran above.
        result.hasSetServiceAreaServedCountyReq = true;
        return this;
      }
      /// <summary>
      /// Nulls the stored reference as well as dropping the flag, so no earlier message stays
      /// attached to a cleared field.
      /// </summary>
      public Builder ClearSetServiceAreaServedCountyReq() {
        PrepareBuilder();
        result.hasSetServiceAreaServedCountyReq = false;
        result.setServiceAreaServedCountyReq_ = null;
        return this;
      }
      
      /// <summary>
      /// True once the delete-county request has been assigned by Set or Merge, false again after
      /// Clear.
      /// </summary>
      public bool HasDeleteServiceAreaServedCountyReq {
         get { return result.hasDeleteServiceAreaServedCountyReq; }
      }
      /// <summary>
      /// The property setter is only a shortcut for SetDeleteServiceAreaServedCountyReq, including
      /// its null check and its PrepareBuilder call.
      /// </summary>
      public global::DeleteServiceAreaServedCounty DeleteServiceAreaServedCountyReq {
        get { return result.DeleteServiceAreaServedCountyReq; }
        set { SetDeleteServiceAreaServedCountyReq(value); }
      }
      /// <summary>
      /// Assigns value and raises the flag. Any message stored earlier is discarded, not combined.
      /// </summary>
      public Builder SetDeleteServiceAreaServedCountyReq(global::DeleteServiceAreaServedCounty value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeleteServiceAreaServedCountyReq = true;
        result.deleteServiceAreaServedCountyReq_ = value;
        return this;
      }
      /// <summary>
      /// Builds the supplied builder immediately and stores the built message.
      /// </summary>
      public Builder SetDeleteServiceAreaServedCountyReq(global::DeleteServiceAreaServedCounty.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeleteServiceAreaServedCountyReq = true;
        result.deleteServiceAreaServedCountyReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Folds value into the stored delete-county request. The result is combined only when a
      /// non-default message is already present; otherwise it is a plain assignment.
      /// </summary>
      public Builder MergeDeleteServiceAreaServedCountyReq(global::DeleteServiceAreaServedCounty value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A stored DefaultInstance counts as empty here, so merging into it never goes through
        // CreateBuilder.
        if (((result.hasDeleteServiceAreaServedCountyReq && (result.deleteServiceAreaServedCountyReq_ != global::DeleteServiceAreaServedCounty.DefaultInstance)) && (result.deleteServiceAreaServedCountyReq_ != global::DeleteServiceAreaServedCounty.DefaultInstance))) {
          result.deleteServiceAreaServedCountyReq_ = global::DeleteServiceAreaServedCounty.CreateBuilder(result.deleteServiceAreaServedCountyReq_).MergeFrom(value).BuildPartial();
        } else {
          result.deleteServiceAreaServedCountyReq_ = value;
        }
        result.hasDeleteServiceAreaServedCountyReq = true;
        return this;
      }
      /// <summary>
      /// After this call, HasDeleteServiceAreaServedCountyReq is false and the backing field is
      /// null.
      /// </summary>
      public Builder ClearDeleteServiceAreaServedCountyReq() {
        PrepareBuilder();
        result.hasDeleteServiceAreaServedCountyReq = false;
        result.deleteServiceAreaServedCountyReq_ = null;
        return this;
      }
      
      /// <summary>
      /// Reads result.hasGetAllWeatherStationsReq directly. No message is inspected.
      /// </summary>
      public bool HasGetAllWeatherStationsReq {
         get { return result.hasGetAllWeatherStationsReq; }
      }
      /// <summary>
      /// Reads go through result's GetAllWeatherStationsReq property. Writes reuse
      /// SetGetAllWeatherStationsReq, so property assignment and method call behave the same.
      /// </summary>
      public global::GetAllWeatherStations GetAllWeatherStationsReq {
        get { return result.GetAllWeatherStationsReq; }
        set { SetGetAllWeatherStationsReq(value); }
      }
      /// <summary>
      /// Null is refused before PrepareBuilder runs. The flag and the field are then written
      /// together.
      /// </summary>
      public Builder SetGetAllWeatherStationsReq(global::GetAllWeatherStations value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetAllWeatherStationsReq = true;
        result.getAllWeatherStationsReq_ = value;
        return this;
      }
      /// <summary>
      /// Overload for callers holding a builder: the builder's Build() output is what gets stored.
      /// </summary>
      public Builder SetGetAllWeatherStationsReq(global::GetAllWeatherStations.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetAllWeatherStationsReq = true;
        result.getAllWeatherStationsReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// For example, if a weather-stations request is already stored, the new value is merged into
      /// a copy seeded from it and the BuildPartial output is kept. If nothing is stored, value is
      /// kept as is.
      /// </summary>
      public Builder MergeGetAllWeatherStationsReq(global::GetAllWeatherStations value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The combine path needs a flagged, non-default existing message. Every other state falls
        // through to direct assignment.
        if (((result.hasGetAllWeatherStationsReq && (result.getAllWeatherStationsReq_ != global::GetAllWeatherStations.DefaultInstance)) && (result.getAllWeatherStationsReq_ != global::GetAllWeatherStations.DefaultInstance))) {
          result.getAllWeatherStationsReq_ = global::GetAllWeatherStations.CreateBuilder(result.getAllWeatherStationsReq_).MergeFrom(value).BuildPartial();
        } else {
          result.getAllWeatherStationsReq_ = value;
        }
        result.hasGetAllWeatherStationsReq = true;
        return this;
      }
      /// <summary>
      /// Clearing both members keeps Has and the stored reference consistent for later Merge calls.
      /// </summary>
      public Builder ClearGetAllWeatherStationsReq() {
        PrepareBuilder();
        result.hasGetAllWeatherStationsReq = false;
        result.getAllWeatherStationsReq_ = null;
        return this;
      }
      
      /// <summary>
      /// Present after a Set or Merge of the set-weather-station request, until
      /// ClearSetWeatherStationReq.
      /// </summary>
      public bool HasSetWeatherStationReq {
         get { return result.hasSetWeatherStationReq; }
      }
      public global::SetWeatherStation SetWeatherStationReq {
        get { return result.SetWeatherStationReq; }
        set { SetSetWeatherStationReq(value); }
      }
      /// <summary>
      /// Overwrites the set-weather-station field without consulting what was there before.
      /// </summary>
      public Builder SetSetWeatherStationReq(global::SetWeatherStation value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSetWeatherStationReq = true;
        result.setWeatherStationReq_ = value;
        return this;
      }
      /// <summary>
      /// Stores builderForValue.Build(). The builder argument is checked for null first.
      /// </summary>
      public Builder SetSetWeatherStationReq(global::SetWeatherStation.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSetWeatherStationReq = true;
        result.setWeatherStationReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Uses the same combine-or-replace rule as the other Merge methods: a stored non-default
      /// message is merged with value, and otherwise value is stored.
      /// </summary>
      public Builder MergeSetWeatherStationReq(global::SetWeatherStation value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (((result.hasSetWeatherStationReq && (result.setWeatherStationReq_ != global::SetWeatherStation.DefaultInstance)) && (result.setWeatherStationReq_ != global::SetWeatherStation.DefaultInstance))) {
          result.setWeatherStationReq_ = global::SetWeatherStation.CreateBuilder(result.setWeatherStationReq_).MergeFrom(value).BuildPartial();
        } else {
          result.setWeatherStationReq_ = value;
        }
        result.hasSetWeatherStationReq = true;
        return this;
      }
      /// <summary>
      /// Resets the set-weather-station field to unset and null.
      /// </summary>
      public Builder ClearSetWeatherStationReq() {
        PrepareBuilder();
        result.hasSetWeatherStationReq = false;
        result.setWeatherStationReq_ = null;
        return this;
      }
      
      /// <summary>
      /// Flag-only check for the delete-weather-station request.
      /// </summary>
      public bool HasDeleteWeatherStationReq {
         get { return result.hasDeleteWeatherStationReq; }
      }
      public global::DeleteWeatherStation DeleteWeatherStationReq {
        get { return result.DeleteWeatherStationReq; }
        set { SetDeleteWeatherStationReq(value); }
      }
      /// <summary>
      /// Direct replacement. The has-flag is set before the reference is stored.
      /// </summary>
      public Builder SetDeleteWeatherStationReq(global::DeleteWeatherStation value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeleteWeatherStationReq = true;
        result.deleteWeatherStationReq_ = value;
        return this;
      }
      public Builder SetDeleteWeatherStationReq(global::DeleteWeatherStation.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeleteWeatherStationReq = true;
        result.deleteWeatherStationReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges only into a stored, non-default delete-weather-station message, so a first Merge
      /// acts like a Set.
      /// </summary>
      public Builder MergeDeleteWeatherStationReq(global::DeleteWeatherStation value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (((result.hasDeleteWeatherStationReq && (result.deleteWeatherStationReq_ != global::DeleteWeatherStation.DefaultInstance)) && (result.deleteWeatherStationReq_ != global::DeleteWeatherStation.DefaultInstance))) {
          result.deleteWeatherStationReq_ = global::DeleteWeatherStation.CreateBuilder(result.deleteWeatherStationReq_).MergeFrom(value).BuildPartial();
        } else {
          result.deleteWeatherStationReq_ = value;
        }
        result.hasDeleteWeatherStationReq = true;
        return this;
      }
      /// <summary>
      /// The next Has check reads false, and a following Merge stores its value directly.
      /// </summary>
      public Builder ClearDeleteWeatherStationReq() {
        PrepareBuilder();
        result.hasDeleteWeatherStationReq = false;
        result.deleteWeatherStationReq_ = null;
        return this;
      }
      
      /// <summary>
      /// True after the bandwidth-profile list request has been assigned through Set or Merge.
      /// </summary>
      public bool HasGetAllServiceAreaBandwidthProfilesReq {
         get { return result.hasGetAllServiceAreaBandwidthProfilesReq; }
      }
      public global::GetAllServiceAreaBandwidthProfiles GetAllServiceAreaBandwidthProfilesReq {
        get { return result.GetAllServiceAreaBandwidthProfilesReq; }
        set { SetGetAllServiceAreaBandwidthProfilesReq(value); }
      }
      /// <summary>
      /// Stores value as the list request, replacing any previous one.
      /// </summary>
      public Builder SetGetAllServiceAreaBandwidthProfilesReq(global::GetAllServiceAreaBandwidthProfiles value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetAllServiceAreaBandwidthProfilesReq = true;
        result.getAllServiceAreaBandwidthProfilesReq_ = value;
        return this;
      }
      public Builder SetGetAllServiceAreaBandwidthProfilesReq(global::GetAllServiceAreaBandwidthProfiles.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetAllServiceAreaBandwidthProfilesReq = true;
        result.getAllServiceAreaBandwidthProfilesReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combine-or-replace: existing non-default content is built up with MergeFrom, otherwise
      /// value is taken as is.
      /// </summary>
      public Builder MergeGetAllServiceAreaBandwidthProfilesReq(global::GetAllServiceAreaBandwidthProfiles value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (((result.hasGetAllServiceAreaBandwidthProfilesReq && (result.getAllServiceAreaBandwidthProfilesReq_ != global::GetAllServiceAreaBandwidthProfiles.DefaultInstance)) && (result.getAllServiceAreaBandwidthProfilesReq_ != global::GetAllServiceAreaBandwidthProfiles.DefaultInstance))) {
          result.getAllServiceAreaBandwidthProfilesReq_ = global::GetAllServiceAreaBandwidthProfiles.CreateBuilder(result.getAllServiceAreaBandwidthProfilesReq_).MergeFrom(value).BuildPartial();
        } else {
          result.getAllServiceAreaBandwidthProfilesReq_ = value;
        }
        result.hasGetAllServiceAreaBandwidthProfilesReq = true;
        return this;
      }
      /// <summary>
      /// Unsets the list request and drops its stored reference.
      /// </summary>
      public Builder ClearGetAllServiceAreaBandwidthProfilesReq() {
        PrepareBuilder();
        result.hasGetAllServiceAreaBandwidthProfilesReq = false;
        result.getAllServiceAreaBandwidthProfilesReq_ = null;
        return this;
      }
      
      public bool HasSetServiceAreaBandwidthProfileReq {
         get { return result.hasSetServiceAreaBandwidthProfileReq; }
      }
      public global::SetServiceAreaBandwidthProfile SetServiceAreaBandwidthProfileReq {
        get { return result.SetServiceAreaBandwidthProfileReq; }
        set { SetSetServiceAreaBandwidthProfileReq(value); }
      }
      /// <summary>
      /// Replaces the set-bandwidth-profile request. Null throws before any builder state changes.
      /// </summary>
      public Builder SetSetServiceAreaBandwidthProfileReq(global::SetServiceAreaBandwidthProfile value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSetServiceAreaBandwidthProfileReq = true;
        result.setServiceAreaBandwidthProfileReq_ = value;
        return this;
      }
      /// <summary>
      /// The built result of builderForValue is stored, not the builder.
      /// </summary>
      public Builder SetSetServiceAreaBandwidthProfileReq(global::SetServiceAreaBandwidthProfile.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSetServiceAreaBandwidthProfileReq = true;
        result.setServiceAreaBandwidthProfileReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// For example, with nothing stored yet the else branch runs and value is kept. With a stored
      /// non-default message, the merged BuildPartial result replaces it.
      /// </summary>
      public Builder MergeSetServiceAreaBandwidthProfileReq(global::SetServiceAreaBandwidthProfile value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (((result.hasSetServiceAreaBandwidthProfileReq && (result.setServiceAreaBandwidthProfileReq_ != global::SetServiceAreaBandwidthProfile.DefaultInstance)) && (result.setServiceAreaBandwidthProfileReq_ != global::SetServiceAreaBandwidthProfile.DefaultInstance))) {
          result.setServiceAreaBandwidthProfileReq_ = global::SetServiceAreaBandwidthProfile.CreateBuilder(result.setServiceAreaBandwidthProfileReq_).MergeFrom(value).BuildPartial();
        } else {
          result.setServiceAreaBandwidthProfileReq_ = value;
        }
        result.hasSetServiceAreaBandwidthProfileReq = true;
        return this;
      }
      /// <summary>
      /// Flag false and reference null, matching a builder where this field was never set.
      /// </summary>
      public Builder ClearSetServiceAreaBandwidthProfileReq() {
        PrepareBuilder();
        result.hasSetServiceAreaBandwidthProfileReq = false;
        result.setServiceAreaBandwidthProfileReq_ = null;
        return this;
      }
      
      public bool HasDeleteServiceAreaBandwidthProfileReq {
         get { return result.hasDeleteServiceAreaBandwidthProfileReq; }
      }
      public global::DeleteServiceAreaBandwidthProfile DeleteServiceAreaBandwidthProfileReq {
        get { return result.DeleteServiceAreaBandwidthProfileReq; }
        set { SetDeleteServiceAreaBandwidthProfileReq(value); }
      }
      /// <summary>
      /// Overwrites the delete-bandwidth-profile request with value.
      /// </summary>
      public Builder SetDeleteServiceAreaBandwidthProfileReq(global::DeleteServiceAreaBandwidthProfile value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeleteServiceAreaBandwidthProfileReq = true;
        result.deleteServiceAreaBandwidthProfileReq_ = value;
        return this;
      }
      public Builder SetDeleteServiceAreaBandwidthProfileReq(global::DeleteServiceAreaBandwidthProfile.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeleteServiceAreaBandwidthProfileReq = true;
        result.deleteServiceAreaBandwidthProfileReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// The existing message is extended only when it is flagged present and is not
      /// DefaultInstance.
      /// </summary>
      public Builder MergeDeleteServiceAreaBandwidthProfileReq(global::DeleteServiceAreaBandwidthProfile value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (((result.hasDeleteServiceAreaBandwidthProfileReq && (result.deleteServiceAreaBandwidthProfileReq_ != global::DeleteServiceAreaBandwidthProfile.DefaultInstance)) && (result.deleteServiceAreaBandwidthProfileReq_ != global::DeleteServiceAreaBandwidthProfile.DefaultInstance))) {
          result.deleteServiceAreaBandwidthProfileReq_ = global::DeleteServiceAreaBandwidthProfile.CreateBuilder(result.deleteServiceAreaBandwidthProfileReq_).MergeFrom(value).BuildPartial();
        } else {
          result.deleteServiceAreaBandwidthProfileReq_ = value;
        }
        result.hasDeleteServiceAreaBandwidthProfileReq = true;
        return this;
      }
      /// <summary>
      /// Leaves the delete-bandwidth-profile field unset and null.
      /// </summary>
      public Builder ClearDeleteServiceAreaBandwidthProfileReq() {
        PrepareBuilder();
        result.hasDeleteServiceAreaBandwidthProfileReq = false;
        result.deleteServiceAreaBandwidthProfileReq_ = null;
        return this;
      }
      
      /// <summary>
      /// Flag-only check for the restart-edge list request.
      /// </summary>
      public bool HasGetAllRestartTVEdgesReq {
         get { return result.hasGetAllRestartTVEdgesReq; }
      }
      public global::GetAllRestartTVEdges GetAllRestartTVEdgesReq {
        get { return result.GetAllRestartTVEdgesReq; }
        set { SetGetAllRestartTVEdgesReq(value); }
      }
      /// <summary>
      /// Plain assignment of the list request after the null check and PrepareBuilder.
      /// </summary>
      public Builder SetGetAllRestartTVEdgesReq(global::GetAllRestartTVEdges value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetAllRestartTVEdgesReq = true;
        result.getAllRestartTVEdgesReq_ = value;
        return this;
      }
      public Builder SetGetAllRestartTVEdgesReq(global::GetAllRestartTVEdges.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetAllRestartTVEdgesReq = true;
        result.getAllRestartTVEdgesReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// First Merge stores value. Later Merges combine it with the stored message through a
      /// builder seeded from it.
      /// </summary>
      public Builder MergeGetAllRestartTVEdgesReq(global::GetAllRestartTVEdges value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (((result.hasGetAllRestartTVEdgesReq && (result.getAllRestartTVEdgesReq_ != global::GetAllRestartTVEdges.DefaultInstance)) && (result.getAllRestartTVEdgesReq_ != global::GetAllRestartTVEdges.DefaultInstance))) {
          result.getAllRestartTVEdgesReq_ = global::GetAllRestartTVEdges.CreateBuilder(result.getAllRestartTVEdgesReq_).MergeFrom(value).BuildPartial();
        } else {
          result.getAllRestartTVEdgesReq_ = value;
        }
        result.hasGetAllRestartTVEdgesReq = true;
        return this;
      }
      /// <summary>
      /// Resets the list request so the next Merge replaces instead of combining.
      /// </summary>
      public Builder ClearGetAllRestartTVEdgesReq() {
        PrepareBuilder();
        result.hasGetAllRestartTVEdgesReq = false;
        result.getAllRestartTVEdgesReq_ = null;
        return this;
      }
      
      public bool HasSetRestartTVEdgeReq {
         get { return result.hasSetRestartTVEdgeReq; }
      }
      public global::SetRestartTVEdge SetRestartTVEdgeReq {
        get { return result.SetRestartTVEdgeReq; }
        set { SetSetRestartTVEdgeReq(value); }
      }
      /// <summary>
      /// Replaces the set-restart-edge request without looking at the prior value.
      /// </summary>
      public Builder SetSetRestartTVEdgeReq(global::SetRestartTVEdge value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSetRestartTVEdgeReq = true;
        result.setRestartTVEdgeReq_ = value;
        return this;
      }
      public Builder SetSetRestartTVEdgeReq(global::SetRestartTVEdge.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSetRestartTVEdgeReq = true;
        result.setRestartTVEdgeReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as the other fields: combine with stored non-default content, otherwise
      /// assign.
      /// </summary>
      public Builder MergeSetRestartTVEdgeReq(global::SetRestartTVEdge value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (((result.hasSetRestartTVEdgeReq && (result.setRestartTVEdgeReq_ != global::SetRestartTVEdge.DefaultInstance)) && (result.setRestartTVEdgeReq_ != global::SetRestartTVEdge.DefaultInstance))) {
          result.setRestartTVEdgeReq_ = global::SetRestartTVEdge.CreateBuilder(result.setRestartTVEdgeReq_).MergeFrom(value).BuildPartial();
        } else {
          result.setRestartTVEdgeReq_ = value;
        }
        result.hasSetRestartTVEdgeReq = true;
        return this;
      }
      /// <summary>
      /// Unsets the set-restart-edge request and nulls its reference.
      /// </summary>
      public Builder ClearSetRestartTVEdgeReq() {
        PrepareBuilder();
        result.hasSetRestartTVEdgeReq = false;
        result.setRestartTVEdgeReq_ = null;
        return this;
      }
      
      public bool HasDeleteRestartTVEdgeReq {
         get { return result.hasDeleteRestartTVEdgeReq; }
      }
      public global::DeleteRestartTVEdge DeleteRestartTVEdgeReq {
        get { return result.DeleteRestartTVEdgeReq; }
        set { SetDeleteRestartTVEdgeReq(value); }
      }
      /// <summary>
      /// Assigns the delete-restart-edge request, discarding any earlier one.
      /// </summary>
      public Builder SetDeleteRestartTVEdgeReq(global::DeleteRestartTVEdge value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeleteRestartTVEdgeReq = true;
        result.deleteRestartTVEdgeReq_ = value;
        return this;
      }
      public Builder SetDeleteRestartTVEdgeReq(global::DeleteRestartTVEdge.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeleteRestartTVEdgeReq = true;
        result.deleteRestartTVEdgeReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge for the delete-restart-edge request, following the same combine-or-replace rule.
      /// </summary>
      public Builder MergeDeleteRestartTVEdgeReq(global::DeleteRestartTVEdge value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (((result.hasDeleteRestartTVEdgeReq && (result.deleteRestartTVEdgeReq_ != global::DeleteRestartTVEdge.DefaultInstance)) && (result.deleteRestartTVEdgeReq_ != global::DeleteRestartTVEdge.DefaultInstance))) {
          result.deleteRestartTVEdgeReq_ = global::DeleteRestartTVEdge.CreateBuilder(result.deleteRestartTVEdgeReq_).MergeFrom(value).BuildPartial();
        } else {
          result.deleteRestartTVEdgeReq_ = value;
        }
        result.hasDeleteRestartTVEdgeReq = true;
        return this;
      }
      /// <summary>
      /// Clearing makes HasDeleteRestartTVEdgeReq false and the field null.
      /// </summary>
      public Builder ClearDeleteRestartTVEdgeReq() {
        PrepareBuilder();
        result.hasDeleteRestartTVEdgeReq = false;
        result.deleteRestartTVEdgeReq_ = null;
        return this;
      }
      
      /// <summary>
      /// Flag for the custom ini settings request, read directly from result.
      /// </summary>
      public bool HasGetAllCustomIniSettingsReq {
         get { return result.hasGetAllCustomIniSettingsReq; }
      }
      /// <summary>
      /// The setter forwards to SetGetAllCustomIniSettingsReq, so property writes get the same null
      /// check.
      /// </summary>
      public global::GetAllCustomIniSettings GetAllCustomIniSettingsReq {
        get { return result.GetAllCustomIniSettingsReq; }
        set { SetGetAllCustomIniSettingsReq(value); }
      }
      /// <summary>
      /// Stores value as the ini-settings request, replacing any earlier one.
      /// </summary>
      public Builder SetGetAllCustomIniSettingsReq(global::GetAllCustomIniSettings value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetAllCustomIniSettingsReq = true;
        result.getAllCustomIniSettingsReq_ = value;
        return this;
      }
      /// <summary>
      /// Builds builderForValue now and stores that message, with the flag raised first.
      /// </summary>
      public Builder SetGetAllCustomIniSettingsReq(global::GetAllCustomIniSettings.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetAllCustomIniSettingsReq = true;
        result.getAllCustomIniSettingsReq_ = builderForValue.Build();
        return this;
      }
    }
  }

