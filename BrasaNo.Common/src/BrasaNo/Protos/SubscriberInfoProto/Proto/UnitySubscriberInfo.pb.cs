#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::IS.Protobuf;
using pbc = global::IS.Protobuf.Collections;
using pbd = global::IS.Protobuf.Descriptors;
using scg = global::System.Collections.Generic;
namespace BrasaNo.Protos.SubscriberInfoProto.Proto {

  /// <summary>Holder for reflection information generated from Protos/SubscriberInfo.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class SubscriberInfo {
      
      #region serviceMessage
      /// <summary>
      /// Descriptor of serviceMessage, taken from MessageTypes[0]. It is null until the assigner
      /// runs. Reading any static member of this class first runs the explicit static constructor,
      /// so code outside the class gets the assigned value, or a TypeInitializationException if
      /// that constructor threw.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_serviceMessage__Descriptor;
      /// <summary>
      /// The type arguments bind this accessor table to the serviceMessage class and its nested
      /// Builder class. The table is constructed from the descriptor above, so inside the assigner
      /// it has to be created after that descriptor field is set; reversing the two would pass null
      /// to the table's constructor.
      /// </summary>
      internal static pb::FieldAccess.FieldAccessorTable<serviceMessage, serviceMessage.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_serviceMessage__FieldAccessorTable;
      #endregion

      #region forceDeleteMsg
      /// <summary>
      /// Descriptor of forceDeleteMsg, the message at MessageTypes[1]; its table is given a single
      /// property name, so this message exposes one accessor.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_forceDeleteMsg__Descriptor;
      /// <summary>
      /// Typed on forceDeleteMsg and its Builder, like every table here; a message class and its
      /// table must agree on both type arguments or the assignment in the assigner does not
      /// compile.
      /// </summary>
      internal static pb::FieldAccess.FieldAccessorTable<forceDeleteMsg, forceDeleteMsg.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_forceDeleteMsg__FieldAccessorTable;
      #endregion

      #region ServiceInfo
      /// <summary>
      /// Descriptor of ServiceInfo, MessageTypes[2]. The same name also appears as a property name
      /// in three other messages' tables; that is allowed because a property only clashes with the
      /// name of its own enclosing type.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_ServiceInfo__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<ServiceInfo, ServiceInfo.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_ServiceInfo__FieldAccessorTable;
      #endregion

      #region InternetServiceInfo
      /// <summary>
      /// Descriptor of InternetServiceInfo, MessageTypes[3], whose table maps two properties,
      /// ServiceID and Permissions.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_InternetServiceInfo__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<InternetServiceInfo, InternetServiceInfo.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_InternetServiceInfo__FieldAccessorTable;
      #endregion

      #region SubscriberContact
      /// <summary>
      /// Descriptor of SubscriberContact, MessageTypes[4]. It doubles as the parent from which the
      /// ContactAddress descriptor is read as NestedTypes[0], so the assigner must set this field
      /// before the nested one, or that lookup would dereference null.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberContact__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<SubscriberContact, SubscriberContact.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberContact__FieldAccessorTable;
      #endregion

      #region ContactAddress
      /// <summary>
      /// Descriptor of ContactAddress, the only type read from SubscriberContact's nested types.
      /// The nested message class is reached through SubscriberContact.Types, which is why both
      /// this table's type arguments go through Types rather than naming ContactAddress directly.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberContact_ContactAddress__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<SubscriberContact.Types.ContactAddress, SubscriberContact.Types.ContactAddress.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberContact_ContactAddress__FieldAccessorTable;
      #endregion
      
