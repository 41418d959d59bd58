/*
 * Parses a capabilities reply: a leading status byte decides whether the rest of the stream is a
 * capabilities block or an error string.
 */
using BrasaNo.Common;
using System.IO;

namespace BrasaNo.ViewModel.Tuner.Models
{
    public class GetSetTopBoxCapabilitiesResponseModel
    {
        /// <summary>
        /// The requested capabilities are passed on to SetTopBoxCapabilitiesModel, which reads the
        /// success body from the same reader.
        /// </summary>
        public GetSetTopBoxCapabilitiesResponseModel(BinaryReader binaryReader, CapabilityRequest requestedCapabilities)
        {
            SuccessFlag = (CommandResponseStatus)binaryReader.ReadByte();

            if (SuccessFlag == CommandResponseStatus.Success)
            {
                SetTopBoxCapabilities = new SetTopBoxCapabilitiesModel(binaryReader, requestedCapabilities);
            }
            else
            {
                // For any status other than Success, ReadString reads a length-prefixed string,
                // and SetTopBoxCapabilities stays null.
                ErrorMessage = binaryReader.ReadString();
            }
        }

        public CommandResponseStatus SuccessFlag { get; }
        public string ErrorMessage { get; }

        public SetTopBoxCapabilitiesModel SetTopBoxCapabilities { get; }
    }
}
