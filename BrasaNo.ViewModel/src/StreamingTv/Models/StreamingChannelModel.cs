/*
 * Describes one streaming channel. Name, posters, stream URLs, guide station id, channel number
 * and channel id are written as XML attributes, while Id, restart and trick-play options,
 * encryption type, access controls and ABR entries are left out of XML serialization.
 * GetVideoStream and CanWatch read the ABR entries and the encryption type to decide playback per
 * runtime platform.
 */
using BrasaNo.Common;
using BrasaNo.ViewModel.Guide.Channel.Models;
using System.Collections.Immutable;
using System.Linq;
using System.Xml.Serialization;
using Xamarin.Forms;

namespace BrasaNo.ViewModel.StreamingTv.Models
{
    public class StreamingChannelModel
    {
        [XmlIgnore]
        public int Id { get; set; }

        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string Poster { get; set; }

        [XmlAttribute]
        public string PosterPortrait { get; set; }

        [XmlAttribute]
        public string VideoStream { get; set; }

        /// <summary>
        /// Serialized under the attribute name "ID". The separate Id property is ignored by XML, so
        /// the two never share a value through serialization.
        /// </summary>
        [XmlAttribute("ID")]
        public uint GuideProviderStationId { get; set; }

        [XmlAttribute]
        public string AlternateVideoStream { get; set; }

        [XmlAttribute]
        public uint ChannelNumber { get; set; }

        [XmlAttribute]
        public string ChannelId { get; set; }

        [XmlIgnore]
        public bool EnableRestart { get; set; }

        [XmlIgnore]
        public EncryptionTypeEnum EncryptionType { get; set; }

        [XmlIgnore]
        public RestartTvOptions DisableTrickPlay { get; set; }

        [XmlIgnore]
        public ImmutableList<AccessControlModel> AccessControls { get; set; }

        [XmlIgnore]
        public ImmutableList<AbrInformationModel> AbrInformation { get; set; }

        public string GetVideoStream()
        {
            // VideoStream is the default. It is replaced only when ABR entries exist and the
            // runtime platform is iOS or Android.
            var url = VideoStream;

            if (AbrInformation != null && AbrInformation.Any())
            {
                // iOS takes the first entry of Type 0. Android prefers Type 1 and falls back to
                // Type 0.
                if (Device.RuntimePlatform == Device.iOS)
                    url = AbrInformation.FirstOrDefault(a => a.Type == 0)?.Url;
                else if (Device.RuntimePlatform == Device.Android)
                {
                    url = AbrInformation.FirstOrDefault(a => a.Type == 1)?.Url;

                    if (string.IsNullOrEmpty(url))
                        url = AbrInformation.FirstOrDefault(a => a.Type == 0)?.Url;
                }
            }

            // A missing matching entry, or one with an empty URL, falls back to VideoStream. For
            // example, iOS with only Type 1 entries returns VideoStream.
            if (string.IsNullOrEmpty(url))
                url = VideoStream;

            return url;
        }

        public bool CanWatch()
        {
            // iOS refuses Headend and User encryption. Every other platform refuses only
            // ContentKey, and any other type returns true.
            if (Device.RuntimePlatform == Device.iOS)
            {
                if (EncryptionType == EncryptionTypeEnum.Headend ||
                    EncryptionType == EncryptionTypeEnum.User)
                    return false;
            }
            else
            {
                if (EncryptionType == EncryptionTypeEnum.ContentKey)
                    return false;
            }

            return true;
        }
    }
}
