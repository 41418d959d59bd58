using CmdlinkFileTransfer;
using IPTVSubscriberProto;
using IS.CommandLink.Utilities;
using NotifyMobile;
using StbGatewayService;
using SubscriberService;
using SysConfigService;
using System;
using System.Threading.Tasks;
using VoicemailMessages;
using iptvprovisioning;

namespace IS.CommandLink
{
    /// Command Link command type enumeration
    public enum CommandLinkCommandType
    {
        /// <summary>
        /// A message sent from the client
        /// </summary>
        ClientRequest = 0,
        /// <summary>
        /// A message sent from  the Mobile Command Link Host
        /// </summary>
        HostResponse = 1
    }

    /// <summary>
    /// Command Link message type enumeration
    /// </summary>
    public enum CommandLinkMessageType
    {
        /// <summary>
        /// These numeric values go on the wire and must not be renumbered; 17 to 19 are unassigned.
        /// </summary>
        Subscriber = 0,
        Voicemail = 1,
        SubscriberService = 2,
        SubscriberServiceMaster = 3,
        VoicemailProvisioning = 4,
        NotifyProvisioning = 5,
        VoicemailConfiguration = 6,
        WirelessOTA = 7,
        CmdLinkFileTransfer = 8,
        StbUEM = 9,
        UemConfiguration = 10,
        StbGateway = 11,
        SysConfigRequests = 12,
        WebSubscriberStbDataRequest = 13,
        NotifyMobileProvisioning = 14,
        FileTransferPayload = 15,
        ACDCommandAndControl = 16,
        IptvProvisioning = 20,
        /// <summary>
        /// EchoServ uses a far-out value to stay apart from service types.
        /// </summary>
        EchoServ = 99999
    }

    /// Command Link encryption enumeration
    public enum EncryptionType
    {
        /// <summary>
        /// AES-128 cipher in electronic code book mode
        /// </summary>
        AES128_ECB = 0,
        /// <summary>
        /// AES-128 cipher in cipher block chaining mode
        /// </summary>
        AES128_CBC = 1,
        /// <summary>
        /// BlowFish-128 in electronic code book mode
        /// </summary>
        BlowFish128_ECB = 2,
        /// <summary>
        /// BlowFish-128 in cipher block chaining mode
        /// </summary>
        BlowFish128_CBC = 3,
        /// <summary>
        /// NONE is 99999 rather than the next number, keeping it apart from real ciphers.
        /// </summary>
        NONE = 99999
    }


    /// <summary>
    /// Each SendCommandLinkRequest overload selects the message type from its argument type.
    /// </summary>
    public interface ICommandLinkWrapper
    {
        int MaxRequestsPerSecond { get; set; }
        TimeSpan RequestTimeOut { get; set; }
        string Host { get; set; }
        EncryptionType EncryptionType { get; set; }
        bool ReSignInRequested { get; }
        LoggingLevel LogLevel { get; set; }
        UserData UserData { get; set; }
        FLLRStrip FLLRStrip { get; set; }
        void UpdateIOConfiguration(SubscriberService.SignInOutResponse signInOutResponse);
        void UpdateIOConfiguration(pbSysConfigResponse pbSysConfigResp, string serviceGuid);
        Task<byte[]> SendCommandLinkRequest(FileTransferQuery ftCommand, string subscriberServiceGUID);
        Task<PBMailboxResponse> SendCommandLinkRequest(PBMailboxCommand pbMailboxCommand);
        Task<SubscriberServiceResponse> SendCommandLinkRequest(SubscriberServiceCommand subscriberServiceCommand);
        /// <summary>
        /// Raw-byte overload; the caller states the message type, since the bytes carry no type.
        /// </summary>
        Task<byte[]> SendCommandLinkRequest(byte[] echoServerCommand, CommandLinkMessageType clMessageType);
        Task<pbSysConfigResponse> SendCommandLinkRequest(pbSysConfig configRequest, string subscriberServiceGUID);
        /// <summary>
        /// A null timeout presumably falls back to RequestTimeOut.
        /// </summary>
        Task<StbGatewayResponse> SendCommandLinkRequest(StbGatewayRequest gatewayRequest, string subscriberServiceGUID, TimeSpan? requestTimeOut = null);
        Task<IptvCommand> SendCommandLinkRequest(IptvCommand iptvCommand, string subscriberServiceGUID);
        Task<WebStbData> SendCommandLinkRequest(StbcommdQuery commandQueryRequest);
        Task<pbNotifyMobileResponse> SendCommandLinkRequest(pbNotifyMobileRequest pbNotifyCommand);
        /// <summary>
        /// Generic send taking an already serialized payload, its numeric type, and a target.
        /// </summary>
        Task<byte[]> SendCommandLinkRequest(byte[] serializedObject, uint pbType, string targetAddress);
    }

    /// <summary>
    /// Levels are not ordered by volume: Errors (2) logs less than Open (1).
    /// </summary>
    public enum LoggingLevel
    {
        /// <summary>
        /// Disables event logging.
        /// </summary>
        Closed = 0,
        /// <summary>
        /// Default. Enables logging of requests and responses, in addition to errors.
        /// </summary>
        Open = 1,
        /// <summary>
        /// Enables error logging only.
        /// </summary>
        Errors = 2,
        /// <summary>
        /// Enables maximum logging, which is useful when testing. 
        /// Enables logging of cookie reads and writes, and headers for all requests and responses, 
        /// in addition to logging of requests, responses and errors.
        /// </summary>
        Verbose = 3
    }
}
