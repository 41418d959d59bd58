    public sealed partial class IPTVBaseResponseAPI
    {
        public sealed partial class Builder : global::IS.Protobuf.GeneratedBuilder<IPTVBaseResponseAPI, Builder>
        {
            /// <summary>
            /// Reports the stored flag rather than testing the text. An Error set to an empty
            /// string still reads as present, while a cleared Error reads as absent even though its
            /// text is also empty.
            /// </summary>
            public bool HasError
            {
                get
                {
                    return result.hasError;
                }
            }
            /// <summary>
            /// The setter forwards to SetError, so assigning through the property gets the same
            /// null check and flag update as the fluent call. Assigning null throws instead of
            /// storing anything.
            /// </summary>
            public string Error
            {
                get
                {
                    // Reads through the message's Error property rather than the error_ field, so
                    // whatever that property returns for an unset value is what callers of the
                    // builder see here too.
                    return result.Error;
                }
                set
                {
                    SetError(value);
                }
            }

            /// <summary>
            /// Stores the text and raises hasError together. Both must change as a pair because
            /// HasError reads only the flag. The call returns the same builder so calls can be
            /// chained, for example SetError("x").SetGetAllChannelLineupsResp(r), which leaves both
            /// fields present on the result.
            /// </summary>
            public Builder SetError(string value)
            {
                // Null is refused before anything is written, so a throwing call leaves both the
                // flag and the text as they were.
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
                // Every mutator in this class calls PrepareBuilder before its first write to
                // result, and a new mutator added here should keep that order.
                PrepareBuilder();
                result.hasError = true;
                result.error_ = value;
                return this;
            }

            /// <summary>
            /// Clearing resets the text to an empty string rather than to null, unlike the message
            /// fields below, which clear to null. No null check is needed since the method takes no
            /// argument.
            /// </summary>
            public Builder ClearError()
            {
                PrepareBuilder();
                result.hasError = false;
                // After this line HasError is false and the stored text is "", so a later SetError
                // starts from nothing and there is no earlier value left to combine with.
                result.error_ = "";
                return this;
            }

            /// <summary>
            /// Every message-typed field below follows one pattern: a Has flag, a property whose
            /// setter goes through Set, two Set overloads, a Merge and a Clear. Each of these
            /// writes the flag and the backing field on result together.
            /// </summary>
            public bool HasGetAllInstalledSTBSoftwareResp
            {
                get
                {
                    return result.hasGetAllInstalledSTBSoftwareResp;
                }
            }
            /// <summary>
            /// Assigning through this property is the same as calling the one-argument
            /// SetGetAllInstalledSTBSoftwareResp, including the exception on null.
            /// </summary>
            public GetAllInstalledSTBSoftwareResponse GetAllInstalledSTBSoftwareResp
            {
                get
                {
                    // The getter goes through the message's property, not the
                    // getAllInstalledSTBSoftwareResp_ field, so it may differ from the raw field
                    // once the field has been cleared to null.
                    return result.GetAllInstalledSTBSoftwareResp;
                }
                set
                {
                    SetGetAllInstalledSTBSoftwareResp(value);
                }
            }

            /// <summary>
            /// Replaces any earlier value outright, whether or not one was set. Use the Merge
            /// method to combine with existing contents instead.
            /// </summary>
            public Builder SetGetAllInstalledSTBSoftwareResp(GetAllInstalledSTBSoftwareResponse value)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasGetAllInstalledSTBSoftwareResp = true;
                result.getAllInstalledSTBSoftwareResp_ = value;
                return this;
            }

            /// <summary>
            /// The stored value is whatever builderForValue.Build() returns at the moment of this
            /// call; the builder object itself is not kept on result. A null builder throws before
            /// Build is reached.
            /// </summary>
            public Builder SetGetAllInstalledSTBSoftwareResp(GetAllInstalledSTBSoftwareResponse.Builder builderForValue)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasGetAllInstalledSTBSoftwareResp = true;
                result.getAllInstalledSTBSoftwareResp_ = builderForValue.Build();
                return this;
            }

            /// <summary>
            /// Merge combines rather than replaces. When the field already holds a value other than
            /// DefaultInstance, a builder is seeded from that value, value is merged on top and the
            /// product is stored. Otherwise value is stored as given, so on an unset field Merge
            /// has the same effect as Set.
            /// </summary>
            public Builder MergeGetAllInstalledSTBSoftwareResp(GetAllInstalledSTBSoftwareResponse value)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                // Both tests are needed. An unset field fails the first and a field holding
                // DefaultInstance fails the second, and in either case the incoming value is
                // adopted without building anything.
                if (result.hasGetAllInstalledSTBSoftwareResp && result.getAllInstalledSTBSoftwareResp_ != global::GetAllInstalledSTBSoftwareResponse.DefaultInstance)
                {
                    // This branch uses BuildPartial, whereas the builder overload of Set uses
                    // Build, so the two ways of filling the field do not finish the message
                    // through the same call.
                    result.getAllInstalledSTBSoftwareResp_ = global::GetAllInstalledSTBSoftwareResponse.CreateBuilder(result.getAllInstalledSTBSoftwareResp_).MergeFrom(value).BuildPartial();
                }
                else
                {
                    result.getAllInstalledSTBSoftwareResp_ = value;
                }

                // The flag is raised after either branch, so a Merge on a previously unset field
                // leaves it marked present.
                result.hasGetAllInstalledSTBSoftwareResp = true;
                return this;
            }

            /// <summary>
            /// Drops the flag and nulls the backing field. Afterwards
            /// HasGetAllInstalledSTBSoftwareResp is false and reads go through the message's
            /// property.
            /// </summary>
            public Builder ClearGetAllInstalledSTBSoftwareResp()
            {
                PrepareBuilder();
                result.hasGetAllInstalledSTBSoftwareResp = false;
                result.getAllInstalledSTBSoftwareResp_ = null;
                return this;
            }

            /// <summary>
            /// Mirrors the flag on result for the GetllAllSpoolingSTBSoftwareResp field; it changes
            /// only through the Set, Merge and Clear methods just below.
            /// </summary>
            public bool HasGetllAllSpoolingSTBSoftwareResp
            {
                get
                {
                    return result.hasGetllAllSpoolingSTBSoftwareResp;
                }
            }
            /// <summary>
            /// A null assignment here throws from SetGetllAllSpoolingSTBSoftwareResp instead of
            /// clearing the field; ClearGetllAllSpoolingSTBSoftwareResp is the way to remove it.
            /// </summary>
            public GetllAllSpoolingSTBSoftwareResponse GetllAllSpoolingSTBSoftwareResp
            {
                get
                {
                    return result.GetllAllSpoolingSTBSoftwareResp;
                }
                set
                {
                    SetGetllAllSpoolingSTBSoftwareResp(value);
                }
            }

            /// <summary>
            /// Flag and field are set together after the null check, so a rejected call leaves any
            /// earlier value in place.
            /// </summary>
            public Builder SetGetllAllSpoolingSTBSoftwareResp(GetllAllSpoolingSTBSoftwareResponse value)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasGetllAllSpoolingSTBSoftwareResp = true;
                result.getllAllSpoolingSTBSoftwareResp_ = value;
                return this;
            }

            /// <summary>
            /// Builds the supplied builder immediately and stores the result, marking the field
            /// present exactly as the message overload does.
            /// </summary>
            public Builder SetGetllAllSpoolingSTBSoftwareResp(GetllAllSpoolingSTBSoftwareResponse.Builder builderForValue)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasGetllAllSpoolingSTBSoftwareResp = true;
                result.getllAllSpoolingSTBSoftwareResp_ = builderForValue.Build();
                return this;
            }

            /// <summary>
            /// Same combine-or-adopt rule as the other Merge methods. Merging twice into an unset
            /// field stores the first value, then builds a combined message on the second call, as
            /// long as the first value was not DefaultInstance.
            /// </summary>
            public Builder MergeGetllAllSpoolingSTBSoftwareResp(GetllAllSpoolingSTBSoftwareResponse value)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                // A stored DefaultInstance counts as empty, so merging into it swaps in value
                // directly rather than building a copy.
                if (result.hasGetllAllSpoolingSTBSoftwareResp && result.getllAllSpoolingSTBSoftwareResp_ != global::GetllAllSpoolingSTBSoftwareResponse.DefaultInstance)
                {
                    result.getllAllSpoolingSTBSoftwareResp_ = global::GetllAllSpoolingSTBSoftwareResponse.CreateBuilder(result.getllAllSpoolingSTBSoftwareResp_).MergeFrom(value).BuildPartial();
                }
                else
                {
                    result.getllAllSpoolingSTBSoftwareResp_ = value;
                }

                result.hasGetllAllSpoolingSTBSoftwareResp = true;
                return this;
            }

            /// <summary>
            /// After clearing, a Merge behaves like a plain Set because the flag test in
            /// MergeGetllAllSpoolingSTBSoftwareResp fails.
            /// </summary>
            public Builder ClearGetllAllSpoolingSTBSoftwareResp()
            {
                PrepareBuilder();
                result.hasGetllAllSpoolingSTBSoftwareResp = false;
                result.getllAllSpoolingSTBSoftwareResp_ = null;
                return this;
            }

            /// <summary>
            /// Returns the flag only; it does not check whether addNewStbSoftwareSpoolResp_ is
            /// non-null.
            /// </summary>
            public bool HasAddNewStbSoftwareSpoolResp
            {
                get
                {
                    return result.hasAddNewStbSoftwareSpoolResp;
                }
            }
            /// <summary>
            /// Reading this property and then writing it back through the setter re-runs the null
            /// check and sets the flag, even if the field was never set before.
            /// </summary>
            public AddNewStbSoftwareSpoolResponse AddNewStbSoftwareSpoolResp
            {
                get
                {
                    return result.AddNewStbSoftwareSpoolResp;
                }
                set
                {
                    SetAddNewStbSoftwareSpoolResp(value);
                }
            }

            /// <summary>
            /// The message is stored as given, with no copy made in this method.
            /// </summary>
            public Builder SetAddNewStbSoftwareSpoolResp(AddNewStbSoftwareSpoolResponse value)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasAddNewStbSoftwareSpoolResp = true;
                result.addNewStbSoftwareSpoolResp_ = value;
                return this;
            }

            /// <summary>
            /// A null builderForValue throws under its own parameter name before PrepareBuilder or
            /// Build runs.
            /// </summary>
            public Builder SetAddNewStbSoftwareSpoolResp(AddNewStbSoftwareSpoolResponse.Builder builderForValue)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasAddNewStbSoftwareSpoolResp = true;
                result.addNewStbSoftwareSpoolResp_ = builderForValue.Build();
                return this;
            }

            /// <summary>
            /// If the field is already set to a non-default message, the stored value becomes a new
            /// message built from both, and the previous instance is replaced on result.
            /// </summary>
            public Builder MergeAddNewStbSoftwareSpoolResp(AddNewStbSoftwareSpoolResponse value)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                // The comparison is against AddNewStbSoftwareSpoolResponse.DefaultInstance; any
                // other stored message, even an empty one built separately, takes the merging
                // branch.
                if (result.hasAddNewStbSoftwareSpoolResp && result.addNewStbSoftwareSpoolResp_ != global::AddNewStbSoftwareSpoolResponse.DefaultInstance)
                {
                    result.addNewStbSoftwareSpoolResp_ = global::AddNewStbSoftwareSpoolResponse.CreateBuilder(result.addNewStbSoftwareSpoolResp_).MergeFrom(value).BuildPartial();
                }
                else
                {
                    result.addNewStbSoftwareSpoolResp_ = value;
                }

                result.hasAddNewStbSoftwareSpoolResp = true;
                return this;
            }

            /// <summary>
            /// Clearing needs no argument and does not check the current state, so it can be called
            /// on a field that was never set.
            /// </summary>
            public Builder ClearAddNewStbSoftwareSpoolResp()
            {
                PrepareBuilder();
                result.hasAddNewStbSoftwareSpoolResp = false;
                result.addNewStbSoftwareSpoolResp_ = null;
                return this;
            }

            /// <summary>
            /// Reflects hasDeleteStbSoftwareSpoolResp on result, which only the Set, Merge and
            /// Clear methods of this field write.
            /// </summary>
            public bool HasDeleteStbSoftwareSpoolResp
            {
                get
                {
                    return result.hasDeleteStbSoftwareSpoolResp;
                }
            }
            public DeleteStbSoftwareSpoolResponse DeleteStbSoftwareSpoolResp
            {
                get
                {
                    // Reads through the message property rather than the backing field, so an
                    // unset field is returned however that property handles it.
                    return result.DeleteStbSoftwareSpoolResp;
                }
                set
                {
                    SetDeleteStbSoftwareSpoolResp(value);
                }
            }

            /// <summary>
            /// Overwrites unconditionally. To combine partial contents, call
            /// MergeDeleteStbSoftwareSpoolResp instead.
            /// </summary>
            public Builder SetDeleteStbSoftwareSpoolResp(DeleteStbSoftwareSpoolResponse value)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasDeleteStbSoftwareSpoolResp = true;
                result.deleteStbSoftwareSpoolResp_ = value;
                return this;
            }

            /// <summary>
            /// Stores the output of Build, not the builder, so further edits to the builder do not
            /// change what is stored on result.
            /// </summary>
            public Builder SetDeleteStbSoftwareSpoolResp(DeleteStbSoftwareSpoolResponse.Builder builderForValue)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasDeleteStbSoftwareSpoolResp = true;
                result.deleteStbSoftwareSpoolResp_ = builderForValue.Build();
                return this;
            }

            /// <summary>
            /// Like the other Merge methods, it leaves the field present whichever branch ran.
            /// </summary>
            public Builder MergeDeleteStbSoftwareSpoolResp(DeleteStbSoftwareSpoolResponse value)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasDeleteStbSoftwareSpoolResp && result.deleteStbSoftwareSpoolResp_ != global::DeleteStbSoftwareSpoolResponse.DefaultInstance)
                {
                    result.deleteStbSoftwareSpoolResp_ = global::DeleteStbSoftwareSpoolResponse.CreateBuilder(result.deleteStbSoftwareSpoolResp_).MergeFrom(value).BuildPartial();
                }
                else
                {
                    result.deleteStbSoftwareSpoolResp_ = value;
                }

                result.hasDeleteStbSoftwareSpoolResp = true;
                return this;
            }

            /// <summary>
            /// Resets the flag to false and the field to null in that order, with PrepareBuilder
            /// called first.
            /// </summary>
            public Builder ClearDeleteStbSoftwareSpoolResp()
            {
                PrepareBuilder();
                result.hasDeleteStbSoftwareSpoolResp = false;
                result.deleteStbSoftwareSpoolResp_ = null;
                return this;
            }

            /// <summary>
            /// Flag lookup for DeleteInstalledStbSoftwareItemResp. Because Clear sets the flag to
            /// false, this is the test to use before relying on the property's value.
            /// </summary>
            public bool HasDeleteInstalledStbSoftwareItemResp
            {
                get
                {
                    return result.hasDeleteInstalledStbSoftwareItemResp;
                }
            }
            public DeleteInstalledStbSoftwareItemResponse DeleteInstalledStbSoftwareItemResp
            {
                get
                {
                    return result.DeleteInstalledStbSoftwareItemResp;
                }
                // Routing through the Set method keeps a single place where the flag and the field
                // are written for property assignments.
                set
                {
                    SetDeleteInstalledStbSoftwareItemResp(value);
                }
            }

            /// <summary>
            /// Null throws through ThrowHelper; otherwise the value replaces any earlier one and
            /// the field is marked present.
            /// </summary>
            public Builder SetDeleteInstalledStbSoftwareItemResp(DeleteInstalledStbSoftwareItemResponse value)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasDeleteInstalledStbSoftwareItemResp = true;
                result.deleteInstalledStbSoftwareItemResp_ = value;
                return this;
            }

            /// <summary>
            /// Builds now and stores that message. Passing the same builder later stores a
            /// separately built message again.
            /// </summary>
            public Builder SetDeleteInstalledStbSoftwareItemResp(DeleteInstalledStbSoftwareItemResponse.Builder builderForValue)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasDeleteInstalledStbSoftwareItemResp = true;
                result.deleteInstalledStbSoftwareItemResp_ = builderForValue.Build();
                return this;
            }

            /// <summary>
            /// When nothing non-default is stored yet, the incoming message itself becomes the
            /// field value and nothing is built.
            /// </summary>
            public Builder MergeDeleteInstalledStbSoftwareItemResp(DeleteInstalledStbSoftwareItemResponse value)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasDeleteInstalledStbSoftwareItemResp && result.deleteInstalledStbSoftwareItemResp_ != global::DeleteInstalledStbSoftwareItemResponse.DefaultInstance)
                {
                    // Seeds a builder from the stored message, merges value into it and finishes
                    // with BuildPartial.
                    result.deleteInstalledStbSoftwareItemResp_ = global::DeleteInstalledStbSoftwareItemResponse.CreateBuilder(result.deleteInstalledStbSoftwareItemResp_).MergeFrom(value).BuildPartial();
                }
                else
                {
                    result.deleteInstalledStbSoftwareItemResp_ = value;
                }

                result.hasDeleteInstalledStbSoftwareItemResp = true;
                return this;
            }

            /// <summary>
            /// A no-argument reset of this field; other fields on result are untouched.
            /// </summary>
            public Builder ClearDeleteInstalledStbSoftwareItemResp()
            {
                PrepareBuilder();
                result.hasDeleteInstalledStbSoftwareItemResp = false;
                result.deleteInstalledStbSoftwareItemResp_ = null;
                return this;
            }

            /// <summary>
            /// Reports hasGetllAllUpgradeSubnetsResp. The name is used exactly as the field
            /// declares it.
            /// </summary>
            public bool HasGetllAllUpgradeSubnetsResp
            {
                get
                {
                    return result.hasGetllAllUpgradeSubnetsResp;
                }
            }
            /// <summary>
            /// Assigning null through this property throws from SetGetllAllUpgradeSubnetsResp.
            /// </summary>
            public GetllAllUpgradeSubnetsResponse GetllAllUpgradeSubnetsResp
            {
                get
                {
                    return result.GetllAllUpgradeSubnetsResp;
                }
                set
                {
                    SetGetllAllUpgradeSubnetsResp(value);
                }
            }

            /// <summary>
            /// Stores the message reference and marks it present, returning the builder for
            /// chaining.
            /// </summary>
            public Builder SetGetllAllUpgradeSubnetsResp(GetllAllUpgradeSubnetsResponse value)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasGetllAllUpgradeSubnetsResp = true;
                result.getllAllUpgradeSubnetsResp_ = value;
                return this;
            }

            /// <summary>
            /// Equivalent to calling the message overload with builderForValue.Build(), except that
            /// the null check names builderForValue.
            /// </summary>
            public Builder SetGetllAllUpgradeSubnetsResp(GetllAllUpgradeSubnetsResponse.Builder builderForValue)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasGetllAllUpgradeSubnetsResp = true;
                result.getllAllUpgradeSubnetsResp_ = builderForValue.Build();
                return this;
            }

            /// <summary>
            /// Combine-or-adopt merge. The first Merge into an unset field stores value directly; a
            /// later one merges into that stored value unless it is DefaultInstance.
            /// </summary>
            public Builder MergeGetllAllUpgradeSubnetsResp(GetllAllUpgradeSubnetsResponse value)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasGetllAllUpgradeSubnetsResp && result.getllAllUpgradeSubnetsResp_ != global::GetllAllUpgradeSubnetsResponse.DefaultInstance)
                {
                    result.getllAllUpgradeSubnetsResp_ = global::GetllAllUpgradeSubnetsResponse.CreateBuilder(result.getllAllUpgradeSubnetsResp_).MergeFrom(value).BuildPartial();
                }
                else
                {
                    result.getllAllUpgradeSubnetsResp_ = value;
                }

                result.hasGetllAllUpgradeSubnetsResp = true;
                return this;
            }

            /// <summary>
            /// Clears only this field; Error and the other response fields stay as they were.
            /// </summary>
            public Builder ClearGetllAllUpgradeSubnetsResp()
            {
                PrepareBuilder();
                result.hasGetllAllUpgradeSubnetsResp = false;
                result.getllAllUpgradeSubnetsResp_ = null;
                return this;
            }

            /// <summary>
            /// True only after a Set or Merge of AddUpgradeSubnetResp with no Clear since.
            /// </summary>
            public bool HasAddUpgradeSubnetResp
            {
                get
                {
                    return result.hasAddUpgradeSubnetResp;
                }
            }
            /// <summary>
            /// The getter reads through the message property; the setter routes to
            /// SetAddUpgradeSubnetResp.
            /// </summary>
            public AddUpgradeSubnetResponse AddUpgradeSubnetResp
            {
                get
                {
                    return result.AddUpgradeSubnetResp;
                }
                set
                {
                    SetAddUpgradeSubnetResp(value);
                }
            }

            /// <summary>
            /// Flag and value are written after the null check, so a rejected call writes neither.
            /// </summary>
            public Builder SetAddUpgradeSubnetResp(AddUpgradeSubnetResponse value)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasAddUpgradeSubnetResp = true;
                result.addUpgradeSubnetResp_ = value;
                return this;
            }

            /// <summary>
            /// The built message, not the builder, ends up in addUpgradeSubnetResp_.
            /// </summary>
            public Builder SetAddUpgradeSubnetResp(AddUpgradeSubnetResponse.Builder builderForValue)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasAddUpgradeSubnetResp = true;
                result.addUpgradeSubnetResp_ = builderForValue.Build();
                return this;
            }

            /// <summary>
            /// When the stored value is DefaultInstance or absent, value is adopted as is;
            /// otherwise the two are combined into a new message.
            /// </summary>
            public Builder MergeAddUpgradeSubnetResp(AddUpgradeSubnetResponse value)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasAddUpgradeSubnetResp && result.addUpgradeSubnetResp_ != global::AddUpgradeSubnetResponse.DefaultInstance)
                {
                    result.addUpgradeSubnetResp_ = global::AddUpgradeSubnetResponse.CreateBuilder(result.addUpgradeSubnetResp_).MergeFrom(value).BuildPartial();
                }
                else
                {
                    result.addUpgradeSubnetResp_ = value;
                }

                result.hasAddUpgradeSubnetResp = true;
                return this;
            }

            /// <summary>
            /// Afterwards addUpgradeSubnetResp_ is null and the flag is false, and a later Merge
            /// adopts its argument directly.
            /// </summary>
            public Builder ClearAddUpgradeSubnetResp()
            {
                PrepareBuilder();
                result.hasAddUpgradeSubnetResp = false;
                result.addUpgradeSubnetResp_ = null;
                return this;
            }

            /// <summary>
            /// Reads hasDeleteUpgradeSubnetResp from result.
            /// </summary>
            public bool HasDeleteUpgradeSubnetResp
            {
                get
                {
                    return result.hasDeleteUpgradeSubnetResp;
                }
            }
            /// <summary>
            /// Same property shape as the other response fields: the getter reads through the
            /// message, the setter calls Set.
            /// </summary>
            public DeleteUpgradeSubnetResponse DeleteUpgradeSubnetResp
            {
                get
                {
                    return result.DeleteUpgradeSubnetResp;
                }
                set
                {
                    SetDeleteUpgradeSubnetResp(value);
                }
            }

            /// <summary>
            /// Replaces any existing DeleteUpgradeSubnetResp outright.
            /// </summary>
            public Builder SetDeleteUpgradeSubnetResp(DeleteUpgradeSubnetResponse value)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasDeleteUpgradeSubnetResp = true;
                result.deleteUpgradeSubnetResp_ = value;
                return this;
            }

            /// <summary>
            /// Calls Build on builderForValue after PrepareBuilder, then stores the result and
            /// marks the field present.
            /// </summary>
            public Builder SetDeleteUpgradeSubnetResp(DeleteUpgradeSubnetResponse.Builder builderForValue)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasDeleteUpgradeSubnetResp = true;
                result.deleteUpgradeSubnetResp_ = builderForValue.Build();
                return this;
            }

            /// <summary>
            /// The flag is set after the branch, so it ends true whichever path was taken.
            /// </summary>
            public Builder MergeDeleteUpgradeSubnetResp(DeleteUpgradeSubnetResponse value)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasDeleteUpgradeSubnetResp && result.deleteUpgradeSubnetResp_ != global::DeleteUpgradeSubnetResponse.DefaultInstance)
                {
                    result.deleteUpgradeSubnetResp_ = global::DeleteUpgradeSubnetResponse.CreateBuilder(result.deleteUpgradeSubnetResp_).MergeFrom(value).BuildPartial();
                }
                else
                {
                    result.deleteUpgradeSubnetResp_ = value;
                }

                result.hasDeleteUpgradeSubnetResp = true;
                return this;
            }

            /// <summary>
            /// Resets both the flag and the field, leaving the rest of result alone.
            /// </summary>
            public Builder ClearDeleteUpgradeSubnetResp()
            {
                PrepareBuilder();
                result.hasDeleteUpgradeSubnetResp = false;
                result.deleteUpgradeSubnetResp_ = null;
                return this;
            }

            /// <summary>
            /// Flag for StartRemoteStbLoggingResp, set by Set or Merge and reset by Clear.
            /// </summary>
            public bool HasStartRemoteStbLoggingResp
            {
                get
                {
                    return result.hasStartRemoteStbLoggingResp;
                }
            }
            /// <summary>
            /// A null assignment throws rather than clearing; use ClearStartRemoteStbLoggingResp to
            /// unset the field.
            /// </summary>
            public StartRemoteStbLoggingResponse StartRemoteStbLoggingResp
            {
                get
                {
                    return result.StartRemoteStbLoggingResp;
                }
                set
                {
                    SetStartRemoteStbLoggingResp(value);
                }
            }

            /// <summary>
            /// Stores value and sets the flag, with the null check before any write.
            /// </summary>
            public Builder SetStartRemoteStbLoggingResp(StartRemoteStbLoggingResponse value)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasStartRemoteStbLoggingResp = true;
                result.startRemoteStbLoggingResp_ = value;
                return this;
            }

            /// <summary>
            /// Stores the message produced by builderForValue.Build() at call time.
            /// </summary>
            public Builder SetStartRemoteStbLoggingResp(StartRemoteStbLoggingResponse.Builder builderForValue)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasStartRemoteStbLoggingResp = true;
                result.startRemoteStbLoggingResp_ = builderForValue.Build();
                return this;
            }

            /// <summary>
            /// The merged branch creates a new message through CreateBuilder, MergeFrom and
            /// BuildPartial; the fallback branch keeps the caller's instance.
            /// </summary>
            public Builder MergeStartRemoteStbLoggingResp(StartRemoteStbLoggingResponse value)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasStartRemoteStbLoggingResp && result.startRemoteStbLoggingResp_ != global::StartRemoteStbLoggingResponse.DefaultInstance)
                {
                    result.startRemoteStbLoggingResp_ = global::StartRemoteStbLoggingResponse.CreateBuilder(result.startRemoteStbLoggingResp_).MergeFrom(value).BuildPartial();
                }
                else
                {
                    result.startRemoteStbLoggingResp_ = value;
                }

                result.hasStartRemoteStbLoggingResp = true;
                return this;
            }

            /// <summary>
            /// Unsets the field; HasStartRemoteStbLoggingResp then returns false.
            /// </summary>
            public Builder ClearStartRemoteStbLoggingResp()
            {
                PrepareBuilder();
                result.hasStartRemoteStbLoggingResp = false;
                result.startRemoteStbLoggingResp_ = null;
                return this;
            }

            /// <summary>
            /// Reports hasStopRemoteStbLoggingResp, which is independent of the start-logging field
            /// above; both may be present at once.
            /// </summary>
            public bool HasStopRemoteStbLoggingResp
            {
                get
                {
                    return result.hasStopRemoteStbLoggingResp;
                }
            }
            /// <summary>
            /// The setter delegates to SetStopRemoteStbLoggingResp, sharing its null check.
            /// </summary>
            public StopRemoteStbLoggingResponse StopRemoteStbLoggingResp
            {
                get
                {
                    return result.StopRemoteStbLoggingResp;
                }
                set
                {
                    SetStopRemoteStbLoggingResp(value);
                }
            }

            /// <summary>
            /// Overwrites any previous StopRemoteStbLoggingResp.
            /// </summary>
            public Builder SetStopRemoteStbLoggingResp(StopRemoteStbLoggingResponse value)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasStopRemoteStbLoggingResp = true;
                result.stopRemoteStbLoggingResp_ = value;
                return this;
            }

            /// <summary>
            /// Builds from builderForValue and stores the product.
            /// </summary>
            public Builder SetStopRemoteStbLoggingResp(StopRemoteStbLoggingResponse.Builder builderForValue)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasStopRemoteStbLoggingResp = true;
                result.stopRemoteStbLoggingResp_ = builderForValue.Build();
                return this;
            }

            /// <summary>
            /// On an unset field this has the same effect as SetStopRemoteStbLoggingResp; on a set,
            /// non-default field it merges value into the existing message.
            /// </summary>
            public Builder MergeStopRemoteStbLoggingResp(StopRemoteStbLoggingResponse value)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasStopRemoteStbLoggingResp && result.stopRemoteStbLoggingResp_ != global::StopRemoteStbLoggingResponse.DefaultInstance)
                {
                    result.stopRemoteStbLoggingResp_ = global::StopRemoteStbLoggingResponse.CreateBuilder(result.stopRemoteStbLoggingResp_).MergeFrom(value).BuildPartial();
                }
                else
                {
                    result.stopRemoteStbLoggingResp_ = value;
                }

                result.hasStopRemoteStbLoggingResp = true;
                return this;
            }

            /// <summary>
            /// Sets the flag to false and the field to null.
            /// </summary>
            public Builder ClearStopRemoteStbLoggingResp()
            {
                PrepareBuilder();
                result.hasStopRemoteStbLoggingResp = false;
                result.stopRemoteStbLoggingResp_ = null;
                return this;
            }

            /// <summary>
            /// Flag for GetAllChannelLineupsResp on result.
            /// </summary>
            public bool HasGetAllChannelLineupsResp
            {
                get
                {
                    return result.hasGetAllChannelLineupsResp;
                }
            }
            /// <summary>
            /// Reads through the message property; a null assignment throws from
            /// SetGetAllChannelLineupsResp.
            /// </summary>
            public GetAllChannelLineupsResponse GetAllChannelLineupsResp
            {
                get
                {
                    return result.GetAllChannelLineupsResp;
                }
                set
                {
                    SetGetAllChannelLineupsResp(value);
                }
            }

            /// <summary>
            /// Replaces the stored lineups response and marks it present.
            /// </summary>
            public Builder SetGetAllChannelLineupsResp(GetAllChannelLineupsResponse value)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasGetAllChannelLineupsResp = true;
                result.getAllChannelLineupsResp_ = value;
                return this;
            }

            /// <summary>
            /// Stores builderForValue.Build(); a null builder throws first.
            /// </summary>
            public Builder SetGetAllChannelLineupsResp(GetAllChannelLineupsResponse.Builder builderForValue)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasGetAllChannelLineupsResp = true;
                result.getAllChannelLineupsResp_ = builderForValue.Build();
                return this;
            }

            /// <summary>
            /// Adopts value if the field is unset or holds DefaultInstance, otherwise stores a
            /// combined message built with BuildPartial.
            /// </summary>
            public Builder MergeGetAllChannelLineupsResp(GetAllChannelLineupsResponse value)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasGetAllChannelLineupsResp && result.getAllChannelLineupsResp_ != global::GetAllChannelLineupsResponse.DefaultInstance)
                {
                    result.getAllChannelLineupsResp_ = global::GetAllChannelLineupsResponse.CreateBuilder(result.getAllChannelLineupsResp_).MergeFrom(value).BuildPartial();
                }
                else
                {
                    result.getAllChannelLineupsResp_ = value;
                }

                result.hasGetAllChannelLineupsResp = true;
                return this;
            }

            /// <summary>
            /// Resets the lineups response without touching SetChannelLineupResp or any other
            /// field.
            /// </summary>
            public Builder ClearGetAllChannelLineupsResp()
            {
                PrepareBuilder();
                result.hasGetAllChannelLineupsResp = false;
                result.getAllChannelLineupsResp_ = null;
                return this;
            }

            /// <summary>
            /// Reads hasSetChannelLineupResp, which SetSetChannelLineupResp raises.
            /// </summary>
            public bool HasSetChannelLineupResp
            {
                get
                {
                    return result.hasSetChannelLineupResp;
                }
            }
            /// <summary>
            /// The doubled "SetSet" in the setter's target comes from prefixing Set onto the field
            /// name SetChannelLineupResp.
            /// </summary>
            public SetChannelLineupResponse SetChannelLineupResp
            {
                get
                {
                    return result.SetChannelLineupResp;
                }
                set
                {
                    SetSetChannelLineupResp(value);
                }
            }

            /// <summary>
            /// Takes a finished message only. It null-checks, calls PrepareBuilder, then writes the
            /// flag and the field before returning the builder.
            /// </summary>
            public Builder SetSetChannelLineupResp(SetChannelLineupResponse value)
            {
                global::IS.Protobuf.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasSetChannelLineupResp = true;
                result.setChannelLineupResp_ = value;
                return this;
            }
        }
    }

