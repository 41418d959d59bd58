#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::IS.Protobuf;

public sealed partial class IPTVBaseResponseAPI : pb::GeneratedMessage<IPTVBaseResponseAPI, IPTVBaseResponseAPI.Builder> {
  public sealed partial class Builder : pb::GeneratedBuilder<IPTVBaseResponseAPI, Builder> {
    /// <summary>
    /// Overload for callers holding a builder: it calls Build() on the argument at this point and
    /// stores the returned message, so the field always holds a message reference, never a builder.
    /// </summary>
    public Builder SetGetAllStbAuditConfigsResp(GetAllStbAuditConfigsResponse.Builder builderForValue) {
      // The guard runs before PrepareBuilder and before any write, so if it throws, result keeps
      // its earlier flag and value.
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      // PrepareBuilder precedes the first write to result in every mutator in this class; a new
      // mutator should keep that order.
      PrepareBuilder();
      result.hasGetAllStbAuditConfigsResp = true;
      result.getAllStbAuditConfigsResp_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Unlike Set, a message already stored here that is not the default instance is combined with
    /// value rather than replaced.
    /// </summary>
    public Builder MergeGetAllStbAuditConfigsResp(GetAllStbAuditConfigsResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      // Both conditions must hold for a real merge: the flag says the field is present and the
      // stored message is not the shared DefaultInstance. Example: right after
      // ClearGetAllStbAuditConfigsResp the flag is false, so Merge takes the else branch and
      // simply stores value.
      if (result.hasGetAllStbAuditConfigsResp &&
          result.getAllStbAuditConfigsResp_ != global::GetAllStbAuditConfigsResponse.DefaultInstance) {
            // A fresh builder is seeded from the stored message, value is merged on top, and
            // BuildPartial produces the combined message that replaces the stored reference; the
            // builder overload of Set uses Build instead.
            result.getAllStbAuditConfigsResp_ = global::GetAllStbAuditConfigsResponse.CreateBuilder(result.getAllStbAuditConfigsResp_).MergeFrom(value).BuildPartial();
        } else {
        // Unset or default field: there is nothing to combine, so the incoming reference is stored
        // as it is.
        result.getAllStbAuditConfigsResp_ = value;
      }
      // Placed after the branch so that both paths mark the field present.
      result.hasGetAllStbAuditConfigsResp = true;
      return this;
    }
    /// <summary>
    /// Resets both halves of the pair, so the flag reads false and the next Merge on this field
    /// takes its plain-store branch.
    /// </summary>
    public Builder ClearGetAllStbAuditConfigsResp() {
      PrepareBuilder();
      result.hasGetAllStbAuditConfigsResp = false;
      result.getAllStbAuditConfigsResp_ = null;
      return this;
    }
    
    #region SetStbAuditConfigResp
    /// <summary>
    /// Reads the flag straight from result: it is true after any Set or Merge of this field and
    /// false after ClearSetStbAuditConfigResp.
    /// </summary>
    public bool HasSetStbAuditConfigResp {
      get { return result.hasSetStbAuditConfigResp; }
    }
    /// <summary>
    /// The getter reads result's SetStbAuditConfigResp property, not the backing field, so what it
    /// returns while the field is unset depends on that property; the setter forwards to
    /// SetSetStbAuditConfigResp and so passes through the same null guard.
    /// </summary>
    public global::SetStbAuditConfigResponse SetStbAuditConfigResp {
      get { return result.SetStbAuditConfigResp; }
      set { SetSetStbAuditConfigResp(value); }
    }
    /// <summary>
    /// Stores the given reference itself in result; the message is neither built nor merged.
    /// </summary>
    public Builder SetSetStbAuditConfigResp(global::SetStbAuditConfigResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasSetStbAuditConfigResp = true;
      result.setStbAuditConfigResp_ = value;
      return this;
    }
    /// <summary>
    /// Same outcome as the overload above, except that the stored message comes from
    /// builderForValue.Build().
    /// </summary>
    public Builder SetSetStbAuditConfigResp(global::SetStbAuditConfigResponse.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasSetStbAuditConfigResp = true;
      result.setStbAuditConfigResp_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Same rule as MergeGetAllStbAuditConfigsResp: a plain store when the field is unset or holds
    /// the default instance, otherwise seed a builder, MergeFrom, then BuildPartial.
    /// </summary>
    public Builder MergeSetStbAuditConfigResp(global::SetStbAuditConfigResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasSetStbAuditConfigResp &&
          result.setStbAuditConfigResp_ != global::SetStbAuditConfigResponse.DefaultInstance) {
            result.setStbAuditConfigResp_ = global::SetStbAuditConfigResponse.CreateBuilder(result.setStbAuditConfigResp_).MergeFrom(value).BuildPartial();
        } else {
        result.setStbAuditConfigResp_ = value;
      }
      result.hasSetStbAuditConfigResp = true;
      return this;
    }
    /// <summary>
    /// Nulls the backing reference as well as lowering the flag, so no earlier message stays held
    /// by result for this field.
    /// </summary>
    public Builder ClearSetStbAuditConfigResp() {
      PrepareBuilder();
      result.hasSetStbAuditConfigResp = false;
      result.setStbAuditConfigResp_ = null;
      return this;
    }
    #endregion
    
    #region DeleteStbAuditConfigResp
    /// <summary>
    /// Delete-audit-config response slot, with the same flag-plus-reference layout and the same
    /// Set, Merge and Clear rules as the two fields above.
    /// </summary>
    public bool HasDeleteStbAuditConfigResp {
      get { return result.hasDeleteStbAuditConfigResp; }
    }
    /// <summary>
    /// Assigning through this property calls SetDeleteStbAuditConfigResp, so property assignment
    /// and the Set method behave the same, PrepareBuilder call included.
    /// </summary>
    public global::DeleteStbAuditConfigResponse DeleteStbAuditConfigResp {
      get { return result.DeleteStbAuditConfigResp; }
      set { SetDeleteStbAuditConfigResp(value); }
    }
    /// <summary>
    /// Overwrites any message already held, whether or not the flag was set, without merging.
    /// </summary>
    public Builder SetDeleteStbAuditConfigResp(global::DeleteStbAuditConfigResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasDeleteStbAuditConfigResp = true;
      result.deleteStbAuditConfigResp_ = value;
      return this;
    }
    /// <summary>
    /// The builder is consumed through Build() here; the builder itself is not kept by result.
    /// </summary>
    public Builder SetDeleteStbAuditConfigResp(global::DeleteStbAuditConfigResponse.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasDeleteStbAuditConfigResp = true;
      result.deleteStbAuditConfigResp_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Merging into an unset field still raises the flag, because the flag is set true after either
    /// branch; a merged empty message therefore makes the field present.
    /// </summary>
    public Builder MergeDeleteStbAuditConfigResp(global::DeleteStbAuditConfigResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasDeleteStbAuditConfigResp &&
          result.deleteStbAuditConfigResp_ != global::DeleteStbAuditConfigResponse.DefaultInstance) {
            result.deleteStbAuditConfigResp_ = global::DeleteStbAuditConfigResponse.CreateBuilder(result.deleteStbAuditConfigResp_).MergeFrom(value).BuildPartial();
        } else {
        result.deleteStbAuditConfigResp_ = value;
      }
      result.hasDeleteStbAuditConfigResp = true;
      return this;
    }
    /// <summary>
    /// After this call the flag is false and the reference is null until the next Set or Merge.
    /// </summary>
    public Builder ClearDeleteStbAuditConfigResp() {
      PrepareBuilder();
      result.hasDeleteStbAuditConfigResp = false;
      result.deleteStbAuditConfigResp_ = null;
      return this;
    }
    #endregion
    
    #region GetAllTorralixServersResp
    /// <summary>
    /// The Torralix server fields start here; their accessors have the same form and rules as the
    /// audit-config ones.
    /// </summary>
    public bool HasGetAllTorralixServersResp {
      get { return result.hasGetAllTorralixServersResp; }
    }
    /// <summary>
    /// Getter and setter are thin wrappers: reads come from result's property, writes go through
    /// SetGetAllTorralixServersResp.
    /// </summary>
    public global::GetAllTorralixServersResponse GetAllTorralixServersResp {
      get { return result.GetAllTorralixServersResp; }
      set { SetGetAllTorralixServersResp(value); }
    }
    /// <summary>
    /// Replaces the stored reference outright; use MergeGetAllTorralixServersResp to combine with a
    /// response already held.
    /// </summary>
    public Builder SetGetAllTorralixServersResp(global::GetAllTorralixServersResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasGetAllTorralixServersResp = true;
      result.getAllTorralixServersResp_ = value;
      return this;
    }
    /// <summary>
    /// The flag is raised before Build() is called on the argument.
    /// </summary>
    public Builder SetGetAllTorralixServersResp(global::GetAllTorralixServersResponse.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasGetAllTorralixServersResp = true;
      result.getAllTorralixServersResp_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Example: with a non-default response already stored, a second response passes through
    /// CreateBuilder(stored).MergeFrom(value).BuildPartial(); with the field cleared, value is
    /// stored directly.
    /// </summary>
    public Builder MergeGetAllTorralixServersResp(global::GetAllTorralixServersResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasGetAllTorralixServersResp &&
          result.getAllTorralixServersResp_ != global::GetAllTorralixServersResponse.DefaultInstance) {
            result.getAllTorralixServersResp_ = global::GetAllTorralixServersResponse.CreateBuilder(result.getAllTorralixServersResp_).MergeFrom(value).BuildPartial();
        } else {
        result.getAllTorralixServersResp_ = value;
      }
      result.hasGetAllTorralixServersResp = true;
      return this;
    }
    /// <summary>
    /// Both fields of the pair are reset together, keeping the flag and the reference consistent.
    /// </summary>
    public Builder ClearGetAllTorralixServersResp() {
      PrepareBuilder();
      result.hasGetAllTorralixServersResp = false;
      result.getAllTorralixServersResp_ = null;
      return this;
    }
    #endregion
    
    #region SetTorralixServerResp
    /// <summary>
    /// The flag is kept in result, not in the builder, so it reflects every Set, Merge and Clear
    /// made through this builder.
    /// </summary>
    public bool HasSetTorralixServerResp {
      get { return result.hasSetTorralixServerResp; }
    }
    /// <summary>
    /// Assigning null here reaches the null guard in SetSetTorralixServerResp instead of clearing
    /// the field; ClearSetTorralixServerResp is the way to unset it.
    /// </summary>
    public global::SetTorralixServerResponse SetTorralixServerResp {
      get { return result.SetTorralixServerResp; }
      set { SetSetTorralixServerResp(value); }
    }
    /// <summary>
    /// Direct store: no copy of the message is made by this method, only the reference is assigned.
    /// </summary>
    public Builder SetSetTorralixServerResp(global::SetTorralixServerResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasSetTorralixServerResp = true;
      result.setTorralixServerResp_ = value;
      return this;
    }
    /// <summary>
    /// Stores the message from builderForValue.Build(); the builder is not merged with any message
    /// already held.
    /// </summary>
    public Builder SetSetTorralixServerResp(global::SetTorralixServerResponse.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasSetTorralixServerResp = true;
      result.setTorralixServerResp_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Comparing with DefaultInstance means a stored default is replaced by value instead of being
    /// used as a merge base.
    /// </summary>
    public Builder MergeSetTorralixServerResp(global::SetTorralixServerResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasSetTorralixServerResp &&
          result.setTorralixServerResp_ != global::SetTorralixServerResponse.DefaultInstance) {
            result.setTorralixServerResp_ = global::SetTorralixServerResponse.CreateBuilder(result.setTorralixServerResp_).MergeFrom(value).BuildPartial();
        } else {
        result.setTorralixServerResp_ = value;
      }
      result.hasSetTorralixServerResp = true;
      return this;
    }
    /// <summary>
    /// Chainable like the other mutators; returns this after the reset.
    /// </summary>
    public Builder ClearSetTorralixServerResp() {
      PrepareBuilder();
      result.hasSetTorralixServerResp = false;
      result.setTorralixServerResp_ = null;
      return this;
    }
    #endregion
    
    #region DeleteTorralixServerResp
    /// <summary>
    /// Flag for the delete-server response, read from result without any further check.
    /// </summary>
    public bool HasDeleteTorralixServerResp {
      get { return result.hasDeleteTorralixServerResp; }
    }
    public global::DeleteTorralixServerResponse DeleteTorralixServerResp {
      get { return result.DeleteTorralixServerResp; }
      set { SetDeleteTorralixServerResp(value); }
    }
    /// <summary>
    /// Guard, PrepareBuilder, flag, then reference, the same order as every other Set here.
    /// </summary>
    public Builder SetDeleteTorralixServerResp(global::DeleteTorralixServerResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasDeleteTorralixServerResp = true;
      result.deleteTorralixServerResp_ = value;
      return this;
    }
    /// <summary>
    /// The argument must be non-null; Build() is then called once and its result stored.
    /// </summary>
    public Builder SetDeleteTorralixServerResp(global::DeleteTorralixServerResponse.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasDeleteTorralixServerResp = true;
      result.deleteTorralixServerResp_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// The merged result replaces the stored reference; the earlier reference is no longer held by
    /// result.
    /// </summary>
    public Builder MergeDeleteTorralixServerResp(global::DeleteTorralixServerResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasDeleteTorralixServerResp &&
          result.deleteTorralixServerResp_ != global::DeleteTorralixServerResponse.DefaultInstance) {
            result.deleteTorralixServerResp_ = global::DeleteTorralixServerResponse.CreateBuilder(result.deleteTorralixServerResp_).MergeFrom(value).BuildPartial();
        } else {
        result.deleteTorralixServerResp_ = value;
      }
      result.hasDeleteTorralixServerResp = true;
      return this;
    }
    /// <summary>
    /// Leaves the other fields of result untouched; only this pair is reset.
    /// </summary>
    public Builder ClearDeleteTorralixServerResp() {
      PrepareBuilder();
      result.hasDeleteTorralixServerResp = false;
      result.deleteTorralixServerResp_ = null;
      return this;
    }
    #endregion
    
    #region GetAllIPTVSettingsAuxDataResp
    /// <summary>
    /// The IPTV settings auxiliary data fields start here, under the same accessor rules.
    /// </summary>
    public bool HasGetAllIPTVSettingsAuxDataResp {
      get { return result.hasGetAllIPTVSettingsAuxDataResp; }
    }
    public global::GetAllIPTVSettingsAuxDataResponse GetAllIPTVSettingsAuxDataResp {
      get { return result.GetAllIPTVSettingsAuxDataResp; }
      set { SetGetAllIPTVSettingsAuxDataResp(value); }
    }
    /// <summary>
    /// Accepts any non-null response and marks the field present, even if that response carries no
    /// data.
    /// </summary>
    public Builder SetGetAllIPTVSettingsAuxDataResp(global::GetAllIPTVSettingsAuxDataResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasGetAllIPTVSettingsAuxDataResp = true;
      result.getAllIPTVSettingsAuxDataResp_ = value;
      return this;
    }
    /// <summary>
    /// The builder overload differs from the one above only in taking its value from Build().
    /// </summary>
    public Builder SetGetAllIPTVSettingsAuxDataResp(global::GetAllIPTVSettingsAuxDataResponse.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasGetAllIPTVSettingsAuxDataResp = true;
      result.getAllIPTVSettingsAuxDataResp_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Two calls in a row with no Clear between them combine the values: the first stores value
    /// plainly if the field was unset, the second merges onto that stored message.
    /// </summary>
    public Builder MergeGetAllIPTVSettingsAuxDataResp(global::GetAllIPTVSettingsAuxDataResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasGetAllIPTVSettingsAuxDataResp &&
          result.getAllIPTVSettingsAuxDataResp_ != global::GetAllIPTVSettingsAuxDataResponse.DefaultInstance) {
            result.getAllIPTVSettingsAuxDataResp_ = global::GetAllIPTVSettingsAuxDataResponse.CreateBuilder(result.getAllIPTVSettingsAuxDataResp_).MergeFrom(value).BuildPartial();
        } else {
        result.getAllIPTVSettingsAuxDataResp_ = value;
      }
      result.hasGetAllIPTVSettingsAuxDataResp = true;
      return this;
    }
    /// <summary>
    /// Resetting here lets a following Merge store its argument without combining it.
    /// </summary>
    public Builder ClearGetAllIPTVSettingsAuxDataResp() {
      PrepareBuilder();
      result.hasGetAllIPTVSettingsAuxDataResp = false;
      result.getAllIPTVSettingsAuxDataResp_ = null;
      return this;
    }
    #endregion
    
    #region SetIPTVSettingsAuxDataResp
    /// <summary>
    /// Flag for the set-auxiliary-data response; true after Set or Merge, false after Clear.
    /// </summary>
    public bool HasSetIPTVSettingsAuxDataResp {
      get { return result.hasSetIPTVSettingsAuxDataResp; }
    }
    public global::SetIPTVSettingsAuxDataResponse SetIPTVSettingsAuxDataResp {
      get { return result.SetIPTVSettingsAuxDataResp; }
      set { SetSetIPTVSettingsAuxDataResp(value); }
    }
    /// <summary>
    /// Overwrites without merging, so fields of an earlier stored message are dropped.
    /// </summary>
    public Builder SetSetIPTVSettingsAuxDataResp(global::SetIPTVSettingsAuxDataResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasSetIPTVSettingsAuxDataResp = true;
      result.setIPTVSettingsAuxDataResp_ = value;
      return this;
    }
    /// <summary>
    /// The has-flag is written before the Build() call on the argument.
    /// </summary>
    public Builder SetSetIPTVSettingsAuxDataResp(global::SetIPTVSettingsAuxDataResponse.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasSetIPTVSettingsAuxDataResp = true;
      result.setIPTVSettingsAuxDataResp_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// When the flag is false, the second condition is not evaluated, and value is stored as given.
    /// </summary>
    public Builder MergeSetIPTVSettingsAuxDataResp(global::SetIPTVSettingsAuxDataResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasSetIPTVSettingsAuxDataResp &&
          result.setIPTVSettingsAuxDataResp_ != global::SetIPTVSettingsAuxDataResponse.DefaultInstance) {
            result.setIPTVSettingsAuxDataResp_ = global::SetIPTVSettingsAuxDataResponse.CreateBuilder(result.setIPTVSettingsAuxDataResp_).MergeFrom(value).BuildPartial();
        } else {
        result.setIPTVSettingsAuxDataResp_ = value;
      }
      result.hasSetIPTVSettingsAuxDataResp = true;
      return this;
    }
    /// <summary>
    /// Clears only this field's flag and reference within result.
    /// </summary>
    public Builder ClearSetIPTVSettingsAuxDataResp() {
      PrepareBuilder();
      result.hasSetIPTVSettingsAuxDataResp = false;
      result.setIPTVSettingsAuxDataResp_ = null;
      return this;
    }
    #endregion
    
    #region DeleteIPTVSettingsAuxDataResp
    /// <summary>
    /// Delete-auxiliary-data response flag, kept in result like the others.
    /// </summary>
    public bool HasDeleteIPTVSettingsAuxDataResp {
      get { return result.hasDeleteIPTVSettingsAuxDataResp; }
    }
    public global::DeleteIPTVSettingsAuxDataResponse DeleteIPTVSettingsAuxDataResp {
      get { return result.DeleteIPTVSettingsAuxDataResp; }
      set { SetDeleteIPTVSettingsAuxDataResp(value); }
    }
    /// <summary>
    /// Stores the reference given, after the null guard and PrepareBuilder.
    /// </summary>
    public Builder SetDeleteIPTVSettingsAuxDataResp(global::DeleteIPTVSettingsAuxDataResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasDeleteIPTVSettingsAuxDataResp = true;
      result.deleteIPTVSettingsAuxDataResp_ = value;
      return this;
    }
    /// <summary>
    /// Takes the message from builderForValue.Build() and stores it in place of any earlier one.
    /// </summary>
    public Builder SetDeleteIPTVSettingsAuxDataResp(global::DeleteIPTVSettingsAuxDataResponse.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasDeleteIPTVSettingsAuxDataResp = true;
      result.deleteIPTVSettingsAuxDataResp_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Same merge rule as the other fields: combine only when present and not the default instance.
    /// </summary>
    public Builder MergeDeleteIPTVSettingsAuxDataResp(global::DeleteIPTVSettingsAuxDataResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasDeleteIPTVSettingsAuxDataResp &&
          result.deleteIPTVSettingsAuxDataResp_ != global::DeleteIPTVSettingsAuxDataResponse.DefaultInstance) {
            result.deleteIPTVSettingsAuxDataResp_ = global::DeleteIPTVSettingsAuxDataResponse.CreateBuilder(result.deleteIPTVSettingsAuxDataResp_).MergeFrom(value).BuildPartial();
        } else {
        result.deleteIPTVSettingsAuxDataResp_ = value;
      }
      result.hasDeleteIPTVSettingsAuxDataResp = true;
      return this;
    }
    /// <summary>
    /// After this, result holds null for this field until another Set or Merge.
    /// </summary>
    public Builder ClearDeleteIPTVSettingsAuxDataResp() {
      PrepareBuilder();
      result.hasDeleteIPTVSettingsAuxDataResp = false;
      result.deleteIPTVSettingsAuxDataResp_ = null;
      return this;
    }
    #endregion
    
    #region GetAllIPTVSettingsAuxStbModelSpecificDataResp
    /// <summary>
    /// The set-top-box-model-specific auxiliary data fields start here, with the same has-flag and
    /// reference pairing.
    /// </summary>
    public bool HasGetAllIPTVSettingsAuxStbModelSpecificDataResp {
      get { return result.hasGetAllIPTVSettingsAuxStbModelSpecificDataResp; }
    }
    /// <summary>
    /// Setter forwards to SetGetAllIPTVSettingsAuxStbModelSpecificDataResp, so null is rejected
    /// there.
    /// </summary>
    public global::GetAllIPTVSettingsAuxStbModelSpecificDataResponse GetAllIPTVSettingsAuxStbModelSpecificDataResp {
      get { return result.GetAllIPTVSettingsAuxStbModelSpecificDataResp; }
      set { SetGetAllIPTVSettingsAuxStbModelSpecificDataResp(value); }
    }
    /// <summary>
    /// Replaces any earlier value; the flag goes true even if it already was.
    /// </summary>
    public Builder SetGetAllIPTVSettingsAuxStbModelSpecificDataResp(global::GetAllIPTVSettingsAuxStbModelSpecificDataResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasGetAllIPTVSettingsAuxStbModelSpecificDataResp = true;
      result.getAllIPTVSettingsAuxStbModelSpecificDataResp_ = value;
      return this;
    }
    /// <summary>
    /// Stores what Build() returns for the argument, not the builder.
    /// </summary>
    public Builder SetGetAllIPTVSettingsAuxStbModelSpecificDataResp(global::GetAllIPTVSettingsAuxStbModelSpecificDataResponse.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasGetAllIPTVSettingsAuxStbModelSpecificDataResp = true;
      result.getAllIPTVSettingsAuxStbModelSpecificDataResp_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Example: stored message present and not default, so the result is
    /// CreateBuilder(stored).MergeFrom(value).BuildPartial(); otherwise value itself is stored.
    /// </summary>
    public Builder MergeGetAllIPTVSettingsAuxStbModelSpecificDataResp(global::GetAllIPTVSettingsAuxStbModelSpecificDataResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasGetAllIPTVSettingsAuxStbModelSpecificDataResp &&
          result.getAllIPTVSettingsAuxStbModelSpecificDataResp_ != global::GetAllIPTVSettingsAuxStbModelSpecificDataResponse.DefaultInstance) {
            result.getAllIPTVSettingsAuxStbModelSpecificDataResp_ = global::GetAllIPTVSettingsAuxStbModelSpecificDataResponse.CreateBuilder(result.getAllIPTVSettingsAuxStbModelSpecificDataResp_).MergeFrom(value).BuildPartial();
        } else {
        result.getAllIPTVSettingsAuxStbModelSpecificDataResp_ = value;
      }
      result.hasGetAllIPTVSettingsAuxStbModelSpecificDataResp = true;
      return this;
    }
    /// <summary>
    /// Resets both flag and reference together, as every Clear in this class does.
    /// </summary>
    public Builder ClearGetAllIPTVSettingsAuxStbModelSpecificDataResp() {
      PrepareBuilder();
      result.hasGetAllIPTVSettingsAuxStbModelSpecificDataResp = false;
      result.getAllIPTVSettingsAuxStbModelSpecificDataResp_ = null;
      return this;
    }
    #endregion
    
    #region SetIPTVSettingsAuxStbModelSpecificDataResp
    /// <summary>
    /// Flag for the set-model-specific response, read from result.
    /// </summary>
    public bool HasSetIPTVSettingsAuxStbModelSpecificDataResp {
      get { return result.hasSetIPTVSettingsAuxStbModelSpecificDataResp; }
    }
    /// <summary>
    /// Reads come from result's property; writes go through
    /// SetSetIPTVSettingsAuxStbModelSpecificDataResp.
    /// </summary>
    public global::SetIPTVSettingsAuxStbModelSpecificDataResponse SetIPTVSettingsAuxStbModelSpecificDataResp {
      get { return result.SetIPTVSettingsAuxStbModelSpecificDataResp; }
      set { SetSetIPTVSettingsAuxStbModelSpecificDataResp(value); }
    }
    /// <summary>
    /// Direct store of the given reference after the null guard.
    /// </summary>
    public Builder SetSetIPTVSettingsAuxStbModelSpecificDataResp(global::SetIPTVSettingsAuxStbModelSpecificDataResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasSetIPTVSettingsAuxStbModelSpecificDataResp = true;
      result.setIPTVSettingsAuxStbModelSpecificDataResp_ = value;
      return this;
    }
    /// <summary>
    /// Same outcome as the overload above, with the value taken from builderForValue.Build().
    /// </summary>
    public Builder SetSetIPTVSettingsAuxStbModelSpecificDataResp(global::SetIPTVSettingsAuxStbModelSpecificDataResponse.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasSetIPTVSettingsAuxStbModelSpecificDataResp = true;
      result.setIPTVSettingsAuxStbModelSpecificDataResp_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Combines with a stored non-default message; otherwise stores value as it is, and raises the
    /// flag on both paths.
    /// </summary>
    public Builder MergeSetIPTVSettingsAuxStbModelSpecificDataResp(global::SetIPTVSettingsAuxStbModelSpecificDataResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasSetIPTVSettingsAuxStbModelSpecificDataResp &&
          result.setIPTVSettingsAuxStbModelSpecificDataResp_ != global::SetIPTVSettingsAuxStbModelSpecificDataResponse.DefaultInstance) {
            result.setIPTVSettingsAuxStbModelSpecificDataResp_ = global::SetIPTVSettingsAuxStbModelSpecificDataResponse.CreateBuilder(result.setIPTVSettingsAuxStbModelSpecificDataResp_).MergeFrom(value).BuildPartial();
        } else {
        result.setIPTVSettingsAuxStbModelSpecificDataResp_ = value;
      }
      result.hasSetIPTVSettingsAuxStbModelSpecificDataResp = true;
      return this;
    }
    /// <summary>
    /// Lowers the flag and nulls the reference for this field only.
    /// </summary>
    public Builder ClearSetIPTVSettingsAuxStbModelSpecificDataResp() {
      PrepareBuilder();
      result.hasSetIPTVSettingsAuxStbModelSpecificDataResp = false;
      result.setIPTVSettingsAuxStbModelSpecificDataResp_ = null;
      return this;
    }
    #endregion
    
    #region DeleteIPTVSettingsAuxStbModelSpecificDataResp
    /// <summary>
    /// Flag for the delete-model-specific response, set by the Set method below.
    /// </summary>
    public bool HasDeleteIPTVSettingsAuxStbModelSpecificDataResp {
      get { return result.hasDeleteIPTVSettingsAuxStbModelSpecificDataResp; }
    }
    /// <summary>
    /// The setter calls SetDeleteIPTVSettingsAuxStbModelSpecificDataResp, so a property assignment
    /// follows the same guard and PrepareBuilder order.
    /// </summary>
    public global::DeleteIPTVSettingsAuxStbModelSpecificDataResponse DeleteIPTVSettingsAuxStbModelSpecificDataResp {
      get { return result.DeleteIPTVSettingsAuxStbModelSpecificDataResp; }
      set { SetDeleteIPTVSettingsAuxStbModelSpecificDataResp(value); }
    }
    /// <summary>
    /// Stores the given reference as is and marks the field present.
    /// </summary>
    public Builder SetDeleteIPTVSettingsAuxStbModelSpecificDataResp(global::DeleteIPTVSettingsAuxStbModelSpecificDataResponse value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasDeleteIPTVSettingsAuxStbModelSpecificDataResp = true;
      result.deleteIPTVSettingsAuxStbModelSpecificDataResp_ = value;
      return this;
    }
    #endregion
  }
}

#endregion
