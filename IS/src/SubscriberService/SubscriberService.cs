#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::IS.Protobuf;
using pbc = global::IS.Protobuf.Collections;
using pbd = global::IS.Protobuf.Descriptors;
using scg = global::System.Collections.Generic;
namespace SubscriberService {

  /// <summary>Holder for reflection information generated from Protos/SubscriberService.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class SubscriberService {
    #region Descriptor
    /// <summary>
    /// Returns the root descriptor cached by the static constructor. Reading this property from
    /// outside first runs that constructor, so outside callers see the built value. Inside the
    /// build callback, the property is usable only after the root has been stored.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      // Only reads the backing field and does no work of its own, so each read is cheap and
      // returns the same instance.
      get { return descriptor; }
    }
    /// <summary>
    /// Stays null until the build callback assigns it, and that callback is its only writer.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of any static member of this class, and the runtime makes
    /// concurrent first uses wait for it to finish. If anything inside throws, the type is left
    /// unusable and every later access fails with TypeInitializationException. That includes
    /// malformed Base64, a descriptor that fails to build, or an index past the end of
    /// MessageTypes.
    /// </summary>
    static SubscriberService() {
      // Joins the string pieces and decodes them as Base64 into the serialized descriptor bytes. A
      // character outside the Base64 alphabet or a wrong padding length throws FormatException at
      // this point.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch5Qcm90b3MvU3Vic2NyaWJlclNlcnZpY2UucHJvdG8SEVN1YnNjcmliZXJT", 
            "ZXJ2aWNlIkkKI0ZpbmRTdWJzY3JpYmVyVXNpbmdVc2VybmFtZVBhc3N3b3Jk", 
            "EhAKCHVzZXJuYW1lGAEgAigJEhAKCHBhc3N3b3JkGAIgAigJIiYKDkZpbmRT", 
            "dWJzY3JpYmVyEhQKDFN1YnNjcmliZXJJZBgBIAIoCSI1Ch5GaW5kU3Vic2Ny", 
            "aWJlclVzaW5nUGhvbmVOdW1iZXISEwoLUGhvbmVOdW1iZXIYASACKAkiQAoX", 
            "RGVsZXRlU3Vic2NyaWJlclNlcnZpY2USFAoMU3Vic2NyaWJlcklkGAEgAigJ", 
            "Eg8KB1NlcnZpY2UYAiACKAkiKAoQRGVsZXRlU3Vic2NyaWJlchIUCgxzdWJz", 
            "Y3JpYmVySWQYASACKAkiOAoOQ2hhbmdlUGFzc3dvcmQSFAoMU3Vic2NyaWJl", 
            "cklkGAEgAigJEhAKCHBhc3N3b3JkGAIgAigJImoKHEFkZE9yVXBkYXRlU3Vi", 
            "c2NyaWJlclNlcnZpY2USFAoMU3Vic2NyaWJlcklkGAEgAigJEg8KB1NlcnZp", 
            "Y2UYAiACKAkSEAoIU3lzdGVtSWQYAyACKAkSEQoJSXBBZGRyZXNzGAQgAigJ", 
            "IkMKC1NlcnZpY2VJbmZvEg8KB1NlcnZpY2UYASACKAkSEAoIU3lzdGVtSWQY", 
            "AiACKAkSEQoJSXBBZGRyZXNzGAMgASgJIpcBChVBZGRPclVwZGF0ZVN1YnNj", 
            "cmliZXISEAoIVXNlcm5hbWUYASACKAkSEAoIUGFzc3dvcmQYAiACKAkSFAoM", 
            "U3Vic2NyaWJlcklkGAMgAigJEi8KB3NlcnZpY2UYBCADKAsyHi5TdWJzY3Jp", 
            "YmVyU2VydmljZS5TZXJ2aWNlSW5mbxITCgtwaG9uZW51bWJlchgFIAMoCSJF", 
            "ChhBZGRTdWJzY3JpYmVyUGhvbmVOdW1iZXISFAoMU3Vic2NyaWJlcklkGAEg", 
            "AigJEhMKC3Bob25lbnVtYmVyGAIgAygJIkgKG0RlbGV0ZVN1YnNjcmliZXJQ", 
            "aG9uZU51bWJlchIUCgxTdWJzY3JpYmVySWQYASACKAkSEwoLcGhvbmVudW1i", 
            "ZXIYAiADKAkiQAoGU2lnbkluEhAKCHVzZXJuYW1lGAEgAigJEhYKDmhhc2hl", 
            "ZHBhc3N3b3JkGAIgAigJEgwKBGhvc3QYAyACKAkiiQEKEVNpZ25Jbk91dFJl", 
            "c3BvbnNlEg8KB3N1Y2Nlc3MYASACKAgSFAoMc3Vic2NyaWJlcmlkGAIgASgJ", 
            "Eg0KBXRva2VuGAMgASgJEi8KB3NlcnZpY2UYBCADKAsyHi5TdWJzY3JpYmVy", 
            "U2VydmljZS5TZXJ2aWNlSW5mbxINCgVlcnJvchgFIAEoCSIYCgdTaWduT3V0", 
            "Eg0KBXRva2VuGAEgAigJIiAKD0ZpbmRMb2dnZWRJblN1YhINCgV0b2tlbhgB", 
            "IAIoCSKMAQoQQWRtaW5TZXJ2aWNlSW5mbxIRCglzZXJ2aWNlSUQYASABKAkS", 
            "DgoGQXBOYW1lGAIgASgJEhIKClNlcnZpY2VLZXkYAyABKAkSFQoNQWNjb3Vu", 
            "dE51bWJlchgEIAEoCRITCgtwZXJtaXNzaW9ucxgFIAEoDRIVCg1hcHNlcnZp", 
            "Y2VndWlkGAYgASgJIt0CCg1BZG1pblVzZXJJbmZvEhIKCnNjcmVlbm5hbWUY", 
            "ASABKAkSFgoOaGFzaGVkcGFzc3dvcmQYAiABKAkSEwoLZGVzY3JpcHRpb24Y", 
            "AyABKAkSFQoNYWRtaW5pc3RyYXRvchgEIAEoCBIOCgZhY3RpdmUYBSABKAgS", 
            "FQoNZW5hYmxlTG9nZ2luZxgGIAEoCBINCgVlbWFpbBgHIAEoCRIYChBmYWls", 
            "ZWRsb2dpbmNvdW50GAggASgNEhIKCnVubG9ja3RpbWUYCSABKA0SEgoKY29u", 
            "ZmlndXNlchgKIAEoCBI1CghzZXJ2aWNlcxgLIAMoCzIjLlN1YnNjcmliZXJT", 
            "ZXJ2aWNlLkFkbWluU2VydmljZUluZm8SHQoVcmVxdWlyZXBhc3N3b3JkY2hh", 
            "bmdlGAwgASgIEhQKDHN1YnNjcmliZXJpZBgNIAEoCRIQCgh1c2VybmFtZRgO", 
            "IAEoCSKlAQoRRmluZExvZ2luUmVzcG9uc2USDQoFZm91bmQYASACKAgSFAoM", 
            "c3Vic2NyaWJlcmlkGAIgASgJEhIKCnNjcmVlbm5hbWUYAyABKAkSEQoJdGlt", 
            "ZXN0YW1wGAQgASgJEhAKCGhvc3RpbmZvGAUgASgJEjIKCHVzZXJpbmZvGAYg", 
            "ASgLMiAuU3Vic2NyaWJlclNlcnZpY2UuQWRtaW5Vc2VySW5mbyJDChlGaW5k", 
            "QWRtaW5Vc2VyUXVlcnlNZXNzYWdlEhAKCHVzZXJuYW1lGAEgASgJEhQKDHN1", 
            "YnNjcmliZXJpZBgCIAEoCSJLCiJEZWxldGVJbnRlcm5ldEFjY2Vzc1NlcnZp", 
            "Y2VNZXNzYWdlEhQKDHN1YnNjcmliZXJpZBgBIAIoCRIPCgdzZXJ2aWNlGAIg", 
            "AygJInUKJ0FkZE9yVXBkYXRlSW50ZXJuZXRBY2Nlc3NTZXJ2aWNlTWVzc2Fn", 
            "ZRIUCgxzdWJzY3JpYmVyaWQYASACKAkSNAoHc2VydmljZRgCIAMoCzIjLlN1", 
            "YnNjcmliZXJTZXJ2aWNlLkFkbWluU2VydmljZUluZm8iOQoKcGFja2FnZU1z", 
            "ZxIMCgRndWlkGAEgAigJEgwKBG5hbWUYAiACKAkSDwoHdmVyc2lvbhgDIAIo", 
            "CSJDChFJbnN0YWxsZWRQYWNrYWdlcxIuCgdwYWNrYWdlGAEgAygLMh0uU3Vi", 
            "c2NyaWJlclNlcnZpY2UucGFja2FnZU1zZyKRDwoYU3Vic2NyaWJlclNlcnZp", 
            "Y2VDb21tYW5kEkgKB0NvbW1hbmQYASACKA4yNy5TdWJzY3JpYmVyU2Vydmlj", 
            "ZS5TdWJzY3JpYmVyU2VydmljZUNvbW1hbmQuQ29tbWFuZFR5cGUSSQoXdXBk", 
            "YXRlU3Vic2NyaWJlck1lc3NhZ2UYAiABKAsyKC5TdWJzY3JpYmVyU2Vydmlj", 
            "ZS5BZGRPclVwZGF0ZVN1YnNjcmliZXISUAoXdXBkYXRlU3Vic2NyaWJlclNl", 
            "cnZpY2UYAyABKAsyLy5TdWJzY3JpYmVyU2VydmljZS5BZGRPclVwZGF0ZVN1", 
            "YnNjcmliZXJTZXJ2aWNlEjkKDmNoYW5nZVBhc3N3b3JkGAQgASgLMiEuU3Vi", 
            "c2NyaWJlclNlcnZpY2UuQ2hhbmdlUGFzc3dvcmQSPQoQZGVsZXRlU3Vic2Ny", 
            "aWJlchgFIAEoCzIjLlN1YnNjcmliZXJTZXJ2aWNlLkRlbGV0ZVN1YnNjcmli", 
            "ZXISSwoXZGVsZXRlU3Vic2NyaWJlclNlcnZpY2UYByABKAsyKi5TdWJzY3Jp", 
            "YmVyU2VydmljZS5EZWxldGVTdWJzY3JpYmVyU2VydmljZRI5Cg5maW5kU3Vi", 
            "c2NyaWJlchgIIAEoCzIhLlN1YnNjcmliZXJTZXJ2aWNlLkZpbmRTdWJzY3Jp", 
            "YmVyEkwKDGZpbmRVc2VyUGFzcxgJIAEoCzI2LlN1YnNjcmliZXJTZXJ2aWNl", 
            "LkZpbmRTdWJzY3JpYmVyVXNpbmdVc2VybmFtZVBhc3N3b3JkEigKBWxvZ2lu", 
            "GAogASgLMhkuU3Vic2NyaWJlclNlcnZpY2UuU2lnbkluEioKBmxvZ291dBgL", 
            "IAEoCzIaLlN1YnNjcmliZXJTZXJ2aWNlLlNpZ25PdXQSRgoLZmluZEJ5UGhv", 
            "bmUYDCABKAsyMS5TdWJzY3JpYmVyU2VydmljZS5GaW5kU3Vic2NyaWJlclVz", 
            "aW5nUGhvbmVOdW1iZXISPQoIYWRkcGhvbmUYDSABKAsyKy5TdWJzY3JpYmVy", 
            "U2VydmljZS5BZGRTdWJzY3JpYmVyUGhvbmVOdW1iZXISQwoLZGVsZXRlcGhv", 
            "bmUYDiABKAsyLi5TdWJzY3JpYmVyU2VydmljZS5EZWxldGVTdWJzY3JpYmVy", 
            "UGhvbmVOdW1iZXISOAoMZmluZGxvZ2dlZGluGA8gASgLMiIuU3Vic2NyaWJl", 
            "clNlcnZpY2UuRmluZExvZ2dlZEluU3ViEkMKDWZpbmRBZG1pblVzZXIYECAB", 
            "KAsyLC5TdWJzY3JpYmVyU2VydmljZS5GaW5kQWRtaW5Vc2VyUXVlcnlNZXNz", 
            "YWdlElEKEmRlbGV0ZUFkbWluU2VydmljZRgRIAEoCzI1LlN1YnNjcmliZXJT", 
            "ZXJ2aWNlLkRlbGV0ZUludGVybmV0QWNjZXNzU2VydmljZU1lc3NhZ2USOAoO", 
            "dXNlclVwZGF0ZURhdGEYEiABKAsyIC5TdWJzY3JpYmVyU2VydmljZS5BZG1p", 
            "blVzZXJJbmZvElMKD2FkZEFkbWluU2VydmljZRgTIAEoCzI6LlN1YnNjcmli", 
            "ZXJTZXJ2aWNlLkFkZE9yVXBkYXRlSW50ZXJuZXRBY2Nlc3NTZXJ2aWNlTWVz", 
            "c2FnZRINCgVlcnJvchgUIAEoCSKrBQoLQ29tbWFuZFR5cGUSHAoYQ21kQWRk", 
            "T3JVcGRhdGVTdWJzY3JpYmVyEAASIwofQ21kQWRkT3JVcGRhdGVTdWJzY3Jp", 
            "YmVyU2VydmljZRABEhUKEUNtZENoYW5nZVBhc3N3b3JkEAISFwoTQ21kRGVs", 
            "ZXRlU3Vic2NyaWJlchADEh4KGkNtZERlbGV0ZVN1YnNjcmliZXJTZXJ2aWNl", 
            "EAQSFQoRQ21kRmluZFN1YnNjcmliZXIQBRIXChNDbWRCdWxrVXBkYXRlTWFz", 
            "dGVyEAYSKgomQ21kRmluZFN1YnNjcmliZXJVc2luZ1VzZXJuYW1lUGFzc3dv", 
            "cmQQBxINCglDbWRTaWduSW4QCBIOCgpDbWRTaWduT3V0EAkSEgoOQ21kRmlu", 
            "ZEJ5UGhvbmUQChIfChtDbWRBZGRTdWJzY3JpYmVyUGhvbmVOdW1iZXIQCxIi", 
            "Ch5DbWREZWxldGVTdWJzY3JpYmVyUGhvbmVOdW1iZXIQDBIXChNDbWRGaW5k", 
            "TG9nZ2VkSW5Vc2VyEA0SFAoQQ21kRmluZEFkbWluVXNlchAOEhIKDkNtZEFk", 
            "bWluU2lnbkluEA8SIwofQ21kQWRtaW5GaW5kSW50ZXJuZXRBY2Nlc3NVc2Vy", 
            "cxAQEigKJENtZEFkbWluRGVsZXRlSW50ZXJuZXRBY2Nlc3NTZXJ2aWNlcxAR", 
            "EikKJUNtZEFkbWluQWRkb3JVcGRhdGVJbnRlcm5ldEFjY2Vzc1VzZXIQEhIs", 
            "CihDbWRBZG1pbkFkZG9yVXBkYXRlSW50ZXJuZXRBY2Nlc3NTZXJ2aWNlEBMS", 
            "JAogQ21kQWRtaW5EZWxldGVJbnRlcm5ldEFjY2Vzc1VzZXIQFBIkCiBDbWRB", 
            "ZG1pbkdldEluc3RhbGxlZFBhY2thZ2VzTGl0ZRAVIp4BChZGaW5kU3Vic2Ny", 
            "aWJlclJlc3BvbnNlEhQKDHN1YnNjcmliZXJpZBgBIAIoCRIQCgh1c2VybmFt", 
            "ZRgCIAEoCRIQCghwYXNzd29yZBgDIAEoCRI1Cg1zZXJ2aWNlcmVjb3JkGAQg", 
            "AygLMh4uU3Vic2NyaWJlclNlcnZpY2UuU2VydmljZUluZm8SEwoLcGhvbmVu", 
            "dW1iZXIYBSADKAki5wIKGVN1YnNjcmliZXJTZXJ2aWNlUmVzcG9uc2USPQoK", 
            "c3Vic2NyaWJlchgBIAEoCzIpLlN1YnNjcmliZXJTZXJ2aWNlLkZpbmRTdWJz", 
            "Y3JpYmVyUmVzcG9uc2USNAoGc2lnbmluGAIgASgLMiQuU3Vic2NyaWJlclNl", 
            "cnZpY2UuU2lnbkluT3V0UmVzcG9uc2USHAoUQWRkU3Vic2NyaWJlclN1Y2Nl", 
            "c3MYBCABKAgSDQoFZXJyb3IYAyABKAkSOQoLbG9nZ2VkaW5zdWIYBSABKAsy", 
            "JC5TdWJzY3JpYmVyU2VydmljZS5GaW5kTG9naW5SZXNwb25zZRIyCgh1c2Vy", 
            "aW5mbxgGIAEoCzIgLlN1YnNjcmliZXJTZXJ2aWNlLkFkbWluVXNlckluZm8S", 
            "OQoLcGFja2FnZWxpc3QYByABKAsyJC5TdWJzY3JpYmVyU2VydmljZS5JbnN0", 
            "YWxsZWRQYWNrYWdlcw=="));
      // The empty array means the descriptor is built with no other descriptor files as
      // dependencies. The lambda receives the built root descriptor.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] { }, (root) => {
            // This must stay first in the callback, because every line below reads Descriptor,
            // which returns this field. Moving any of those lines above this assignment would make
            // Descriptor null and throw NullReferenceException.
            descriptor = root;
            // MessageTypes is indexed by position in the serialized descriptor, so index 0 here,
            // and each later index, must stay in step with the message order encoded above. A
            // shifted index would pair a table with another message's fields.
            internal__static_SubscriberService_FindSubscriberUsingUsernamePassword__Descriptor = Descriptor.MessageTypes[0];
            // Two property names, Username then Password. The table is built from the message
            // descriptor together with these names, and each name is read against the message and
            // builder types given as generic arguments.
            internal__static_SubscriberService_FindSubscriberUsingUsernamePassword__FieldAccessorTable = 
                new pb::FieldAccess.FieldAccessorTable<global::SubscriberService.FindSubscriberUsingUsernamePassword, global::SubscriberService.FindSubscriberUsingUsernamePassword.Builder>(internal__static_SubscriberService_FindSubscriberUsingUsernamePassword__Descriptor,
                    new string[] {"Username", "Password"});
            // Index 1 gets a one-name table, so FindSubscriber carries a single accessor,
            // SubscriberId.
            internal__static_SubscriberService_FindSubscriber__Descriptor = Descriptor.MessageTypes[1];
            internal__static_SubscriberService_FindSubscriber__FieldAccessorTable = 
                new pb::FieldAccess.FieldAccessorTable<global::SubscriberService.FindSubscriber, global::SubscriberService.FindSubscriber.Builder>(internal__static_SubscriberService_FindSubscriber__Descriptor,
                    new string[] {"SubscriberId"});
            // Index 2. PhoneNumber here has a capital N, unlike the Phonenumber names at indices
            // 8, 9 and 10, and each spelling belongs to its own type.
            internal__static_SubscriberService_FindSubscriberUsingPhoneNumber__Descriptor = Descriptor.MessageTypes[2];
            internal__static_SubscriberService_FindSubscriberUsingPhoneNumber__FieldAccessorTable = 
                new pb::FieldAccess.FieldAccessorTable<global::SubscriberService.FindSubscriberUsingPhoneNumber, global::SubscriberService.FindSubscriberUsingPhoneNumber.Builder>(internal__static_SubscriberService_FindSubscriberUsingPhoneNumber__Descriptor,
                    new string[] {"PhoneNumber"});
            // Index 3, named SubscriberId and Service. Index 6 starts with the same two names, but
            // each table is bound to its own message and builder pair.
            internal__static_SubscriberService_DeleteSubscriberService__Descriptor = Descriptor.MessageTypes[3];
            internal__static_SubscriberService_DeleteSubscriberService__FieldAccessorTable = 
                new pb::FieldAccess.FieldAccessorTable<global::SubscriberService.DeleteSubscriberService, global::SubscriberService.DeleteSubscriberService.Builder>(internal__static_SubscriberService_DeleteSubscriberService__Descriptor,
                    new string[] {"SubscriberId", "Service"});
            // Index 4 builds a one-name table, as index 1 does. The two differ only in the message
            // and builder types passed as generic arguments.
            internal__static_SubscriberService_DeleteSubscriber__Descriptor = Descriptor.MessageTypes[4];
            internal__static_SubscriberService_DeleteSubscriber__FieldAccessorTable = 
                new pb::FieldAccess.FieldAccessorTable<global::SubscriberService.DeleteSubscriber, global::SubscriberService.DeleteSubscriber.Builder>(internal__static_SubscriberService_DeleteSubscriber__Descriptor,
                    new string[] {"SubscriberId"});
            // Index 5. ChangePassword is a message type here, while the same word also appears in
            // the name list at index 23, where it names a property of SubscriberServiceCommand.
            internal__static_SubscriberService_ChangePassword__Descriptor = Descriptor.MessageTypes[5];
            internal__static_SubscriberService_ChangePassword__FieldAccessorTable = 
                new pb::FieldAccess.FieldAccessorTable<global::SubscriberService.ChangePassword, global::SubscriberService.ChangePassword.Builder>(internal__static_SubscriberService_ChangePassword__Descriptor,
                    new string[] {"SubscriberId", "Password"});
            // Index 6 has four names: SubscriberId, Service, SystemId and IpAddress. ServiceInfo
            // at index 7 lists the last three with the same spellings, but in a table of its own.
            internal__static_SubscriberService_AddOrUpdateSubscriberService__Descriptor = Descriptor.MessageTypes[6];
            internal__static_SubscriberService_AddOrUpdateSubscriberService__FieldAccessorTable = 
                new pb::FieldAccess.FieldAccessorTable<global::SubscriberService.AddOrUpdateSubscriberService, global::SubscriberService.AddOrUpdateSubscriberService.Builder>(internal__static_SubscriberService_AddOrUpdateSubscriberService__Descriptor,
                    new string[] {"SubscriberId", "Service", "SystemId", "IpAddress"});
            // Index 7 has three names, Service, SystemId and IpAddress, in that order.
            internal__static_SubscriberService_ServiceInfo__Descriptor = Descriptor.MessageTypes[7];
            internal__static_SubscriberService_ServiceInfo__FieldAccessorTable = 
                new pb::FieldAccess.FieldAccessorTable<global::SubscriberService.ServiceInfo, global::SubscriberService.ServiceInfo.Builder>(internal__static_SubscriberService_ServiceInfo__Descriptor,
                    new string[] {"Service", "SystemId", "IpAddress"});
            // Index 8 has five names. Phonenumber here has a lower-case n and must stay distinct
            // from the PhoneNumber spelling used at index 2.
            internal__static_SubscriberService_AddOrUpdateSubscriber__Descriptor = Descriptor.MessageTypes[8];
            internal__static_SubscriberService_AddOrUpdateSubscriber__FieldAccessorTable = 
                new pb::FieldAccess.FieldAccessorTable<global::SubscriberService.AddOrUpdateSubscriber, global::SubscriberService.AddOrUpdateSubscriber.Builder>(internal__static_SubscriberService_AddOrUpdateSubscriber__Descriptor,
                    new string[] {"Username", "Password", "SubscriberId", "Service", "Phonenumber"});
            // Index 9, and index 10 below it, both build tables from the same two names,
            // SubscriberId and Phonenumber, each bound to its own generic type pair.
            internal__static_SubscriberService_AddSubscriberPhoneNumber__Descriptor = Descriptor.MessageTypes[9];
            internal__static_SubscriberService_AddSubscriberPhoneNumber__FieldAccessorTable = 
                new pb::FieldAccess.FieldAccessorTable<global::SubscriberService.AddSubscriberPhoneNumber, global::SubscriberService.AddSubscriberPhoneNumber.Builder>(internal__static_SubscriberService_AddSubscriberPhoneNumber__Descriptor,
                    new string[] {"SubscriberId", "Phonenumber"});
            internal__static_SubscriberService_DeleteSubscriberPhoneNumber__Descriptor = Descriptor.MessageTypes[10];
            internal__static_SubscriberService_DeleteSubscriberPhoneNumber__FieldAccessorTable = 
                new pb::FieldAccess.FieldAccessorTable<global::SubscriberService.DeleteSubscriberPhoneNumber, global::SubscriberService.DeleteSubscriberPhoneNumber.Builder>(internal__static_SubscriberService_DeleteSubscriberPhoneNumber__Descriptor,
                    new string[] {"SubscriberId", "Phonenumber"});
            // Index 11 has three names, Username, Hashedpassword and Host. The next index,
            // SignInOutResponse, is a separate type with its own five names.
            internal__static_SubscriberService_SignIn__Descriptor = Descriptor.MessageTypes[11];
            internal__static_SubscriberService_SignIn__FieldAccessorTable = 
                new pb::FieldAccess.FieldAccessorTable<global::SubscriberService.SignIn, global::SubscriberService.SignIn.Builder>(internal__static_SubscriberService_SignIn__Descriptor,
                    new string[] {"Username", "Hashedpassword", "Host"});
            // Index 12 has five names: Success, Subscriberid, Token, Service and Error.
            // Subscriberid here ends in a lower-case id, unlike SubscriberId at indices 1, 3 to 6,
            // 9 and 10.
            internal__static_SubscriberService_SignInOutResponse__Descriptor = Descriptor.MessageTypes[12];
            internal__static_SubscriberService_SignInOutResponse__FieldAccessorTable = 
                new pb::FieldAccess.FieldAccessorTable<global::SubscriberService.SignInOutResponse, global::SubscriberService.SignInOutResponse.Builder>(internal__static_SubscriberService_SignInOutResponse__Descriptor,
                    new string[] {"Success", "Subscriberid", "Token", "Service", "Error"});
            // Index 13, and index 14 below it, each take the single name Token while being bound
            // to different message types.
            internal__static_SubscriberService_SignOut__Descriptor = Descriptor.MessageTypes[13];
            internal__static_SubscriberService_SignOut__FieldAccessorTable = 
                new pb::FieldAccess.FieldAccessorTable<global::SubscriberService.SignOut, global::SubscriberService.SignOut.Builder>(internal__static_SubscriberService_SignOut__Descriptor,
                    new string[] {"Token"});
            internal__static_SubscriberService_FindLoggedInSub__Descriptor = Descriptor.MessageTypes[14];
            internal__static_SubscriberService_FindLoggedInSub__FieldAccessorTable = 
                new pb::FieldAccess.FieldAccessorTable<global::SubscriberService.FindLoggedInSub, global::SubscriberService.FindLoggedInSub.Builder>(internal__static_SubscriberService_FindLoggedInSub__Descriptor,
                    new string[] {"Token"});
            // Index 15 has six names. ServiceID ends in a capital ID and Apserviceguid is written
            // as one word; both stay exactly as spelled for this type.
            internal__static_SubscriberService_AdminServiceInfo__Descriptor = Descriptor.MessageTypes[15];
            internal__static_SubscriberService_AdminServiceInfo__FieldAccessorTable = 
                new pb::FieldAccess.FieldAccessorTable<global::SubscriberService.AdminServiceInfo, global::SubscriberService.AdminServiceInfo.Builder>(internal__static_SubscriberService_AdminServiceInfo__Descriptor,
                    new string[] {"ServiceID", "ApName", "ServiceKey", "AccountNumber", "Permissions", "Apserviceguid"});
            // Index 16 has the longest list in this callback, fourteen names from Screenname to
            // Username. A name dropped, added or reordered in this array is easy to miss when
            // checking it against the type's properties.
            internal__static_SubscriberService_AdminUserInfo__Descriptor = Descriptor.MessageTypes[16];
            internal__static_SubscriberService_AdminUserInfo__FieldAccessorTable = 
                new pb::FieldAccess.FieldAccessorTable<global::SubscriberService.AdminUserInfo, global::SubscriberService.AdminUserInfo.Builder>(internal__static_SubscriberService_AdminUserInfo__Descriptor,
                    new string[] {"Screenname", "Hashedpassword", "Description", "Administrator", "Active", "EnableLogging", "Email", "Failedlogincount", "Unlocktime", "Configuser", "Services", "Requirepasswordchange", "Subscriberid", "Username"});
            // Index 17 has six names, from Found to Userinfo. Screenname and Subscriberid repeat
            // the spellings used at index 16.
            internal__static_SubscriberService_FindLoginResponse__Descriptor = Descriptor.MessageTypes[17];
            internal__static_SubscriberService_FindLoginResponse__FieldAccessorTable = 
                new pb::FieldAccess.FieldAccessorTable<global::SubscriberService.FindLoginResponse, global::SubscriberService.FindLoginResponse.Builder>(internal__static_SubscriberService_FindLoginResponse__Descriptor,
                    new string[] {"Found", "Subscriberid", "Screenname", "Timestamp", "Hostinfo", "Userinfo"});
            // Index 18 has two names, Username and Subscriberid.
            internal__static_SubscriberService_FindAdminUserQueryMessage__Descriptor = Descriptor.MessageTypes[18];
            internal__static_SubscriberService_FindAdminUserQueryMessage__FieldAccessorTable = 
                new pb::FieldAccess.FieldAccessorTable<global::SubscriberService.FindAdminUserQueryMessage, global::SubscriberService.FindAdminUserQueryMessage.Builder>(internal__static_SubscriberService_FindAdminUserQueryMessage__Descriptor,
                    new string[] {"Username", "Subscriberid"});
            // Indices 19 and 20 each pass Subscriberid and Service, in that order.
            internal__static_SubscriberService_DeleteInternetAccessServiceMessage__Descriptor = Descriptor.MessageTypes[19];
            internal__static_SubscriberService_DeleteInternetAccessServiceMessage__FieldAccessorTable = 
                new pb::FieldAccess.FieldAccessorTable<global::SubscriberService.DeleteInternetAccessServiceMessage, global::SubscriberService.DeleteInternetAccessServiceMessage.Builder>(internal__static_SubscriberService_DeleteInternetAccessServiceMessage__Descriptor,
                    new string[] {"Subscriberid", "Service"});
            internal__static_SubscriberService_AddOrUpdateInternetAccessServiceMessage__Descriptor = Descriptor.MessageTypes[20];
            internal__static_SubscriberService_AddOrUpdateInternetAccessServiceMessage__FieldAccessorTable = 
                new pb::FieldAccess.FieldAccessorTable<global::SubscriberService.AddOrUpdateInternetAccessServiceMessage, global::SubscriberService.AddOrUpdateInternetAccessServiceMessage.Builder>(internal__static_SubscriberService_AddOrUpdateInternetAccessServiceMessage__Descriptor,
                    new string[] {"Subscriberid", "Service"});
            // Index 21. The type name packageMsg begins in lower case and is used as written, both
            // in the generic arguments and in the names of the two fields that hold its descriptor
            // and table.
            internal__static_SubscriberService_packageMsg__Descriptor = Descriptor.MessageTypes[21];
            internal__static_SubscriberService_packageMsg__FieldAccessorTable = 
                new pb::FieldAccess.FieldAccessorTable<global::SubscriberService.packageMsg, global::SubscriberService.packageMsg.Builder>(internal__static_SubscriberService_packageMsg__Descriptor,
                    new string[] {"Guid", "Name", "Version"});
            // Index 22 has one name, Package.
            internal__static_SubscriberService_InstalledPackages__Descriptor = Descriptor.MessageTypes[22];
            internal__static_SubscriberService_InstalledPackages__FieldAccessorTable = 
                new pb::FieldAccess.FieldAccessorTable<global::SubscriberService.InstalledPackages, global::SubscriberService.InstalledPackages.Builder>(internal__static_SubscriberService_InstalledPackages__Descriptor,
                    new string[] {"Package"});
            // Index 23 has nineteen names: Command first, then seventeen others from
            // UpdateSubscriberMessage to AddAdminService, then Error last.
            internal__static_SubscriberService_SubscriberServiceCommand__Descriptor = Descriptor.MessageTypes[23];
            // The descriptor is passed first and the name array last, matching every other table
            // built in this callback.
            internal__static_SubscriberService_SubscriberServiceCommand__FieldAccessorTable = 
                new pb::FieldAccess.FieldAccessorTable<global::SubscriberService.SubscriberServiceCommand, global::SubscriberService.SubscriberServiceCommand.Builder>(internal__static_SubscriberService_SubscriberServiceCommand__Descriptor,
                    new string[] {"Command", "UpdateSubscriberMessage", "UpdateSubscriberService", "ChangePassword", "DeleteSubscriber", "DeleteSubscriberService", "FindSubscriber", "FindUserPass", "Login", "Logout", "FindByPhone", "Addphone", "Deletephone", "Findloggedin", "FindAdminUser", "DeleteAdminService", "UserUpdateData", "AddAdminService", "Error"});
            // Index 24 has five names. Servicerecord and Phonenumber are lower case after their
            // first letter.
            internal__static_SubscriberService_FindSubscriberResponse__Descriptor = Descriptor.MessageTypes[24];
            internal__static_SubscriberService_FindSubscriberResponse__FieldAccessorTable = 
                new pb::FieldAccess.FieldAccessorTable<global::SubscriberService.FindSubscriberResponse, global::SubscriberService.FindSubscriberResponse.Builder>(internal__static_SubscriberService_FindSubscriberResponse__Descriptor,
                    new string[] {"Subscriberid", "Username", "Password", "Servicerecord", "Phonenumber"});
            // Index 25 is the last index read. MessageTypes must hold at least twenty-six entries,
            // or this line throws and the static constructor fails as a whole.
            internal__static_SubscriberService_SubscriberServiceResponse__Descriptor = Descriptor.MessageTypes[25];
            internal__static_SubscriberService_SubscriberServiceResponse__FieldAccessorTable = 
                new pb::FieldAccess.FieldAccessorTable<global::SubscriberService.SubscriberServiceResponse, global::SubscriberService.SubscriberServiceResponse.Builder>(internal__static_SubscriberService_SubscriberServiceResponse__Descriptor,
                    new string[] {"Subscriber", "Signin", "AddSubscriberSuccess", "Error", "Loggedinsub", "Userinfo", "Packagelist"});
            // The callback returns null, so nothing is passed back from it. RegisterAllExtensions
            // below is likewise empty.
            return null;
          });
    }
    #endregion

    #region Static variables
    /// <summary>
    /// Each message type has a descriptor field and an accessor table field, declared as a pair.
    /// All fifty-two stay null until the build callback fills them, and they are internal so other
    /// code in this assembly can read them.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SubscriberService_FindSubscriberUsingUsernamePassword__Descriptor;
    /// <summary>
    /// The generic arguments are the message type and its nested Builder type, the same pair used
    /// where the table is created in the callback.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SubscriberService.FindSubscriberUsingUsernamePassword, global::SubscriberService.FindSubscriberUsingUsernamePassword.Builder> internal__static_SubscriberService_FindSubscriberUsingUsernamePassword__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SubscriberService_FindSubscriber__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SubscriberService.FindSubscriber, global::SubscriberService.FindSubscriber.Builder> internal__static_SubscriberService_FindSubscriber__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SubscriberService_FindSubscriberUsingPhoneNumber__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SubscriberService.FindSubscriberUsingPhoneNumber, global::SubscriberService.FindSubscriberUsingPhoneNumber.Builder> internal__static_SubscriberService_FindSubscriberUsingPhoneNumber__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SubscriberService_DeleteSubscriberService__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SubscriberService.DeleteSubscriberService, global::SubscriberService.DeleteSubscriberService.Builder> internal__static_SubscriberService_DeleteSubscriberService__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SubscriberService_DeleteSubscriber__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SubscriberService.DeleteSubscriber, global::SubscriberService.DeleteSubscriber.Builder> internal__static_SubscriberService_DeleteSubscriber__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SubscriberService_ChangePassword__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SubscriberService.ChangePassword, global::SubscriberService.ChangePassword.Builder> internal__static_SubscriberService_ChangePassword__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SubscriberService_AddOrUpdateSubscriberService__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SubscriberService.AddOrUpdateSubscriberService, global::SubscriberService.AddOrUpdateSubscriberService.Builder> internal__static_SubscriberService_AddOrUpdateSubscriberService__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SubscriberService_ServiceInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SubscriberService.ServiceInfo, global::SubscriberService.ServiceInfo.Builder> internal__static_SubscriberService_ServiceInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SubscriberService_AddOrUpdateSubscriber__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SubscriberService.AddOrUpdateSubscriber, global::SubscriberService.AddOrUpdateSubscriber.Builder> internal__static_SubscriberService_AddOrUpdateSubscriber__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SubscriberService_AddSubscriberPhoneNumber__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SubscriberService.AddSubscriberPhoneNumber, global::SubscriberService.AddSubscriberPhoneNumber.Builder> internal__static_SubscriberService_AddSubscriberPhoneNumber__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SubscriberService_DeleteSubscriberPhoneNumber__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SubscriberService.DeleteSubscriberPhoneNumber, global::SubscriberService.DeleteSubscriberPhoneNumber.Builder> internal__static_SubscriberService_DeleteSubscriberPhoneNumber__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SubscriberService_SignIn__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SubscriberService.SignIn, global::SubscriberService.SignIn.Builder> internal__static_SubscriberService_SignIn__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SubscriberService_SignInOutResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SubscriberService.SignInOutResponse, global::SubscriberService.SignInOutResponse.Builder> internal__static_SubscriberService_SignInOutResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SubscriberService_SignOut__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SubscriberService.SignOut, global::SubscriberService.SignOut.Builder> internal__static_SubscriberService_SignOut__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SubscriberService_FindLoggedInSub__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SubscriberService.FindLoggedInSub, global::SubscriberService.FindLoggedInSub.Builder> internal__static_SubscriberService_FindLoggedInSub__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SubscriberService_AdminServiceInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SubscriberService.AdminServiceInfo, global::SubscriberService.AdminServiceInfo.Builder> internal__static_SubscriberService_AdminServiceInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SubscriberService_AdminUserInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SubscriberService.AdminUserInfo, global::SubscriberService.AdminUserInfo.Builder> internal__static_SubscriberService_AdminUserInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SubscriberService_FindLoginResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SubscriberService.FindLoginResponse, global::SubscriberService.FindLoginResponse.Builder> internal__static_SubscriberService_FindLoginResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SubscriberService_FindAdminUserQueryMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SubscriberService.FindAdminUserQueryMessage, global::SubscriberService.FindAdminUserQueryMessage.Builder> internal__static_SubscriberService_FindAdminUserQueryMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SubscriberService_DeleteInternetAccessServiceMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SubscriberService.DeleteInternetAccessServiceMessage, global::SubscriberService.DeleteInternetAccessServiceMessage.Builder> internal__static_SubscriberService_DeleteInternetAccessServiceMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SubscriberService_AddOrUpdateInternetAccessServiceMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SubscriberService.AddOrUpdateInternetAccessServiceMessage, global::SubscriberService.AddOrUpdateInternetAccessServiceMessage.Builder> internal__static_SubscriberService_AddOrUpdateInternetAccessServiceMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SubscriberService_packageMsg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SubscriberService.packageMsg, global::SubscriberService.packageMsg.Builder> internal__static_SubscriberService_packageMsg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SubscriberService_InstalledPackages__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SubscriberService.InstalledPackages, global::SubscriberService.InstalledPackages.Builder> internal__static_SubscriberService_InstalledPackages__FieldAccessorTable;
    /// <summary>
    /// The command type's descriptor, filled from MessageTypes[23] in the callback.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SubscriberService_SubscriberServiceCommand__Descriptor;
    /// <summary>
    /// The command table, built from the nineteen names given at its creation, with Command first
    /// and Error last.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::SubscriberService.SubscriberServiceCommand, global::SubscriberService.SubscriberServiceCommand.Builder> internal__static_SubscriberService_SubscriberServiceCommand__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SubscriberService_FindSubscriberResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SubscriberService.FindSubscriberResponse, global::SubscriberService.FindSubscriberResponse.Builder> internal__static_SubscriberService_FindSubscriberResponse__FieldAccessorTable;
    /// <summary>
    /// The last pair of fields, filled from MessageTypes[25], the final index the callback reads.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SubscriberService_SubscriberServiceResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SubscriberService.SubscriberServiceResponse, global::SubscriberService.SubscriberServiceResponse.Builder> internal__static_SubscriberService_SubscriberServiceResponse__FieldAccessorTable;
    #endregion
    #region Extensions
    /// <summary>
    /// The body is empty, so calling it with any registry leaves that registry unchanged; this
    /// class declares no extensions to add.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
  }
}

#endregion Designer generated code
