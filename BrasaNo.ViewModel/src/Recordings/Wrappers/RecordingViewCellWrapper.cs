/*
 * Pairs a recording with its channel and derives from the recording's status whether it counts as
 * recorded.
 */
using System;
using CLProtoMessages;
using IS.AppBases.VM;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Recordings.Models;

namespace BrasaNo.ViewModel.Recordings.Wrappers
{
    public class RecordingViewCellWrapper : NotifyPropertyChangedBase
    {
        public RecordingModel Recording { get; }
        public ChannelModel Channel { get; }
        /// <summary>
        /// This is computed on each read. It is true both while recording and after recording is
        /// done, and false for every other status.
        /// </summary>
        public Boolean IsRecorded => Recording.Status == RecordingStatus.Recording || Recording.Status == RecordingStatus.Recorded;

        public RecordingViewCellWrapper(RecordingModel recording, ChannelModel channel)
        {
            Recording = recording;
            Channel = channel;
        }
    }
}
