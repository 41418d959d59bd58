/*
 * Holds the outcome of a change-channel command: the command status and the tune result, with the
 * error text passed to the ResponseModel base.
 */
using BrasaNo.Common;
using BrasaNo.ViewModel.Recordings.Models;

namespace BrasaNo.ViewModel.Tuner.Models
{
    public class ChangeChannelModelResponse : ResponseModel
    {
        public ChangeChannelModelResponse(CommandResponseStatus responseStatus, TuneResults tuneResults, string error) : base(error)
        {
            ResponseStatus = responseStatus;
            TuneResult = tuneResults;
        }

        public CommandResponseStatus ResponseStatus { get; }

        public TuneResults TuneResult { get; }
    }
}
