/*
 * Adds builder mutators for a set of optional nested request messages on IPTVBaseRequestAPI:
 * remote macros, service area rebuild and options, VOD configuration subnets and configurations,
 * and STB guide custom logos. Each field is a pair in the shared result message, a has flag plus a
 * backing field. Every Set, Merge and Clear method calls PrepareBuilder and then writes both
 * halves together. Has and the property getters read from result, and each property setter passes
 * through the message overload of Set. Every mutator returns the builder, so calls can be chained.
 */
using pb = global::IS.Protobuf;

public sealed partial class IPTVBaseRequestAPI:global::IS.Protobuf.GeneratedMessage<IPTVBaseRequestAPI,IPTVBaseRequestAPI.Builder> {
  public sealed partial class Builder:global::IS.Protobuf.GeneratedBuilder<IPTVBaseRequestAPI, Builder> {
    
    #region IPTVVirtualRemoteMacro
    /// <summary>
    /// Merges into the remote macro set request. When result already holds a message other than
    /// DefaultInstance, a builder is seeded from it, value is merged on top, and BuildPartial
    /// produces the replacement. Otherwise value itself is stored. In both cases the has flag ends
    /// true.
    /// </summary>
    public Builder MergeSetIPTVVirtualRemoteMacroReq(global::SetIPTVVirtualRemoteMacro value) {
      // The argument check runs before PrepareBuilder and before any write to result, so if it
      // throws, result is left as it was.
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      // Both conditions gate the real merge. A false flag means there is nothing to merge into,
      // because Clear leaves the field null. A stored DefaultInstance holds nothing worth keeping.
      // Either case takes the plain assignment branch.
      if (result.hasSetIPTVVirtualRemoteMacroReq
          && result.setIPTVVirtualRemoteMacroReq_ != global::SetIPTVVirtualRemoteMacro.DefaultInstance) {
        // Trace: Set with message A, then Merge with B. Both tests pass, CreateBuilder(A) receives
        // MergeFrom(B), and BuildPartial rather than Build returns the message that replaces A in
        // the field.
        result.setIPTVVirtualRemoteMacroReq_ = global::SetIPTVVirtualRemoteMacro.CreateBuilder(result.setIPTVVirtualRemoteMacroReq_).MergeFrom(value).BuildPartial();
      } else {
        // Reached when the field is unset or holds DefaultInstance. The argument is stored as
        // given, with no builder round trip.
        result.setIPTVVirtualRemoteMacroReq_ = value;
      }
      // Set after either branch, so a merge into an unset field also marks it present.
      result.hasSetIPTVVirtualRemoteMacroReq = true;
      return this;
    }
    /// <summary>
    /// Clears both halves of the pair, the flag to false and the field to null. A later Merge then
    /// takes the plain assignment branch, and Has reports false until the next Set or Merge.
    /// </summary>
    public Builder ClearSetIPTVVirtualRemoteMacroReq() {
      // PrepareBuilder runs before the writes here as well, matching the order used by every other
      // mutator in this builder.
      PrepareBuilder();
      result.hasSetIPTVVirtualRemoteMacroReq = false;
      result.setIPTVVirtualRemoteMacroReq_ = null;
      return this;
    }
    
