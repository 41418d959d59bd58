/*
 * Builder methods for a request envelope message with several optional sub-request fields and two
 * string fields. Each field has the same set of members: a Has property that reads a presence flag
 * on the wrapped result, a property setter that forwards to Set, Set overloads that store a value
 * and raise the flag, a Merge that folds a new value into what is stored, and a Clear that lowers
 * the flag and resets the storage. Every mutator calls PrepareBuilder before it writes to result,
 * and returns the builder itself so calls can be chained. Reads go through result's public
 * properties, while writes go straight to its backing fields and presence flags.
 */
using IS.Protobuf;

  #region Messages
  public sealed partial class IPTVBaseRequestAPI : GeneratedMessage<IPTVBaseRequestAPI, IPTVBaseRequestAPI.Builder> {
    #region Builder
    public sealed partial class Builder : GeneratedBuilder<IPTVBaseRequestAPI, Builder> {
      /// <summary>
      /// Lowers the presence flag and nulls the stored sub-message together, so a later Has check
      /// reports false. The Merge methods treat a false flag as "nothing stored" and replace the
      /// value instead of merging.
      /// </summary>
      public Builder ClearGetServiceAreaOptionsReq() {
        PrepareBuilder();
        result.hasGetServiceAreaOptionsReq = false;
        result.getServiceAreaOptionsReq_ = null;
        return this;
      }
      /// <summary>
      /// Reports only the presence flag, not whether the stored message has any content. A field
      /// set to an empty message still reports true.
      /// </summary>
      public bool HasAddServiceAreaOptionsReq {
        get {
          return result.hasAddServiceAreaOptionsReq;
        }
      }
      /// <summary>
      /// The getter reads result's property rather than the raw field, so what it returns while the
      /// flag is false depends on that property. Assigning through the setter takes the same
      /// null-rejecting path as SetAddServiceAreaOptionsReq.
      /// </summary>
      public global::AddServiceAreaOptions AddServiceAreaOptionsReq {
        get {
          return result.AddServiceAreaOptionsReq;
        }
        set {
          SetAddServiceAreaOptionsReq(value);
        }
      }
      /// <summary>
      /// The null check runs before PrepareBuilder, so a null argument throws and leaves both the
      /// builder and its flag untouched. A non-null value is stored as given, replacing any earlier
      /// value with no merging.
      /// </summary>
      public Builder SetAddServiceAreaOptionsReq(global::AddServiceAreaOptions value) {
        ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasAddServiceAreaOptionsReq = true;
        result.addServiceAreaOptionsReq_ = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the passed builder and stores the finished message, not the builder. Later
      /// edits to builderForValue therefore do not reach this field. Any exception from Build
      /// leaves the field as it was, because the flag and value are assigned only after Build
      /// returns.
      /// </summary>
      public Builder SetAddServiceAreaOptionsReq(global::AddServiceAreaOptions.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasAddServiceAreaOptionsReq = true;
        result.addServiceAreaOptionsReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value with what is already stored, field by field, following the sub-message's
      /// own MergeFrom rules. For example, if nothing is stored, or the stored message is
      /// DefaultInstance, value itself is kept. If some other message y is stored, the result is a
      /// new message built from y and then merged with value.
      /// </summary>
      public Builder MergeAddServiceAreaOptionsReq(global::AddServiceAreaOptions value) {
        ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
        // Both conditions are needed: the flag says a value was set, and the DefaultInstance
        // comparison skips building a copy of an empty default just to merge into it.
        if (result.hasAddServiceAreaOptionsReq &&
            result.addServiceAreaOptionsReq_ != global::AddServiceAreaOptions.DefaultInstance) {
          // Uses BuildPartial rather than the Build used by the builder overload of Set, so the
          // merged message is produced without the final build step's checks.
          result.addServiceAreaOptionsReq_ = global::AddServiceAreaOptions.CreateBuilder(result.addServiceAreaOptionsReq_).MergeFrom(value).BuildPartial();
        } else {
          result.addServiceAreaOptionsReq_ = value;
        }
        // Set after either branch, so a Merge into an unset field marks it present in the same way
        // Set does.
        result.hasAddServiceAreaOptionsReq = true;
        return this;
      }
      /// <summary>
      /// Returns the field to the unset state that the Merge check relies on.
      /// </summary>
      public Builder ClearAddServiceAreaOptionsReq() {
        PrepareBuilder();
        result.hasAddServiceAreaOptionsReq = false;
        result.addServiceAreaOptionsReq_ = null;
        return this;
      }
      public bool HasDeleteServiceAreaOptionsReq {
        get {
          return result.hasDeleteServiceAreaOptionsReq;
        }
      }
      public global::DeleteServiceAreaOptions DeleteServiceAreaOptionsReq {
        get {
          return result.DeleteServiceAreaOptionsReq;
        }
        set {
          SetDeleteServiceAreaOptionsReq(value);
        }
      }
      public Builder SetDeleteServiceAreaOptionsReq(global::DeleteServiceAreaOptions value) {
        ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasDeleteServiceAreaOptionsReq = true;
        result.deleteServiceAreaOptionsReq_ = value;
        return this;
      }
      public Builder SetDeleteServiceAreaOptionsReq(global::DeleteServiceAreaOptions.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasDeleteServiceAreaOptionsReq = true;
        result.deleteServiceAreaOptionsReq_ = builderForValue.Build();
        return this;
      }
      public Builder MergeDeleteServiceAreaOptionsReq(global::DeleteServiceAreaOptions value) {
        ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
        if (result.hasDeleteServiceAreaOptionsReq &&
            result.deleteServiceAreaOptionsReq_ != global::DeleteServiceAreaOptions.DefaultInstance) {
          result.deleteServiceAreaOptionsReq_ = global::DeleteServiceAreaOptions.CreateBuilder(result.deleteServiceAreaOptionsReq_).MergeFrom(value).BuildPartial();
        } else {
          result.deleteServiceAreaOptionsReq_ = value;
        }
        result.hasDeleteServiceAreaOptionsReq = true;
        return this;
      }
      public Builder ClearDeleteServiceAreaOptionsReq() {
        PrepareBuilder();
        result.hasDeleteServiceAreaOptionsReq = false;
        result.deleteServiceAreaOptionsReq_ = null;
        return this;
      }
      /// <summary>
      /// The two string fields follow the message-field pattern, but with no builder overload and
      /// no Merge.
      /// </summary>
      public bool HasApacPcNameString {
        get {
          return result.hasApacPcNameString;
        }
      }
      public string ApacPcNameString {
        get {
          return result.ApacPcNameString;
        }
        set {
          SetApacPcNameString(value);
        }
      }
      /// <summary>
      /// Rejects null, so through this builder the stored string is either the caller's value or
      /// the empty string left by Clear.
      /// </summary>
      public Builder SetApacPcNameString(string value) {
        ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasApacPcNameString = true;
        result.apacPcNameString_ = value;
        return this;
      }
      /// <summary>
      /// Resets to "" rather than null, keeping the stored string non-null even when the flag is
      /// false.
      /// </summary>
      public Builder ClearApacPcNameString() {
        PrepareBuilder();
        result.hasApacPcNameString = false;
        // An empty string here is the unset placeholder; after a clear, HasApacPcNameString is how
        // to tell unset from deliberately empty.
        result.apacPcNameString_ = "";
        return this;
      }
      public bool HasApacUserNameString {
        get {
          return result.hasApacUserNameString;
        }
      }
      public string ApacUserNameString {
        get {
          return result.ApacUserNameString;
        }
        set {
          SetApacUserNameString(value);
        }
      }
      /// <summary>
      /// Same contract as SetApacPcNameString: null throws before PrepareBuilder, and any other
      /// value replaces the old one and raises the flag.
      /// </summary>
      public Builder SetApacUserNameString(string value) {
        ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasApacUserNameString = true;
        result.apacUserNameString_ = value;
        return this;
      }
      /// <summary>
      /// Like the other string clear, this leaves "" in storage with the flag false.
      /// </summary>
      public Builder ClearApacUserNameString() {
        PrepareBuilder();
        result.hasApacUserNameString = false;
        result.apacUserNameString_ = "";
        return this;
      }
      /// <summary>
      /// The installer fields below repeat the message-field pattern with
      /// AddOrUpdateInstallerRequest, DeleteInstallerRequest and GetInstallersRequest as their
      /// types.
      /// </summary>
      public bool HasAddInstallerReq {
        get {
          return result.hasAddInstallerReq;
        }
      }
      public global::AddOrUpdateInstallerRequest AddInstallerReq {
        get {
          return result.AddInstallerReq;
        }
        set {
          SetAddInstallerReq(value);
        }
      }
      public Builder SetAddInstallerReq(global::AddOrUpdateInstallerRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasAddInstallerReq = true;
        result.addInstallerReq_ = value;
        return this;
      }
      public Builder SetAddInstallerReq(global::AddOrUpdateInstallerRequest.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasAddInstallerReq = true;
        result.addInstallerReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If nothing is stored, value itself is kept. If some other request is already present, the
      /// result is a new request built from the stored one and then merged with value.
      /// </summary>
      public Builder MergeAddInstallerReq(global::AddOrUpdateInstallerRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
        if (result.hasAddInstallerReq &&
            result.addInstallerReq_ != global::AddOrUpdateInstallerRequest.DefaultInstance) {
          result.addInstallerReq_ = global::AddOrUpdateInstallerRequest.CreateBuilder(result.addInstallerReq_).MergeFrom(value).BuildPartial();
        } else {
          result.addInstallerReq_ = value;
        }
        result.hasAddInstallerReq = true;
        return this;
      }
      public Builder ClearAddInstallerReq() {
        PrepareBuilder();
        result.hasAddInstallerReq = false;
        result.addInstallerReq_ = null;
        return this;
      }
      /// <summary>
      /// Presence flag for the delete-installer sub-request. It is independent of the add-installer
      /// flag, so both can be set on one builder.
      /// </summary>
      public bool HasDeleteInstallerReq {
        get {
          return result.hasDeleteInstallerReq;
        }
      }
      public global::DeleteInstallerRequest DeleteInstallerReq {
        get {
          return result.DeleteInstallerReq;
        }
        set {
          SetDeleteInstallerReq(value);
        }
      }
      public Builder SetDeleteInstallerReq(global::DeleteInstallerRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasDeleteInstallerReq = true;
        result.deleteInstallerReq_ = value;
        return this;
      }
      public Builder SetDeleteInstallerReq(global::DeleteInstallerRequest.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasDeleteInstallerReq = true;
        result.deleteInstallerReq_ = builderForValue.Build();
        return this;
      }
      public Builder MergeDeleteInstallerReq(global::DeleteInstallerRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
        if (result.hasDeleteInstallerReq &&
            result.deleteInstallerReq_ != global::DeleteInstallerRequest.DefaultInstance) {
          result.deleteInstallerReq_ = global::DeleteInstallerRequest.CreateBuilder(result.deleteInstallerReq_).MergeFrom(value).BuildPartial();
        } else {
          result.deleteInstallerReq_ = value;
        }
        result.hasDeleteInstallerReq = true;
        return this;
      }
      public Builder ClearDeleteInstallerReq() {
        PrepareBuilder();
        result.hasDeleteInstallerReq = false;
        result.deleteInstallerReq_ = null;
        return this;
      }
      /// <summary>
      /// Each Set and Merge below ends with the flag true, and only ClearGetInstallersReq sets it
      /// false.
      /// </summary>
      public bool HasGetInstallersReq {
        get {
          return result.hasGetInstallersReq;
        }
      }
      public global::GetInstallersRequest GetInstallersReq {
        get {
          return result.GetInstallersReq;
        }
        set {
          SetGetInstallersReq(value);
        }
      }
      public Builder SetGetInstallersReq(global::GetInstallersRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasGetInstallersReq = true;
        result.getInstallersReq_ = value;
        return this;
      }
      public Builder SetGetInstallersReq(global::GetInstallersRequest.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasGetInstallersReq = true;
        result.getInstallersReq_ = builderForValue.Build();
        return this;
      }
      public Builder MergeGetInstallersReq(global::GetInstallersRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
        if (result.hasGetInstallersReq &&
            result.getInstallersReq_ != global::GetInstallersRequest.DefaultInstance) {
          result.getInstallersReq_ = global::GetInstallersRequest.CreateBuilder(result.getInstallersReq_).MergeFrom(value).BuildPartial();
        } else {
          result.getInstallersReq_ = value;
        }
        result.hasGetInstallersReq = true;
        return this;
      }
      public Builder ClearGetInstallersReq() {
        PrepareBuilder();
        result.hasGetInstallersReq = false;
        result.getInstallersReq_ = null;
        return this;
      }
      /// <summary>
      /// The package-number and channel-packages fields at the end use the same Has, Set, Merge and
      /// Clear sequence as the fields above.
      /// </summary>
      public bool HasGetHighestChannelPackageNumberReq {
        get {
          return result.hasGetHighestChannelPackageNumberReq;
        }
      }
      public global::GetHighestChannelPackageNumber GetHighestChannelPackageNumberReq {
        get {
          return result.GetHighestChannelPackageNumberReq;
        }
        set {
          SetGetHighestChannelPackageNumberReq(value);
        }
      }
      public Builder SetGetHighestChannelPackageNumberReq(global::GetHighestChannelPackageNumber value) {
        ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasGetHighestChannelPackageNumberReq = true;
        result.getHighestChannelPackageNumberReq_ = value;
        return this;
      }
      public Builder SetGetHighestChannelPackageNumberReq(global::GetHighestChannelPackageNumber.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasGetHighestChannelPackageNumberReq = true;
        result.getHighestChannelPackageNumberReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// The DefaultInstance test keeps an empty stored message from being merged. Merging into
      /// such a field behaves exactly like SetGetHighestChannelPackageNumberReq with the same
      /// value.
      /// </summary>
      public Builder MergeGetHighestChannelPackageNumberReq(global::GetHighestChannelPackageNumber value) {
        ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
        if (result.hasGetHighestChannelPackageNumberReq &&
            result.getHighestChannelPackageNumberReq_ != global::GetHighestChannelPackageNumber.DefaultInstance) {
          result.getHighestChannelPackageNumberReq_ = global::GetHighestChannelPackageNumber.CreateBuilder(result.getHighestChannelPackageNumberReq_).MergeFrom(value).BuildPartial();
        } else {
          result.getHighestChannelPackageNumberReq_ = value;
        }
        result.hasGetHighestChannelPackageNumberReq = true;
        return this;
      }
      public Builder ClearGetHighestChannelPackageNumberReq() {
        PrepareBuilder();
        result.hasGetHighestChannelPackageNumberReq = false;
        result.getHighestChannelPackageNumberReq_ = null;
        return this;
      }
      /// <summary>
      /// Presence flag for the SetChannelPackages sub-request. The doubled "SetSet" in the method
      /// names below comes from the Set prefix joined to the field's own name.
      /// </summary>
      public bool HasSetChannelPackagesReq {
        get {
          return result.hasSetChannelPackagesReq;
        }
      }
      public global::SetChannelPackages SetChannelPackagesReq {
        get {
          return result.SetChannelPackagesReq;
        }
        set {
          SetSetChannelPackagesReq(value);
        }
      }
      public Builder SetSetChannelPackagesReq(global::SetChannelPackages value) {
        ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasSetChannelPackagesReq = true;
        result.setChannelPackagesReq_ = value;
        return this;
      }
      public Builder SetSetChannelPackagesReq(global::SetChannelPackages.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasSetChannelPackagesReq = true;
        result.setChannelPackagesReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default message is already stored, the merged result is a new message rather than
      /// a modified copy of the stored one. Another holder of that stored message keeps its old
      /// contents.
      /// </summary>
      public Builder MergeSetChannelPackagesReq(global::SetChannelPackages value) {
        ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
        if (result.hasSetChannelPackagesReq &&
            result.setChannelPackagesReq_ != global::SetChannelPackages.DefaultInstance) {
          result.setChannelPackagesReq_ = global::SetChannelPackages.CreateBuilder(result.setChannelPackagesReq_).MergeFrom(value).BuildPartial();
        } else {
          result.setChannelPackagesReq_ = value;
        }
        result.hasSetChannelPackagesReq = true;
        return this;
      }
      /// <summary>
      /// Last field in the builder. Like the other message fields, clearing stores null, so any
      /// later read goes through result's property and not the null field.
      /// </summary>
      public Builder ClearSetChannelPackagesReq() {
        PrepareBuilder();
        result.hasSetChannelPackagesReq = false;
        result.setChannelPackagesReq_ = null;
        return this;
      }
    }
    #endregion
  }
  #endregion

