/*
 * Fills the request slots of an IPTVBaseRequestAPI message through its nested Builder. The slots
 * cover set-top-box software listing, spooling and deletion, upgrade subnets, remote logging and
 * channel lineups. Each mutator that takes an argument passes it through ThrowHelper.ThrowIfNull,
 * then calls PrepareBuilder, then writes a has-flag and a backing field on the shared result
 * message. The methods return the builder itself, so calls can be chained. Reads go straight to
 * result without PrepareBuilder. Merge combines a new sub-message with one already present, and
 * Clear resets flag and field together, which decides the branch a later Merge takes.
 */
using IS.Protobuf;

public sealed partial class IPTVBaseRequestAPI : GeneratedMessage<IPTVBaseRequestAPI, IPTVBaseRequestAPI.Builder> {
  public sealed partial class Builder : GeneratedBuilder<IPTVBaseRequestAPI, Builder> {
      /// <summary>
      /// The message under construction, shared by every member shown here. The Has getters and
      /// properties read it, and each Set, Merge and Clear writes one has-flag and its backing
      /// field as a pair.
      /// </summary>
      private IPTVBaseRequestAPI result;

      /// <summary>
      /// Reports only the has-flag kept on result. It turns true after either Set overload or
      /// Merge, and false after Clear.
      /// </summary>
      public bool HasGetAllInstalledSTBSoftwareReq {
        get { return result.hasGetAllInstalledSTBSoftwareReq; }
      }
      /// <summary>
      /// The getter reads result's public property rather than the backing field. The setter
      /// forwards to the single-value Set overload, so assignment gets the same null check,
      /// PrepareBuilder call and has-flag update.
      /// </summary>
      public global::GetAllInstalledSTBSoftwareRequest GetAllInstalledSTBSoftwareReq {
        get { return result.GetAllInstalledSTBSoftwareReq; }
        set { SetGetAllInstalledSTBSoftwareReq(value); }
      }
      /// <summary>
      /// Stores the given message as is, replacing any earlier value instead of combining with it.
      /// Merge is the method that combines.
      /// </summary>
      public Builder SetGetAllInstalledSTBSoftwareReq(global::GetAllInstalledSTBSoftwareRequest value) {
        // This check comes before PrepareBuilder and before any write, so an argument rejected
        // here leaves result and its flags as they were.
        ThrowHelper.ThrowIfNull(value, "value");
        // Called before any write to result in every mutator here, while the Has getters and
        // property getters skip it.
        PrepareBuilder();
        // The flag and the backing field are set together, so HasGetAllInstalledSTBSoftwareReq
        // reflects this call.
        result.hasGetAllInstalledSTBSoftwareReq = true;
        result.getAllInstalledSTBSoftwareReq_ = value;
        return this;
      }
      /// <summary>
      /// Takes a builder instead of a finished message and builds it once, at the time of this
      /// call.
      /// </summary>
      public Builder SetGetAllInstalledSTBSoftwareReq(global::GetAllInstalledSTBSoftwareRequest.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetAllInstalledSTBSoftwareReq = true;
        // The built message is what gets stored, not the builder. This path uses Build, whereas
        // Merge produces its combined value with BuildPartial.
        result.getAllInstalledSTBSoftwareReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value with the sub-message already stored, or stores value directly when there is
      /// nothing to combine with.
      /// </summary>
      public Builder MergeGetAllInstalledSTBSoftwareReq(global::GetAllInstalledSTBSoftwareRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Both tests must hold to merge: the flag is set and the stored message is not
        // DefaultInstance. After Clear the flag is false, so the else branch runs. After Set with
        // DefaultInstance the flag is true but the second test fails, so value again simply
        // replaces it.
        if (result.hasGetAllInstalledSTBSoftwareReq &&
            result.getAllInstalledSTBSoftwareReq_ != global::GetAllInstalledSTBSoftwareRequest.DefaultInstance) {
          // Seeds a new builder with the current stored message, merges value on top and stores
          // what BuildPartial returns. The stored reference is therefore replaced, not edited.
          result.getAllInstalledSTBSoftwareReq_ = global::GetAllInstalledSTBSoftwareRequest.CreateBuilder(result.getAllInstalledSTBSoftwareReq_).MergeFrom(value).BuildPartial();
        } else {
          // Here value itself is stored, just as the single-value Set overload would store it.
          result.getAllInstalledSTBSoftwareReq_ = value;
        }
        // Runs after both branches, so Merge always leaves the slot marked present.
        result.hasGetAllInstalledSTBSoftwareReq = true;
        return this;
      }
      /// <summary>
      /// Returns the slot to its unset state. A following Merge then stores its argument directly,
      /// because the has-flag test fails.
      /// </summary>
      public Builder ClearGetAllInstalledSTBSoftwareReq() {
        PrepareBuilder();
        result.hasGetAllInstalledSTBSoftwareReq = false;
        // The backing field is nulled together with the flag, so Clear leaves no stored
        // sub-message behind a false flag.
        result.getAllInstalledSTBSoftwareReq_ = null;
        return this;
      }

      /// <summary>
      /// The GetllAllSpoolingSTBSoftwareReq slot follows the same Has, property, Set, Merge and
      /// Clear scheme as the slot above, and each member touches only its own flag and field.
      /// </summary>
      public bool HasGetllAllSpoolingSTBSoftwareReq {
        get { return result.hasGetllAllSpoolingSTBSoftwareReq; }
      }
      public global::GetllAllSpoolingSTBSoftwareRequest GetllAllSpoolingSTBSoftwareReq {
        get { return result.GetllAllSpoolingSTBSoftwareReq; }
        set { SetGetllAllSpoolingSTBSoftwareReq(value); }
      }
      /// <summary>
      /// Overwrites any earlier message in this slot outright.
      /// </summary>
      public Builder SetGetllAllSpoolingSTBSoftwareReq(global::GetllAllSpoolingSTBSoftwareRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetllAllSpoolingSTBSoftwareReq = true;
        result.getllAllSpoolingSTBSoftwareReq_ = value;
        return this;
      }
      /// <summary>
      /// Builds builderForValue once here. Later calls on that builder do not go through this
      /// method.
      /// </summary>
      public Builder SetGetllAllSpoolingSTBSoftwareReq(global::GetllAllSpoolingSTBSoftwareRequest.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetllAllSpoolingSTBSoftwareReq = true;
        result.getllAllSpoolingSTBSoftwareReq_ = builderForValue.Build();
        return this;
      }
      public Builder MergeGetllAllSpoolingSTBSoftwareReq(global::GetllAllSpoolingSTBSoftwareRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merging happens only when a non-default message is already stored. An unset or default
        // slot simply takes value.
        if (result.hasGetllAllSpoolingSTBSoftwareReq &&
            result.getllAllSpoolingSTBSoftwareReq_ != global::GetllAllSpoolingSTBSoftwareRequest.DefaultInstance) {
          result.getllAllSpoolingSTBSoftwareReq_ = global::GetllAllSpoolingSTBSoftwareRequest.CreateBuilder(result.getllAllSpoolingSTBSoftwareReq_).MergeFrom(value).BuildPartial();
        } else {
          result.getllAllSpoolingSTBSoftwareReq_ = value;
        }
        result.hasGetllAllSpoolingSTBSoftwareReq = true;
        return this;
      }
      /// <summary>
      /// Clearing this slot leaves every other request slot in result as it is.
      /// </summary>
      public Builder ClearGetllAllSpoolingSTBSoftwareReq() {
        PrepareBuilder();
        result.hasGetllAllSpoolingSTBSoftwareReq = false;
        result.getllAllSpoolingSTBSoftwareReq_ = null;
        return this;
      }

      /// <summary>
      /// Presence of the AddNewStbSoftwareSpoolReq slot, driven purely by
      /// hasAddNewStbSoftwareSpoolReq.
      /// </summary>
      public bool HasAddNewStbSoftwareSpoolReq {
        get { return result.hasAddNewStbSoftwareSpoolReq; }
      }
      public global::AddNewStbSoftwareSpoolRequest AddNewStbSoftwareSpoolReq {
        get { return result.AddNewStbSoftwareSpoolReq; }
        set { SetAddNewStbSoftwareSpoolReq(value); }
      }
      /// <summary>
      /// A second Set call replaces the first message entirely, and nothing from the earlier one is
      /// kept.
      /// </summary>
      public Builder SetAddNewStbSoftwareSpoolReq(global::AddNewStbSoftwareSpoolRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAddNewStbSoftwareSpoolReq = true;
        result.addNewStbSoftwareSpoolReq_ = value;
        return this;
      }
      public Builder SetAddNewStbSoftwareSpoolReq(global::AddNewStbSoftwareSpoolRequest.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAddNewStbSoftwareSpoolReq = true;
        result.addNewStbSoftwareSpoolReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Example: with message A stored, Merge(B) stores a build of A merged with B. Calling
      /// Merge(C) next merges C into that combined message, not into A.
      /// </summary>
      public Builder MergeAddNewStbSoftwareSpoolReq(global::AddNewStbSoftwareSpoolRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAddNewStbSoftwareSpoolReq &&
            result.addNewStbSoftwareSpoolReq_ != global::AddNewStbSoftwareSpoolRequest.DefaultInstance) {
          result.addNewStbSoftwareSpoolReq_ = global::AddNewStbSoftwareSpoolRequest.CreateBuilder(result.addNewStbSoftwareSpoolReq_).MergeFrom(value).BuildPartial();
        } else {
          result.addNewStbSoftwareSpoolReq_ = value;
        }
        result.hasAddNewStbSoftwareSpoolReq = true;
        return this;
      }
      /// <summary>
      /// After this, HasAddNewStbSoftwareSpoolReq is false and the backing field is null.
      /// </summary>
      public Builder ClearAddNewStbSoftwareSpoolReq() {
        PrepareBuilder();
        result.hasAddNewStbSoftwareSpoolReq = false;
        result.addNewStbSoftwareSpoolReq_ = null;
        return this;
      }

      /// <summary>
      /// Slot for DeleteStbSoftwareSpoolReq, with the same order of argument check, PrepareBuilder
      /// and paired writes.
      /// </summary>
      public bool HasDeleteStbSoftwareSpoolReq {
        get { return result.hasDeleteStbSoftwareSpoolReq; }
      }
      public global::DeleteStbSoftwareSpoolRequest DeleteStbSoftwareSpoolReq {
        get { return result.DeleteStbSoftwareSpoolReq; }
        set { SetDeleteStbSoftwareSpoolReq(value); }
      }
      public Builder SetDeleteStbSoftwareSpoolReq(global::DeleteStbSoftwareSpoolRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeleteStbSoftwareSpoolReq = true;
        result.deleteStbSoftwareSpoolReq_ = value;
        return this;
      }
      public Builder SetDeleteStbSoftwareSpoolReq(global::DeleteStbSoftwareSpoolRequest.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeleteStbSoftwareSpoolReq = true;
        result.deleteStbSoftwareSpoolReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge always ends with the flag true, so emptying this slot takes
      /// ClearDeleteStbSoftwareSpoolReq.
      /// </summary>
      public Builder MergeDeleteStbSoftwareSpoolReq(global::DeleteStbSoftwareSpoolRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDeleteStbSoftwareSpoolReq &&
            result.deleteStbSoftwareSpoolReq_ != global::DeleteStbSoftwareSpoolRequest.DefaultInstance) {
          result.deleteStbSoftwareSpoolReq_ = global::DeleteStbSoftwareSpoolRequest.CreateBuilder(result.deleteStbSoftwareSpoolReq_).MergeFrom(value).BuildPartial();
        } else {
          result.deleteStbSoftwareSpoolReq_ = value;
        }
        result.hasDeleteStbSoftwareSpoolReq = true;
        return this;
      }
      public Builder ClearDeleteStbSoftwareSpoolReq() {
        PrepareBuilder();
        result.hasDeleteStbSoftwareSpoolReq = false;
        result.deleteStbSoftwareSpoolReq_ = null;
        return this;
      }

      /// <summary>
      /// Slot for DeleteInstalledStbSoftwareItemReq, which has its own flag and backing field.
      /// </summary>
      public bool HasDeleteInstalledStbSoftwareItemReq {
        get { return result.hasDeleteInstalledStbSoftwareItemReq; }
      }
      public global::DeleteInstalledStbSoftwareItemRequest DeleteInstalledStbSoftwareItemReq {
        get { return result.DeleteInstalledStbSoftwareItemReq; }
        set { SetDeleteInstalledStbSoftwareItemReq(value); }
      }
      public Builder SetDeleteInstalledStbSoftwareItemReq(global::DeleteInstalledStbSoftwareItemRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeleteInstalledStbSoftwareItemReq = true;
        result.deleteInstalledStbSoftwareItemReq_ = value;
        return this;
      }
      /// <summary>
      /// The message built from builderForValue replaces whatever the slot held, with no merging.
      /// </summary>
      public Builder SetDeleteInstalledStbSoftwareItemReq(global::DeleteInstalledStbSoftwareItemRequest.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeleteInstalledStbSoftwareItemReq = true;
        result.deleteInstalledStbSoftwareItemReq_ = builderForValue.Build();
        return this;
      }
      public Builder MergeDeleteInstalledStbSoftwareItemReq(global::DeleteInstalledStbSoftwareItemRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The DefaultInstance comparison keeps a stored default from being merged into. A stored
        // default is simply swapped for value.
        if (result.hasDeleteInstalledStbSoftwareItemReq &&
            result.deleteInstalledStbSoftwareItemReq_ != global::DeleteInstalledStbSoftwareItemRequest.DefaultInstance) {
          result.deleteInstalledStbSoftwareItemReq_ = global::DeleteInstalledStbSoftwareItemRequest.CreateBuilder(result.deleteInstalledStbSoftwareItemReq_).MergeFrom(value).BuildPartial();
        } else {
          result.deleteInstalledStbSoftwareItemReq_ = value;
        }
        result.hasDeleteInstalledStbSoftwareItemReq = true;
        return this;
      }
      /// <summary>
      /// Resets the flag before nulling the field, and both happen after PrepareBuilder.
      /// </summary>
      public Builder ClearDeleteInstalledStbSoftwareItemReq() {
        PrepareBuilder();
        result.hasDeleteInstalledStbSoftwareItemReq = false;
        result.deleteInstalledStbSoftwareItemReq_ = null;
        return this;
      }
      /// <summary>
      /// Slot for GetllAllUpgradeSubnetsReq, named as declared, with the backing field
      /// getllAllUpgradeSubnetsReq_.
      /// </summary>
      public bool HasGetllAllUpgradeSubnetsReq {
        get { return result.hasGetllAllUpgradeSubnetsReq; }
      }
      public global::GetllAllUpgradeSubnetsRequest GetllAllUpgradeSubnetsReq {
        get { return result.GetllAllUpgradeSubnetsReq; }
        set { SetGetllAllUpgradeSubnetsReq(value); }
      }
      public Builder SetGetllAllUpgradeSubnetsReq(global::GetllAllUpgradeSubnetsRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetllAllUpgradeSubnetsReq = true;
        result.getllAllUpgradeSubnetsReq_ = value;
        return this;
      }
      public Builder SetGetllAllUpgradeSubnetsReq(global::GetllAllUpgradeSubnetsRequest.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetllAllUpgradeSubnetsReq = true;
        result.getllAllUpgradeSubnetsReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// With no message stored, this behaves exactly like SetGetllAllUpgradeSubnetsReq with the
      /// same value.
      /// </summary>
      public Builder MergeGetllAllUpgradeSubnetsReq(global::GetllAllUpgradeSubnetsRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetllAllUpgradeSubnetsReq &&
            result.getllAllUpgradeSubnetsReq_ != global::GetllAllUpgradeSubnetsRequest.DefaultInstance) {
          result.getllAllUpgradeSubnetsReq_ = global::GetllAllUpgradeSubnetsRequest.CreateBuilder(result.getllAllUpgradeSubnetsReq_).MergeFrom(value).BuildPartial();
        } else {
          result.getllAllUpgradeSubnetsReq_ = value;
        }
        result.hasGetllAllUpgradeSubnetsReq = true;
        return this;
      }
      public Builder ClearGetllAllUpgradeSubnetsReq() {
        PrepareBuilder();
        result.hasGetllAllUpgradeSubnetsReq = false;
        result.getllAllUpgradeSubnetsReq_ = null;
        return this;
      }

      /// <summary>
      /// Slot for AddUpgradeSubnetReq, same scheme as the slots above.
      /// </summary>
      public bool HasAddUpgradeSubnetReq {
        get { return result.hasAddUpgradeSubnetReq; }
      }
      public global::AddUpgradeSubnetRequest AddUpgradeSubnetReq {
        get { return result.AddUpgradeSubnetReq; }
        set { SetAddUpgradeSubnetReq(value); }
      }
      public Builder SetAddUpgradeSubnetReq(global::AddUpgradeSubnetRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAddUpgradeSubnetReq = true;
        result.addUpgradeSubnetReq_ = value;
        return this;
      }
      public Builder SetAddUpgradeSubnetReq(global::AddUpgradeSubnetRequest.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAddUpgradeSubnetReq = true;
        result.addUpgradeSubnetReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines into an existing non-default AddUpgradeSubnetReq, otherwise stores value.
      /// </summary>
      public Builder MergeAddUpgradeSubnetReq(global::AddUpgradeSubnetRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAddUpgradeSubnetReq &&
            result.addUpgradeSubnetReq_ != global::AddUpgradeSubnetRequest.DefaultInstance) {
          result.addUpgradeSubnetReq_ = global::AddUpgradeSubnetRequest.CreateBuilder(result.addUpgradeSubnetReq_).MergeFrom(value).BuildPartial();
        } else {
          result.addUpgradeSubnetReq_ = value;
        }
        result.hasAddUpgradeSubnetReq = true;
        return this;
      }
      public Builder ClearAddUpgradeSubnetReq() {
        PrepareBuilder();
        result.hasAddUpgradeSubnetReq = false;
        result.addUpgradeSubnetReq_ = null;
        return this;
      }
      /// <summary>
      /// Slot for DeleteUpgradeSubnetReq, whose flag is independent of the AddUpgradeSubnetReq
      /// flag.
      /// </summary>
      public bool HasDeleteUpgradeSubnetReq {
        get { return result.hasDeleteUpgradeSubnetReq; }
      }
      public global::DeleteUpgradeSubnetRequest DeleteUpgradeSubnetReq {
        get { return result.DeleteUpgradeSubnetReq; }
        set { SetDeleteUpgradeSubnetReq(value); }
      }
      public Builder SetDeleteUpgradeSubnetReq(global::DeleteUpgradeSubnetRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeleteUpgradeSubnetReq = true;
        result.deleteUpgradeSubnetReq_ = value;
        return this;
      }
      public Builder SetDeleteUpgradeSubnetReq(global::DeleteUpgradeSubnetRequest.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeleteUpgradeSubnetReq = true;
        result.deleteUpgradeSubnetReq_ = builderForValue.Build();
        return this;
      }
      public Builder MergeDeleteUpgradeSubnetReq(global::DeleteUpgradeSubnetRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDeleteUpgradeSubnetReq &&
            result.deleteUpgradeSubnetReq_ != global::DeleteUpgradeSubnetRequest.DefaultInstance) {
          result.deleteUpgradeSubnetReq_ = global::DeleteUpgradeSubnetRequest.CreateBuilder(result.deleteUpgradeSubnetReq_).MergeFrom(value).BuildPartial();
        } else {
          result.deleteUpgradeSubnetReq_ = value;
        }
        result.hasDeleteUpgradeSubnetReq = true;
        return this;
      }
      /// <summary>
      /// Clearing this slot does not touch AddUpgradeSubnetReq or GetllAllUpgradeSubnetsReq.
      /// </summary>
      public Builder ClearDeleteUpgradeSubnetReq() {
        PrepareBuilder();
        result.hasDeleteUpgradeSubnetReq = false;
        result.deleteUpgradeSubnetReq_ = null;
        return this;
      }