    /// <summary>
    /// Has reports only the flag, not whether the stored message differs from DefaultInstance.
    /// After a Set with DefaultInstance it is still true.
    /// </summary>
    public bool HasDeleteIPTVVirtualRemoteMacroReq {
      get { return result.hasDeleteIPTVVirtualRemoteMacroReq; }
    }
    /// <summary>
    /// The getter goes through the message's public property rather than the backing field, so that
    /// property decides what a cleared field returns. The setter reuses the message overload of
    /// Set, including its null check.
    /// </summary>
    public global::DeleteIPTVVirtualRemoteMacro DeleteIPTVVirtualRemoteMacroReq {
      get { return result.DeleteIPTVVirtualRemoteMacroReq; }
      set { SetDeleteIPTVVirtualRemoteMacroReq(value); }
    }
    /// <summary>
    /// Replaces any earlier delete macro request outright, unlike Merge. The message is kept by
    /// reference, and the flag goes true even if value is DefaultInstance.
    /// </summary>
    public Builder SetDeleteIPTVVirtualRemoteMacroReq(global::DeleteIPTVVirtualRemoteMacro value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasDeleteIPTVVirtualRemoteMacroReq = true;
      result.deleteIPTVVirtualRemoteMacroReq_ = value;
      return this;
    }
    /// <summary>
    /// Calls Build on builderForValue here, once. The field keeps the message that call returns,
    /// not the builder. If Build throws, that happens after PrepareBuilder has run and after the
    /// flag has already been set true.
    /// </summary>
    public Builder SetDeleteIPTVVirtualRemoteMacroReq(global::DeleteIPTVVirtualRemoteMacro.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasDeleteIPTVVirtualRemoteMacroReq = true;
      result.deleteIPTVVirtualRemoteMacroReq_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Applies the same merge rule as the other Merge methods. Merge into a cleared field simply
    /// stores value. Merge after a Set with a non-default message combines the two through the
    /// type's builder.
    /// </summary>
    public Builder MergeDeleteIPTVVirtualRemoteMacroReq(global::DeleteIPTVVirtualRemoteMacro value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasDeleteIPTVVirtualRemoteMacroReq
          && result.deleteIPTVVirtualRemoteMacroReq_ != global::DeleteIPTVVirtualRemoteMacro.DefaultInstance) {
        // BuildPartial is used here, while the builder overload of Set calls Build. The two paths
        // therefore finish the nested message differently.
        result.deleteIPTVVirtualRemoteMacroReq_ = global::DeleteIPTVVirtualRemoteMacro.CreateBuilder(result.deleteIPTVVirtualRemoteMacroReq_).MergeFrom(value).BuildPartial();
      } else {
        result.deleteIPTVVirtualRemoteMacroReq_ = value;
      }
      result.hasDeleteIPTVVirtualRemoteMacroReq = true;
      return this;
    }
    /// <summary>
    /// Resetting the flag and nulling the field together keeps the invariant the Merge test relies
    /// on: a false flag never guards a value meant to be merged.
    /// </summary>
    public Builder ClearDeleteIPTVVirtualRemoteMacroReq() {
      PrepareBuilder();
      result.hasDeleteIPTVVirtualRemoteMacroReq = false;
      result.deleteIPTVVirtualRemoteMacroReq_ = null;
      return this;
    }
    #endregion
    
    #region ServiceArea
    /// <summary>
    /// The service area rebuild request uses the same flag-plus-field pattern. Has is the presence
    /// test to use, because the getter reads through result's property.
    /// </summary>
    public bool HasForceServiceAreaRebuildReq {
      get { return result.hasForceServiceAreaRebuildReq; }
    }
    public global::ForceServiceAreaRebuild ForceServiceAreaRebuildReq {
      get { return result.ForceServiceAreaRebuildReq; }
      // Assigning null through this property reaches the null check in the message overload of
      // Set, not a Clear.
      set { SetForceServiceAreaRebuildReq(value); }
    }
    /// <summary>
    /// Overwrites any stored rebuild request. Use Merge instead to combine with an existing
    /// non-default one.
    /// </summary>
    public Builder SetForceServiceAreaRebuildReq(global::ForceServiceAreaRebuild value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasForceServiceAreaRebuildReq = true;
      result.forceServiceAreaRebuildReq_ = value;
      return this;
    }
    /// <summary>
    /// Stores builderForValue.Build(), so later edits to the builder are not written back through
    /// this method.
    /// </summary>
    public Builder SetForceServiceAreaRebuildReq(global::ForceServiceAreaRebuild.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasForceServiceAreaRebuildReq = true;
      result.forceServiceAreaRebuildReq_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// If the stored rebuild request is DefaultInstance, value overwrites it rather than being
    /// merged, which skips creating a builder for an empty message.
    /// </summary>
    public Builder MergeForceServiceAreaRebuildReq(global::ForceServiceAreaRebuild value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasForceServiceAreaRebuildReq
          && result.forceServiceAreaRebuildReq_ != global::ForceServiceAreaRebuild.DefaultInstance) {
        result.forceServiceAreaRebuildReq_ = global::ForceServiceAreaRebuild.CreateBuilder(result.forceServiceAreaRebuildReq_).MergeFrom(value).BuildPartial();
      } else {
        result.forceServiceAreaRebuildReq_ = value;
      }
      result.hasForceServiceAreaRebuildReq = true;
      return this;
    }
    /// <summary>
    /// After this call, HasForceServiceAreaRebuildReq is false and the backing field is null, so a
    /// following Merge takes the plain assignment branch.
    /// </summary>
    public Builder ClearForceServiceAreaRebuildReq() {
      PrepareBuilder();
      result.hasForceServiceAreaRebuildReq = false;
      result.forceServiceAreaRebuildReq_ = null;
      return this;
    }
    
