/*
 * Builds an IPTVBaseRequestAPI message whose sub-requests are optional nested messages, each kept
 * in result as a has-flag plus a reference field. Every field is handled the same way: a Has
 * property reads the flag, a property reads the value and assigns through the Set method, Set
 * overloads store a message or the output of a builder's Build, Merge combines a new message into
 * the current one, and Clear drops it. Each mutator checks its argument for null first, then calls
 * PrepareBuilder, then writes to result, and returns this so that calls can be chained.
 */
#pragma warning disable 1591, 0612, 3021, 8981, 0162
#region Designer generated code

using pb = global::IS.Protobuf;
using pbc = global::IS.Protobuf.Collections;
using scg = global::System.Collections.Generic;
  #region Messages

  public sealed partial class IPTVBaseRequestAPI : pb::GeneratedMessage<IPTVBaseRequestAPI, IPTVBaseRequestAPI.Builder> {
    public sealed partial class Builder : pb::GeneratedBuilder<IPTVBaseRequestAPI, Builder> {

      /// <summary>
      /// Sets the flag to false and the field to null, so HasDeleteStbAuditConfigReq reads false
      /// afterwards and a later Merge stores its argument unchanged.
      /// </summary>
      public Builder ClearDeleteStbAuditConfigReq() {
        PrepareBuilder();
        result.hasDeleteStbAuditConfigReq = false;
        result.deleteStbAuditConfigReq_ = null;
        return this;
      }

      /// <summary>
      /// Reads only the flag in result and never checks the field for null, so it reflects
      /// whichever Set, Merge or Clear call ran last.
      /// </summary>
      public bool HasGetAllTorralixServersReq {
       get { return result.hasGetAllTorralixServersReq; }
      }
      /// <summary>
      /// Reading goes through result's own property rather than the backing field. Assigning goes
      /// through SetGetAllTorralixServersReq, so assigning null throws just as the method does.
      /// </summary>
      public global::GetAllTorralixServers GetAllTorralixServersReq {
        get { return result.GetAllTorralixServersReq; }
        set { SetGetAllTorralixServersReq(value); }
      }
      /// <summary>
      /// Stores the caller's instance by reference, with no copy made in this method, and marks the
      /// field as present.
      /// </summary>
      public Builder SetGetAllTorralixServersReq(global::GetAllTorralixServers value) {
        // The null check runs before PrepareBuilder and before any write, so a null argument
        // throws while result keeps its earlier flag and value.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetAllTorralixServersReq = true;
        result.getAllTorralixServersReq_ = value;
        return this;
      }
      /// <summary>
      /// Only the builder's Build output goes into result; the passed builder itself is not kept.
      /// </summary>
      public Builder SetGetAllTorralixServersReq(global::GetAllTorralixServers.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The flag is set before Build runs on the next line, so if Build throws, the flag stays
        // true while the field keeps its previous value.
        result.hasGetAllTorralixServersReq = true;
        result.getAllTorralixServersReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into any existing value. With nothing set, Merge(B) stores B as given; with A
      /// already set and not DefaultInstance, the field becomes
      /// CreateBuilder(A).MergeFrom(B).BuildPartial().
      /// </summary>
      public Builder MergeGetAllTorralixServersReq(global::GetAllTorralixServers value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Both conditions must hold to merge: a cleared field fails the flag test, and a field
        // holding DefaultInstance fails the second test, so in either case it is simply replaced
        // by value.
        if (result.hasGetAllTorralixServersReq &&
            result.getAllTorralixServersReq_ != global::GetAllTorralixServers.DefaultInstance) {
            // Uses BuildPartial, while the builder overload of Set uses Build.
            result.getAllTorralixServersReq_ = global::GetAllTorralixServers.CreateBuilder(result.getAllTorralixServersReq_).MergeFrom(value).BuildPartial();
        } else {
          result.getAllTorralixServersReq_ = value;
        }
        // The flag is set true on both branches, so Has reads true after any Merge call that does
        // not throw.
        result.hasGetAllTorralixServersReq = true;
        return this;
      }
      /// <summary>
      /// After clearing, HasGetAllTorralixServersReq is false and the field is null. A later
      /// Merge then takes the merged-in value as it is.
      /// </summary>
      public Builder ClearGetAllTorralixServersReq() {
        // PrepareBuilder runs even when clearing, so it always precedes a write to result, the
        // same as in Set and Merge.
        PrepareBuilder();
        result.hasGetAllTorralixServersReq = false;
        result.getAllTorralixServersReq_ = null;
        return this;
      }

      /// <summary>
      /// Reports the flag for the SetTorralixServer sub-request, not whether its field is null.
      /// </summary>
      public bool HasSetTorralixServerReq {
       get { return result.hasSetTorralixServerReq; }
      }
      /// <summary>
      /// Assigning null through this property throws, because the setter calls
      /// SetSetTorralixServerReq, which checks for null.
      /// </summary>
      public global::SetTorralixServer SetTorralixServerReq {
        get { return result.SetTorralixServerReq; }
        set { SetSetTorralixServerReq(value); }
      }
      /// <summary>
      /// Replaces any earlier value outright with no merge; to combine field contents, use
      /// MergeSetTorralixServerReq instead.
      /// </summary>
      public Builder SetSetTorralixServerReq(global::SetTorralixServer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSetTorralixServerReq = true;
        result.setTorralixServerReq_ = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the supplied builder at the moment of the call, so later edits to that
      /// builder do not change what result holds.
      /// </summary>
      public Builder SetSetTorralixServerReq(global::SetTorralixServer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSetTorralixServerReq = true;
        result.setTorralixServerReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If SetTorralixServerReq already holds a message other than DefaultInstance, the fields of
      /// value are merged into a builder made from it, and the result of BuildPartial replaces the
      /// stored message.
      /// </summary>
      public Builder MergeSetTorralixServerReq(global::SetTorralixServer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSetTorralixServerReq &&
            result.setTorralixServerReq_ != global::SetTorralixServer.DefaultInstance) {
            result.setTorralixServerReq_ = global::SetTorralixServer.CreateBuilder(result.setTorralixServerReq_).MergeFrom(value).BuildPartial();
        } else {
          result.setTorralixServerReq_ = value;
        }
        // Setting the flag after the branch keeps Has true whether value was stored directly or
        // merged.
        result.hasSetTorralixServerReq = true;
        return this;
      }
      /// <summary>
      /// Resets both parts of the pair; leaving the field non-null while the flag is false would
      /// make Has and the property disagree.
      /// </summary>
      public Builder ClearSetTorralixServerReq() {
        PrepareBuilder();
        result.hasSetTorralixServerReq = false;
        result.setTorralixServerReq_ = null;
        return this;
      }

      /// <summary>
      /// Reads the flag for the DeleteTorralixServer sub-request.
      /// </summary>
      public bool HasDeleteTorralixServerReq {
       get { return result.hasDeleteTorralixServerReq; }
      }
      public global::DeleteTorralixServer DeleteTorralixServerReq {
        get { return result.DeleteTorralixServerReq; }
        set { SetDeleteTorralixServerReq(value); }
      }
      /// <summary>
      /// A null argument throws before anything changes; otherwise the flag becomes true and the
      /// instance is stored as given.
      /// </summary>
      public Builder SetDeleteTorralixServerReq(global::DeleteTorralixServer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeleteTorralixServerReq = true;
        result.deleteTorralixServerReq_ = value;
        return this;
      }
      /// <summary>
      /// The builder overload follows the same order: null check, PrepareBuilder, flag, then the
      /// Build result.
      /// </summary>
      public Builder SetDeleteTorralixServerReq(global::DeleteTorralixServer.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeleteTorralixServerReq = true;
        result.deleteTorralixServerReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Example: after SetDeleteTorralixServerReq(A), MergeDeleteTorralixServerReq(B) leaves the
      /// field holding A merged with B, while after Clear the same call stores B itself.
      /// </summary>
      public Builder MergeDeleteTorralixServerReq(global::DeleteTorralixServer value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDeleteTorralixServerReq &&
            result.deleteTorralixServerReq_ != global::DeleteTorralixServer.DefaultInstance) {
            result.deleteTorralixServerReq_ = global::DeleteTorralixServer.CreateBuilder(result.deleteTorralixServerReq_).MergeFrom(value).BuildPartial();
        } else {
          result.deleteTorralixServerReq_ = value;
        }
        result.hasDeleteTorralixServerReq = true;
        return this;
      }
      /// <summary>
      /// After this call, MergeDeleteTorralixServerReq takes the plain store path, because the flag
      /// test fails.
      /// </summary>
      public Builder ClearDeleteTorralixServerReq() {
        PrepareBuilder();
        result.hasDeleteTorralixServerReq = false;
        result.deleteTorralixServerReq_ = null;
        return this;
      }

      /// <summary>
      /// Reflects only the flag for GetAllIPTVSettingsAuxData; the field may still be null when
      /// this reads false.
      /// </summary>
      public bool HasGetAllIPTVSettingsAuxDataReq {
       get { return result.hasGetAllIPTVSettingsAuxDataReq; }
      }
      public global::GetAllIPTVSettingsAuxData GetAllIPTVSettingsAuxDataReq {
        get { return result.GetAllIPTVSettingsAuxDataReq; }
        set { SetGetAllIPTVSettingsAuxDataReq(value); }
      }
      /// <summary>
      /// Overwrites any message that is already present, whether it was set or merged earlier.
      /// </summary>
      public Builder SetGetAllIPTVSettingsAuxDataReq(global::GetAllIPTVSettingsAuxData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetAllIPTVSettingsAuxDataReq = true;
        result.getAllIPTVSettingsAuxDataReq_ = value;
        return this;
      }
      /// <summary>
      /// Build is called on the builder before its output is stored; if it throws, the flag set on
      /// the line above stays true.
      /// </summary>
      public Builder SetGetAllIPTVSettingsAuxDataReq(global::GetAllIPTVSettingsAuxData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetAllIPTVSettingsAuxDataReq = true;
        result.getAllIPTVSettingsAuxDataReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// The merge branch needs both a set flag and a stored message other than DefaultInstance;
      /// otherwise value is stored unchanged.
      /// </summary>
      public Builder MergeGetAllIPTVSettingsAuxDataReq(global::GetAllIPTVSettingsAuxData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetAllIPTVSettingsAuxDataReq &&
            result.getAllIPTVSettingsAuxDataReq_ != global::GetAllIPTVSettingsAuxData.DefaultInstance) {
            result.getAllIPTVSettingsAuxDataReq_ = global::GetAllIPTVSettingsAuxData.CreateBuilder(result.getAllIPTVSettingsAuxDataReq_).MergeFrom(value).BuildPartial();
        } else {
          result.getAllIPTVSettingsAuxDataReq_ = value;
        }
        result.hasGetAllIPTVSettingsAuxDataReq = true;
        return this;
      }
      /// <summary>
      /// Clearing sets null, so reading the raw field afterwards gives null while Has gives false.
      /// </summary>
      public Builder ClearGetAllIPTVSettingsAuxDataReq() {
        PrepareBuilder();
        result.hasGetAllIPTVSettingsAuxDataReq = false;
        result.getAllIPTVSettingsAuxDataReq_ = null;
        return this;
      }

      /// <summary>
      /// Flag for the SetIPTVSettingsAuxData sub-request.
      /// </summary>
      public bool HasSetIPTVSettingsAuxDataReq {
       get { return result.hasSetIPTVSettingsAuxDataReq; }
      }
      public global::SetIPTVSettingsAuxData SetIPTVSettingsAuxDataReq {
        get { return result.SetIPTVSettingsAuxDataReq; }
        set { SetSetIPTVSettingsAuxDataReq(value); }
      }
      /// <summary>
      /// Stores value by reference; the caller and result then share the same instance.
      /// </summary>
      public Builder SetSetIPTVSettingsAuxDataReq(global::SetIPTVSettingsAuxData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSetIPTVSettingsAuxDataReq = true;
        result.setIPTVSettingsAuxDataReq_ = value;
        return this;
      }
      /// <summary>
      /// Only the message produced by Build is stored in result, not the builder.
      /// </summary>
      public Builder SetSetIPTVSettingsAuxDataReq(global::SetIPTVSettingsAuxData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSetIPTVSettingsAuxDataReq = true;
        result.setIPTVSettingsAuxDataReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merging into DefaultInstance is skipped and value is stored instead, so a field holding
      /// DefaultInstance ends up as value itself.
      /// </summary>
      public Builder MergeSetIPTVSettingsAuxDataReq(global::SetIPTVSettingsAuxData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSetIPTVSettingsAuxDataReq &&
            result.setIPTVSettingsAuxDataReq_ != global::SetIPTVSettingsAuxData.DefaultInstance) {
            result.setIPTVSettingsAuxDataReq_ = global::SetIPTVSettingsAuxData.CreateBuilder(result.setIPTVSettingsAuxDataReq_).MergeFrom(value).BuildPartial();
        } else {
          result.setIPTVSettingsAuxDataReq_ = value;
        }
        result.hasSetIPTVSettingsAuxDataReq = true;
        return this;
      }
      /// <summary>
      /// Sets the flag false and the field null together, keeping the pair consistent.
      /// </summary>
      public Builder ClearSetIPTVSettingsAuxDataReq() {
        PrepareBuilder();
        result.hasSetIPTVSettingsAuxDataReq = false;
        result.setIPTVSettingsAuxDataReq_ = null;
        return this;
      }

      /// <summary>
      /// Flag for the DeleteIPTVSettingsAuxData sub-request.
      /// </summary>
      public bool HasDeleteIPTVSettingsAuxDataReq {
       get { return result.hasDeleteIPTVSettingsAuxDataReq; }
      }
      public global::DeleteIPTVSettingsAuxData DeleteIPTVSettingsAuxDataReq {
        get { return result.DeleteIPTVSettingsAuxDataReq; }
        set { SetDeleteIPTVSettingsAuxDataReq(value); }
      }
      /// <summary>
      /// Null throws before PrepareBuilder runs, so a rejected call leaves result as it was.
      /// </summary>
      public Builder SetDeleteIPTVSettingsAuxDataReq(global::DeleteIPTVSettingsAuxData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeleteIPTVSettingsAuxDataReq = true;
        result.deleteIPTVSettingsAuxDataReq_ = value;
        return this;
      }
      public Builder SetDeleteIPTVSettingsAuxDataReq(global::DeleteIPTVSettingsAuxData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeleteIPTVSettingsAuxDataReq = true;
        result.deleteIPTVSettingsAuxDataReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same two cases as the other Merge methods: replace when unset or DefaultInstance,
      /// otherwise merge through CreateBuilder and BuildPartial.
      /// </summary>
      public Builder MergeDeleteIPTVSettingsAuxDataReq(global::DeleteIPTVSettingsAuxData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDeleteIPTVSettingsAuxDataReq &&
            result.deleteIPTVSettingsAuxDataReq_ != global::DeleteIPTVSettingsAuxData.DefaultInstance) {
            result.deleteIPTVSettingsAuxDataReq_ = global::DeleteIPTVSettingsAuxData.CreateBuilder(result.deleteIPTVSettingsAuxDataReq_).MergeFrom(value).BuildPartial();
        } else {
          result.deleteIPTVSettingsAuxDataReq_ = value;
        }
        result.hasDeleteIPTVSettingsAuxDataReq = true;
        return this;
      }
      /// <summary>
      /// A following Has check reads false.
      /// </summary>
      public Builder ClearDeleteIPTVSettingsAuxDataReq() {
        PrepareBuilder();
        result.hasDeleteIPTVSettingsAuxDataReq = false;
        result.deleteIPTVSettingsAuxDataReq_ = null;
        return this;
      }

      /// <summary>
      /// Flag for the GetAllIPTVSettingsAuxStbModelSpecificData sub-request.
      /// </summary>
      public bool HasGetAllIPTVSettingsAuxStbModelSpecificDataReq {
       get { return result.hasGetAllIPTVSettingsAuxStbModelSpecificDataReq; }
      }
      public global::GetAllIPTVSettingsAuxStbModelSpecificData GetAllIPTVSettingsAuxStbModelSpecificDataReq {
        get { return result.GetAllIPTVSettingsAuxStbModelSpecificDataReq; }
        set { SetGetAllIPTVSettingsAuxStbModelSpecificDataReq(value); }
      }
      /// <summary>
      /// Replaces the stored message with the argument; there is no merge here.
      /// </summary>
      public Builder SetGetAllIPTVSettingsAuxStbModelSpecificDataReq(global::GetAllIPTVSettingsAuxStbModelSpecificData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetAllIPTVSettingsAuxStbModelSpecificDataReq = true;
        result.getAllIPTVSettingsAuxStbModelSpecificDataReq_ = value;
        return this;
      }
      public Builder SetGetAllIPTVSettingsAuxStbModelSpecificDataReq(global::GetAllIPTVSettingsAuxStbModelSpecificData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetAllIPTVSettingsAuxStbModelSpecificDataReq = true;
        result.getAllIPTVSettingsAuxStbModelSpecificDataReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// With A stored, Merge(B) stores CreateBuilder(A).MergeFrom(B).BuildPartial(); with nothing
      /// stored, it stores B.
      /// </summary>
      public Builder MergeGetAllIPTVSettingsAuxStbModelSpecificDataReq(global::GetAllIPTVSettingsAuxStbModelSpecificData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetAllIPTVSettingsAuxStbModelSpecificDataReq &&
            result.getAllIPTVSettingsAuxStbModelSpecificDataReq_ != global::GetAllIPTVSettingsAuxStbModelSpecificData.DefaultInstance) {
            result.getAllIPTVSettingsAuxStbModelSpecificDataReq_ = global::GetAllIPTVSettingsAuxStbModelSpecificData.CreateBuilder(result.getAllIPTVSettingsAuxStbModelSpecificDataReq_).MergeFrom(value).BuildPartial();
        } else {
          result.getAllIPTVSettingsAuxStbModelSpecificDataReq_ = value;
        }
        result.hasGetAllIPTVSettingsAuxStbModelSpecificDataReq = true;
        return this;
      }
      /// <summary>
      /// Resets this sub-request so that the next Merge stores its argument directly.
      /// </summary>
      public Builder ClearGetAllIPTVSettingsAuxStbModelSpecificDataReq() {
        PrepareBuilder();
        result.hasGetAllIPTVSettingsAuxStbModelSpecificDataReq = false;
        result.getAllIPTVSettingsAuxStbModelSpecificDataReq_ = null;
        return this;
      }

      /// <summary>
      /// Flag for the SetIPTVSettingsAuxStbModelSpecificData sub-request.
      /// </summary>
      public bool HasSetIPTVSettingsAuxStbModelSpecificDataReq {
       get { return result.hasSetIPTVSettingsAuxStbModelSpecificDataReq; }
      }
      public global::SetIPTVSettingsAuxStbModelSpecificData SetIPTVSettingsAuxStbModelSpecificDataReq {
        get { return result.SetIPTVSettingsAuxStbModelSpecificDataReq; }
        set { SetSetIPTVSettingsAuxStbModelSpecificDataReq(value); }
      }
      public Builder SetSetIPTVSettingsAuxStbModelSpecificDataReq(global::SetIPTVSettingsAuxStbModelSpecificData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSetIPTVSettingsAuxStbModelSpecificDataReq = true;
        result.setIPTVSettingsAuxStbModelSpecificDataReq_ = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the builder, unlike Merge, which calls BuildPartial.
      /// </summary>
      public Builder SetSetIPTVSettingsAuxStbModelSpecificDataReq(global::SetIPTVSettingsAuxStbModelSpecificData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSetIPTVSettingsAuxStbModelSpecificDataReq = true;
        result.setIPTVSettingsAuxStbModelSpecificDataReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Both the flag and the DefaultInstance test decide whether value is merged or stored as
      /// given.
      /// </summary>
      public Builder MergeSetIPTVSettingsAuxStbModelSpecificDataReq(global::SetIPTVSettingsAuxStbModelSpecificData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSetIPTVSettingsAuxStbModelSpecificDataReq &&
            result.setIPTVSettingsAuxStbModelSpecificDataReq_ != global::SetIPTVSettingsAuxStbModelSpecificData.DefaultInstance) {
            result.setIPTVSettingsAuxStbModelSpecificDataReq_ = global::SetIPTVSettingsAuxStbModelSpecificData.CreateBuilder(result.setIPTVSettingsAuxStbModelSpecificDataReq_).MergeFrom(value).BuildPartial();
        } else {
          result.setIPTVSettingsAuxStbModelSpecificDataReq_ = value;
        }
        result.hasSetIPTVSettingsAuxStbModelSpecificDataReq = true;
        return this;
      }
      /// <summary>
      /// Sets the flag false and the field null.
      /// </summary>
      public Builder ClearSetIPTVSettingsAuxStbModelSpecificDataReq() {
        PrepareBuilder();
        result.hasSetIPTVSettingsAuxStbModelSpecificDataReq = false;
        result.setIPTVSettingsAuxStbModelSpecificDataReq_ = null;
        return this;
      }

      /// <summary>
      /// Flag for the DeleteIPTVSettingsAuxStbModelSpecificData sub-request.
      /// </summary>
      public bool HasDeleteIPTVSettingsAuxStbModelSpecificDataReq {
       get { return result.hasDeleteIPTVSettingsAuxStbModelSpecificDataReq; }
      }
      public global::DeleteIPTVSettingsAuxStbModelSpecificData DeleteIPTVSettingsAuxStbModelSpecificDataReq {
        get { return result.DeleteIPTVSettingsAuxStbModelSpecificDataReq; }
        set { SetDeleteIPTVSettingsAuxStbModelSpecificDataReq(value); }
      }
      /// <summary>
      /// Null throws before any write; otherwise the instance is stored and the flag set.
      /// </summary>
      public Builder SetDeleteIPTVSettingsAuxStbModelSpecificDataReq(global::DeleteIPTVSettingsAuxStbModelSpecificData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeleteIPTVSettingsAuxStbModelSpecificDataReq = true;
        result.deleteIPTVSettingsAuxStbModelSpecificDataReq_ = value;
        return this;
      }
      public Builder SetDeleteIPTVSettingsAuxStbModelSpecificDataReq(global::DeleteIPTVSettingsAuxStbModelSpecificData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeleteIPTVSettingsAuxStbModelSpecificDataReq = true;
        result.deleteIPTVSettingsAuxStbModelSpecificDataReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule: an existing message other than DefaultInstance is combined with value,
      /// and anything else is replaced.
      /// </summary>
      public Builder MergeDeleteIPTVSettingsAuxStbModelSpecificDataReq(global::DeleteIPTVSettingsAuxStbModelSpecificData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDeleteIPTVSettingsAuxStbModelSpecificDataReq &&
            result.deleteIPTVSettingsAuxStbModelSpecificDataReq_ != global::DeleteIPTVSettingsAuxStbModelSpecificData.DefaultInstance) {
            result.deleteIPTVSettingsAuxStbModelSpecificDataReq_ = global::DeleteIPTVSettingsAuxStbModelSpecificData.CreateBuilder(result.deleteIPTVSettingsAuxStbModelSpecificDataReq_).MergeFrom(value).BuildPartial();
        } else {
          result.deleteIPTVSettingsAuxStbModelSpecificDataReq_ = value;
        }
        result.hasDeleteIPTVSettingsAuxStbModelSpecificDataReq = true;
        return this;
      }
      /// <summary>
      /// Clearing leaves the flag false, so the next Merge stores value unchanged.
      /// </summary>
      public Builder ClearDeleteIPTVSettingsAuxStbModelSpecificDataReq() {
        PrepareBuilder();
        result.hasDeleteIPTVSettingsAuxStbModelSpecificDataReq = false;
        result.deleteIPTVSettingsAuxStbModelSpecificDataReq_ = null;
        return this;
      }

      /// <summary>
      /// Flag for the GetAllIPTVVirtualRemoteMacros sub-request.
      /// </summary>
      public bool HasGetAllIPTVVirtualRemoteMacrosReq {
       get { return result.hasGetAllIPTVVirtualRemoteMacrosReq; }
      }
      public global::GetAllIPTVVirtualRemoteMacros GetAllIPTVVirtualRemoteMacrosReq {
        get { return result.GetAllIPTVVirtualRemoteMacrosReq; }
        set { SetGetAllIPTVVirtualRemoteMacrosReq(value); }
      }
      /// <summary>
      /// Stores the argument by reference after the null check and PrepareBuilder.
      /// </summary>
      public Builder SetGetAllIPTVVirtualRemoteMacrosReq(global::GetAllIPTVVirtualRemoteMacros value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetAllIPTVVirtualRemoteMacrosReq = true;
        result.getAllIPTVVirtualRemoteMacrosReq_ = value;
        return this;
      }
      public Builder SetGetAllIPTVVirtualRemoteMacrosReq(global::GetAllIPTVVirtualRemoteMacros.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetAllIPTVVirtualRemoteMacrosReq = true;
        result.getAllIPTVVirtualRemoteMacrosReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges value into a builder made from the current message only when the field is set and
      /// not DefaultInstance.
      /// </summary>
      public Builder MergeGetAllIPTVVirtualRemoteMacrosReq(global::GetAllIPTVVirtualRemoteMacros value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetAllIPTVVirtualRemoteMacrosReq &&
            result.getAllIPTVVirtualRemoteMacrosReq_ != global::GetAllIPTVVirtualRemoteMacros.DefaultInstance) {
            result.getAllIPTVVirtualRemoteMacrosReq_ = global::GetAllIPTVVirtualRemoteMacros.CreateBuilder(result.getAllIPTVVirtualRemoteMacrosReq_).MergeFrom(value).BuildPartial();
        } else {
          result.getAllIPTVVirtualRemoteMacrosReq_ = value;
        }
        result.hasGetAllIPTVVirtualRemoteMacrosReq = true;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the field, so the property and Has agree afterwards.
      /// </summary>
      public Builder ClearGetAllIPTVVirtualRemoteMacrosReq() {
        PrepareBuilder();
        result.hasGetAllIPTVVirtualRemoteMacrosReq = false;
        result.getAllIPTVVirtualRemoteMacrosReq_ = null;
        return this;
      }

      /// <summary>
      /// Flag for the SetIPTVVirtualRemoteMacro sub-request.
      /// </summary>
      public bool HasSetIPTVVirtualRemoteMacroReq {
       get { return result.hasSetIPTVVirtualRemoteMacroReq; }
      }
      /// <summary>
      /// Assignment goes through SetSetIPTVVirtualRemoteMacroReq, so assigning null throws rather
      /// than clearing the field.
      /// </summary>
      public global::SetIPTVVirtualRemoteMacro SetIPTVVirtualRemoteMacroReq {
        get { return result.SetIPTVVirtualRemoteMacroReq; }
        set { SetSetIPTVVirtualRemoteMacroReq(value); }
      }
      /// <summary>
      /// Replaces any earlier value and sets the flag; the reference is stored as given.
      /// </summary>
      public Builder SetSetIPTVVirtualRemoteMacroReq(global::SetIPTVVirtualRemoteMacro value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSetIPTVVirtualRemoteMacroReq = true;
        result.setIPTVVirtualRemoteMacroReq_ = value;
        return this;
      }
      /// <summary>
      /// Build runs after the flag is set, so if Build throws, the flag stays true while the field
      /// keeps its earlier value.
      /// </summary>
      public Builder SetSetIPTVVirtualRemoteMacroReq(global::SetIPTVVirtualRemoteMacro.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSetIPTVVirtualRemoteMacroReq = true;
        // Returns this for chaining, like every other mutator here.
        result.setIPTVVirtualRemoteMacroReq_ = builderForValue.Build();
        return this;
      }
    }
  }
  #endregion

#endregion Designer generated code