      /// <summary>
      /// Slot for StartRemoteStbLoggingReq. Setting it does not clear StopRemoteStbLoggingReq, so
      /// both flags can be true at once.
      /// </summary>
      public bool HasStartRemoteStbLoggingReq {
        get { return result.hasStartRemoteStbLoggingReq; }
      }
      public global::StartRemoteStbLoggingRequest StartRemoteStbLoggingReq {
        get { return result.StartRemoteStbLoggingReq; }
        set { SetStartRemoteStbLoggingReq(value); }
      }
      public Builder SetStartRemoteStbLoggingReq(global::StartRemoteStbLoggingRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStartRemoteStbLoggingReq = true;
        result.startRemoteStbLoggingReq_ = value;
        return this;
      }
      public Builder SetStartRemoteStbLoggingReq(global::StartRemoteStbLoggingRequest.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStartRemoteStbLoggingReq = true;
        result.startRemoteStbLoggingReq_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into the stored start-logging message only when one other than DefaultInstance is
      /// present.
      /// </summary>
      public Builder MergeStartRemoteStbLoggingReq(global::StartRemoteStbLoggingRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStartRemoteStbLoggingReq &&
            result.startRemoteStbLoggingReq_ != global::StartRemoteStbLoggingRequest.DefaultInstance) {
          result.startRemoteStbLoggingReq_ = global::StartRemoteStbLoggingRequest.CreateBuilder(result.startRemoteStbLoggingReq_).MergeFrom(value).BuildPartial();
        } else {
          result.startRemoteStbLoggingReq_ = value;
        }
        result.hasStartRemoteStbLoggingReq = true;
        return this;
      }
      public Builder ClearStartRemoteStbLoggingReq() {
        PrepareBuilder();
        result.hasStartRemoteStbLoggingReq = false;
        result.startRemoteStbLoggingReq_ = null;
        return this;
      }
      /// <summary>
      /// Slot for StopRemoteStbLoggingReq, kept separately from the start-logging slot.
      /// </summary>
      public bool HasStopRemoteStbLoggingReq {
        get { return result.hasStopRemoteStbLoggingReq; }
      }
      public global::StopRemoteStbLoggingRequest StopRemoteStbLoggingReq {
        get { return result.StopRemoteStbLoggingReq; }
        set { SetStopRemoteStbLoggingReq(value); }
      }
      public Builder SetStopRemoteStbLoggingReq(global::StopRemoteStbLoggingRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStopRemoteStbLoggingReq = true;
        result.stopRemoteStbLoggingReq_ = value;
        return this;
      }
      public Builder SetStopRemoteStbLoggingReq(global::StopRemoteStbLoggingRequest.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStopRemoteStbLoggingReq = true;
        result.stopRemoteStbLoggingReq_ = builderForValue.Build();
        return this;
      }
      public Builder MergeStopRemoteStbLoggingReq(global::StopRemoteStbLoggingRequest value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStopRemoteStbLoggingReq &&
            result.stopRemoteStbLoggingReq_ != global::StopRemoteStbLoggingRequest.DefaultInstance) {
          result.stopRemoteStbLoggingReq_ = global::StopRemoteStbLoggingRequest.CreateBuilder(result.stopRemoteStbLoggingReq_).MergeFrom(value).BuildPartial();
        } else {
          result.stopRemoteStbLoggingReq_ = value;
        }
        result.hasStopRemoteStbLoggingReq = true;
        return this;
      }
      /// <summary>
      /// Resets only the stop-logging slot.
      /// </summary>
      public Builder ClearStopRemoteStbLoggingReq() {
        PrepareBuilder();
        result.hasStopRemoteStbLoggingReq = false;
        result.stopRemoteStbLoggingReq_ = null;
        return this;
      }

