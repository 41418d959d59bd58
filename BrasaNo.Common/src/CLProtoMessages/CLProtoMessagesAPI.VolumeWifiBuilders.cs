/*
 * Fluent builder accessors for a set of sub-message fields of CLProtoMessagesAPI: volume get and
 * set, free disk space, Wi-Fi access point scan and connection info, caller ID display and a
 * voicemail indicator request. The fields share one pattern. A Has property reads a boolean flag
 * on the builder's result message, and a property forwards reads to result and writes to a Set
 * method. Two Set overloads store either a message or the output of a nested builder's Build, a
 * Merge combines an incoming message with any stored one, and a Clear drops both flag and
 * reference. Each mutating method calls PrepareBuilder before it writes to result and returns the
 * builder itself so calls can be chained. Flag and field are written together, so a Has property
 * reflects the last Set, Merge or Clear for that field.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::IS.Protobuf;
using pbc = global::IS.Protobuf.Collections;
using pbd = global::IS.Protobuf.Descriptors;
using scg = global::System.Collections.Generic;
namespace CLProtoMessages {
  public sealed partial class CLProtoMessagesAPI : pb::GeneratedMessage<CLProtoMessagesAPI, CLProtoMessagesAPI.Builder> {
    public sealed partial class Builder : pb::GeneratedBuilder<CLProtoMessagesAPI, Builder> {
      /// <summary>
      /// Merges value into the stored GetPlatformVolumeRequest rather than replacing it when one is
      /// already present. Trace: on a fresh builder the flag is false, so the else branch stores
      /// value itself and sets the flag. A second call with another message finds the flag true and
      /// a stored value that is not DefaultInstance. It then seeds a new builder from the stored
      /// message, merges the second message over it and keeps the BuildPartial result.
      /// </summary>
      public Builder MergeGetPlatformVolumeRequest(global::CLProtoMessages.GetPlatformVolumeRequest value) {
        // The argument check runs before PrepareBuilder and before any write to result, so a call
        // that fails here leaves the builder as it was.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Both conditions must hold to merge. With the flag false there is nothing to merge into.
        // When the stored reference equals DefaultInstance, merging into it would only reproduce
        // value, so the else branch assigns value directly.
        if (result.hasGetPlatformVolumeRequest && result.getPlatformVolumeRequest_ != global::CLProtoMessages.GetPlatformVolumeRequest.DefaultInstance) {
          // The stored message is not edited in place: a fresh builder is created from it, value
          // is merged on top, and BuildPartial yields the replacement that is written back to
          // result.
          result.getPlatformVolumeRequest_ = global::CLProtoMessages.GetPlatformVolumeRequest.CreateBuilder(result.getPlatformVolumeRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.getPlatformVolumeRequest_ = value;
        }
        // Set after either branch, so after any Merge that gets past the argument check the field
        // reads as present.
        result.hasGetPlatformVolumeRequest = true;
        return this;
      }
      /// <summary>
      /// Resets the field to absent: the flag goes false, so HasGetPlatformVolumeRequest reports
      /// false, and the stored reference is dropped. There is no argument, so PrepareBuilder is the
      /// first step.
      /// </summary>
      public Builder ClearGetPlatformVolumeRequest() {
        PrepareBuilder();
        result.hasGetPlatformVolumeRequest = false;
        result.getPlatformVolumeRequest_ = null;
        return this;
      }

      /// <summary>
      /// Reads the presence flag straight from result. It changes only through this field's Set,
      /// Merge and Clear methods.
      /// </summary>
      public bool HasGetPlatformVolumeResponse {
        get { return result.hasGetPlatformVolumeResponse; }
      }
      /// <summary>
      /// Reads go through result's own property, not the raw field. Writes go through
      /// SetGetPlatformVolumeResponse, so assigning this property gets the same null check and flag
      /// update as calling the method.
      /// </summary>
      public global::CLProtoMessages.GetPlatformVolumeResponse GetPlatformVolumeResponse {
        get { return result.GetPlatformVolumeResponse; }
        set { SetGetPlatformVolumeResponse(value); }
      }
      /// <summary>
      /// Replaces any stored response by reference and marks it present. Unlike Merge, none of the
      /// earlier value is kept.
      /// </summary>
      public Builder SetGetPlatformVolumeResponse(global::CLProtoMessages.GetPlatformVolumeResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetPlatformVolumeResponse = true;
        result.getPlatformVolumeResponse_ = value;
        return this;
      }
      /// <summary>
      /// Overload taking a nested builder. Build is called on it here and the message it returns is
      /// what gets stored; the builder object itself is not kept in result.
      /// </summary>
      public Builder SetGetPlatformVolumeResponse(global::CLProtoMessages.GetPlatformVolumeResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetPlatformVolumeResponse = true;
        result.getPlatformVolumeResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same rule as the request merge above: combine with a stored response that is not
      /// DefaultInstance, otherwise take value as it is.
      /// </summary>
      public Builder MergeGetPlatformVolumeResponse(global::CLProtoMessages.GetPlatformVolumeResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetPlatformVolumeResponse && result.getPlatformVolumeResponse_ != global::CLProtoMessages.GetPlatformVolumeResponse.DefaultInstance) {
          result.getPlatformVolumeResponse_ = global::CLProtoMessages.GetPlatformVolumeResponse.CreateBuilder(result.getPlatformVolumeResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.getPlatformVolumeResponse_ = value;
        }
        result.hasGetPlatformVolumeResponse = true;
        return this;
      }
      /// <summary>
      /// After this, HasGetPlatformVolumeResponse is false and the backing field is null until a
      /// later Set or Merge stores a message again.
      /// </summary>
      public Builder ClearGetPlatformVolumeResponse() {
        PrepareBuilder();
        result.hasGetPlatformVolumeResponse = false;
        result.getPlatformVolumeResponse_ = null;
        return this;
      }

      /// <summary>
      /// Presence flag for the set-volume request, held on result like the others.
      /// </summary>
      public bool HasSetPlatformVolumeRequest {
        get { return result.hasSetPlatformVolumeRequest; }
      }
      /// <summary>
      /// The setter delegates to SetSetPlatformVolumeRequest, so assigning null through the
      /// property is checked the same way as a direct call.
      /// </summary>
      public global::CLProtoMessages.SetPlatformVolumeRequest SetPlatformVolumeRequest {
        get { return result.SetPlatformVolumeRequest; }
        set { SetSetPlatformVolumeRequest(value); }
      }
      /// <summary>
      /// The doubled Set in this name is the Set prefix joined to the field name
      /// SetPlatformVolumeRequest. It is an ordinary setter: check, PrepareBuilder, flag, then
      /// store.
      /// </summary>
      public Builder SetSetPlatformVolumeRequest(global::CLProtoMessages.SetPlatformVolumeRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSetPlatformVolumeRequest = true;
        result.setPlatformVolumeRequest_ = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the given builder during this call and stores the resulting message. Choose
      /// this overload when the caller holds a builder rather than a finished message.
      /// </summary>
      public Builder SetSetPlatformVolumeRequest(global::CLProtoMessages.SetPlatformVolumeRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSetPlatformVolumeRequest = true;
        result.setPlatformVolumeRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge for the set-volume request. Example: if a request is already stored and value sets
      /// further fields, the stored request is copied into a new builder, value is merged over it,
      /// and the combined message replaces the stored one.
      /// </summary>
      public Builder MergeSetPlatformVolumeRequest(global::CLProtoMessages.SetPlatformVolumeRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSetPlatformVolumeRequest && result.setPlatformVolumeRequest_ != global::CLProtoMessages.SetPlatformVolumeRequest.DefaultInstance) {
          result.setPlatformVolumeRequest_ = global::CLProtoMessages.SetPlatformVolumeRequest.CreateBuilder(result.setPlatformVolumeRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.setPlatformVolumeRequest_ = value;
        }
        result.hasSetPlatformVolumeRequest = true;
        return this;
      }
      /// <summary>
      /// Drops the set-volume request and its flag; other fields on result are untouched.
      /// </summary>
      public Builder ClearSetPlatformVolumeRequest() {
        PrepareBuilder();
        result.hasSetPlatformVolumeRequest = false;
        result.setPlatformVolumeRequest_ = null;
        return this;
      }

      /// <summary>
      /// True once a set-volume response has been stored by Set or Merge and not cleared since.
      /// </summary>
      public bool HasSetPlatformVolumeResponse {
        get { return result.hasSetPlatformVolumeResponse; }
      }
      /// <summary>
      /// Property pair for the set-volume response. The getter reads result's property and the
      /// setter forwards to the message overload of SetSetPlatformVolumeResponse.
      /// </summary>
      public global::CLProtoMessages.SetPlatformVolumeResponse SetPlatformVolumeResponse {
        get { return result.SetPlatformVolumeResponse; }
        set { SetSetPlatformVolumeResponse(value); }
      }
      /// <summary>
      /// Overwrites any earlier response outright; use MergeSetPlatformVolumeResponse to keep
      /// fields from the stored one.
      /// </summary>
      public Builder SetSetPlatformVolumeResponse(global::CLProtoMessages.SetPlatformVolumeResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSetPlatformVolumeResponse = true;
        result.setPlatformVolumeResponse_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message produced by builderForValue.Build() rather than the builder.
      /// </summary>
      public Builder SetSetPlatformVolumeResponse(global::CLProtoMessages.SetPlatformVolumeResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSetPlatformVolumeResponse = true;
        result.setPlatformVolumeResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges only when a stored response exists and is not DefaultInstance. Otherwise value is
      /// stored as given and the flag is set.
      /// </summary>
      public Builder MergeSetPlatformVolumeResponse(global::CLProtoMessages.SetPlatformVolumeResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSetPlatformVolumeResponse && result.setPlatformVolumeResponse_ != global::CLProtoMessages.SetPlatformVolumeResponse.DefaultInstance) {
          result.setPlatformVolumeResponse_ = global::CLProtoMessages.SetPlatformVolumeResponse.CreateBuilder(result.setPlatformVolumeResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.setPlatformVolumeResponse_ = value;
        }
        result.hasSetPlatformVolumeResponse = true;
        return this;
      }
      /// <summary>
      /// Clearing sets the flag false before nulling the reference. Both writes happen after
      /// PrepareBuilder, like every other mutation here.
      /// </summary>
      public Builder ClearSetPlatformVolumeResponse() {
        PrepareBuilder();
        result.hasSetPlatformVolumeResponse = false;
        result.setPlatformVolumeResponse_ = null;
        return this;
      }

      /// <summary>
      /// Presence of the free-disk-space request on result.
      /// </summary>
      public bool HasGetFreeDiskSpaceRequest {
        get { return result.hasGetFreeDiskSpaceRequest; }
      }
      /// <summary>
      /// Getter and setter mirror the other fields: read from result, write through
      /// SetGetFreeDiskSpaceRequest.
      /// </summary>
      public global::CLProtoMessages.GetFreeDiskSpaceRequest GetFreeDiskSpaceRequest {
        get { return result.GetFreeDiskSpaceRequest; }
        set { SetGetFreeDiskSpaceRequest(value); }
      }
      /// <summary>
      /// Stores value by reference after the argument check and marks the request present.
      /// </summary>
      public Builder SetGetFreeDiskSpaceRequest(global::CLProtoMessages.GetFreeDiskSpaceRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetFreeDiskSpaceRequest = true;
        result.getFreeDiskSpaceRequest_ = value;
        return this;
      }
      /// <summary>
      /// Builder overload; the stored message is whatever Build returns at this point.
      /// </summary>
      public Builder SetGetFreeDiskSpaceRequest(global::CLProtoMessages.GetFreeDiskSpaceRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetFreeDiskSpaceRequest = true;
        result.getFreeDiskSpaceRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge for the free-disk-space request. A first call on an empty field stores value
      /// directly. Later calls combine value with the stored request through CreateBuilder,
      /// MergeFrom and BuildPartial.
      /// </summary>
      public Builder MergeGetFreeDiskSpaceRequest(global::CLProtoMessages.GetFreeDiskSpaceRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetFreeDiskSpaceRequest && result.getFreeDiskSpaceRequest_ != global::CLProtoMessages.GetFreeDiskSpaceRequest.DefaultInstance) {
          result.getFreeDiskSpaceRequest_ = global::CLProtoMessages.GetFreeDiskSpaceRequest.CreateBuilder(result.getFreeDiskSpaceRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.getFreeDiskSpaceRequest_ = value;
        }
        result.hasGetFreeDiskSpaceRequest = true;
        return this;
      }
      /// <summary>
      /// Returns the free-disk-space request to absent, with a null field and a false flag.
      /// </summary>
      public Builder ClearGetFreeDiskSpaceRequest() {
        PrepareBuilder();
        result.hasGetFreeDiskSpaceRequest = false;
        result.getFreeDiskSpaceRequest_ = null;
        return this;
      }

      /// <summary>
      /// Presence flag for the free-disk-space response.
      /// </summary>
      public bool HasGetFreeDiskSpaceResponse {
        get { return result.hasGetFreeDiskSpaceResponse; }
      }
      /// <summary>
      /// Setting this property is the same as calling SetGetFreeDiskSpaceResponse with a message.
      /// </summary>
      public global::CLProtoMessages.GetFreeDiskSpaceResponse GetFreeDiskSpaceResponse {
        get { return result.GetFreeDiskSpaceResponse; }
        set { SetGetFreeDiskSpaceResponse(value); }
      }
      /// <summary>
      /// Plain replacement of the stored response.
      /// </summary>
      public Builder SetGetFreeDiskSpaceResponse(global::CLProtoMessages.GetFreeDiskSpaceResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetFreeDiskSpaceResponse = true;
        result.getFreeDiskSpaceResponse_ = value;
        return this;
      }
      /// <summary>
      /// Stores the built message from the given builder; the flag is set in the same call.
      /// </summary>
      public Builder SetGetFreeDiskSpaceResponse(global::CLProtoMessages.GetFreeDiskSpaceResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetFreeDiskSpaceResponse = true;
        result.getFreeDiskSpaceResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines with a stored non-default response, otherwise stores value as it is. The flag is
      /// true afterwards in both branches.
      /// </summary>
      public Builder MergeGetFreeDiskSpaceResponse(global::CLProtoMessages.GetFreeDiskSpaceResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetFreeDiskSpaceResponse && result.getFreeDiskSpaceResponse_ != global::CLProtoMessages.GetFreeDiskSpaceResponse.DefaultInstance) {
          result.getFreeDiskSpaceResponse_ = global::CLProtoMessages.GetFreeDiskSpaceResponse.CreateBuilder(result.getFreeDiskSpaceResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.getFreeDiskSpaceResponse_ = value;
        }
        result.hasGetFreeDiskSpaceResponse = true;
        return this;
      }
      /// <summary>
      /// Clears the free-disk-space response field and its flag.
      /// </summary>
      public Builder ClearGetFreeDiskSpaceResponse() {
        PrepareBuilder();
        result.hasGetFreeDiskSpaceResponse = false;
        result.getFreeDiskSpaceResponse_ = null;
        return this;
      }

      /// <summary>
      /// Presence flag for the Wi-Fi scan request.
      /// </summary>
      public bool HasScanWifiAccessPointsRequest {
        get { return result.hasScanWifiAccessPointsRequest; }
      }
      /// <summary>
      /// Reads come from result; writes go through SetScanWifiAccessPointsRequest.
      /// </summary>
      public global::CLProtoMessages.ScanWifiAccessPointsRequest ScanWifiAccessPointsRequest {
        get { return result.ScanWifiAccessPointsRequest; }
        set { SetScanWifiAccessPointsRequest(value); }
      }
      /// <summary>
      /// Stores the scan request by reference and marks it present, replacing any earlier request.
      /// </summary>
      public Builder SetScanWifiAccessPointsRequest(global::CLProtoMessages.ScanWifiAccessPointsRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasScanWifiAccessPointsRequest = true;
        result.scanWifiAccessPointsRequest_ = value;
        return this;
      }
      /// <summary>
      /// Stores the result of builderForValue.Build(), not the builder.
      /// </summary>
      public Builder SetScanWifiAccessPointsRequest(global::CLProtoMessages.ScanWifiAccessPointsRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasScanWifiAccessPointsRequest = true;
        result.scanWifiAccessPointsRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge for the scan request. When a stored request exists and is not DefaultInstance, both
      /// are merged into a new message. Otherwise value becomes the stored request.
      /// </summary>
      public Builder MergeScanWifiAccessPointsRequest(global::CLProtoMessages.ScanWifiAccessPointsRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasScanWifiAccessPointsRequest && result.scanWifiAccessPointsRequest_ != global::CLProtoMessages.ScanWifiAccessPointsRequest.DefaultInstance) {
          result.scanWifiAccessPointsRequest_ = global::CLProtoMessages.ScanWifiAccessPointsRequest.CreateBuilder(result.scanWifiAccessPointsRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.scanWifiAccessPointsRequest_ = value;
        }
        result.hasScanWifiAccessPointsRequest = true;
        return this;
      }
      /// <summary>
      /// Removes the scan request; HasScanWifiAccessPointsRequest is false afterwards.
      /// </summary>
      public Builder ClearScanWifiAccessPointsRequest() {
        PrepareBuilder();
        result.hasScanWifiAccessPointsRequest = false;
        result.scanWifiAccessPointsRequest_ = null;
        return this;
      }

      /// <summary>
      /// Presence flag for the scan response.
      /// </summary>
      public bool HasScanWifiAccessPointsResponse {
        get { return result.hasScanWifiAccessPointsResponse; }
      }
      /// <summary>
      /// Property form of the scan response, forwarding writes to the message overload of
      /// SetScanWifiAccessPointsResponse.
      /// </summary>
      public global::CLProtoMessages.ScanWifiAccessPointsResponse ScanWifiAccessPointsResponse {
        get { return result.ScanWifiAccessPointsResponse; }
        set { SetScanWifiAccessPointsResponse(value); }
      }
      /// <summary>
      /// Replaces the stored scan response with value.
      /// </summary>
      public Builder SetScanWifiAccessPointsResponse(global::CLProtoMessages.ScanWifiAccessPointsResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasScanWifiAccessPointsResponse = true;
        result.scanWifiAccessPointsResponse_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message built from the given builder.
      /// </summary>
      public Builder SetScanWifiAccessPointsResponse(global::CLProtoMessages.ScanWifiAccessPointsResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasScanWifiAccessPointsResponse = true;
        result.scanWifiAccessPointsResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge for the scan response, following the same two-branch rule. The merged message is
      /// built with BuildPartial rather than Build.
      /// </summary>
      public Builder MergeScanWifiAccessPointsResponse(global::CLProtoMessages.ScanWifiAccessPointsResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasScanWifiAccessPointsResponse && result.scanWifiAccessPointsResponse_ != global::CLProtoMessages.ScanWifiAccessPointsResponse.DefaultInstance) {
          result.scanWifiAccessPointsResponse_ = global::CLProtoMessages.ScanWifiAccessPointsResponse.CreateBuilder(result.scanWifiAccessPointsResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.scanWifiAccessPointsResponse_ = value;
        }
        result.hasScanWifiAccessPointsResponse = true;
        return this;
      }
      /// <summary>
      /// Clears the scan response and its flag.
      /// </summary>
      public Builder ClearScanWifiAccessPointsResponse() {
        PrepareBuilder();
        result.hasScanWifiAccessPointsResponse = false;
        result.scanWifiAccessPointsResponse_ = null;
        return this;
      }

      /// <summary>
      /// Presence flag for the Wi-Fi connection info request.
      /// </summary>
      public bool HasGetWifiConnectionInfoRequest {
        get { return result.hasGetWifiConnectionInfoRequest; }
      }
      /// <summary>
      /// Getter reads result's property; setter calls SetGetWifiConnectionInfoRequest.
      /// </summary>
      public global::CLProtoMessages.GetWifiConnectionInfoRequest GetWifiConnectionInfoRequest {
        get { return result.GetWifiConnectionInfoRequest; }
        set { SetGetWifiConnectionInfoRequest(value); }
      }
      /// <summary>
      /// Replaces any stored connection info request with value.
      /// </summary>
      public Builder SetGetWifiConnectionInfoRequest(global::CLProtoMessages.GetWifiConnectionInfoRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetWifiConnectionInfoRequest = true;
        result.getWifiConnectionInfoRequest_ = value;
        return this;
      }
      /// <summary>
      /// Builds the supplied builder now and stores what it returns.
      /// </summary>
      public Builder SetGetWifiConnectionInfoRequest(global::CLProtoMessages.GetWifiConnectionInfoRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetWifiConnectionInfoRequest = true;
        result.getWifiConnectionInfoRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into a stored connection info request when there is a non-default one, otherwise
      /// stores value.
      /// </summary>
      public Builder MergeGetWifiConnectionInfoRequest(global::CLProtoMessages.GetWifiConnectionInfoRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetWifiConnectionInfoRequest && result.getWifiConnectionInfoRequest_ != global::CLProtoMessages.GetWifiConnectionInfoRequest.DefaultInstance) {
          result.getWifiConnectionInfoRequest_ = global::CLProtoMessages.GetWifiConnectionInfoRequest.CreateBuilder(result.getWifiConnectionInfoRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.getWifiConnectionInfoRequest_ = value;
        }
        result.hasGetWifiConnectionInfoRequest = true;
        return this;
      }
      /// <summary>
      /// Clears the connection info request and its flag.
      /// </summary>
      public Builder ClearGetWifiConnectionInfoRequest() {
        PrepareBuilder();
        result.hasGetWifiConnectionInfoRequest = false;
        result.getWifiConnectionInfoRequest_ = null;
        return this;
      }

      /// <summary>
      /// Presence flag for the connection info response.
      /// </summary>
      public bool HasGetWifiConnectionInfoResponse {
        get { return result.hasGetWifiConnectionInfoResponse; }
      }
      /// <summary>
      /// Property pair for the connection info response, routed through result and
      /// SetGetWifiConnectionInfoResponse.
      /// </summary>
      public global::CLProtoMessages.GetWifiConnectionInfoResponse GetWifiConnectionInfoResponse {
        get { return result.GetWifiConnectionInfoResponse; }
        set { SetGetWifiConnectionInfoResponse(value); }
      }
      /// <summary>
      /// Stores value as the connection info response, discarding any earlier one.
      /// </summary>
      public Builder SetGetWifiConnectionInfoResponse(global::CLProtoMessages.GetWifiConnectionInfoResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetWifiConnectionInfoResponse = true;
        result.getWifiConnectionInfoResponse_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message built from builderForValue.
      /// </summary>
      public Builder SetGetWifiConnectionInfoResponse(global::CLProtoMessages.GetWifiConnectionInfoResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetWifiConnectionInfoResponse = true;
        result.getWifiConnectionInfoResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule: build a combined message from the stored response and value, or store
      /// value when nothing non-default is held.
      /// </summary>
      public Builder MergeGetWifiConnectionInfoResponse(global::CLProtoMessages.GetWifiConnectionInfoResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetWifiConnectionInfoResponse && result.getWifiConnectionInfoResponse_ != global::CLProtoMessages.GetWifiConnectionInfoResponse.DefaultInstance) {
          result.getWifiConnectionInfoResponse_ = global::CLProtoMessages.GetWifiConnectionInfoResponse.CreateBuilder(result.getWifiConnectionInfoResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.getWifiConnectionInfoResponse_ = value;
        }
        result.hasGetWifiConnectionInfoResponse = true;
        return this;
      }
      /// <summary>
      /// Clears the connection info response and its flag.
      /// </summary>
      public Builder ClearGetWifiConnectionInfoResponse() {
        PrepareBuilder();
        result.hasGetWifiConnectionInfoResponse = false;
        result.getWifiConnectionInfoResponse_ = null;
        return this;
      }

      /// <summary>
      /// Presence flag for the caller ID display request.
      /// </summary>
      public bool HasDisplayCallerIdRequest {
        get { return result.hasDisplayCallerIdRequest; }
      }
      /// <summary>
      /// Reads from result; writes go through SetDisplayCallerIdRequest.
      /// </summary>
      public global::CLProtoMessages.DisplayCallerIdRequest DisplayCallerIdRequest {
        get { return result.DisplayCallerIdRequest; }
        set { SetDisplayCallerIdRequest(value); }
      }
      /// <summary>
      /// Replaces the stored caller ID request with value.
      /// </summary>
      public Builder SetDisplayCallerIdRequest(global::CLProtoMessages.DisplayCallerIdRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDisplayCallerIdRequest = true;
        result.displayCallerIdRequest_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message returned by Build on the given builder.
      /// </summary>
      public Builder SetDisplayCallerIdRequest(global::CLProtoMessages.DisplayCallerIdRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDisplayCallerIdRequest = true;
        result.displayCallerIdRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge for the caller ID request. The first merge stores value; later merges fold value
      /// into the stored request.
      /// </summary>
      public Builder MergeDisplayCallerIdRequest(global::CLProtoMessages.DisplayCallerIdRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDisplayCallerIdRequest && result.displayCallerIdRequest_ != global::CLProtoMessages.DisplayCallerIdRequest.DefaultInstance) {
          result.displayCallerIdRequest_ = global::CLProtoMessages.DisplayCallerIdRequest.CreateBuilder(result.displayCallerIdRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.displayCallerIdRequest_ = value;
        }
        result.hasDisplayCallerIdRequest = true;
        return this;
      }
      /// <summary>
      /// Clears the caller ID request and its flag.
      /// </summary>
      public Builder ClearDisplayCallerIdRequest() {
        PrepareBuilder();
        result.hasDisplayCallerIdRequest = false;
        result.displayCallerIdRequest_ = null;
        return this;
      }

      /// <summary>
      /// Presence flag for the caller ID response.
      /// </summary>
      public bool HasDisplayCallerIdResponse {
        get { return result.hasDisplayCallerIdResponse; }
      }
      /// <summary>
      /// The setter forwards to SetDisplayCallerIdResponse, so the null check and flag update apply
      /// to property assignment as well.
      /// </summary>
      public global::CLProtoMessages.DisplayCallerIdResponse DisplayCallerIdResponse {
        get { return result.DisplayCallerIdResponse; }
        set { SetDisplayCallerIdResponse(value); }
      }
      /// <summary>
      /// Replaces the stored caller ID response.
      /// </summary>
      public Builder SetDisplayCallerIdResponse(global::CLProtoMessages.DisplayCallerIdResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDisplayCallerIdResponse = true;
        result.displayCallerIdResponse_ = value;
        return this;
      }
      /// <summary>
      /// Stores the built caller ID response from the given builder.
      /// </summary>
      public Builder SetDisplayCallerIdResponse(global::CLProtoMessages.DisplayCallerIdResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDisplayCallerIdResponse = true;
        result.displayCallerIdResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value with a stored non-default caller ID response, otherwise stores value
      /// directly.
      /// </summary>
      public Builder MergeDisplayCallerIdResponse(global::CLProtoMessages.DisplayCallerIdResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDisplayCallerIdResponse && result.displayCallerIdResponse_ != global::CLProtoMessages.DisplayCallerIdResponse.DefaultInstance) {
          result.displayCallerIdResponse_ = global::CLProtoMessages.DisplayCallerIdResponse.CreateBuilder(result.displayCallerIdResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.displayCallerIdResponse_ = value;
        }
        result.hasDisplayCallerIdResponse = true;
        return this;
      }
      /// <summary>
      /// Clears the caller ID response and its flag.
      /// </summary>
      public Builder ClearDisplayCallerIdResponse() {
        PrepareBuilder();
        result.hasDisplayCallerIdResponse = false;
        result.displayCallerIdResponse_ = null;
        return this;
      }

      /// <summary>
      /// Presence flag for the voicemail indicator request, read from result.
      /// </summary>
      public bool HasDisplayVoicemailIndicatorRequest {
        get { return result.hasDisplayVoicemailIndicatorRequest; }
      }
      /// <summary>
      /// Reads result's property; writes call SetDisplayVoicemailIndicatorRequest.
      /// </summary>
      public global::CLProtoMessages.DisplayVoicemailIndicatorRequest DisplayVoicemailIndicatorRequest {
        get { return result.DisplayVoicemailIndicatorRequest; }
        set { SetDisplayVoicemailIndicatorRequest(value); }
      }
      /// <summary>
      /// Stores the voicemail indicator request by reference and marks it present.
      /// </summary>
      public Builder SetDisplayVoicemailIndicatorRequest(global::CLProtoMessages.DisplayVoicemailIndicatorRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDisplayVoicemailIndicatorRequest = true;
        result.displayVoicemailIndicatorRequest_ = value;
        return this;
      }
      /// <summary>
      /// Builder overload for the voicemail indicator request. Build is called during this call and
      /// only the resulting message is kept.
      /// </summary>
      public Builder SetDisplayVoicemailIndicatorRequest(global::CLProtoMessages.DisplayVoicemailIndicatorRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDisplayVoicemailIndicatorRequest = true;
        result.displayVoicemailIndicatorRequest_ = builderForValue.Build();
        return this;
      }
    }
  }
  
}

#endregion Designer generated code