    #endregion
    #region VOD Configuration Subnet
    /// <summary>
    /// Presence of the request for all VOD configuration subnets is tracked only by this flag,
    /// which Set and Merge raise and Clear lowers.
    /// </summary>
    public bool HasGetAllIPTVVodConfigurationSubnetsReq {
      get { return result.hasGetAllIPTVVodConfigurationSubnetsReq; }
    }
    public global::GetAllIPTVVodConfigurationSubnets GetAllIPTVVodConfigurationSubnetsReq {
      get { return result.GetAllIPTVVodConfigurationSubnetsReq; }
      // Property assignment is equivalent to calling the message overload of Set. It replaces the
      // value and never merges.
      set { SetGetAllIPTVVodConfigurationSubnetsReq(value); }
    }
    /// <summary>
    /// Chained use, for example
    /// builder.SetGetAllIPTVVodConfigurationSubnetsReq(m).ClearSetIPTVVodConfigurationSubnetReq(),
    /// works because each mutator returns this.
    /// </summary>
    public Builder SetGetAllIPTVVodConfigurationSubnetsReq(global::GetAllIPTVVodConfigurationSubnets value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasGetAllIPTVVodConfigurationSubnetsReq = true;
      result.getAllIPTVVodConfigurationSubnetsReq_ = value;
      return this;
    }
    /// <summary>
    /// The builder overload runs Build before storing. The flag is raised first, so if Build
    /// throws, the flag is already true while the field still holds its previous content.
    /// </summary>
    public Builder SetGetAllIPTVVodConfigurationSubnetsReq(global::GetAllIPTVVodConfigurationSubnets.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasGetAllIPTVVodConfigurationSubnetsReq = true;
      result.getAllIPTVVodConfigurationSubnetsReq_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Trace: field unset, Merge(m) stores m and sets the flag. Merge(n) afterwards seeds a builder
    /// from m (if m is not DefaultInstance), merges n and stores the partial build.
    /// </summary>
    public Builder MergeGetAllIPTVVodConfigurationSubnetsReq(global::GetAllIPTVVodConfigurationSubnets value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasGetAllIPTVVodConfigurationSubnetsReq
          && result.getAllIPTVVodConfigurationSubnetsReq_ != global::GetAllIPTVVodConfigurationSubnets.DefaultInstance) {
        result.getAllIPTVVodConfigurationSubnetsReq_ = global::GetAllIPTVVodConfigurationSubnets.CreateBuilder(result.getAllIPTVVodConfigurationSubnetsReq_).MergeFrom(value).BuildPartial();
      } else {
        result.getAllIPTVVodConfigurationSubnetsReq_ = value;
      }
      result.hasGetAllIPTVVodConfigurationSubnetsReq = true;
      return this;
    }
    /// <summary>
    /// Clear does not check the flag first. Calling it on an unset field still calls PrepareBuilder
    /// and writes both halves.
    /// </summary>
    public Builder ClearGetAllIPTVVodConfigurationSubnetsReq() {
      PrepareBuilder();
      result.hasGetAllIPTVVodConfigurationSubnetsReq = false;
      result.getAllIPTVVodConfigurationSubnetsReq_ = null;
      return this;
    }
    