      #region SubscriberInfo
      /// <summary>
      /// Descriptor of the top-level SubscriberInfo message, MessageTypes[5]. Its type arguments
      /// are written with global:: because inside this static class, itself named SubscriberInfo,
      /// the bare name would bind to the enclosing class in the Proto namespace rather than to the
      /// message class one namespace up.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo__Descriptor;
      /// <summary>
      /// Accessor table for the SubscriberInfo message, with the same fully qualified type
      /// arguments; it is built over 37 property names, the longest list in this class.
      /// </summary>
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo, global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo__FieldAccessorTable;
      #endregion
      #region AddressInfo
      /// <summary>
      /// Descriptor of AddressInfo, NestedTypes[0] of the SubscriberInfo message. All eleven nested
      /// descriptors of that message, indices 0 through 10, are read from the one parent field, so
      /// that parent has to be assigned before any of them.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_AddressInfo__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.AddressInfo, global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.AddressInfo.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_AddressInfo__FieldAccessorTable;
      #endregion
      #region ContactInfo
      /// <summary>
      /// Descriptor of ContactInfo, NestedTypes[1] of SubscriberInfo; its table covers SubName,
      /// SubDefaultPhoneNumber and DialByNameDigits.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_ContactInfo__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.ContactInfo, global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.ContactInfo.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_ContactInfo__FieldAccessorTable;
      #endregion
      #region RecordedNames
      /// <summary>
      /// Descriptor of RecordedNames, NestedTypes[2] of SubscriberInfo, with three properties:
      /// RecordingId, RecordingFile and Description.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_RecordedNames__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.RecordedNames, global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.RecordedNames.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_RecordedNames__FieldAccessorTable;
      #endregion
      #region SubscriberContactGroup
      /// <summary>
      /// Descriptor of SubscriberContactGroup, NestedTypes[3] of SubscriberInfo. Despite its name
      /// it is not read from the top-level SubscriberContact descriptor; its only parent is
      /// SubscriberInfo.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_SubscriberContactGroup__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.SubscriberContactGroup, global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.SubscriberContactGroup.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_SubscriberContactGroup__FieldAccessorTable;
      #endregion
      #region SearchTerms
      /// <summary>
      /// Descriptor of SearchTerms, NestedTypes[4] of SubscriberInfo; its single property is named
      /// SearchTerm in the singular.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_SearchTerms__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.SearchTerms, global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.SearchTerms.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_SearchTerms__FieldAccessorTable;
      #endregion
      #region Addresses
      /// <summary>
      /// Descriptor of Addresses, NestedTypes[5] of SubscriberInfo. Its one property, Address,
      /// shares its name with a property of AddressInfo; the two live in different classes, so
      /// there is no clash.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_Addresses__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.Addresses, global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.Addresses.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_Addresses__FieldAccessorTable;
      #endregion
      #region Services
      /// <summary>
      /// Descriptor of Services, NestedTypes[6] of SubscriberInfo; the table names one property,
      /// Service.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_Services__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.Services, global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.Services.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_Services__FieldAccessorTable;
      #endregion
      #region Contacts
      /// <summary>
      /// Descriptor of Contacts, NestedTypes[7] of SubscriberInfo; the table names one property,
      /// Contact.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_Contacts__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.Contacts, global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.Contacts.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_Contacts__FieldAccessorTable;
      #endregion
      #region GroupMembershipList
      /// <summary>
      /// Descriptor of GroupMembershipList, NestedTypes[8] of SubscriberInfo, with the single
      /// property Group.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_GroupMembershipList__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.GroupMembershipList, global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.GroupMembershipList.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_GroupMembershipList__FieldAccessorTable;
      #endregion
      #region ContactGroupList
      /// <summary>
      /// Descriptor of ContactGroupList, NestedTypes[9] of SubscriberInfo, whose single property
      /// SubscriberContactGroup carries the same name as the nested type at index 3.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_ContactGroupList__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.ContactGroupList, global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.ContactGroupList.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_ContactGroupList__FieldAccessorTable;
      #endregion
      #region InternetServiceList
      /// <summary>
      /// Descriptor of InternetServiceList, NestedTypes[10], the last nested type read from
      /// SubscriberInfo.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_InternetServiceList__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.InternetServiceList, global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.InternetServiceList.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_InternetServiceList__FieldAccessorTable;
      #endregion
      #region GetSubscriberContactsResponse
      /// <summary>
      /// Descriptor of GetSubscriberContactsResponse, MessageTypes[6]. Top-level numbering
      /// continues at 6 right after SubscriberInfo at 5, because MessageTypes counts only top-level
      /// messages and nested ones are reached through NestedTypes.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscriberContactsResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<GetSubscriberContactsResponse, GetSubscriberContactsResponse.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscriberContactsResponse__FieldAccessorTable;
      #endregion
      #region GetSubscriberByAddress
      /// <summary>
      /// Descriptor of GetSubscriberByAddress, MessageTypes[7]; its table names the one property
      /// SubscriberAddress.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscriberByAddress__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<GetSubscriberByAddress, GetSubscriberByAddress.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscriberByAddress__FieldAccessorTable;
      #endregion
      #region GetSubscriberByGuid
      /// <summary>
      /// Descriptor of GetSubscriberByGuid, MessageTypes[8], a one-property message keyed by Guid.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscriberByGuid__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<GetSubscriberByGuid, GetSubscriberByGuid.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscriberByGuid__FieldAccessorTable;
      #endregion
      #region GetSubscriberByUsername
      /// <summary>
      /// Descriptor of GetSubscriberByUsername, MessageTypes[9], a one-property message keyed by
      /// Username.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscriberByUsername__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<GetSubscriberByUsername, GetSubscriberByUsername.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscriberByUsername__FieldAccessorTable;
      #endregion
      #region Subscriber
      /// <summary>
      /// Descriptor of Subscriber, MessageTypes[10]; its table has exactly one entry.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_Subscriber__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<Subscriber, Subscriber.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_Subscriber__FieldAccessorTable;
      #endregion
      #region AddSubscriberService
      /// <summary>
      /// Descriptor of AddSubscriberService, MessageTypes[11], the first of three Add/Delete
      /// message pairs at indices 11 to 16.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_AddSubscriberService__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<AddSubscriberService, AddSubscriberService.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_AddSubscriberService__FieldAccessorTable;
      #endregion
      #region DeleteService
      /// <summary>
      /// Descriptor of DeleteService, MessageTypes[12], the delete half of the first Add/Delete
      /// pair.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_DeleteService__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<DeleteService, DeleteService.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_DeleteService__FieldAccessorTable;
      #endregion
      #region AddInternetService
      /// <summary>
      /// Descriptor of AddInternetService, MessageTypes[13]; it lists the same two property names
      /// as AddSubscriberService but has its own descriptor and table.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_AddInternetService__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<AddInternetService, AddInternetService.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_AddInternetService__FieldAccessorTable;
      #endregion
      #region DeleteInternetService
      /// <summary>
      /// Descriptor of DeleteInternetService, MessageTypes[14], paired with AddInternetService just
      /// above.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_DeleteInternetService__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<DeleteInternetService, DeleteInternetService.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_DeleteInternetService__FieldAccessorTable;
      #endregion
      #region AddIptvService
      /// <summary>
      /// Descriptor of AddIptvService, MessageTypes[15], the add half of the third pair.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_AddIptvService__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<AddIptvService, AddIptvService.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_AddIptvService__FieldAccessorTable;
      #endregion
      #region DeleteIptvService
      /// <summary>
      /// Descriptor of DeleteIptvService, MessageTypes[16], closing the run of Add/Delete pairs.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_DeleteIptvService__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<DeleteIptvService, DeleteIptvService.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_DeleteIptvService__FieldAccessorTable;
      #endregion
      #region AddUpdateDeleteResponse
      /// <summary>
      /// Descriptor of AddUpdateDeleteResponse, MessageTypes[17]; its table maps Success, Add and
      /// Subscriberguid.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_AddUpdateDeleteResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<AddUpdateDeleteResponse, AddUpdateDeleteResponse.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_AddUpdateDeleteResponse__FieldAccessorTable;
      #endregion
      #region ChangePasswordCommand
      /// <summary>
      /// Descriptor of ChangePasswordCommand, MessageTypes[18], with the two properties
      /// SubscriberId and Password.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_ChangePasswordCommand__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<ChangePasswordCommand, ChangePasswordCommand.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_ChangePasswordCommand__FieldAccessorTable;
      #endregion
      #region ChangePasswordResponse
      /// <summary>
      /// Descriptor of ChangePasswordResponse, MessageTypes[19], a one-property message holding
      /// Success.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_ChangePasswordResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<ChangePasswordResponse, ChangePasswordResponse.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_ChangePasswordResponse__FieldAccessorTable;
      #endregion
      #region SignInCommand
      /// <summary>
      /// Descriptor of SignInCommand, MessageTypes[20]; its properties are Username and
      /// Hashedpassword.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_SignInCommand__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<SignInCommand, SignInCommand.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_SignInCommand__FieldAccessorTable;
      #endregion
      #region SignInOutResponse
      /// <summary>
      /// Descriptor of SignInOutResponse, MessageTypes[21]; its table has five entries, the most
      /// among the sign-in messages.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_SignInOutResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<SignInOutResponse, SignInOutResponse.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_SignInOutResponse__FieldAccessorTable;
      #endregion
      #region SignOutCommand
      /// <summary>
      /// Descriptor of SignOutCommand, MessageTypes[22], whose only property is Token.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_SignOutCommand__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<SignOutCommand, SignOutCommand.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_SignOutCommand__FieldAccessorTable;
      #endregion
      #region GetSubscriberByLoginToken
      /// <summary>
      /// Descriptor of GetSubscriberByLoginToken, MessageTypes[23], also built on a single Token
      /// property.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscriberByLoginToken__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<GetSubscriberByLoginToken, GetSubscriberByLoginToken.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscriberByLoginToken__FieldAccessorTable;
      #endregion
      #region GetSubscribersByAccount
      /// <summary>
      /// Descriptor of GetSubscribersByAccount, MessageTypes[24], with the one property
      /// BillingAccount.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByAccount__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<GetSubscribersByAccount, GetSubscribersByAccount.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByAccount__FieldAccessorTable;
      #endregion
      #region GetSubscribersByAccountResponse
      /// <summary>
      /// Descriptor of GetSubscribersByAccountResponse, MessageTypes[25]. It is one of four
      /// response messages here whose only property name is Subscriber; the others are at indices
      /// 27, 29 and 31.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByAccountResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<GetSubscribersByAccountResponse, GetSubscribersByAccountResponse.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByAccountResponse__FieldAccessorTable;
      #endregion
      #region GetSubscribersByAddressRange
      /// <summary>
      /// Descriptor of GetSubscribersByAddressRange, MessageTypes[26], with the two properties
      /// Beginaddress and Endaddress.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByAddressRange__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<GetSubscribersByAddressRange, GetSubscribersByAddressRange.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByAddressRange__FieldAccessorTable;
      #endregion
      #region GetSubscribersByAddressRangeResponse
      /// <summary>
      /// Descriptor of GetSubscribersByAddressRangeResponse, MessageTypes[27].
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByAddressRangeResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<GetSubscribersByAddressRangeResponse, GetSubscribersByAddressRangeResponse.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByAddressRangeResponse__FieldAccessorTable;
      #endregion
      #region GetSubscribersByNamesRange
      /// <summary>
      /// Descriptor of GetSubscribersByNamesRange, MessageTypes[28], with the two properties Exact
      /// and Broad.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByNamesRange__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<GetSubscribersByNamesRange, GetSubscribersByNamesRange.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByNamesRange__FieldAccessorTable;
      #endregion
      #region GetSubscribersByNamesRangeResponse
      /// <summary>
      /// Descriptor of GetSubscribersByNamesRangeResponse, MessageTypes[29].
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByNamesRangeResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<GetSubscribersByNamesRangeResponse, GetSubscribersByNamesRangeResponse.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByNamesRangeResponse__FieldAccessorTable;
      #endregion
      #region GetAdministratorsCommand
      /// <summary>
      /// Descriptor of GetAdministratorsCommand, MessageTypes[30]; its table has a single entry,
      /// Nothing.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_GetAdministratorsCommand__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<GetAdministratorsCommand, GetAdministratorsCommand.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_GetAdministratorsCommand__FieldAccessorTable;
      #endregion
      #region GetAdministratorsResponse
      /// <summary>
      /// Descriptor of GetAdministratorsResponse, MessageTypes[31], the last of the four responses
      /// with a lone Subscriber property.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_GetAdministratorsResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<GetAdministratorsResponse, GetAdministratorsResponse.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_GetAdministratorsResponse__FieldAccessorTable;
      #endregion
      #region DeleteSubscriberCommand
      /// <summary>
      /// Descriptor of DeleteSubscriberCommand, MessageTypes[32], with Subscriberid and
      /// ErrorOnAssignedServices.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_DeleteSubscriberCommand__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<DeleteSubscriberCommand, DeleteSubscriberCommand.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_DeleteSubscriberCommand__FieldAccessorTable;
      #endregion
      #region UnlockSubscriberCommand
      /// <summary>
      /// Descriptor of UnlockSubscriberCommand, MessageTypes[33], with the one property
      /// Subscriberid.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_UnlockSubscriberCommand__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<UnlockSubscriberCommand, UnlockSubscriberCommand.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_UnlockSubscriberCommand__FieldAccessorTable;
      #endregion
      #region UnlockSubscriberResponse
      /// <summary>
      /// Descriptor of UnlockSubscriberResponse, MessageTypes[34], a one-property message holding
      /// Success.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_UnlockSubscriberResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<UnlockSubscriberResponse, UnlockSubscriberResponse.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_UnlockSubscriberResponse__FieldAccessorTable;
      #endregion
      #region ForgotPasswordCommand
      /// <summary>
      /// Descriptor of ForgotPasswordCommand, MessageTypes[35], with Username, Key and Password.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_ForgotPasswordCommand__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<ForgotPasswordCommand, ForgotPasswordCommand.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_ForgotPasswordCommand__FieldAccessorTable;
      #endregion
      #region ForgotPasswordResponse
      /// <summary>
      /// Descriptor of ForgotPasswordResponse, MessageTypes[36], a one-property message holding
      /// Success.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_ForgotPasswordResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<ForgotPasswordResponse, ForgotPasswordResponse.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_ForgotPasswordResponse__FieldAccessorTable;
      #endregion
      #region KeyWordValuePair
      /// <summary>
      /// Descriptor of KeyWordValuePair, MessageTypes[37]. Its property names are KeywordString and
      /// ValueString, with a lower-case w unlike the type name; C# names are case-sensitive, so the
      /// two spellings are not interchangeable.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_KeyWordValuePair__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<KeyWordValuePair, KeyWordValuePair.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_KeyWordValuePair__FieldAccessorTable;
      #endregion
      #region SendEmailCommand
      /// <summary>
      /// Descriptor of SendEmailCommand, MessageTypes[38], which has five properties.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_SendEmailCommand__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<SendEmailCommand, SendEmailCommand.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_SendEmailCommand__FieldAccessorTable;
      #endregion
      #region SendEmailResponse
      /// <summary>
      /// Descriptor of SendEmailResponse, MessageTypes[39], pairing Success with an Error property.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_SendEmailResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<SendEmailResponse, SendEmailResponse.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_SendEmailResponse__FieldAccessorTable;
      #endregion
      #region SubscriberCommand
      /// <summary>
      /// Descriptor of SubscriberCommand, MessageTypes[40]. Its table has 23 entries, more than any
      /// other message here except SubscriberInfo.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberCommand__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<SubscriberCommand, SubscriberCommand.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberCommand__FieldAccessorTable;
      #endregion
      #region SubscriberResponse
      /// <summary>
      /// Descriptor of SubscriberResponse, MessageTypes[41], the highest top-level index read.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberResponse__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<SubscriberResponse, SubscriberResponse.Builder> internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberResponse__FieldAccessorTable;
      #endregion
      
