/*
 * Holds the result of a voice request to the TV remote. It carries either an Error text, or a
 * Phrase with an IsMultiple flag and a list of button codes that is filled in after construction.
 */
using System.Collections.Generic;
using System.Linq;
using BrasaNo.Common;

namespace BrasaNo.ViewModel.Voice
{
    public class RemoteVoiceResponse
    {
        public bool IsMultiple { get; }
        public string Phrase { get; }

        public List<Gen2TvRemoteButtonCodes> ButtonCodes { get; } = new List<Gen2TvRemoteButtonCodes>();
        public int Count
        {
            get
            {
                var result = ButtonCodes.Count;
                // A leading VoiceButton is left out of the count only when other codes follow it.
                // For example, [VoiceButton, Up, Up] gives 2, while [VoiceButton] alone gives 1.
                if (result > 1 && ButtonCodes.First() == Gen2TvRemoteButtonCodes.VoiceButton)
                    result--;
                
                return result;
            }
        }
        public string Error { get; }
        
        public RemoteVoiceResponse(string error)
        {
            Error = error;
        }

        public RemoteVoiceResponse(string phrase, bool isMultiple)
        {
            Phrase = phrase;
            IsMultiple = isMultiple;
        }
    }
}