    /// <summary>
    /// The subnet set request is independent of the get-all and delete subnet requests. Each has
    /// its own flag and field, and setting one leaves the others untouched.
    /// </summary>
    public bool HasSetIPTVVodConfigurationSubnetReq {
      get { return result.hasSetIPTVVodConfigurationSubnetReq; }
    }
    public global::SetIPTVVodConfigurationSubnet SetIPTVVodConfigurationSubnetReq {
      get { return result.SetIPTVVodConfigurationSubnetReq; }
      set { SetSetIPTVVodConfigurationSubnetReq(value); }
    }
    /// <summary>
    /// Null is refused before PrepareBuilder. Otherwise the has flag and the reference are written
    /// in that order, with no comparison to the current value.
    /// </summary>
    public Builder SetSetIPTVVodConfigurationSubnetReq(global::SetIPTVVodConfigurationSubnet value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasSetIPTVVodConfigurationSubnetReq = true;
      result.setIPTVVodConfigurationSubnetReq_ = value;
      return this;
    }
    public Builder SetSetIPTVVodConfigurationSubnetReq(global::SetIPTVVodConfigurationSubnet.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasSetIPTVVodConfigurationSubnetReq = true;
      result.setIPTVVodConfigurationSubnetReq_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Comparing against SetIPTVVodConfigurationSubnet.DefaultInstance keeps the merge path from
    /// seeding a builder from the shared default message.
    /// </summary>
    public Builder MergeSetIPTVVodConfigurationSubnetReq(global::SetIPTVVodConfigurationSubnet value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasSetIPTVVodConfigurationSubnetReq
          && result.setIPTVVodConfigurationSubnetReq_ != global::SetIPTVVodConfigurationSubnet.DefaultInstance) {
        result.setIPTVVodConfigurationSubnetReq_ = global::SetIPTVVodConfigurationSubnet.CreateBuilder(result.setIPTVVodConfigurationSubnetReq_).MergeFrom(value).BuildPartial();
      } else {
        result.setIPTVVodConfigurationSubnetReq_ = value;
      }
      result.hasSetIPTVVodConfigurationSubnetReq = true;
      return this;
    }
    /// <summary>
    /// Nulling the field alongside the flag means a stale subnet request cannot surface through a
    /// later merge.
    /// </summary>
    public Builder ClearSetIPTVVodConfigurationSubnetReq() {
      PrepareBuilder();
      result.hasSetIPTVVodConfigurationSubnetReq = false;
      result.setIPTVVodConfigurationSubnetReq_ = null;
      return this;
    }
    
    /// <summary>
    /// The delete subnet request follows the same pattern. Callers test Has before relying on the
    /// getter's value.
    /// </summary>
    public bool HasDeleteIPTVVodConfigurationSubnetReq {
      get { return result.hasDeleteIPTVVodConfigurationSubnetReq; }
    }
    public global::DeleteIPTVVodConfigurationSubnet DeleteIPTVVodConfigurationSubnetReq {
      get { return result.DeleteIPTVVodConfigurationSubnetReq; }
      set { SetDeleteIPTVVodConfigurationSubnetReq(value); }
    }
    public Builder SetDeleteIPTVVodConfigurationSubnetReq(global::DeleteIPTVVodConfigurationSubnet value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasDeleteIPTVVodConfigurationSubnetReq = true;
      result.deleteIPTVVodConfigurationSubnetReq_ = value;
      return this;
    }
    /// <summary>
    /// Build is called on builderForValue at set time, so the stored message reflects the builder's
    /// state at this moment only.
    /// </summary>
    public Builder SetDeleteIPTVVodConfigurationSubnetReq(global::DeleteIPTVVodConfigurationSubnet.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasDeleteIPTVVodConfigurationSubnetReq = true;
      result.deleteIPTVVodConfigurationSubnetReq_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// When the flag is true and the field is non-default, the result is a new message built from
    /// the old one with value merged in. In every other case, value itself becomes the field.
    /// </summary>
    public Builder MergeDeleteIPTVVodConfigurationSubnetReq(global::DeleteIPTVVodConfigurationSubnet value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasDeleteIPTVVodConfigurationSubnetReq
          && result.deleteIPTVVodConfigurationSubnetReq_ != global::DeleteIPTVVodConfigurationSubnet.DefaultInstance) {
        result.deleteIPTVVodConfigurationSubnetReq_ = global::DeleteIPTVVodConfigurationSubnet.CreateBuilder(result.deleteIPTVVodConfigurationSubnetReq_).MergeFrom(value).BuildPartial();
      } else {
        result.deleteIPTVVodConfigurationSubnetReq_ = value;
      }
      result.hasDeleteIPTVVodConfigurationSubnetReq = true;
      return this;
    }
    /// <summary>
    /// Resets the delete subnet request only. The other VOD requests keep their flags and fields.
    /// </summary>
    public Builder ClearDeleteIPTVVodConfigurationSubnetReq() {
      PrepareBuilder();
      result.hasDeleteIPTVVodConfigurationSubnetReq = false;
      result.deleteIPTVVodConfigurationSubnetReq_ = null;
      return this;
    }
    #endregion
    