      #region Extensions
      /// <summary>
      /// The body is empty, so a call leaves the registry exactly as it was passed in. The assigner
      /// below likewise returns null rather than a registry.
      /// </summary>
      public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      }
      #endregion
      #region Static variables
      /// <summary>
      /// Root descriptor for all the decoded data. Only the assigner writes it, and it does so
      /// before any MessageTypes lookup, because every later lookup reads through the Descriptor
      /// property.
      /// </summary>
      private static pbd::FileDescriptor descriptor;
      
      /// <summary>
      /// Returns the stored root and builds nothing itself. Since the first access to any static
      /// member runs the static constructor, callers outside this class get the built descriptor
      /// rather than null.
      /// </summary>
      public static pbd::FileDescriptor Descriptor {
        get { return descriptor; }
      }
      #endregion
      #region Descriptor
      /// <summary>
      /// Runs once, before the first read of any static member. If decoding or building throws, the
      /// runtime wraps the error in TypeInitializationException, and every later access to this
      /// class throws again. A damaged data string therefore leaves every descriptor and table here
      /// unreachable.
      /// </summary>
      static SubscriberInfo() {
        // The Base64 text is split into literal chunks, joined by string.Concat and decoded in one
        // call. Convert.FromBase64String throws FormatException if an edited chunk leaves
        // characters or a total length that is not valid Base64. Any change to the bytes must also
        // keep them consistent with the indices and name lists in the assigner.
        byte[] descriptorData = global::System.Convert.FromBase64String(
            string.Concat(
              "ChtQcm90b3MvU3Vic2NyaWJlckluZm8ucHJvdG8SIE15VFZzLlByb3Rvcy5T",
              "dWJzY3JpYmVySW5mb1Byb3RvIjUKDnNlcnZpY2VNZXNzYWdlEhEKCXNlcnZp",
              "Y2VpZBgBIAEoCRIQCghzeXN0ZW1pZBgCIAEoCSIkCg5mb3JjZURlbGV0ZU1z",
              "ZxISCgpzdWJzY3JpYmVyGAEgAigJIlIKC1NlcnZpY2VJbmZvEhMKC3NlcnZp",
              "Y2VHdWlkGAEgAigJEhIKCHN5c3RlbUlkGAIgAigJOgASGgoQYmlsbGluZ1Nl",
              "cnZpY2VJRBgFIAEoCToAIj0KE0ludGVybmV0U2VydmljZUluZm8SEQoJc2Vy",
              "dmljZUlEGAEgASgJEhMKC3Blcm1pc3Npb25zGAUgASgNIucFChFTdWJzY3Jp",
              "YmVyQ29udGFjdBIWCg5zdWJzY3JpYmVyZ3VpZBgQIAEoCRITCgtjb250YWN0",
              "R3VpZBgBIAIoCRITCglmaXJzdE5hbWUYAiABKAk6ABISCghsYXN0TmFtZRgD",
              "IAEoCToAEhQKCm1pZGRsZU5hbWUYBCABKAk6ABIQCgZzdHJlZXQYBSABKAk6",
              "ABIOCgRjaXR5GAYgASgJOgASDwoFc3RhdGUYByABKAk6ABIRCgdjb3VudHJ5",
              "GAggASgJOgASEQoHemlwQ29kZRgJIAEoCToAEhYKDG9yZ2FuaXphdGlvbhgK",
              "IAEoCToAEg8KBW5vdGVzGAsgASgJOgASEQoHcGljdHVyZRgMIAEoCToAEhoK",
              "EGNvbnRhY3RHcm91cEd1aWQYDSABKAk6ABIWCgxyZWNvcmRlZE5hbWUYDiAB",
              "KAk6ABJcChBjb250YWN0QWRkcmVzc2VzGA8gAygLMkIuTXlUVnMuUHJvdG9z",
              "LlN1YnNjcmliZXJJbmZvUHJvdG8uU3Vic2NyaWJlckNvbnRhY3QuQ29udGFj",
              "dEFkZHJlc3MaywEKDkNvbnRhY3RBZGRyZXNzEhgKEGNvbnRhY3RBZGRyZXNz",
              "SWQYASACKAkSFgoOY29udGFjdEFkZHJlc3MYAiACKAkSXwoEdHlwZRgDIAEo",
              "DjJGLk15VFZzLlByb3Rvcy5TdWJzY3JpYmVySW5mb1Byb3RvLlN1YnNjcmli",
              "ZXJDb250YWN0LkNvbnRhY3RBZGRyZXNzVHlwZToJUGhvbmVIb21lEhEKB3N1",
              "YlR5cGUYBCABKAk6ABITCglleHRlbnNpb24YBSABKAk6ACJxChJDb250YWN0",
              "QWRkcmVzc1R5cGUSDQoJUGhvbmVIb21lEAASDQoJUGhvbmVDZWxsEAESDQoJ",
              "UGhvbmVXb3JrEAISCQoFRW1haWwQAxIKCgZTb2NpYWwQBBIGCgJJbRAFEg8K",
              "C1Vua25vd25UeXBlEAYiuhMKDlN1YnNjcmliZXJJbmZvEgwKBGd1aWQYASAB",
              "KAkSDAoEbmFtZRgCIAEoCRIQCgh0aW1lWm9uZRgDIAEoCRIcChJkZWZhdWx0",
              "UGhvbmVOdW1iZXIYBCABKAk6ABJNCglhZGRyZXNzZXMYBSABKAsyOi5NeVRW",
              "cy5Qcm90b3MuU3Vic2NyaWJlckluZm9Qcm90by5TdWJzY3JpYmVySW5mby5B",
              "ZGRyZXNzZXMSSwoIc2VydmljZXMYBiABKAsyOS5NeVRWcy5Qcm90b3MuU3Vi",
              "c2NyaWJlckluZm9Qcm90by5TdWJzY3JpYmVySW5mby5TZXJ2aWNlcxJLCghj",
              "b250YWN0cxgHIAEoCzI5Lk15VFZzLlByb3Rvcy5TdWJzY3JpYmVySW5mb1By",
              "b3RvLlN1YnNjcmliZXJJbmZvLkNvbnRhY3RzEhoKEGRpYWxCeU5hbWVEaWdp",
              "dHMYCCABKAk6ABIeChRiaWxsaW5nQWNjb3VudE51bWJlchgJIAEoCToAEiAK",
              "FmJpbGxpbmdFbnZpcm9ubWVudENvZGUYCiABKAk6ABITCglsb25naXR1ZGUY",
              "CyABKAk6ABISCghsYXRpdHVkZRgMIAEoCToAEhcKDWxhc3RVcGRhdGVkQnkY",
              "DSABKAk6ABIWCg5sYXN0VXBkYXRlVGltZRgOIAEoCRIYCg1wbGFjZW1lbnRU",
              "eXBlGA8gASgHOgEwEh8KFWJpbGxpbmdTZXJ2aWNlQWRkcmVzcxgQIAEoCToA",
              "EhwKEnBhcmVudFN1YnNjcmliZXJJRBgRIAEoCToAElQKBmdyb3VwcxgSIAEo",
              "CzJELk15VFZzLlByb3Rvcy5TdWJzY3JpYmVySW5mb1Byb3RvLlN1YnNjcmli",
              "ZXJJbmZvLkdyb3VwTWVtYmVyc2hpcExpc3QSWAoNY29udGFjdGdyb3VwcxgU",
              "IAEoCzJBLk15VFZzLlByb3Rvcy5TdWJzY3JpYmVySW5mb1Byb3RvLlN1YnNj",
              "cmliZXJJbmZvLkNvbnRhY3RHcm91cExpc3QSUQoLc2VhcmNoVGVybXMYFSAB",
              "KAsyPC5NeVRWcy5Qcm90b3MuU3Vic2NyaWJlckluZm9Qcm90by5TdWJzY3Jp",
              "YmVySW5mby5TZWFyY2hUZXJtcxIWCgxyZWNvcmRlZE5hbWUYFiABKAk6ABIY",
              "CgttYXhDb250YWN0cxgXIAEoDToDMjUwEh0KE0NlbnN1c1RyYWN0QW5kQmxv",
              "Y2sYGCABKAk6ABIPCgdIZEF1ZGlvGB8gASgIEhAKCHVzZXJuYW1lGCAgASgJ",
              "EhAKCHBhc3N3b3JkGCEgASgJEhUKDWFkbWluaXN0cmF0b3IYIiABKAgSDgoG",
              "YWN0aXZlGCMgASgIEhUKDWVuYWJsZUxvZ2dpbmcYJCABKAgSDQoFZW1haWwY",
              "JSABKAkSGAoQZmFpbGVkbG9naW5jb3VudBgmIAEoDRISCgp1bmxvY2t0aW1l",
              "GCcgASgNEhIKCmNvbmZpZ3VzZXIYKCABKAgSEQoJbGFzdGxvZ2luGCkgASgJ",
              "Eh4KFnJlcXVpcmVzcGFzc3dvcmRjaGFuZ2UYKiABKAgSXgoQaW50ZXJuZXRz",
              "ZXJ2aWNlcxgrIAEoCzJELk15VFZzLlByb3Rvcy5TdWJzY3JpYmVySW5mb1By",
              "b3RvLlN1YnNjcmliZXJJbmZvLkludGVybmV0U2VydmljZUxpc3QSFwoPc2Vy",
              "dmljZXByb3ZpZGVyGCwgASgJGm4KC0FkZHJlc3NJbmZvEg8KB2FkZHJlc3MY",
              "ASACKAkSTgoEdHlwZRgCIAEoDjI8Lk15VFZzLlByb3Rvcy5TdWJzY3JpYmVy",
              "SW5mb1Byb3RvLlN1YnNjcmliZXJJbmZvLkFkZHJlc3NUeXBlOgJEThpZCgtD",
              "b250YWN0SW5mbxIPCgdzdWJOYW1lGAEgAigJEh0KFXN1YkRlZmF1bHRQaG9u",
              "ZU51bWJlchgCIAIoCRIaChBkaWFsQnlOYW1lRGlnaXRzGAMgASgJOgAaUgoN",
              "UmVjb3JkZWROYW1lcxITCgtyZWNvcmRpbmdJZBgBIAIoBRIVCg1yZWNvcmRp",
              "bmdGaWxlGAIgAigJEhUKC2Rlc2NyaXB0aW9uGAMgASgJOgAaywEKFlN1YnNj",
              "cmliZXJDb250YWN0R3JvdXASEQoJZ3JvdXBHdWlkGAEgAigJEgwKBG5hbWUY",
              "AiACKAkSZgoEdHlwZRgDIAEoDjJRLk15VFZzLlByb3Rvcy5TdWJzY3JpYmVy",
              "SW5mb1Byb3RvLlN1YnNjcmliZXJJbmZvLlN1YnNjcmliZXJDb250YWN0R3Jv",
              "dXAuR3JvdXBUeXBlOgVHcm91cCIoCglHcm91cFR5cGUSCQoFR3JvdXAQABIQ",
              "CgxPcmdhbml6YXRpb24QARohCgtTZWFyY2hUZXJtcxISCgpzZWFyY2hUZXJt",
              "GAEgAygJGloKCUFkZHJlc3NlcxJNCgdhZGRyZXNzGAEgAygLMjwuTXlUVnMu",
              "UHJvdG9zLlN1YnNjcmliZXJJbmZvUHJvdG8uU3Vic2NyaWJlckluZm8uQWRk",
              "cmVzc0luZm8aSgoIU2VydmljZXMSPgoHc2VydmljZRgBIAMoCzItLk15VFZz",
              "LlByb3Rvcy5TdWJzY3JpYmVySW5mb1Byb3RvLlNlcnZpY2VJbmZvGlkKCENv",
              "bnRhY3RzEk0KB2NvbnRhY3QYASADKAsyPC5NeVRWcy5Qcm90b3MuU3Vic2Ny",
              "aWJlckluZm9Qcm90by5TdWJzY3JpYmVySW5mby5Db250YWN0SW5mbxokChNH",
              "cm91cE1lbWJlcnNoaXBMaXN0Eg0KBWdyb3VwGAEgAygJGnsKEENvbnRhY3RH",
              "cm91cExpc3QSZwoWc3Vic2NyaWJlckNvbnRhY3RHcm91cBgBIAMoCzJHLk15",
              "VFZzLlByb3Rvcy5TdWJzY3JpYmVySW5mb1Byb3RvLlN1YnNjcmliZXJJbmZv",
              "LlN1YnNjcmliZXJDb250YWN0R3JvdXAaZQoTSW50ZXJuZXRTZXJ2aWNlTGlz",
              "dBJOCg9pbnRlcm5ldHNlcnZpY2UYASADKAsyNS5NeVRWcy5Qcm90b3MuU3Vi",
              "c2NyaWJlckluZm9Qcm90by5JbnRlcm5ldFNlcnZpY2VJbmZvIoABCgtBZGRy",
              "ZXNzVHlwZRILCgdVbmtub3duEAASBgoCRE4QARIJCgVBbm5JRBACEg0KCUVt",
              "YWlsQWRkchADEgsKB1NpcEFkZHIQBBIRCg1NYWlsYm94TnVtYmVyEAUSEgoO",
              "Q2VudHJleEFkZHJlc3MQDxIOCgpFeHRlcm5hbEROEBAicAodR2V0U3Vic2Ny",
              "aWJlckNvbnRhY3RzUmVzcG9uc2USTwoSc3Vic2NyaWJlckNvbnRhY3RzGAEg",
              "AygLMjMuTXlUVnMuUHJvdG9zLlN1YnNjcmliZXJJbmZvUHJvdG8uU3Vic2Ny",
              "aWJlckNvbnRhY3QicQoWR2V0U3Vic2NyaWJlckJ5QWRkcmVzcxJXChFzdWJz",
              "Y3JpYmVyQWRkcmVzcxgBIAIoCzI8Lk15VFZzLlByb3Rvcy5TdWJzY3JpYmVy",
              "SW5mb1Byb3RvLlN1YnNjcmliZXJJbmZvLkFkZHJlc3NJbmZvIiMKE0dldFN1",
              "YnNjcmliZXJCeUd1aWQSDAoEZ3VpZBgBIAIoCSIrChdHZXRTdWJzY3JpYmVy",
              "QnlVc2VybmFtZRIQCgh1c2VybmFtZRgBIAIoCSJSCgpTdWJzY3JpYmVyEkQK",
              "CnN1YnNjcmliZXIYASABKAsyMC5NeVRWcy5Qcm90b3MuU3Vic2NyaWJlcklu",
              "Zm9Qcm90by5TdWJzY3JpYmVySW5mbyJoChRBZGRTdWJzY3JpYmVyU2Vydmlj",
              "ZRIMCgRndWlkGAEgAigJEkIKC1NlcnZpY2VJbmZvGAIgAygLMi0uTXlUVnMu",
              "UHJvdG9zLlN1YnNjcmliZXJJbmZvUHJvdG8uU2VydmljZUluZm8iMgoNRGVs",
              "ZXRlU2VydmljZRIMCgRndWlkGAEgAigJEhMKC1NlcnZpY2VHdWlkGAIgAygJ",
              "Im4KEkFkZEludGVybmV0U2VydmljZRIMCgRndWlkGAEgAigJEkoKC1NlcnZp",
              "Y2VJbmZvGAIgAygLMjUuTXlUVnMuUHJvdG9zLlN1YnNjcmliZXJJbmZvUHJv",
              "dG8uSW50ZXJuZXRTZXJ2aWNlSW5mbyI6ChVEZWxldGVJbnRlcm5ldFNlcnZp",
              "Y2USDAoEZ3VpZBgBIAIoCRITCgtTZXJ2aWNlR3VpZBgCIAMoCSIzCg5BZGRJ",
              "cHR2U2VydmljZRIMCgRndWlkGAEgAigJEhMKC1NlcnZpY2VJbmZvGAIgAygJ",
              "IjYKEURlbGV0ZUlwdHZTZXJ2aWNlEgwKBGd1aWQYASACKAkSEwoLU2Vydmlj",
              "ZUd1aWQYAiADKAkiTwoXQWRkVXBkYXRlRGVsZXRlUmVzcG9uc2USDwoHc3Vj",
              "Y2VzcxgBIAIoCBILCgNhZGQYAyABKAgSFgoOc3Vic2NyaWJlcmd1aWQYBCAB",
              "KAkiPwoVQ2hhbmdlUGFzc3dvcmRDb21tYW5kEhQKDFN1YnNjcmliZXJJZBgB",
              "IAIoCRIQCghwYXNzd29yZBgCIAIoCSIpChZDaGFuZ2VQYXNzd29yZFJlc3Bv",
              "bnNlEg8KB3N1Y2Nlc3MYASABKAgiOQoNU2lnbkluQ29tbWFuZBIQCgh1c2Vy",
              "bmFtZRgBIAIoCRIWCg5oYXNoZWRwYXNzd29yZBgCIAIoCSKoAQoRU2lnbklu",
              "T3V0UmVzcG9uc2USDwoHc3VjY2VzcxgBIAIoCBIUCgxzdWJzY3JpYmVyaWQY",
              "AiABKAkSDQoFdG9rZW4YAyABKAkSSAoOc3Vic2NyaWJlcmRhdGEYBCABKAsy",
              "MC5NeVRWcy5Qcm90b3MuU3Vic2NyaWJlckluZm9Qcm90by5TdWJzY3JpYmVy",
              "SW5mbxITCgtwZXJtaXNzaW9ucxgFIAEoDSIfCg5TaWduT3V0Q29tbWFuZBIN",
              "CgV0b2tlbhgBIAIoCSIqChlHZXRTdWJzY3JpYmVyQnlMb2dpblRva2VuEg0K",
              "BXRva2VuGAEgAigJIjEKF0dldFN1YnNjcmliZXJzQnlBY2NvdW50EhYKDkJp",
              "bGxpbmdBY2NvdW50GAEgAigJImcKH0dldFN1YnNjcmliZXJzQnlBY2NvdW50",
              "UmVzcG9uc2USRAoKc3Vic2NyaWJlchgBIAMoCzIwLk15VFZzLlByb3Rvcy5T",
              "dWJzY3JpYmVySW5mb1Byb3RvLlN1YnNjcmliZXJJbmZvIkgKHEdldFN1YnNj",
              "cmliZXJzQnlBZGRyZXNzUmFuZ2USFAoMYmVnaW5hZGRyZXNzGAEgASgJEhIK",
              "CmVuZGFkZHJlc3MYAiABKAkibAokR2V0U3Vic2NyaWJlcnNCeUFkZHJlc3NS",
              "YW5nZVJlc3BvbnNlEkQKCnN1YnNjcmliZXIYASADKAsyMC5NeVRWcy5Qcm90",
              "b3MuU3Vic2NyaWJlckluZm9Qcm90by5TdWJzY3JpYmVySW5mbyI6ChpHZXRT",
              "dWJzY3JpYmVyc0J5TmFtZXNSYW5nZRINCgVleGFjdBgBIAIoCRINCgVicm9h",
              "ZBgCIAEoCSJqCiJHZXRTdWJzY3JpYmVyc0J5TmFtZXNSYW5nZVJlc3BvbnNl",
              "EkQKCnN1YnNjcmliZXIYASADKAsyMC5NeVRWcy5Qcm90b3MuU3Vic2NyaWJl",
              "ckluZm9Qcm90by5TdWJzY3JpYmVySW5mbyIrChhHZXRBZG1pbmlzdHJhdG9y",
              "c0NvbW1hbmQSDwoHbm90aGluZxgBIAEoCCJhChlHZXRBZG1pbmlzdHJhdG9y",
              "c1Jlc3BvbnNlEkQKCnN1YnNjcmliZXIYASADKAsyMC5NeVRWcy5Qcm90b3Mu",
              "U3Vic2NyaWJlckluZm9Qcm90by5TdWJzY3JpYmVySW5mbyJWChdEZWxldGVT",
              "dWJzY3JpYmVyQ29tbWFuZBIUCgxzdWJzY3JpYmVyaWQYASABKAkSJQoXZXJy",
              "b3JPbkFzc2lnbmVkU2VydmljZXMYAiABKAg6BHRydWUiLwoXVW5sb2NrU3Vi",
              "c2NyaWJlckNvbW1hbmQSFAoMc3Vic2NyaWJlcmlkGAEgASgJIisKGFVubG9j",
              "a1N1YnNjcmliZXJSZXNwb25zZRIPCgdzdWNjZXNzGAEgASgIIkgKFUZvcmdv",
              "dFBhc3N3b3JkQ29tbWFuZBIQCgh1c2VybmFtZRgBIAEoCRILCgNrZXkYAiAB",
              "KAkSEAoIcGFzc3dvcmQYAyABKAkiKQoWRm9yZ290UGFzc3dvcmRSZXNwb25z",
              "ZRIPCgdzdWNjZXNzGAEgASgIIkAKEEtleVdvcmRWYWx1ZVBhaXISFgoOa2V5",
              "d29yZF9zdHJpbmcYASABKAkSFAoMdmFsdWVfc3RyaW5nGAIgASgJIrgBChBT",
              "ZW5kRW1haWxDb21tYW5kEhIKCnN1YnNjcmliZXIYASABKAkSEQoJZW1haWxh",
              "ZGRyGAIgASgJEhcKD3NlcnZpY2Vwcm92aWRlchgDIAEoCRIYChBFbWFpbFRl",
              "bXBsYXRlS2V5GAQgASgJEkoKDnRlbXBsYXRlVmFsdWVzGAUgAygLMjIuTXlU",
              "VnMuUHJvdG9zLlN1YnNjcmliZXJJbmZvUHJvdG8uS2V5V29yZFZhbHVlUGFp",
              "ciIzChFTZW5kRW1haWxSZXNwb25zZRIPCgdzdWNjZXNzGAEgASgIEg0KBWVy",
              "cm9yGAIgASgJItUNChFTdWJzY3JpYmVyQ29tbWFuZBINCgV0b2tlbhgRIAEo",
              "CRIQCgh1c2VybmFtZRgUIAEoCRIOCgZwY25hbWUYFSABKAkSTgoMZ2V0QnlB",
              "ZGRyQ21kGAEgASgLMjguTXlUVnMuUHJvdG9zLlN1YnNjcmliZXJJbmZvUHJv",
              "dG8uR2V0U3Vic2NyaWJlckJ5QWRkcmVzcxJTChBnZXRCeXVzZXJuYW1lQ21k",
              "GAIgASgLMjkuTXlUVnMuUHJvdG9zLlN1YnNjcmliZXJJbmZvUHJvdG8uR2V0",
              "U3Vic2NyaWJlckJ5VXNlcm5hbWUSSwoMZ2V0QnlHdWlkQ21kGAMgASgLMjUu",
              "TXlUVnMuUHJvdG9zLlN1YnNjcmliZXJJbmZvUHJvdG8uR2V0U3Vic2NyaWJl",
              "ckJ5R3VpZBJWChxBZGRPclVwZGF0ZVN1YnNjcmliZXJJbmZvQ21kGAQgASgL",
              "MjAuTXlUVnMuUHJvdG9zLlN1YnNjcmliZXJJbmZvUHJvdG8uU3Vic2NyaWJl",
              "ckluZm8SVgoTRGVsZXRlU3Vic2NyaWJlckNtZBgFIAEoCzI5Lk15VFZzLlBy",
              "b3Rvcy5TdWJzY3JpYmVySW5mb1Byb3RvLkRlbGV0ZVN1YnNjcmliZXJDb21t",
              "YW5kEk0KDUFkZFNlcnZpY2VDbWQYBiABKAsyNi5NeVRWcy5Qcm90b3MuU3Vi",
              "c2NyaWJlckluZm9Qcm90by5BZGRTdWJzY3JpYmVyU2VydmljZRJJChBkZWxl",
              "dGVTZXJ2aWNlQ21kGAcgASgLMi8uTXlUVnMuUHJvdG9zLlN1YnNjcmliZXJJ",
              "bmZvUHJvdG8uRGVsZXRlU2VydmljZRJSChFjaGFuZ2VwYXNzd29yZENtZBgI",
              "IAEoCzI3Lk15VFZzLlByb3Rvcy5TdWJzY3JpYmVySW5mb1Byb3RvLkNoYW5n",
              "ZVBhc3N3b3JkQ29tbWFuZBJTChBnZXRzdWJzYnlhY2N0Q21kGAkgASgLMjku",
              "TXlUVnMuUHJvdG9zLlN1YnNjcmliZXJJbmZvUHJvdG8uR2V0U3Vic2NyaWJl",
              "cnNCeUFjY291bnQSQgoJc2lnbmluQ21kGAogASgLMi8uTXlUVnMuUHJvdG9z",
              "LlN1YnNjcmliZXJJbmZvUHJvdG8uU2lnbkluQ29tbWFuZBJnCh9HZXRTdWJz",
              "Y3JpYmVyc0J5QWRkcmVzc1JhbmdlQ21kGAsgASgLMj4uTXlUVnMuUHJvdG9z",
              "LlN1YnNjcmliZXJJbmZvUHJvdG8uR2V0U3Vic2NyaWJlcnNCeUFkZHJlc3NS",
              "YW5nZRJjCh1HZXRTdWJzY3JpYmVyc0J5TmFtZXNSYW5nZUNtZBgMIAEoCzI8",
              "Lk15VFZzLlByb3Rvcy5TdWJzY3JpYmVySW5mb1Byb3RvLkdldFN1YnNjcmli",
              "ZXJzQnlOYW1lc1JhbmdlEkQKCnNpZ25PdXRDbWQYDSABKAsyMC5NeVRWcy5Q",
              "cm90b3MuU3Vic2NyaWJlckluZm9Qcm90by5TaWduT3V0Q29tbWFuZBJTChVh",
              "ZGRJbnRlcm5ldFNlcnZpY2VDbWQYDiABKAsyNC5NeVRWcy5Qcm90b3MuU3Vi",
              "c2NyaWJlckluZm9Qcm90by5BZGRJbnRlcm5ldFNlcnZpY2USWQoYZGVsZXRl",
              "SW50ZXJuZXRTZXJ2aWNlQ21kGA8gASgLMjcuTXlUVnMuUHJvdG9zLlN1YnNj",
              "cmliZXJJbmZvUHJvdG8uRGVsZXRlSW50ZXJuZXRTZXJ2aWNlElIKDWdldEJ5",
              "VG9rZW5DbWQYECABKAsyOy5NeVRWcy5Qcm90b3MuU3Vic2NyaWJlckluZm9Q",
              "cm90by5HZXRTdWJzY3JpYmVyQnlMb2dpblRva2VuElgKFEdldEFkbWluaXN0",
              "cmF0b3JzQ21kGBIgASgLMjouTXlUVnMuUHJvdG9zLlN1YnNjcmliZXJJbmZv",
              "UHJvdG8uR2V0QWRtaW5pc3RyYXRvcnNDb21tYW5kElYKE1VubG9ja1N1YnNj",
              "cmliZXJDbWQYEyABKAsyOS5NeVRWcy5Qcm90b3MuU3Vic2NyaWJlckluZm9Q",
              "cm90by5VbmxvY2tTdWJzY3JpYmVyQ29tbWFuZBJSChFGb3Jnb3RQYXNzd29y",
              "ZENtZBgWIAEoCzI3Lk15VFZzLlByb3Rvcy5TdWJzY3JpYmVySW5mb1Byb3Rv",
              "LkZvcmdvdFBhc3N3b3JkQ29tbWFuZBJICgxTZW5kRW1haWxDbWQYFyABKAsy",
              "Mi5NeVRWcy5Qcm90b3MuU3Vic2NyaWJlckluZm9Qcm90by5TZW5kRW1haWxD",
              "b21tYW5kIucIChJTdWJzY3JpYmVyUmVzcG9uc2USRAoKc3Vic2NyaWJlchgB",
              "IAEoCzIwLk15VFZzLlByb3Rvcy5TdWJzY3JpYmVySW5mb1Byb3RvLlN1YnNj",
              "cmliZXJJbmZvEg0KBWVycm9yGAIgASgJElYKE0FkZFVwZGF0ZURlbGV0ZVJl",
              "c3AYAyABKAsyOS5NeVRWcy5Qcm90b3MuU3Vic2NyaWJlckluZm9Qcm90by5B",
              "ZGRVcGRhdGVEZWxldGVSZXNwb25zZRJiChlHZXRTdWJzY3JpYmVyQ29udGFj",
              "dHNSZXNwGAQgASgLMj8uTXlUVnMuUHJvdG9zLlN1YnNjcmliZXJJbmZvUHJv",
              "dG8uR2V0U3Vic2NyaWJlckNvbnRhY3RzUmVzcG9uc2USZgobR2V0U3Vic2Ny",
              "aWJlcnNCeUFjY291bnRSZXNwGAUgASgLMkEuTXlUVnMuUHJvdG9zLlN1YnNj",
              "cmliZXJJbmZvUHJvdG8uR2V0U3Vic2NyaWJlcnNCeUFjY291bnRSZXNwb25z",
              "ZRJKCg1TaWduSW5PdXRSZXNwGAYgASgLMjMuTXlUVnMuUHJvdG9zLlN1YnNj",
              "cmliZXJJbmZvUHJvdG8uU2lnbkluT3V0UmVzcG9uc2USVAoSQ2hhbmdlUGFz",
              "c3dvcmRSZXNwGAggASgLMjguTXlUVnMuUHJvdG9zLlN1YnNjcmliZXJJbmZv",
              "UHJvdG8uQ2hhbmdlUGFzc3dvcmRSZXNwb25zZRJwCiBHZXRTdWJzY3JpYmVy",
              "c0J5QWRkcmVzc1JhbmdlUmVzcBgJIAEoCzJGLk15VFZzLlByb3Rvcy5TdWJz",
              "Y3JpYmVySW5mb1Byb3RvLkdldFN1YnNjcmliZXJzQnlBZGRyZXNzUmFuZ2VS",
              "ZXNwb25zZRJsCh5HZXRTdWJzY3JpYmVyc0J5TmFtZXNSYW5nZVJlc3AYCiAB",
              "KAsyRC5NeVRWcy5Qcm90b3MuU3Vic2NyaWJlckluZm9Qcm90by5HZXRTdWJz",
              "Y3JpYmVyc0J5TmFtZXNSYW5nZVJlc3BvbnNlEloKFUdldEFkbWluaXN0cmF0",
              "b3JzUmVzcBgLIAEoCzI7Lk15VFZzLlByb3Rvcy5TdWJzY3JpYmVySW5mb1By",
              "b3RvLkdldEFkbWluaXN0cmF0b3JzUmVzcG9uc2USWAoUVW5sb2NrU3Vic2Ny",
              "aWJlclJlc3AYDCABKAsyOi5NeVRWcy5Qcm90b3MuU3Vic2NyaWJlckluZm9Q",
              "cm90by5VbmxvY2tTdWJzY3JpYmVyUmVzcG9uc2USVAoSRm9yZ290UGFzc3dv",
              "cmRSZXNwGA0gASgLMjguTXlUVnMuUHJvdG9zLlN1YnNjcmliZXJJbmZvUHJv",
              "dG8uRm9yZ290UGFzc3dvcmRSZXNwb25zZRJKCg1TZW5kRW1haWxSZXNwGA4g",
              "ASgLMjMuTXlUVnMuUHJvdG9zLlN1YnNjcmliZXJJbmZvUHJvdG8uU2VuZEVt",
              "YWlsUmVzcG9uc2U="));
        // Callback that InternalBuildGeneratedFileFrom calls with the finished root descriptor.
        // Every descriptor and table field is filled here, in an order that ensures each lookup
        // finds its parent descriptor already set.
        pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
          // Must come first. Every line below reads Descriptor, which simply returns this field,
          // so without this assignment the first MessageTypes lookup would dereference null.
          descriptor = root;
          // Top-level descriptors are taken by position, so each index must match the order of the
          // messages in the decoded data. A message added earlier in the data would shift every
          // later index here onto the wrong type, and each following table would be built over the
          // wrong descriptor.
          internal__static_BrasaNo_Protos_SubscriberInfoProto_serviceMessage__Descriptor = Descriptor.MessageTypes[0];
          // Each table is built from the descriptor assigned on the line before it plus an array
          // of property names for that message's fields. The names must match the members of the
          // message class exactly, including case.
          internal__static_BrasaNo_Protos_SubscriberInfoProto_serviceMessage__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<serviceMessage, serviceMessage.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_serviceMessage__Descriptor,
                  new string[] { "Serviceid", "Systemid", });
          // Index 1. A one-entry name array means this table exposes exactly one accessor.
          internal__static_BrasaNo_Protos_SubscriberInfoProto_forceDeleteMsg__Descriptor = Descriptor.MessageTypes[1];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_forceDeleteMsg__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<forceDeleteMsg, forceDeleteMsg.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_forceDeleteMsg__Descriptor,
                  new string[] { "Subscriber", });
          // Index 2: three property names, ServiceGuid, SystemId and BillingServiceID, each
          // spelled with its own capitalisation.
          internal__static_BrasaNo_Protos_SubscriberInfoProto_ServiceInfo__Descriptor = Descriptor.MessageTypes[2];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_ServiceInfo__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<ServiceInfo, ServiceInfo.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_ServiceInfo__Descriptor,
                  new string[] { "ServiceGuid", "SystemId", "BillingServiceID", });
          // Index 3, the last top-level type before the first message that has nested types.
          internal__static_BrasaNo_Protos_SubscriberInfoProto_InternetServiceInfo__Descriptor = Descriptor.MessageTypes[3];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_InternetServiceInfo__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<InternetServiceInfo, InternetServiceInfo.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_InternetServiceInfo__Descriptor,
                  new string[] { "ServiceID", "Permissions", });
          // Index 4, SubscriberContact, whose table lists 16 names. Its last entry,
          // ContactAddresses, belongs to the contact itself; the similar ContactAddress_ belongs
          // to the nested message read next.
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberContact__Descriptor = Descriptor.MessageTypes[4];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberContact__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<SubscriberContact, SubscriberContact.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberContact__Descriptor,
                  new string[] { "Subscriberguid", "ContactGuid", "FirstName", "LastName", "MiddleName", "Street", "City", "State", "Country", "ZipCode", "Organization", "Notes", "Picture", "ContactGroupGuid", "RecordedName", "ContactAddresses", });
          // Read from the parent's NestedTypes rather than from Descriptor.MessageTypes, so it
          // depends on the SubscriberContact descriptor set just above. Index 0 is the first
          // nested type declared in that parent.
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberContact_ContactAddress__Descriptor = internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberContact__Descriptor.NestedTypes[0];
          // The second name, ContactAddress_, keeps its trailing underscore because this property
          // belongs to the ContactAddress class, and C# does not allow a member to share its
          // enclosing type's name. Dropping the underscore would name a member that cannot exist
          // on this class.
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberContact_ContactAddress__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<SubscriberContact.Types.ContactAddress, SubscriberContact.Types.ContactAddress.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberContact_ContactAddress__Descriptor,
                  new string[] { "ContactAddressId", "ContactAddress_", "Type", "SubType", "Extension", });
          // Index 5. Nested types of SubscriberContact take no MessageTypes slots, so this message
          // directly follows SubscriberContact at 4.
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo__Descriptor = Descriptor.MessageTypes[5];
          // 37 names, from Guid to Serviceprovider. Several use only an initial capital, such as
          // Failedlogincount, Unlocktime and Lastlogin. Because C# names are case-sensitive, these
          // strings must stay exactly as written; changing their case to match the neighbouring
          // names would point them at members that do not exist.
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo, global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo__Descriptor,
                  new string[] { "Guid", "Name", "TimeZone", "DefaultPhoneNumber", "Addresses", "Services", "Contacts", "DialByNameDigits", "BillingAccountNumber", "BillingEnvironmentCode", "Longitude", "Latitude", "LastUpdatedBy", "LastUpdateTime", "PlacementType", "BillingServiceAddress", "ParentSubscriberID", "Groups", "Contactgroups", "SearchTerms", "RecordedName", "MaxContacts", "CensusTractAndBlock", "HdAudio", "Username", "Password", "Administrator", "Active", "EnableLogging", "Email", "Failedlogincount", "Unlocktime", "Configuser", "Lastlogin", "Requirespasswordchange", "Internetservices", "Serviceprovider", });
          // First of eleven consecutive nested lookups on the SubscriberInfo descriptor, indices 0
          // through 10. Each one needs the parent field assigned at index 5 to be set already.
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_AddressInfo__Descriptor = internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo__Descriptor.NestedTypes[0];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_AddressInfo__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.AddressInfo, global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.AddressInfo.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_AddressInfo__Descriptor,
                  new string[] { "Address", "Type", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_ContactInfo__Descriptor = internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo__Descriptor.NestedTypes[1];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_ContactInfo__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.ContactInfo, global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.ContactInfo.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_ContactInfo__Descriptor,
                  new string[] { "SubName", "SubDefaultPhoneNumber", "DialByNameDigits", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_RecordedNames__Descriptor = internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo__Descriptor.NestedTypes[2];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_RecordedNames__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.RecordedNames, global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.RecordedNames.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_RecordedNames__Descriptor,
                  new string[] { "RecordingId", "RecordingFile", "Description", });
          // SubscriberContactGroup comes from SubscriberInfo's NestedTypes[3], not from the
          // top-level SubscriberContact descriptor, so moving SubscriberInfo's nested types would
          // shift this index too.
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_SubscriberContactGroup__Descriptor = internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo__Descriptor.NestedTypes[3];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_SubscriberContactGroup__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.SubscriberContactGroup, global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.SubscriberContactGroup.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_SubscriberContactGroup__Descriptor,
                  new string[] { "GroupGuid", "Name", "Type", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_SearchTerms__Descriptor = internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo__Descriptor.NestedTypes[4];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_SearchTerms__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.SearchTerms, global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.SearchTerms.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_SearchTerms__Descriptor,
                  new string[] { "SearchTerm", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_Addresses__Descriptor = internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo__Descriptor.NestedTypes[5];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_Addresses__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.Addresses, global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.Addresses.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_Addresses__Descriptor,
                  new string[] { "Address", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_Services__Descriptor = internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo__Descriptor.NestedTypes[6];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_Services__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.Services, global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.Services.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_Services__Descriptor,
                  new string[] { "Service", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_Contacts__Descriptor = internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo__Descriptor.NestedTypes[7];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_Contacts__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.Contacts, global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.Contacts.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_Contacts__Descriptor,
                  new string[] { "Contact", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_GroupMembershipList__Descriptor = internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo__Descriptor.NestedTypes[8];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_GroupMembershipList__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.GroupMembershipList, global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.GroupMembershipList.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_GroupMembershipList__Descriptor,
                  new string[] { "Group", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_ContactGroupList__Descriptor = internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo__Descriptor.NestedTypes[9];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_ContactGroupList__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.ContactGroupList, global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.ContactGroupList.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_ContactGroupList__Descriptor,
                  new string[] { "SubscriberContactGroup", });
          // NestedTypes[10], the last nested lookup. Its only property, Internetservice, keeps the
          // lower-case spelling after the first letter.
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_InternetServiceList__Descriptor = internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo__Descriptor.NestedTypes[10];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_InternetServiceList__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.InternetServiceList, global::BrasaNo.Protos.SubscriberInfoProto.SubscriberInfo.Types.InternetServiceList.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberInfo_InternetServiceList__Descriptor,
                  new string[] { "Internetservice", });
          // Top-level numbering resumes at 6 here, right after SubscriberInfo. From this point
          // indices 6 through 41 run without gaps, one per remaining message.
          internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscriberContactsResponse__Descriptor = Descriptor.MessageTypes[6];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscriberContactsResponse__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<GetSubscriberContactsResponse, GetSubscriberContactsResponse.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscriberContactsResponse__Descriptor,
                  new string[] { "SubscriberContacts", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscriberByAddress__Descriptor = Descriptor.MessageTypes[7];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscriberByAddress__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<GetSubscriberByAddress, GetSubscriberByAddress.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscriberByAddress__Descriptor,
                  new string[] { "SubscriberAddress", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscriberByGuid__Descriptor = Descriptor.MessageTypes[8];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscriberByGuid__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<GetSubscriberByGuid, GetSubscriberByGuid.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscriberByGuid__Descriptor,
                  new string[] { "Guid", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscriberByUsername__Descriptor = Descriptor.MessageTypes[9];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscriberByUsername__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<GetSubscriberByUsername, GetSubscriberByUsername.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscriberByUsername__Descriptor,
                  new string[] { "Username", });
          // Index 10. The only property name is Subscriber_, with an underscore, because a
          // property named Subscriber could not be declared inside the Subscriber class.
          internal__static_BrasaNo_Protos_SubscriberInfoProto_Subscriber__Descriptor = Descriptor.MessageTypes[10];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_Subscriber__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<Subscriber, Subscriber.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_Subscriber__Descriptor,
                  new string[] { "Subscriber_", });
          // AddSubscriberService, AddInternetService and AddIptvService (indices 11, 13 and 15)
          // each list Guid and ServiceInfo, and each Delete counterpart (12, 14 and 16) lists Guid
          // and ServiceGuid. The tables are still separate, because each one is typed on its own
          // message and Builder class.
          internal__static_BrasaNo_Protos_SubscriberInfoProto_AddSubscriberService__Descriptor = Descriptor.MessageTypes[11];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_AddSubscriberService__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<AddSubscriberService, AddSubscriberService.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_AddSubscriberService__Descriptor,
                  new string[] { "Guid", "ServiceInfo", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_DeleteService__Descriptor = Descriptor.MessageTypes[12];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_DeleteService__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<DeleteService, DeleteService.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_DeleteService__Descriptor,
                  new string[] { "Guid", "ServiceGuid", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_AddInternetService__Descriptor = Descriptor.MessageTypes[13];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_AddInternetService__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<AddInternetService, AddInternetService.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_AddInternetService__Descriptor,
                  new string[] { "Guid", "ServiceInfo", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_DeleteInternetService__Descriptor = Descriptor.MessageTypes[14];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_DeleteInternetService__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<DeleteInternetService, DeleteInternetService.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_DeleteInternetService__Descriptor,
                  new string[] { "Guid", "ServiceGuid", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_AddIptvService__Descriptor = Descriptor.MessageTypes[15];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_AddIptvService__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<AddIptvService, AddIptvService.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_AddIptvService__Descriptor,
                  new string[] { "Guid", "ServiceInfo", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_DeleteIptvService__Descriptor = Descriptor.MessageTypes[16];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_DeleteIptvService__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<DeleteIptvService, DeleteIptvService.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_DeleteIptvService__Descriptor,
                  new string[] { "Guid", "ServiceGuid", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_AddUpdateDeleteResponse__Descriptor = Descriptor.MessageTypes[17];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_AddUpdateDeleteResponse__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<AddUpdateDeleteResponse, AddUpdateDeleteResponse.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_AddUpdateDeleteResponse__Descriptor,
                  new string[] { "Success", "Add", "Subscriberguid", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_ChangePasswordCommand__Descriptor = Descriptor.MessageTypes[18];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_ChangePasswordCommand__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<ChangePasswordCommand, ChangePasswordCommand.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_ChangePasswordCommand__Descriptor,
                  new string[] { "SubscriberId", "Password", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_ChangePasswordResponse__Descriptor = Descriptor.MessageTypes[19];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_ChangePasswordResponse__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<ChangePasswordResponse, ChangePasswordResponse.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_ChangePasswordResponse__Descriptor,
                  new string[] { "Success", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SignInCommand__Descriptor = Descriptor.MessageTypes[20];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SignInCommand__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<SignInCommand, SignInCommand.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_SignInCommand__Descriptor,
                  new string[] { "Username", "Hashedpassword", });
          // Index 21, between SignInCommand at 20 and SignOutCommand at 22. Its five names are
          // Success, Subscriberid, Token, Subscriberdata and Permissions.
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SignInOutResponse__Descriptor = Descriptor.MessageTypes[21];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SignInOutResponse__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<SignInOutResponse, SignInOutResponse.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_SignInOutResponse__Descriptor,
                  new string[] { "Success", "Subscriberid", "Token", "Subscriberdata", "Permissions", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SignOutCommand__Descriptor = Descriptor.MessageTypes[22];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SignOutCommand__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<SignOutCommand, SignOutCommand.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_SignOutCommand__Descriptor,
                  new string[] { "Token", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscriberByLoginToken__Descriptor = Descriptor.MessageTypes[23];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscriberByLoginToken__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<GetSubscriberByLoginToken, GetSubscriberByLoginToken.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscriberByLoginToken__Descriptor,
                  new string[] { "Token", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByAccount__Descriptor = Descriptor.MessageTypes[24];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByAccount__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<GetSubscribersByAccount, GetSubscribersByAccount.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByAccount__Descriptor,
                  new string[] { "BillingAccount", });
          // Index 25. This table and those at 27, 29 and 31 all hold the single name Subscriber.
          // Each is still bound to a different message class, so none of them can be shared.
          internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByAccountResponse__Descriptor = Descriptor.MessageTypes[25];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByAccountResponse__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<GetSubscribersByAccountResponse, GetSubscribersByAccountResponse.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByAccountResponse__Descriptor,
                  new string[] { "Subscriber", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByAddressRange__Descriptor = Descriptor.MessageTypes[26];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByAddressRange__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<GetSubscribersByAddressRange, GetSubscribersByAddressRange.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByAddressRange__Descriptor,
                  new string[] { "Beginaddress", "Endaddress", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByAddressRangeResponse__Descriptor = Descriptor.MessageTypes[27];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByAddressRangeResponse__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<GetSubscribersByAddressRangeResponse, GetSubscribersByAddressRangeResponse.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByAddressRangeResponse__Descriptor,
                  new string[] { "Subscriber", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByNamesRange__Descriptor = Descriptor.MessageTypes[28];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByNamesRange__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<GetSubscribersByNamesRange, GetSubscribersByNamesRange.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByNamesRange__Descriptor,
                  new string[] { "Exact", "Broad", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByNamesRangeResponse__Descriptor = Descriptor.MessageTypes[29];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByNamesRangeResponse__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<GetSubscribersByNamesRangeResponse, GetSubscribersByNamesRangeResponse.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_GetSubscribersByNamesRangeResponse__Descriptor,
                  new string[] { "Subscriber", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_GetAdministratorsCommand__Descriptor = Descriptor.MessageTypes[30];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_GetAdministratorsCommand__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<GetAdministratorsCommand, GetAdministratorsCommand.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_GetAdministratorsCommand__Descriptor,
                  new string[] { "Nothing", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_GetAdministratorsResponse__Descriptor = Descriptor.MessageTypes[31];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_GetAdministratorsResponse__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<GetAdministratorsResponse, GetAdministratorsResponse.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_GetAdministratorsResponse__Descriptor,
                  new string[] { "Subscriber", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_DeleteSubscriberCommand__Descriptor = Descriptor.MessageTypes[32];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_DeleteSubscriberCommand__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<DeleteSubscriberCommand, DeleteSubscriberCommand.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_DeleteSubscriberCommand__Descriptor,
                  new string[] { "Subscriberid", "ErrorOnAssignedServices", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_UnlockSubscriberCommand__Descriptor = Descriptor.MessageTypes[33];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_UnlockSubscriberCommand__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<UnlockSubscriberCommand, UnlockSubscriberCommand.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_UnlockSubscriberCommand__Descriptor,
                  new string[] { "Subscriberid", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_UnlockSubscriberResponse__Descriptor = Descriptor.MessageTypes[34];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_UnlockSubscriberResponse__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<UnlockSubscriberResponse, UnlockSubscriberResponse.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_UnlockSubscriberResponse__Descriptor,
                  new string[] { "Success", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_ForgotPasswordCommand__Descriptor = Descriptor.MessageTypes[35];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_ForgotPasswordCommand__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<ForgotPasswordCommand, ForgotPasswordCommand.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_ForgotPasswordCommand__Descriptor,
                  new string[] { "Username", "Key", "Password", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_ForgotPasswordResponse__Descriptor = Descriptor.MessageTypes[36];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_ForgotPasswordResponse__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<ForgotPasswordResponse, ForgotPasswordResponse.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_ForgotPasswordResponse__Descriptor,
                  new string[] { "Success", });
          // Index 37. The name array differs from the type name in case, KeywordString against
          // KeyWordValuePair; the string must follow the property as declared.
          internal__static_BrasaNo_Protos_SubscriberInfoProto_KeyWordValuePair__Descriptor = Descriptor.MessageTypes[37];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_KeyWordValuePair__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<KeyWordValuePair, KeyWordValuePair.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_KeyWordValuePair__Descriptor,
                  new string[] { "KeywordString", "ValueString", });
          // Index 38. Five names, the last of which, TemplateValues, is the only entry in this
          // table whose name is plural.
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SendEmailCommand__Descriptor = Descriptor.MessageTypes[38];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SendEmailCommand__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<SendEmailCommand, SendEmailCommand.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_SendEmailCommand__Descriptor,
                  new string[] { "Subscriber", "Emailaddr", "Serviceprovider", "EmailTemplateKey", "TemplateValues", });
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SendEmailResponse__Descriptor = Descriptor.MessageTypes[39];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SendEmailResponse__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<SendEmailResponse, SendEmailResponse.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_SendEmailResponse__Descriptor,
                  new string[] { "Success", "Error", });
          // Index 40. Its 23 names begin with three plain properties, Token, Username and Pcname,
          // followed by 20 members ending in Cmd.
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberCommand__Descriptor = Descriptor.MessageTypes[40];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberCommand__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<SubscriberCommand, SubscriberCommand.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberCommand__Descriptor,
                  new string[] { "Token", "Username", "Pcname", "GetByAddrCmd", "GetByusernameCmd", "GetByGuidCmd", "AddOrUpdateSubscriberInfoCmd", "DeleteSubscriberCmd", "AddServiceCmd", "DeleteServiceCmd", "ChangepasswordCmd", "GetsubsbyacctCmd", "SigninCmd", "GetSubscribersByAddressRangeCmd", "GetSubscribersByNamesRangeCmd", "SignOutCmd", "AddInternetServiceCmd", "DeleteInternetServiceCmd", "GetByTokenCmd", "GetAdministratorsCmd", "UnlockSubscriberCmd", "ForgotPasswordCmd", "SendEmailCmd", });
          // Index 41, the last top-level slot read. Its 13 names start with Subscriber and Error,
          // followed by 11 members ending in Resp.
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberResponse__Descriptor = Descriptor.MessageTypes[41];
          internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberResponse__FieldAccessorTable = 
              new pb::FieldAccess.FieldAccessorTable<SubscriberResponse, SubscriberResponse.Builder>(internal__static_BrasaNo_Protos_SubscriberInfoProto_SubscriberResponse__Descriptor,
                  new string[] { "Subscriber", "Error", "AddUpdateDeleteResp", "GetSubscriberContactsResp", "GetSubscribersByAccountResp", "SignInOutResp", "ChangePasswordResp", "GetSubscribersByAddressRangeResp", "GetSubscribersByNamesRangeResp", "GetAdministratorsResp", "UnlockSubscriberResp", "ForgotPasswordResp", "SendEmailResp", });
          // Returning null gives InternalBuildGeneratedFileFrom no extension registry, which
          // matches RegisterAllExtensions adding nothing.
          return null;
        };
        // Builds the root descriptor from the decoded bytes, then calls the assigner with it. The
        // empty array declares no dependency files, so any message type that a field refers to
        // must be described in this same data. A field naming an outside type would make building
        // fail, and the static constructor would fail with it.
        pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
            new pbd::FileDescriptor[] {
            }, assigner);
      }
      #endregion
  }
}


#endregion Designer generated code
