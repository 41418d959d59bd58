/*
 * Sends CommandLink requests to APmax hosts and keeps a saved routing configuration that decides
 * which host gets each request. Requests are protobuf messages wrapped by CommandLinkRequest using
 * the injected encryption delegates, and each goes as an https call through the injected
 * byte-transfer delegate. Sign-in responses replace the list of subscriber services, and SysConfig
 * responses fill in one service's APmax units and their DSP addresses. Each such change builds a
 * new immutable configuration object, is mirrored in a GUID-keyed dictionary and is written to
 * IS_IOConfig.bin, which the next start restores. Every public SendCommandLinkRequest overload
 * hands its bytes and a service key to one shared send routine, which rate-limits, picks a unit
 * and DSP, falls back to the service and general addresses, and records failures. CreateInstance
 * must run first, because the delegates and file directory are supplied only there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using CmdlinkFileTransfer;
using IPTVSubscriberProto;
using IS.CommandLink.Utilities;
using iptvprovisioning;
using NotifyMobile;
using StbGatewayService;
using SubscriberService;
using SysConfigService;
using VoicemailMessages;

namespace IS.CommandLink
{
    /// <summary>
    /// Provides the CommandLink functionality for any APmax as a long-lived
    /// singleton object.  CreateInstance must be called before any CL traffic is sent.
    /// </summary>
    public class CommandLinkWrapper : ICommandLinkWrapper
    {
        /// <summary>
        /// Holds the object built by the first CreateInstance call, and is null until that call.
        /// </summary>
        public static CommandLinkWrapper Instance { get; internal set; }

        /// <summary>
        /// Time the last request passed the rate limiter. Starting at MinValue means the first
        /// request is never delayed.
        /// </summary>
        DateTime                        _lastRequestTime     = DateTime.MinValue;
        /// <summary>
        /// Collects exception text from the send routine. Public request methods reset it to empty
        /// before sending, and GetAndClearLastError empties it after reading.
        /// </summary>
        string                          _lastError           = string.Empty;
        /// <summary>
        /// Timeout in milliseconds that SendAndReceiveViaTCP uses when a caller gives none.
        /// LocalInit sets it to 15000.
        /// </summary>
        int                             _requestTimeOutMS;
        /// <summary>
        /// Cap on requests per second. Zero or less turns rate limiting off, and LocalInit resets
        /// it to 0.
        /// </summary>
        int                             _maximumRequestsPerSecond;
        string                          _fileDirectoryPath;
        LoggingLevel                    _logLevel;
        /// <summary>
        /// Set when a sign-in or SysConfig response is null or failed, or when every APmax unit of
        /// a service has run up consecutive errors. Only a successful sign-in response clears it.
        /// </summary>
        bool                            _reSignInRequested;
        /// <summary>
        /// Read each time a CommandLinkRequest is built, so a change affects only later requests.
        /// </summary>
        EncryptionType                  _commandLinkEncryptionType = EncryptionType.AES128_CBC;
        /// <summary>
        /// With TCP on, the unit path sends over TCP. If both this flag and the UDP flag are false,
        /// the unit path throws a configuration error, and the send routine's catch turns that into
        /// LastError text and a null result.
        /// </summary>
        bool                            _TCPEnabled = true;
        bool                            _UDPEnabled;
        /// <summary>
        /// Immutable protobuf message. Every change copies it into a builder, edits the builder and
        /// replaces this field with the built result.
        /// </summary>
        CommandLinkIOConfigurationData.CommandLinkIOConfiguration  _commandLinkIOConfiguration;
        /// <summary>
        /// Kept in _fileDirectoryPath. Whether it exists at startup decides between restoring it
        /// and starting from defaults.
        /// </summary>
        public const string             IOConfigFile = "IS_IOConfig.bin";
        public const string             UserDataFile = "UserData.txt";
        private const string            EXCEPTION_CAUGHT = "Caught exception of type {Type} in method {Method}, message: {Message}, stack trace: {Stack Trace}";

        /// <summary>
        /// Subscriber services keyed by GUID, kept in step with the configuration's
        /// SubscriberServiceList. The send routine reads only this dictionary, so a key that isn't
        /// here routes the request to the general service address. Keys match by exact,
        /// case-sensitive string.
        /// </summary>
        Dictionary<string, CommandLinkIOConfigurationData.CommandLinkSubscriberService> _commandLinkSubscriberServiceDict = 
            new Dictionary<string, CommandLinkIOConfigurationData.CommandLinkSubscriberService>();

        ProtoSerializer                 _serializer;           // File serialization methods
        FLLRStrip                       _fllrStrip;            // Object to get FLLR from DN
        UserData                        _userData;             // Saved and restored data.
        Encrypt_AES128_CBC              _encryptionDelegate;   // Runtime injected delegate to encrypt.
        Decrypt_AES128_CBC              _decryptionDelegate;   // Runtime injected delegate to decrypt.
        GetRNGEncryptBytes              _rngBytesDelegate;     // Runtime injected delegate to get rng encrypt bytes.
        GetTCPBytes                     _tcpBytesDelegate;     // Runtime injected delegate to get bytes.

        /// <summary>
        /// The delegates and directory are stored before LocalInit runs, because LocalInit reads
        /// _fileDirectoryPath to find the saved configuration. UserData receives this object before
        /// the configuration is loaded.
        /// </summary>
        private CommandLinkWrapper( Encrypt_AES128_CBC encryption, Decrypt_AES128_CBC decryption, GetRNGEncryptBytes rngBytes, GetTCPBytes tcpBytes, string fileDirectoryPath )
        {
            _encryptionDelegate  = encryption;
            _decryptionDelegate  = decryption;
            _rngBytesDelegate    = rngBytes;
            _tcpBytesDelegate    = tcpBytes;
            _fileDirectoryPath   = fileDirectoryPath;
            _serializer          = new ProtoSerializer();
            _fllrStrip           = new FLLRStrip();
            _userData            = new UserData(this);
            LocalInit();
        }

        /**
         * Create the class instance once; later calls return the
         * existing instance.
         */
        public static CommandLinkWrapper CreateInstance( Encrypt_AES128_CBC encryption, Decrypt_AES128_CBC decryption, GetRNGEncryptBytes rngBytes, GetTCPBytes tcpBytes, string fileDirectoryPath )
        {
            // Later calls ignore their arguments and return the first instance, so the delegates
            // and directory can't be changed after creation.
            if ( Instance == null )
            {
                Instance = new CommandLinkWrapper(encryption, decryption, rngBytes, tcpBytes, fileDirectoryPath);
            }

            return Instance;
        }

        public void LocalInit()
        {

            // Starts from the protobuf default. The general address comes from the setting
            // IS_GeneralServiceAddress only when no saved configuration file exists; a restored file
            // supplies its own.
            _commandLinkIOConfiguration = CommandLinkIOConfigurationData.CommandLinkIOConfiguration.DefaultInstance;
            // A saved file replaces the default wholesale, including GeneralServiceAddress, and
            // also rebuilds the GUID dictionary.
            if (File.Exists(Path.Combine(_fileDirectoryPath, IOConfigFile)))
            {
                RestoreIOConfiguration();
            }
            else
            {
                var defaultSetting = CommandLinkIOConfigurationData.CommandLinkIOConfiguration.CreateBuilder(_commandLinkIOConfiguration);
                // If the variable is missing, the general address becomes empty rather than null.
                defaultSetting.GeneralServiceAddress = Environment.GetEnvironmentVariable("IS_GeneralServiceAddress") ?? "";
                _commandLinkIOConfiguration = defaultSetting.Build();
            }
            // Timeout and rate limit are reset on every call, so values set through RequestTimeOut
            // or MaxRequestsPerSecond are lost if LocalInit runs again.
            _requestTimeOutMS = 15 * 1000;
            _maximumRequestsPerSecond = 0;           

        }

        /// <summary>
        /// Spacing between requests is 1000 / value milliseconds. For example, 5 keeps requests at
        /// least 200 ms apart.
        /// </summary>
        public int MaxRequestsPerSecond { get { return _maximumRequestsPerSecond; } set { _maximumRequestsPerSecond = value; } }

        /// <summary>
        /// The setter casts total milliseconds to int, dropping any fraction. For example, 2.5 s is
        /// stored as 2500.
        /// </summary>
        public TimeSpan RequestTimeOut { get { return TimeSpan.FromMilliseconds(_requestTimeOutMS); } set { _requestTimeOutMS = (int)value.TotalMilliseconds; } }

        public string Host
        {
            get
            {
                return _commandLinkIOConfiguration.GeneralServiceAddress;           
            }
            set
            {
                // Builds a fresh configuration if none exists, otherwise copies the current one
                // and swaps in the new general address. The file isn't saved here. Services whose
                // empty address was already filled from the old general address keep that old
                // value.
                var defaultSetting = _commandLinkIOConfiguration ==  null? new CommandLinkIOConfigurationData.CommandLinkIOConfiguration.Builder() : 
                    CommandLinkIOConfigurationData.CommandLinkIOConfiguration.CreateBuilder(_commandLinkIOConfiguration);
                defaultSetting.GeneralServiceAddress = value;
                _commandLinkIOConfiguration = defaultSetting.Build();      
            }
        }

        /// <summary>
        /// Changes apply to requests built after the change.
        /// </summary>
        public EncryptionType   EncryptionType                      // Get/Set the CL message encryption type.
        {
            get
            {
                return _commandLinkEncryptionType;
            }
            set
            {
                _commandLinkEncryptionType = value;
            }
        }

        /// <summary>
        /// Callers poll this to learn that the stored routing should be refreshed by signing in
        /// again.
        /// </summary>
        public bool ReSignInRequested { get { return _reSignInRequested; } }

        public LoggingLevel LogLevel
        {
            get
            {
                return _logLevel;
            }
            set
            {
                _logLevel = value;
            }
        }

        public UserData UserData
        {
            get
            {
                return _userData;
            }
            set
            {
                _userData = value;
            }
        }

        public FLLRStrip FLLRStrip
        {
            get
            {
                return _fllrStrip;
            }
            set
            {
                _fllrStrip = value;
            }
        }

        /// <summary>
        /// A null or unsuccessful response only raises the re-sign-in flag and leaves the
        /// configuration and file alone. A successful one clears the flag and replaces the whole
        /// service list.
        /// </summary>
        public void UpdateIOConfiguration(SubscriberService.SignInOutResponse signInOutResponse)
        {
            if (signInOutResponse == null || !signInOutResponse.Success)
            {
                _reSignInRequested = true;
                return;
            }
            _reSignInRequested = false;
            UpdateIOConfiguration(signInOutResponse.ServiceList);
        }

        /// <summary>
        /// Rebuilds the APmax units and DSP addresses of one already known service from a SysConfig
        /// response. A null or non-OK response raises the re-sign-in flag and returns. An unknown
        /// serviceGuid changes nothing, yet the file is still rewritten.
        /// </summary>
        public void UpdateIOConfiguration(pbSysConfigResponse pbSysConfigResp, string serviceGuid)
        {
            CommandLinkIOConfigurationData.CommandLinkSubscriberService serviceObj = null;

            if (pbSysConfigResp == null || pbSysConfigResp.Status != pbSysConfigResponse.Types.Status.OK)
            {
                _reSignInRequested = true;
                return;
            }

            if (_commandLinkSubscriberServiceDict.TryGetValue(serviceGuid, out serviceObj))
            {
                var serviceBuilder = serviceObj.ToBuilder();     // Create a builder based off existing object.
                serviceBuilder.APmaxUnitsList.Clear();               // We're getting new information, so clear the old list
                // Maps an APmax unit number to its position in APmaxUnitsList, so all DSPs of one
                // unit land in one entry whatever their order in the response.
                Dictionary<int, int> dspUnitDictionary = new Dictionary<int, int>();

                int dspUnitIndex = 0;
                int dspUnitCounter = 0;

                // Units are listed in order of first appearance. For example, DSP entries for
                // units 7, 3, 7 give unit 7 at index 0 with two DSPs and unit 3 at index 1 with
                // one. Each new unit starts with no errors and an Unknown DSP status, so its first
                // use picks a DSP at random.
                foreach (var dsp in pbSysConfigResp.DspAddressesList)
                {          
                    if (!dspUnitDictionary.TryGetValue(dsp.Unit, out dspUnitIndex))
                    {
                        dspUnitIndex = dspUnitCounter++;
                        var apUnitBuilder = new CommandLinkIOConfigurationData.APmaxUnit.Builder() 
                        { 
                            APmaxUnitNumber = dsp.Unit,
                            ConsecutiveErrorCount = 0, 
                            LastErrorTime       = 0,
                            LatestUsedDspIndex  = 0,
                            LatestUsedDSPIndexStatus = CommandLinkIOConfigurationData.UsedIndexStatus.Unknown
                        };
                        serviceBuilder.APmaxUnitsList.Add(apUnitBuilder.Build());
                        dspUnitDictionary.Add(dsp.Unit, dspUnitIndex);
                    }

                    // Messages are immutable, so the unit is copied to a builder, given the new
                    // DSP and written back at the same index.
                    var apUnit = serviceBuilder.APmaxUnitsList[dspUnitIndex].ToBuilder();
                    var dspAddress = new CommandLinkIOConfigurationData.APmaxDSPAddress.Builder() 
                                           { 
                                               Address = dsp.Address, 
                                               DSPNumber = dsp.DSP, 
                                               UnitNumber = dsp.Unit 
                                           };

                    apUnit.DSPsList.Add(dspAddress.Build());
                    serviceBuilder.APmaxUnitsList[dspUnitIndex] = apUnit.Build();

                }
                // Updates both the dictionary and the configuration list. The list entry keeps its
                // existing ServiceAddress.
                StoreSubscriberService(serviceBuilder.Build());
            }
            // Runs on the unknown-GUID path as well, rewriting the file with unchanged contents.
            PersistIOConfiguration();
        }

        /// <summary>
        /// Replaces every subscriber service with a fresh entry from the sign-in list. Unit and DSP
        /// data gathered from SysConfig is dropped, so until a SysConfig update runs, requests for
        /// these services go to their service address.
        /// </summary>
        public void UpdateIOConfiguration(IEnumerable<SubscriberService.ServiceInfo> serviceInfoList)
        {
            CommandLinkIOConfigurationData.CommandLinkSubscriberService subscriberObj;
            CommandLinkIOConfigurationData.CommandLinkSubscriberService.Builder subscriberBuilder;

            // Copying the current configuration keeps GeneralServiceAddress and the other
            // top-level fields.
            var newIoconfig = new CommandLinkIOConfigurationData.CommandLinkIOConfiguration.Builder(_commandLinkIOConfiguration); // Start with what we have
            // Both stores are cleared, so services missing from the new list disappear from
            // routing.
            newIoconfig.SubscriberServiceList.Clear();
            _commandLinkSubscriberServiceDict.Clear();

            foreach (var serviceInfo in serviceInfoList)        // Loop through supplied service info
            {
                subscriberBuilder = new CommandLinkIOConfigurationData.CommandLinkSubscriberService.Builder() { 
                                                                                                                 SubscriberServiceGUID = serviceInfo.Service, 
                                                                                                                 SystemId              = serviceInfo.SystemId, 
                                                                                                                 ServiceAddress        = serviceInfo.IpAddress,
                                                                                                                 LastRandomUnitPickTime = 0,
                                                                                                                 LatestUsedUnitIndex   = 0,
                                                                                                                 LatestUsedUnitIndexStatus = CommandLinkIOConfigurationData.UsedIndexStatus.Unknown
                                                                                                                };

                // An empty address inherits the general address. Because it is stored filled in, a
                // later change to Host doesn't reach it.
                if (string.IsNullOrEmpty(subscriberBuilder.ServiceAddress))
                {
                    subscriberBuilder.ServiceAddress = newIoconfig.GeneralServiceAddress;
                }


                subscriberObj = subscriberBuilder.Build();
                newIoconfig.SubscriberServiceList.Add(subscriberObj);   // add it to the list
                // For a duplicate GUID, both entries stay in the saved list but the dictionary
                // keeps only the first.
                if (!_commandLinkSubscriberServiceDict.ContainsKey(subscriberBuilder.SubscriberServiceGUID))   // Add it to the dictionary
                {
                    _commandLinkSubscriberServiceDict.Add(subscriberBuilder.SubscriberServiceGUID, subscriberObj);
                }
            }
            _commandLinkIOConfiguration = newIoconfig.Build();
            PersistIOConfiguration();
        }

        /// <summary>
        /// Deletes the file and recreates it empty before serializing, so old contents are replaced
        /// rather than overlaid. File.Delete does nothing if the file is absent. IO exceptions
        /// aren't caught here.
        /// </summary>
        private void PersistIOConfiguration()
        {
            string fullPath = Path.Combine(_fileDirectoryPath, IOConfigFile);
            File.Delete(fullPath);
            File.WriteAllText(fullPath, String.Empty);
            _serializer.Serialize(_commandLinkIOConfiguration, fullPath);
        }

        /// <summary>
        /// Writes an updated service into the dictionary and the matching list entry but doesn't
        /// save to disk; callers call PersistIOConfiguration when the change must survive a
        /// restart. Only the first list entry with the GUID is replaced, and it keeps its stored
        /// ServiceAddress, so an address filled in only in the dictionary doesn't reach the file.
        /// </summary>
        private void StoreSubscriberService(CommandLinkIOConfigurationData.CommandLinkSubscriberService service)
        {
            _commandLinkSubscriberServiceDict[service.SubscriberServiceGUID] = service;
            var ioConfigBuilder = CommandLinkIOConfigurationData.CommandLinkIOConfiguration.CreateBuilder(_commandLinkIOConfiguration);
            for (int i = 0; i < ioConfigBuilder.SubscriberServiceList.Count; i++)
            {
                if (ioConfigBuilder.SubscriberServiceList[i].SubscriberServiceGUID == service.SubscriberServiceGUID)
                {
                    var savedService = service.ToBuilder();
                    savedService.ServiceAddress = ioConfigBuilder.SubscriberServiceList[i].ServiceAddress;
                    ioConfigBuilder.SubscriberServiceList[i] = savedService.Build();
                    break;
                }
            }
            _commandLinkIOConfiguration = ioConfigBuilder.Build();
        }

        /// <summary>
        /// Puts the unit back at LatestUsedUnitIndex, which must be the unit just tried. It then
        /// stores the service and returns it, so the send loop carries on from the new state.
        /// </summary>
        private CommandLinkIOConfigurationData.CommandLinkSubscriberService StoreUnitSelection(CommandLinkIOConfigurationData.CommandLinkSubscriberService.Builder serviceBuilder, CommandLinkIOConfigurationData.APmaxUnit.Builder unitBuilder)
        {
            serviceBuilder.APmaxUnitsList[serviceBuilder.LatestUsedUnitIndex] = unitBuilder.Build();
            var service = serviceBuilder.Build();
            StoreSubscriberService(service);
            return service;
        }

        /// <summary>
        /// Loads the saved configuration and rebuilds the dictionary from it. Services with an
        /// empty address get the general address in the dictionary only, leaving the loaded
        /// configuration as it was. Duplicate GUIDs keep the first entry. If deserialization gives
        /// null, the dictionary stays empty.
        /// </summary>
        private void RestoreIOConfiguration()
        {
            string fullPath     = Path.Combine(_fileDirectoryPath, IOConfigFile);
            _commandLinkIOConfiguration = _serializer.Deserialize<CommandLinkIOConfigurationData.CommandLinkIOConfiguration, CommandLinkIOConfigurationData.CommandLinkIOConfiguration.Builder>(fullPath);
            // Cleared before refilling, so entries from an earlier load don't linger.
            _commandLinkSubscriberServiceDict.Clear();

            if (_commandLinkIOConfiguration != null)
            {
                foreach (var subscriberService in _commandLinkIOConfiguration.SubscriberServiceList)
                {
                    var subscriberServiceBuilder = subscriberService.ToBuilder();
                    if (String.IsNullOrEmpty(subscriberService.ServiceAddress))
                    {
                        subscriberServiceBuilder.ServiceAddress = _commandLinkIOConfiguration.GeneralServiceAddress;
                    }
                    if (!_commandLinkSubscriberServiceDict.ContainsKey(subscriberService.SubscriberServiceGUID))
                    {
                        _commandLinkSubscriberServiceDict.Add(subscriberService.SubscriberServiceGUID, subscriberServiceBuilder.Build());
                    }
                }
            }
        }

        /// <summary>
        /// Writes each byte as a space-led, two-digit upper-case hex pair, stopping after 1000
        /// bytes. For example, {0x0A, 0xFF} gives " 0A FF", and a 1500-byte array gives 1000 pairs
        /// followed by a note that 500 bytes were skipped.
        /// </summary>
        private String ByteListToHexString(byte[] byteArray)
        {
            StringBuilder stringBuilder = new StringBuilder(byteArray.Length * 3);
            int index = 0;
            foreach (var aByte in byteArray)
            {
                stringBuilder.AppendFormat(" {0}", aByte.ToString("X").PadLeft(2, '0'));
                if (++index >= 1000)
                {
                    stringBuilder.AppendFormat(" *** Remaining {0} bytes skipped. ***", byteArray.Length - 1000);
                    break;
                }
            }
            return stringBuilder.ToString();
        }

        public String LastError { get { return _lastError; } }

        /// <summary>
        /// Lets a caller read the error text from the last failed send once; the next read returns
        /// empty.
        /// </summary>
        public String GetAndClearLastError()
        {
            var lastErrorCopy = _lastError;     // Get a copy of our internal
            _lastError = String.Empty;          // Clear out our internal
            return lastErrorCopy;               // Return previous internal
        }

        /// <summary>
        /// Casts the number to the message-type enum without checking it, and uses the default
        /// timeout. The third argument is looked up as a service GUID key, not used as an address.
        /// </summary>
        private async Task<byte[]> SendCommandLinkProtocolBufferRequest(byte[] itemBuf, uint clMessageType, string targetAddress)
        {
            return await SendCommandLinkProtocolBufferRequest(itemBuf, (CommandLinkMessageType) clMessageType, targetAddress);
        }

        /// <summary>
        /// Builds the encrypted request, then routes it by what is known of the service. With no
        /// dictionary entry it goes to the general address. A service with APmax units tries units
        /// and DSPs and records each outcome. A service without units goes to its service address
        /// and then to the general address. Any exception is appended to LastError and gives null.
        /// Otherwise the message of the decrypted response is returned.
        /// </summary>
        private async Task<byte[]> SendCommandLinkProtocolBufferRequest(byte[] itemBuf, CommandLinkMessageType clMessageType, string subscriberServiceGUID, TimeSpan? requestTimeout = null)
        {            
            int errorCount = 0;
            CommandLinkIOConfigurationData.CommandLinkSubscriberService commandLinkSubscriberService = null;
            byte[] responseBuf = null;
            CommandLinkResponse clResponse = null;
            try
            {
                var cRequest = new CommandLinkRequest(itemBuf, clMessageType, _commandLinkEncryptionType, _encryptionDelegate, _rngBytesDelegate);

                // A key not in the dictionary, such as the fixed names some callers pass, leaves
                // the service null, which selects the general-address branch below.
                _commandLinkSubscriberServiceDict.TryGetValue(subscriberServiceGUID, out commandLinkSubscriberService);

                // Example: with a cap of 4, requests are spaced 250 ms apart. If the last one left
                // 100 ms ago, this waits 150 ms on the calling thread before sending.
                if (_maximumRequestsPerSecond > 0)
                {
                    var now = DateTime.Now;
                    var timeToSend = _lastRequestTime.AddMilliseconds(1000d / _maximumRequestsPerSecond);
                    if (timeToSend > now)
                    {
                        Task.Delay(timeToSend - now).Wait();
                    }
                    _lastRequestTime = DateTime.Now;
                }

                if (commandLinkSubscriberService == null)
                {
                    // We don't know where to send it, and we
                    // are yet to receive our service information
                    // so send it to the General Service address
                    responseBuf = await SendAndReceiveViaTCP(_commandLinkIOConfiguration.GeneralServiceAddress, cRequest.RawMessage, requestTimeout);
                    clResponse = new CommandLinkResponse(responseBuf, _decryptionDelegate);
                }
                // Check to see if we have unit address information
                else if (commandLinkSubscriberService.APmaxUnitsList != null && commandLinkSubscriberService.APmaxUnitsCount > 0)
                {

                    // Each pass tries one unit and DSP pair. The loop ends on the first response
                    // or after as many failures as there are units. Example with 3 units where the
                    // saved unit 1 fails: the next pass moves to unit 2, then to unit 0, and after
                    // three failures control reaches the address fallback below.
                    while (clResponse == null && errorCount < commandLinkSubscriberService.APmaxUnitsCount)
                    {
                        var subscriberServiceBuilder = commandLinkSubscriberService.ToBuilder();

                        // Once a day, the unit choice is forgotten and a new unit is picked at
                        // random. LastRandomUnitPickTime holds DateTime ticks of the last random
                        // pick; the 0 set at sign-in always counts as more than a day old.
                        DateTime oneDayAgo = DateTime.Now.AddDays(-1);
                        if(oneDayAgo.Ticks > subscriberServiceBuilder.LastRandomUnitPickTime)
                        {
                            subscriberServiceBuilder.LatestUsedUnitIndexStatus = CommandLinkIOConfigurationData.UsedIndexStatus.Unknown;
                        }

                        // Unknown means no unit has been chosen yet. One is picked uniformly from
                        // [0, APmaxUnitsCount) and marked Success, so later requests reuse it
                        // until it fails or a day passes.
                        if(subscriberServiceBuilder.LatestUsedUnitIndexStatus == CommandLinkIOConfigurationData.UsedIndexStatus.Unknown)
                        {
                            var random = new Random();
                            random.Next(subscriberServiceBuilder.APmaxUnitsCount);
                            subscriberServiceBuilder.LatestUsedUnitIndex = random.Next(subscriberServiceBuilder.APmaxUnitsCount);
                            subscriberServiceBuilder.LatestUsedUnitIndexStatus = CommandLinkIOConfigurationData.UsedIndexStatus.Success;
                            subscriberServiceBuilder.LastRandomUnitPickTime = DateTime.Now.Ticks;
                        }
                        else if(subscriberServiceBuilder.LatestUsedUnitIndexStatus == CommandLinkIOConfigurationData.UsedIndexStatus.Errored)
                        {
                            // After a failure, moves to the next unit with wraparound. For
                            // example, index 2 of 3 units becomes 0.
                            subscriberServiceBuilder.LatestUsedUnitIndex++;
                            if(subscriberServiceBuilder.LatestUsedUnitIndex >= subscriberServiceBuilder.APmaxUnitsCount)
                            {
                                subscriberServiceBuilder.LatestUsedUnitIndex = 0;
                            }
                            subscriberServiceBuilder.LatestUsedUnitIndexStatus = CommandLinkIOConfigurationData.UsedIndexStatus.Success;                            
                        }

                        // The unit comes from the service as stored after the previous pass, while
                        // the index comes from the builder just updated.
                        var apUnitObj     = commandLinkSubscriberService.APmaxUnitsList[subscriberServiceBuilder.LatestUsedUnitIndex];
                        var apUnitBuilder = apUnitObj.ToBuilder();

                        // A DSP is picked at random the first time a unit is used. If the unit has
                        // no DSPs, the index is 0 and the DSPsList lookup below throws, which the
                        // outer catch turns into a null result.
                        if(apUnitObj.LatestUsedDSPIndexStatus == CommandLinkIOConfigurationData.UsedIndexStatus.Unknown)
                        {
                            var random = new Random();
                            random.Next(apUnitObj.DSPsCount);
                            apUnitBuilder.LatestUsedDspIndex = random.Next(apUnitObj.DSPsCount);
                            apUnitBuilder.LatestUsedDSPIndexStatus = CommandLinkIOConfigurationData.UsedIndexStatus.Success;
                        }
                        else if (apUnitBuilder.LatestUsedDSPIndexStatus == CommandLinkIOConfigurationData.UsedIndexStatus.Errored)
                        {
                            // After a failure on this unit, moves to its next DSP with wraparound.
                            // The DSP status isn't reset here.
                            apUnitBuilder.LatestUsedDspIndex++;
                            if (apUnitBuilder.LatestUsedDspIndex >= apUnitBuilder.DSPsCount)
                            {
                                apUnitBuilder.LatestUsedDspIndex = 0;
                            }
                        }

                        if (_TCPEnabled)
                        {
                            // SendAndReceiveViaTCP returns null on a WebException, which counts as
                            // a failure of this DSP and unit.
                            responseBuf = await SendAndReceiveViaTCP(
                                apUnitObj.DSPsList[apUnitBuilder.LatestUsedDspIndex].Address,
                                cRequest.RawMessage, requestTimeout);
                            clResponse = responseBuf == null ? null : new CommandLinkResponse(responseBuf, _decryptionDelegate);
                        }
                        else if (!_UDPEnabled)
                        {
                            throw new Exception("Configuration Error, TCP and/or UDP must be enabled");
                        }

                        // Marks both the DSP and the unit as Errored and raises the unit's error
                        // count, then saves to disk. The next pass, and later requests even after
                        // a restart, then move past this DSP and unit.
                        if (clResponse == null)
                        {
                            // Request command failed!!!!
                            // On to the next APmax...
                            apUnitBuilder.LatestUsedDSPIndexStatus = CommandLinkIOConfigurationData.UsedIndexStatus.Errored;
                            apUnitBuilder.ConsecutiveErrorCount++;
                            subscriberServiceBuilder.LatestUsedUnitIndexStatus = CommandLinkIOConfigurationData.UsedIndexStatus.Errored;
                            ++errorCount;
                            commandLinkSubscriberService = StoreUnitSelection(subscriberServiceBuilder, apUnitBuilder);
                            PersistIOConfiguration();
                        }
                        else if (apUnitObj.ConsecutiveErrorCount > 0)
                        {
                            // A success after earlier failures resets the count and saves it, so
                            // ConsecutiveErrorCount counts only failures since the unit's last
                            // success.
                            apUnitBuilder.ConsecutiveErrorCount = 0;
                            commandLinkSubscriberService = StoreUnitSelection(subscriberServiceBuilder, apUnitBuilder);
                            PersistIOConfiguration();
                        }
                        else
                        {
                            // A plain success updates memory only, keeping the current pick
                            // without writing the file on every request.
                            commandLinkSubscriberService = StoreUnitSelection(subscriberServiceBuilder, apUnitBuilder);
                        }
                    }
                    if (clResponse == null)
                    {
                        // We have failed to send a message to any apmax we know about.
                        // This logic looks for failures in all APmaxes we know about.
                        // If they're all failing, request sign-in.

                        bool requestSignIn = true;
                        // Sign-in is requested only when every unit has failed in a row at least
                        // as many times as it has DSPs. For example, a unit with 2 DSPs and 1
                        // failure keeps requestSignIn false.
                        foreach (var x in commandLinkSubscriberService.APmaxUnitsList)
                        {
                            if (x.ConsecutiveErrorCount < x.DSPsList.Count)
                            {
                                requestSignIn = false;
                            }
                        }
                        if (requestSignIn)
                        {
                            _reSignInRequested = true;
                        }
                        // Falls back to the service address, and then to the general address only
                        // if it differs. Whatever comes back, null included, is handed to
                        // CommandLinkResponse.
                        responseBuf = await SendAndReceiveViaTCP(commandLinkSubscriberService.ServiceAddress, cRequest.RawMessage, requestTimeout);

                        if (responseBuf == null &&
                                commandLinkSubscriberService.ServiceAddress != _commandLinkIOConfiguration.GeneralServiceAddress)
                        {
                            responseBuf = await SendAndReceiveViaTCP(_commandLinkIOConfiguration.GeneralServiceAddress, cRequest.RawMessage, requestTimeout);
                        }
                        clResponse = new CommandLinkResponse(responseBuf, _decryptionDelegate);
                    }
                }
                else
                {
                    // We don't know where to send it, so send it to the service address,
                    // falling back to the General Service address.
                    responseBuf = await SendAndReceiveViaTCP(commandLinkSubscriberService.ServiceAddress, cRequest.RawMessage, requestTimeout);

                   // The general address is skipped when it equals the service address, so the
                   // same host isn't asked twice.
                   if(responseBuf == null &&
                        commandLinkSubscriberService.ServiceAddress != _commandLinkIOConfiguration.GeneralServiceAddress)
                    {
                        responseBuf = await SendAndReceiveViaTCP(_commandLinkIOConfiguration.GeneralServiceAddress, cRequest.RawMessage, requestTimeout);
                    }

                    clResponse = new CommandLinkResponse(responseBuf, _decryptionDelegate);
                }
            }
            catch (Exception x)
            {
                // Appends the full exception text, including the stack trace, instead of throwing
                // to the caller.
                _lastError += x.ToString();
                clResponse = null;
            }
            return (clResponse == null ? null : clResponse.Message);    // Return the buffer, the caller can decode it.
        }

        private async Task<byte[]> SendAndReceiveViaTCP(string serviceAddress, byte[] cmdLinkBytesToSend, TimeSpan? requestTimeout = null)
        {
            var targetAddress = "https://" + serviceAddress + "/adminService?Cmd=SendServiceData";
                requestTimeout = requestTimeout ?? TimeSpan.FromMilliseconds(_requestTimeOutMS);

            try
            {
                return await _tcpBytesDelegate(targetAddress, cmdLinkBytesToSend, (TimeSpan)requestTimeout);
            }
            catch (System.Net.WebException)
            {
                return null;
            }            
        }

        /*******************************************************
         * FILE TRANSFER COMMANDS 
         *******************************************************/

        /** 
         * Send a file transfer query
         * @param ftCommand
         * @param subscriberServiceGUID
         * @return raw response bytes, or null
         */
        public async Task<byte[]> SendCommandLinkRequest(FileTransferQuery ftCommand, string subscriberServiceGUID)
        {
            // Returns the raw decrypted response bytes for the caller to parse, or null. If
            // serializing the query throws, the result is null and LastError stays empty.
            byte[] pbBytes = null;

            _lastError = string.Empty;

            try
            {
                pbBytes = await SendCommandLinkProtocolBufferRequest(ftCommand.ToByteArray(), CommandLinkMessageType.CmdLinkFileTransfer, subscriberServiceGUID);
            }
            catch (Exception ex)
            {               
            }
            return pbBytes;
        }

        public class Errors
        {
            public const string INVALID_PASSWORD                    = "Incorrect Password";
            public const string CHANGE_PASSWORD                     = "Password Change Required";
            public const string MISSING_CUSTOMER_RECORD             = "Missing Customer Record";
            public const string MISSING_MAILBOX                     = "No Mailbox For Subscriber";
        }

        /// <summary>
        /// Fixed GUID strings. Those passed to SendCommandLinkRequest here are used as dictionary
        /// keys, which match by exact string, so their letter case must match the GUIDs that
        /// sign-in supplied.
        /// </summary>
        public static class GUIDs
        {
            /**************** Base Package *******************/
            public const string BASE_PACKAGE_GUID = "0c07ffd5-b5d3-4308-925f-40f3d207d624";
            public const string WEBPORTAL_SERVICE_GUID = "0FF98C67-6C82-49a4-86DF-BE84E8299E82";
       
            /************** Voicemail **********/
            public const string VOICEMAIL_SERVICE_GUID = "31099d20-3b3b-45a2-97a4-9abf1a1d5249";
            public const string VOICEMAIL_PACKAGE_GUID = "a6ef1feb-9d29-4e0b-80e2-a9826d2cc92d";
            public const string VOICEMAIL_INTERNET_GUID = "9BBED1B1-F0C3-4226-B522-8E60AFD1B813";
            public const string VOICEMAIL_MOBILE_GUID = "990237b0-d430-4f33-8db3-28bafe14f9b3";

            /************** IPTV **********/
            public const string IPTV_SERVICE_GUID   = "182C7E13-BAEE-4e8c-86E1-E50BF3011538";
            public const string IPTV_PACKAGE_GUID   = "b20bf254-a744-4734-8f3c-76ee02c2a0c4";
            public const string IPTV_MOBILE_GUID    = "a8728889-7f61-4973-8558-d38ad3d9a10e";
            public const string IPTV_MOBILE_STREAMING_GUID = "234938eb-0f82-4c99-aac5-04708805f25f";

            /************** Click To call **********/
            public const string CLP_SERVICE_GUID    = "1a35dbeb-9d84-4169-9b79-6766c009898e";
            public const string CLP_PACKAGE_GUID    = "648c0498-c3ad-418c-a89a-936c3525f105";
            public const string CLP_INTERNET_GUID   = "C710253B-C260-4f1b-BA49-E9B361DE084A";

            /************** Single Number **********/
            public const string SINGLENUMBER_SERVICE_GUID   = "17d3a88c-eaec-4de0-9dfd-6434c82cd3a1";
            public const string SINGLENUMBER_PACKAGE_GUID   = "f7b13f8d-4989-46f4-94af-e90b0f2f17f1";
            public const string SINGLENUMBER_INTERNET_GUID  = "4F5A8486-D0F9-4832-8716-6FE0DB19845F";

            /************** Conferencing Service **********/
            public const string CONFERENCING_SERVICE_GUID = "02419268-251d-47d3-8f83-2d1bb4d768a0";
            public const string CONFERENCING_PACKAGE_GUID = "d4320467-3a27-4532-8bd0-c88ac38201eb";

            /************** Click to Call Widget **********/
            public const string CLICKTOCALL_SERVICE_GUID = "41591d10-bb9b-a592-a744-3a3f2a9d0239";
            public const string CLICKTOCALL_PACKAGE_GUID = "ef9cc79f-dec9-40b0-97a0-5dd7d3ff9547";
            public const string CLICKTOCALL_INTERNET_GUID = "198D2ECA-7F20-4cef-8CB5-F49B21673477";

            /************** Notify Me Service **********/
            public const string NOTIFY_SERVICE_GUID = "4df9d95e-2ac4-46bb-96b8-c81a8e460a6e";
            public const string NOTIFY_PACKAGE_GUID = "8a1fce45-b800-4b2a-a91b-2b22aed4746f";
            public const string NOTIFY_INTERNET_GUID = "C5B8AC42-7E91-4e42-BF20-3B475E4DDF68";
            public const string NOTIFY_MOBILE_GUID = "415f32c6-018d-4275-aeaf-d251d2c2371a";

            /************** Teacher Conference Mgmt **********/
            public const string TCM_SERVICE_GUID = "30165f17-9d74-447a-ab2c-bdae927bae1d";
            public const string TCM_PACKAGE_GUID = "72a5d741-7d66-43bf-a5a4-eab3ac606d48";
            public const string TCM_INTERNET_GUID = "30165f17-9d74-447a-ab2c-bdae927bae1d";

            /************** Universal Conference Mgmt **********/
            public const string UCM_SERVICE_GUID = "cedc8ab8-6f17-4632-a805-af3000a2d1a6";
            public const string UCM_PACKAGE_GUID = "0729b5a0-22e9-4dbf-8d60-ab0c1cb4b325";
            public const string UCM_INTERNET_GUID = "cedc8ab8-6f17-4632-a805-af3000a2d1a6";

            /************** Office Conference Mgmt **********/
            public const string OCM_SERVICE_GUID = "fc56d2f0-186e-48ae-9902-ba7df36c95e8";
            public const string OCM_PACKAGE_GUID = "4dee4e91-8434-4554-b10b-ae875fec6951";
            public const string OCM_INTERNET_GUID = "fc56d2f0-186e-48ae-9902-ba7df36c95e8";

            /************** Large Scale Conference Mgmt **********/
            public const string LSC_SERVICE_GUID = "35643439-6565-3539-2d35-6665652d3462";
            public const string LSC_PACKAGE_GUID = "f0c580b0-7e9d-4a20-8d9f-f4ca10dea0de";
            public const string LSC_INTERNET_GUID = "35643439-6565-3539-2d35-6665652d3462";
            
            /************** Shared Line Extension **********/
            public const string SLE_PACKAGE_GUID = "dbe2f365-29ed-474d-b9cf-d662d56ce51b";
   
            /************** Class 5 PC GUID's (Phone Configuration Object System IDs) **********/
            public const string SELECTIVE_CALL_REJECTION_PC_GUID    = "7AB7C822-C9C2-49dd-8400-159FB098050A";
            public const string DISTINCTIVE_RINGING_PC_GUID         = "4F1E5AC8-6DD7-443c-891A-49D2561BB39E";
            public const string SELECTIVE_CALL_ACCEPTANCE_PC_GUID   = "AE3FE2BA-7FCC-4040-A091-4287BE3738B7";
            public const string GROUP_SPEED_DIALING_PC_GUID         = "8D634AB9-5E81-4616-8D48-D1707F027BE9";
            public const string CONVENIENCE_DIALING_PC_GUID         = "EF0702A6-7912-4c4e-8C45-0D0FEE6E4C4D";
            public const string SELECTIVE_CALL_FORWARDING_PC_GUID   = "BB223EFC-F102-40a3-9A20-1EEA57C7AD75";
            public const string SIMULTANEIOUS_RINGING_PC_GUID       = "242EA213-CF21-4da6-AEB6-F2725E276455";
            public const string SPEED_CALLING_SHORT_PC_GUID         = "E018DA44-EC45-4308-8704-2BBB54618E05";
            public const string SPEED_CALLING_LONG_PC_GUID          = "069B5C17-C5D4-4f93-8995-4E47CCE8CF60";             
            public const string SWITCH_INTERFACE_GUID               = "C5411C50-F25F-4cb3-AC89-016A62760BAD";
            public const string SWITCH_SERVICES_SLPID               = "DBAD322A-1667-4682-8D09-BFF6C9E7D018";

            public const string SIP_SERVICE_GUID = "657225fd-4282-4138-b63d-7339ff50272e";
            public const string SIP_PACKAGE_GUID = "5a44d3e1-89d9-4292-87cc-65cdbb90fd0d";            
            
            public const string ACD_SERVICE_GUID_CALL_CENTER = "b7fa8388-a14d-4191-a0f7-7f698468c2d6";
            public const string ACD_SERVICE_GUID_DEPARTMENT = "20abe027-1e64-4540-b008-b6ec67efca84";
            public const string ACD_SERVICE_GUID_AGENT = "a552f949-52b1-4d48-a9df-98296c17bf42";
            public const string ACD_PACKAGE_GUID = "85097612-2afd-4d3d-afb0-63f6f7bba79e";

            public const string SIP_ACS_SERVICE_GUID = "30646233-3364-6230-2d31-6239632d3466";
            public const string SIP_ACS_PACKAGE_GUID = "bd5a86a3-1d9a-4515-b390-7b0bcee2f1da";

        }

        /*******************************************************
         * VOICEMAIL COMMANDS
         *******************************************************/

        public async Task<VoicemailMessages.PBMailboxResponse> SendCommandLinkRequest(VoicemailMessages.PBMailboxCommand pbMailboxCommand)
        {
            // Routed under the voicemail mobile GUID. If sign-in listed that GUID, the request
            // goes through that service's units or address; otherwise it goes to the general
            // address.
            return await this.SendCommandLinkRequest<VoicemailMessages.PBMailboxCommand, VoicemailMessages.PBMailboxResponse, VoicemailMessages.PBMailboxResponse.Builder>(
                pbMailboxCommand,
                CommandLinkMessageType.Voicemail,
                GUIDs.VOICEMAIL_MOBILE_GUID);
        }

        public async Task<SubscriberServiceResponse> SendCommandLinkRequest(SubscriberService.SubscriberServiceCommand subscriberServiceCommand)
        {
            // The key "General Service Addr" is looked up like any GUID. Unless a service has
            // exactly that key, the request goes to the general address.
            return await this.SendCommandLinkRequest<SubscriberService.SubscriberServiceCommand, SubscriberService.SubscriberServiceResponse, SubscriberService.SubscriberServiceResponse.Builder>(
                subscriberServiceCommand, 
                CommandLinkMessageType.SubscriberService, 
                "General Service Addr");
        }

        /// <summary>
        /// Returns default(TResponse) when the send yields no bytes or when parsing throws. A parse
        /// exception is caught here and leaves LastError as it was. A new builder is made for each
        /// call, so no state carries over between responses.
        /// </summary>
        private async Task<TResponse> SendCommandLinkRequest<TRequest, TResponse, TBuilder>(TRequest command, CommandLinkMessageType messageType, string guid)
            where TRequest : IS.Protobuf.Interfaces.IMessage
            where TResponse : IS.Protobuf.Interfaces.IMessage<TResponse, TBuilder>
            where TBuilder : IS.Protobuf.Interfaces.IBuilder<TResponse, TBuilder>, new()
        {
            TResponse retObj = default(TResponse);
            TBuilder retBuilder = new TBuilder();

            _lastError = string.Empty;
            try
            {
                byte[] rawMessageBytes = await SendCommandLinkProtocolBufferRequest(command.ToByteArray(), messageType, guid);
                if(rawMessageBytes != null)
                {
                    retObj = retBuilder.MergeFrom(rawMessageBytes).Build();
                }
            }
            catch (Exception ex)
            {
            }
            return retObj;
        }

        /// <summary>
        /// Sends bytes that are already serialized, under any message type, using the key
        /// "GeneralService", and returns the raw response bytes.
        /// </summary>
        public async Task<byte[]> SendCommandLinkRequest(byte[] echoServerCommand, CommandLinkMessageType clMessageType)
        {
            byte[] pbBytes = null;

            _lastError = string.Empty;

            try
            {
                pbBytes = await SendCommandLinkProtocolBufferRequest(echoServerCommand, clMessageType, "GeneralService");
            }
            catch (Exception ex)
            {
            }
            return pbBytes;
        }

        /// <summary>
        /// Send SysConfig Request
        /// </summary>
        public async Task<SysConfigService.pbSysConfigResponse> SendCommandLinkRequest(SysConfigService.pbSysConfig configRequest, string subscriberServiceGUID)
        {
            // Its response is the input that UpdateIOConfiguration(pbSysConfigResponse, string)
            // expects when filling in a service's APmax units. The request itself uses whatever
            // routing already exists for that GUID.
            return await this.SendCommandLinkRequest<SysConfigService.pbSysConfig, SysConfigService.pbSysConfigResponse, SysConfigService.pbSysConfigResponse.Builder>(
                configRequest,
                CommandLinkMessageType.SysConfigRequests,
                subscriberServiceGUID);
        }

        /// <summary>
        /// The only overload with a per-request timeout, which applies to every TCP attempt of this
        /// send. A response object wrapping the raw bytes is returned even when the bytes are null.
        /// Null is returned only if serializing or sending throws.
        /// </summary>
        public async Task<StbGatewayResponse> SendCommandLinkRequest(StbGatewayService.StbGatewayRequest gatewayRequest, string subscriberServiceGUID, TimeSpan? requestTimeOut = null)
        {
            byte[] responseBytes = null;
            StbGatewayService.StbGatewayResponse retObj = null;

            _lastError = string.Empty;

            try
            {
                byte[] rawGatewayMessage = gatewayRequest.SerializeRequest();
                responseBytes = await SendCommandLinkProtocolBufferRequest(rawGatewayMessage, CommandLinkMessageType.StbGateway, subscriberServiceGUID, requestTimeOut);
                retObj = new StbGatewayService.StbGatewayResponse() { StbCommandLinkMsg = responseBytes };
            }
            catch (Exception ex)
            {
            }
            return retObj;
        }

        public async Task<iptvprovisioning.IptvCommand> SendCommandLinkRequest(iptvprovisioning.IptvCommand iptvCommand, string subscriberServiceGUID)
        {
            byte[] responseBytes = null;
            iptvprovisioning.IptvCommand response = null;

            _lastError = string.Empty;

            try
            {
                byte[] rawCommand = iptvCommand.ToByteArray();
                responseBytes = await SendCommandLinkProtocolBufferRequest(rawCommand, CommandLinkMessageType.IptvProvisioning, subscriberServiceGUID);
                // The response is parsed as the same message type as the request. If parsing
                // throws, the method returns null.
                response = iptvprovisioning.IptvCommand.ParseFrom(responseBytes);
            }
            catch (Exception ex)
            {
            }
            return response;
        }

        public async Task<WebStbData> SendCommandLinkRequest(IPTVSubscriberProto.StbcommdQuery commandQueryRequest)
        {
            // Uses the "GeneralService" key, which selects the general address unless a service
            // has exactly that key.
            return await this.SendCommandLinkRequest<IPTVSubscriberProto.StbcommdQuery, WebStbData, WebStbData.Builder>(
                commandQueryRequest,
                CommandLinkMessageType.WebSubscriberStbDataRequest,
                "GeneralService");
        }

        public async Task<pbNotifyMobileResponse> SendCommandLinkRequest(NotifyMobile.pbNotifyMobileRequest pbNotifyCommand)
        {
            // Routed under the notify mobile GUID, or to the general address if sign-in didn't
            // list it.
            return await this.SendCommandLinkRequest<NotifyMobile.pbNotifyMobileRequest, NotifyMobile.pbNotifyMobileResponse, NotifyMobile.pbNotifyMobileResponse.Builder>(
                pbNotifyCommand,
                CommandLinkMessageType.NotifyMobileProvisioning,
                GUIDs.NOTIFY_MOBILE_GUID);
        }

        /// <summary>
        /// Sends the serialized object via CL to the APmax, returns bytes retreived
        /// </summary>
        /// <param name="serializedObject"></param>
        /// <param name="pbType"></param>
        /// <param name="targetAddress"></param>
        /// <returns></returns>
        public async Task<byte[]> SendCommandLinkRequest(byte[] serializedObject, uint pbType, string targetAddress)
        {
            byte[] retBytes = null;
            _lastError = string.Empty;

            try
            {
                // The targetAddress argument is used as a service GUID key, not as a host address.
                retBytes = await SendCommandLinkProtocolBufferRequest(serializedObject, pbType, targetAddress);
            }
            catch (Exception ex)
            {
            }
            return retBytes;
        }

        /// <summary>
        /// Formats an exception together with the caller's member name, which CallerMemberName
        /// supplies automatically when the argument is left out.
        /// </summary>
        private string GetExceptionMessage(Exception ex, [CallerMemberName] string methodName = "")
        {
            return $"Caught exception of type {ex.GetType().Name} in method {methodName}, message: {ex.Message}, stack trace: {ex.StackTrace}";
        }
    }
}