    #region VOD Configuration
    /// <summary>
    /// The request for all VOD configurations has its own flag. Being set or cleared has no effect
    /// on the subnet requests above.
    /// </summary>
    public bool HasGetAllIPTVVodConfigurationsReq {
      get { return result.hasGetAllIPTVVodConfigurationsReq; }
    }
    public global::GetAllIPTVVodConfigurations GetAllIPTVVodConfigurationsReq {
      get { return result.GetAllIPTVVodConfigurationsReq; }
      set { SetGetAllIPTVVodConfigurationsReq(value); }
    }
    /// <summary>
    /// Overwrites any existing get-all configurations request without merging. Passing
    /// DefaultInstance still marks the field present.
    /// </summary>
    public Builder SetGetAllIPTVVodConfigurationsReq(global::GetAllIPTVVodConfigurations value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasGetAllIPTVVodConfigurationsReq = true;
      result.getAllIPTVVodConfigurationsReq_ = value;
      return this;
    }
    public Builder SetGetAllIPTVVodConfigurationsReq(global::GetAllIPTVVodConfigurations.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasGetAllIPTVVodConfigurationsReq = true;
      result.getAllIPTVVodConfigurationsReq_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Merge semantics: unset or DefaultInstance means value is stored. Otherwise the existing
    /// message is copied into a builder, value is merged in, and the partial build replaces it.
    /// </summary>
    public Builder MergeGetAllIPTVVodConfigurationsReq(global::GetAllIPTVVodConfigurations value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasGetAllIPTVVodConfigurationsReq
          && result.getAllIPTVVodConfigurationsReq_ != global::GetAllIPTVVodConfigurations.DefaultInstance) {
        result.getAllIPTVVodConfigurationsReq_ = global::GetAllIPTVVodConfigurations.CreateBuilder(result.getAllIPTVVodConfigurationsReq_).MergeFrom(value).BuildPartial();
      } else {
        result.getAllIPTVVodConfigurationsReq_ = value;
      }
      result.hasGetAllIPTVVodConfigurationsReq = true;
      return this;
    }
    /// <summary>
    /// Leaves the field null with the flag false, the same state Merge treats as having nothing to
    /// merge into.
    /// </summary>
    public Builder ClearGetAllIPTVVodConfigurationsReq() {
      PrepareBuilder();
      result.hasGetAllIPTVVodConfigurationsReq = false;
      result.getAllIPTVVodConfigurationsReq_ = null;
      return this;
    }
    
    /// <summary>
    /// Presence of the VOD configuration set request; reflects the last Set, Merge or Clear applied
    /// to it.
    /// </summary>
    public bool HasSetIPTVVodConfigurationReq {
      get { return result.hasSetIPTVVodConfigurationReq; }
    }
    public global::SetIPTVVodConfiguration SetIPTVVodConfigurationReq {
      get { return result.SetIPTVVodConfigurationReq; }
      set { SetSetIPTVVodConfigurationReq(value); }
    }
    public Builder SetSetIPTVVodConfigurationReq(global::SetIPTVVodConfiguration value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasSetIPTVVodConfigurationReq = true;
      result.setIPTVVodConfigurationReq_ = value;
      return this;
    }
    /// <summary>
    /// Build here, BuildPartial in Merge. The same field can therefore end up holding a message
    /// finished by either call, depending on which mutator wrote last.
    /// </summary>
    public Builder SetSetIPTVVodConfigurationReq(global::SetIPTVVodConfiguration.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasSetIPTVVodConfigurationReq = true;
      result.setIPTVVodConfigurationReq_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Repeated merges accumulate: Merge(a) stores a, Merge(b) builds from a plus b, and Merge(c)
    /// then builds from that result plus c, as long as none is DefaultInstance.
    /// </summary>
    public Builder MergeSetIPTVVodConfigurationReq(global::SetIPTVVodConfiguration value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasSetIPTVVodConfigurationReq
          && result.setIPTVVodConfigurationReq_ != global::SetIPTVVodConfiguration.DefaultInstance) {
        result.setIPTVVodConfigurationReq_ = global::SetIPTVVodConfiguration.CreateBuilder(result.setIPTVVodConfigurationReq_).MergeFrom(value).BuildPartial();
      } else {
        result.setIPTVVodConfigurationReq_ = value;
      }
      result.hasSetIPTVVodConfigurationReq = true;
      return this;
    }
    /// <summary>
    /// Clear followed by Merge(x) stores x as is. The earlier configuration is not combined with
    /// it.
    /// </summary>
    public Builder ClearSetIPTVVodConfigurationReq() {
      PrepareBuilder();
      result.hasSetIPTVVodConfigurationReq = false;
      result.setIPTVVodConfigurationReq_ = null;
      return this;
    }
    
