/*
 * Defines string message names for device use, release, playback position, logging and
 * notification events, plus JSON request and response shapes for a device CGI. A base request
 * carries a command name that each subclass sets in its constructor. The response starts with
 * failure defaults until its properties are filled.
 */
namespace BrasaNo.Common
{
    public class DeviceManagement
    {
        /// <summary>
        /// Each value is its constant's name written in upper case, so renaming a constant does not
        /// change the string it holds.
        /// </summary>
        public const string UseDeviceMessage = "USEDEVICEMESSAGE";
        public const string FreeDeviceMessage = "FREEDEVICEMESSAGE";
        public const string UseDeviceFailed = "USEDEVICEFAILED";
        public const string FinishPlaybackMessage = "FINISHPLAYBACKMESSAGE";
        public const string UpdateRecordingPosition = "UPDATERECORDINGPOSITION";
        public const string UpdateVodPosition = "UPDATEVODPOSITION";
        public const string UpdateVodTracking = "UPDATEVODTRACKING";
        public const string SendLog = "SENDLOG";
        public const string AddNotification = "ADDNOTIFICATION";
        public const string CancelNotification = "CANCELNOTIFICATION";
    }
    public class JsonCgiRequest
    {
        public string Cmd { get; set; }

        /// <summary>
        /// Cmd starts as a placeholder, so an instance built only through this constructor is
        /// marked as not set up; each subclass overwrites it.
        /// </summary>
        public JsonCgiRequest()
        {
            Cmd = "Uninitialized";
        }
    }

    public class FreeDeviceCgi : JsonCgiRequest
    {
        public string SubscriberID { get; set; }
        public string DeviceID { get; set; }

        public FreeDeviceCgi(string subscriberId, string deviceId)
        {
            Cmd = "FreeDevice";
            SubscriberID = subscriberId;
            DeviceID = deviceId;
        }
    }

    public class UseDeviceCgi : JsonCgiRequest
    {
        public string SubscriberID { get; set; }
        public string DeviceID { get; set; }
        public uint ChannelNumber { get; set; }
        public uint GuideProviderStation { get; set; }

        public UseDeviceCgi(string subscriberId, string deviceId)
        {
            Cmd = "UseDevice";
            SubscriberID = subscriberId;
            DeviceID = deviceId;
            ChannelNumber = 0;
            GuideProviderStation = 0;
        }

        /// <summary>
        /// Chains to the two-argument constructor, which zeroes the channel and the station, then
        /// replaces both with the given values.
        /// </summary>
        public UseDeviceCgi(string subscriberId, string deviceId, uint channelNumber, uint guideProviderStationId) : this(subscriberId, deviceId)
        {
            ChannelNumber = channelNumber;
            GuideProviderStation = guideProviderStationId;
        }
    }

    public class JsonCgiResponse
    {
        public string Result { get; set; }
        public string Reason { get; set; }
        public string DeviceCode { get; set; }
        public string SubscriberID { get; set; }

        /// <summary>
        /// Until a response is filled in, Result reads "false" and Reason names this constructor,
        /// while DeviceCode and SubscriberID stay null.
        /// </summary>
        public JsonCgiResponse()
        {
            Result = "false";
            Reason = "default constructor";
        }
    }
}