      /// <summary>
      /// Slot for GetAllChannelLineupsReq. Its message type, GetAllChannelLineups, is handled with
      /// the same pattern as the Request types above.
      /// </summary>
      public bool HasGetAllChannelLineupsReq {
        get { return result.hasGetAllChannelLineupsReq; }
      }

      public global::GetAllChannelLineups GetAllChannelLineupsReq {
        get { return result.GetAllChannelLineupsReq; }
        set { SetGetAllChannelLineupsReq(value); }
      }

      /// <summary>
      /// Stores value directly and marks the slot present.
      /// </summary>
      public Builder SetGetAllChannelLineupsReq(global::GetAllChannelLineups value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetAllChannelLineupsReq = true;
        result.getAllChannelLineupsReq_ = value;
        return this;
      }

      public Builder SetGetAllChannelLineupsReq(global::GetAllChannelLineups.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetAllChannelLineupsReq = true;
        result.getAllChannelLineupsReq_ = builderForValue.Build();
        return this;
      }

      /// <summary>
      /// Takes the merge path only when a non-default GetAllChannelLineups is already stored.
      /// </summary>
      public Builder MergeGetAllChannelLineupsReq(global::GetAllChannelLineups value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetAllChannelLineupsReq &&
            result.getAllChannelLineupsReq_ != global::GetAllChannelLineups.DefaultInstance) {
          result.getAllChannelLineupsReq_ = global::GetAllChannelLineups.CreateBuilder(result.getAllChannelLineupsReq_).MergeFrom(value).BuildPartial();
        } else {
          result.getAllChannelLineupsReq_ = value;
        }
        result.hasGetAllChannelLineupsReq = true;
        return this;
      }

      /// <summary>
      /// Nulls the field and drops the flag, so a later Merge stores its argument directly.
      /// </summary>
      public Builder ClearGetAllChannelLineupsReq() {
        PrepareBuilder();
        result.hasGetAllChannelLineupsReq = false;
        result.getAllChannelLineupsReq_ = null;
        return this;
      }

      /// <summary>
      /// Slot for SetChannelLineupReq. The method name SetSetChannelLineupReq is the Set prefix
      /// plus this field name.
      /// </summary>
      public bool HasSetChannelLineupReq {
        get { return result.hasSetChannelLineupReq; }
      }

      /// <summary>
      /// Assigning the property goes through SetSetChannelLineupReq, including its argument check
      /// and PrepareBuilder call.
      /// </summary>
      public global::SetChannelLineup SetChannelLineupReq {
        get { return result.SetChannelLineupReq; }
        set { SetSetChannelLineupReq(value); }
      }

      /// <summary>
      /// Replaces any stored SetChannelLineup with value and sets hasSetChannelLineupReq.
      /// </summary>
      public Builder SetSetChannelLineupReq(global::SetChannelLineup value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSetChannelLineupReq = true;
        result.setChannelLineupReq_ = value;
        return this;
      }

      /// <summary>
      /// Builds builderForValue at this call and stores the built SetChannelLineup.
      /// </summary>
      public Builder SetSetChannelLineupReq(global::SetChannelLineup.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSetChannelLineupReq = true;
        result.setChannelLineupReq_ = builderForValue.Build();
        return this;
      }
    }
}