    /// <summary>
    /// The VOD configuration delete request, with the same flag-first presence rule as the other
    /// fields here.
    /// </summary>
    public bool HasDeleteIPTVVodConfigurationReq {
      get { return result.hasDeleteIPTVVodConfigurationReq; }
    }
    public global::DeleteIPTVVodConfiguration DeleteIPTVVodConfigurationReq {
      get { return result.DeleteIPTVVodConfigurationReq; }
      set { SetDeleteIPTVVodConfigurationReq(value); }
    }
    /// <summary>
    /// The message is stored by reference after the null check. There is no copy at this point.
    /// </summary>
    public Builder SetDeleteIPTVVodConfigurationReq(global::DeleteIPTVVodConfiguration value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasDeleteIPTVVodConfigurationReq = true;
      result.deleteIPTVVodConfigurationReq_ = value;
      return this;
    }
    public Builder SetDeleteIPTVVodConfigurationReq(global::DeleteIPTVVodConfiguration.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasDeleteIPTVVodConfigurationReq = true;
      result.deleteIPTVVodConfigurationReq_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// The DefaultInstance comparison keeps a merge into a field set to the default from seeding a
    /// builder from that shared instance.
    /// </summary>
    public Builder MergeDeleteIPTVVodConfigurationReq(global::DeleteIPTVVodConfiguration value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasDeleteIPTVVodConfigurationReq
          && result.deleteIPTVVodConfigurationReq_ != global::DeleteIPTVVodConfiguration.DefaultInstance) {
        result.deleteIPTVVodConfigurationReq_ = global::DeleteIPTVVodConfiguration.CreateBuilder(result.deleteIPTVVodConfigurationReq_).MergeFrom(value).BuildPartial();
      } else {
        result.deleteIPTVVodConfigurationReq_ = value;
      }
      result.hasDeleteIPTVVodConfigurationReq = true;
      return this;
    }
    /// <summary>
    /// Reset of the delete configuration request. Other fields in result are not affected.
    /// </summary>
    public Builder ClearDeleteIPTVVodConfigurationReq() {
      PrepareBuilder();
      result.hasDeleteIPTVVodConfigurationReq = false;
      result.deleteIPTVVodConfigurationReq_ = null;
      return this;
    }
    #endregion  
      
    #region STB Guide Custom Logo
    /// <summary>
    /// Presence of the STB guide custom logo set request, raised only by Set and Merge.
    /// </summary>
    public bool HasSetStbGuideCustomLogoReq {
      get { return result.hasSetStbGuideCustomLogoReq; }
    }
    public global::SetStbGuideCustomLogo SetStbGuideCustomLogoReq {
      get { return result.SetStbGuideCustomLogoReq; }
      set { SetSetStbGuideCustomLogoReq(value); }
    }
    /// <summary>
    /// Replaces any logo set request already held. The has flag is written before the field.
    /// </summary>
    public Builder SetSetStbGuideCustomLogoReq(global::SetStbGuideCustomLogo value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasSetStbGuideCustomLogoReq = true;
      result.setStbGuideCustomLogoReq_ = value;
      return this;
    }
    public Builder SetSetStbGuideCustomLogoReq(global::SetStbGuideCustomLogo.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasSetStbGuideCustomLogoReq = true;
      result.setStbGuideCustomLogoReq_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// For a field already holding a non-default logo request, the merged output comes from a
    /// builder seeded with that request. Otherwise value is kept as given.
    /// </summary>
    public Builder MergeSetStbGuideCustomLogoReq(global::SetStbGuideCustomLogo value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasSetStbGuideCustomLogoReq
          && result.setStbGuideCustomLogoReq_ != global::SetStbGuideCustomLogo.DefaultInstance) {
        result.setStbGuideCustomLogoReq_ = global::SetStbGuideCustomLogo.CreateBuilder(result.setStbGuideCustomLogoReq_).MergeFrom(value).BuildPartial();
      } else {
        result.setStbGuideCustomLogoReq_ = value;
      }
      result.hasSetStbGuideCustomLogoReq = true;
      return this;
    }
    /// <summary>
    /// After Clear, HasSetStbGuideCustomLogoReq is false and the backing field is null.
    /// </summary>
    public Builder ClearSetStbGuideCustomLogoReq() {
      PrepareBuilder();
      result.hasSetStbGuideCustomLogoReq = false;
      result.setStbGuideCustomLogoReq_ = null;
      return this;
    }

