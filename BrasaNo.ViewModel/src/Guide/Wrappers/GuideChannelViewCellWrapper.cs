/*
 * Holds one guide cell's program and channel, along with bindable status flags and a recording
 * whose setters raise change notification through SetProperty. The constructor derives blackout
 * from the program and sets restartability once from the streaming and restart channel settings.
 * After that, the flags change only through their setters.
 */
using IS.AppBases.VM;

using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.StreamingTv.Models;

namespace BrasaNo.ViewModel.Guide.Wrappers
{
    public class GuideChannelViewCellWrapper
        : NotifyPropertyChangedBase
    {
        private bool _IsSubscribed;
        private bool _CurrentlyAiring;
        private bool _IsRestartable;
        private bool _IsBlackedOut;
        
        private RecordingModel _Recording;
        
        public bool CurrentlyAiring
        {
            get { return _CurrentlyAiring; }
            set { SetProperty(ref _CurrentlyAiring, value); }
        }
        public bool IsSubscribed
        {
            get { return _IsSubscribed; }
            set { SetProperty(ref _IsSubscribed, value); }
        }
        public bool IsRestartable
        {
            get { return _IsRestartable; }
            set { SetProperty(ref _IsRestartable, value); }
        }
        public bool IsBlackedOut
        {
            get { return _IsBlackedOut; }
            set { SetProperty(ref _IsBlackedOut, value); }
        }
        public ChannelModel Channel { get; }
        public IProgram Program { get; }
        public RecordingModel Recording
        {
            get => _Recording;
            set => SetProperty(ref _Recording, value);
        }
        public GuideChannelViewCellWrapper(IProgram program, ChannelModel channel,
                                           StreamingChannelModel streamingChannel,
                                           RestartChannelModel restartChannel)
        {
            Program = program;
            Channel = channel;
            // A null program leaves IsBlackedOut false.
            IsBlackedOut = program?.IsBlackedOut ?? false;
            
            // Restart is offered only when all three hold: the program is airing now, the
            // streaming channel has EnableRestart set, and restart settings are present.
            if (!program.IsNullOrEmpty() && program.CurrentlyAiring)
            {
                if (streamingChannel?.EnableRestart == true)
                {
                    if (restartChannel != null)
                    {
                        // The cell stays non-restartable only when DisableTrickPlay carries both
                        // the DisableTrickPlay and the RestartTvOnly flags. For example, a value
                        // with just DisableTrickPlay still makes the cell restartable.
                        if (!restartChannel.DisableTrickPlay.HasFlag(RestartTvOptions.DisableTrickPlay) ||
                            !restartChannel.DisableTrickPlay.HasFlag(RestartTvOptions.RestartTvOnly))
                        {
                            this.IsRestartable = true;
                        }
                    }
                }
            }
        }
    }
}