    /// <summary>
    /// The logo get request is tracked separately from the logo set request, so both can be present
    /// on one message.
    /// </summary>
    public bool HasGetStbGuideCustomLogoReq {
      get { return result.hasGetStbGuideCustomLogoReq; }
    }
    public global::GetStbGuideCustomLogo GetStbGuideCustomLogoReq {
      get { return result.GetStbGuideCustomLogoReq; }
      set { SetGetStbGuideCustomLogoReq(value); }
    }
    public Builder SetGetStbGuideCustomLogoReq(global::GetStbGuideCustomLogo value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasGetStbGuideCustomLogoReq = true;
      result.getStbGuideCustomLogoReq_ = value;
      return this;
    }
    /// <summary>
    /// The builder overload calls Build once and stores its output. Reusing builderForValue
    /// afterwards does not change this field through this method.
    /// </summary>
    public Builder SetGetStbGuideCustomLogoReq(global::GetStbGuideCustomLogo.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasGetStbGuideCustomLogoReq = true;
      result.getStbGuideCustomLogoReq_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Same merge rule: flag true and field not DefaultInstance means builder, MergeFrom and
    /// BuildPartial. Any other state means value is assigned directly.
    /// </summary>
    public Builder MergeGetStbGuideCustomLogoReq(global::GetStbGuideCustomLogo value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasGetStbGuideCustomLogoReq
          && result.getStbGuideCustomLogoReq_ != global::GetStbGuideCustomLogo.DefaultInstance) {
        result.getStbGuideCustomLogoReq_ = global::GetStbGuideCustomLogo.CreateBuilder(result.getStbGuideCustomLogoReq_).MergeFrom(value).BuildPartial();
      } else {
        result.getStbGuideCustomLogoReq_ = value;
      }
      result.hasGetStbGuideCustomLogoReq = true;
      return this;
    }
    /// <summary>
    /// Clearing the logo get request leaves the logo set request, if any, as it was.
    /// </summary>
    public Builder ClearGetStbGuideCustomLogoReq() {
      PrepareBuilder();
      result.hasGetStbGuideCustomLogoReq = false;
      result.getStbGuideCustomLogoReq_ = null;
      return this;
    }
    #endregion    
    
    #region Service Area Options
    /// <summary>
    /// Presence of the service area options request. Only the Set and Merge methods below change
    /// it.
    /// </summary>
    public bool HasGetServiceAreaOptionsReq {
      get { return result.hasGetServiceAreaOptionsReq; }
    }
    public global::GetServiceAreaOptions GetServiceAreaOptionsReq {
      get { return result.GetServiceAreaOptionsReq; }
      set { SetGetServiceAreaOptionsReq(value); }
    }
    /// <summary>
    /// Stores the options request and raises its flag. Assigning through the property does the
    /// same, since the setter calls this overload.
    /// </summary>
    public Builder SetGetServiceAreaOptionsReq(global::GetServiceAreaOptions value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasGetServiceAreaOptionsReq = true;
      result.getServiceAreaOptionsReq_ = value;
      return this;
    }
    /// <summary>
    /// Build runs on builderForValue before the reference is stored. The flag has already been set
    /// true by then.
    /// </summary>
    public Builder SetGetServiceAreaOptionsReq(global::GetServiceAreaOptions.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasGetServiceAreaOptionsReq = true;
      result.getServiceAreaOptionsReq_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// For an unset or default options request, value is stored as is. Otherwise the stored request
    /// and value are combined with BuildPartial, and the flag ends true either way.
    /// </summary>
    public Builder MergeGetServiceAreaOptionsReq(global::GetServiceAreaOptions value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasGetServiceAreaOptionsReq
          && result.getServiceAreaOptionsReq_ != global::GetServiceAreaOptions.DefaultInstance) {
        result.getServiceAreaOptionsReq_ = global::GetServiceAreaOptions.CreateBuilder(result.getServiceAreaOptionsReq_).MergeFrom(value).BuildPartial();
      } else {
        result.getServiceAreaOptionsReq_ = value;
      }
      result.hasGetServiceAreaOptionsReq = true;
      return this;
    }
    #endregion
  }
}
