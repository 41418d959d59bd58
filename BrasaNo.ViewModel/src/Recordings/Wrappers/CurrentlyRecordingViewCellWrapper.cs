/*
 * Groups a recording with its channel, set-top box and folder into one read-only object. The
 * constructor stores all four references as given, with no checks, and each property returns the
 * value stored there.
 */
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Recordings.Folders.Models;
using BrasaNo.ViewModel.Recordings.Models;

namespace BrasaNo.ViewModel.Recordings.Wrappers
{
    public class CurrentlyRecordingViewCellWrapper
    {
        public CurrentlyRecordingViewCellWrapper(RecordingModel recording, ChannelModel channel, SetTopBox setTopBox, FolderModel folder)
        {
            Recording = recording;
            Channel = channel;
            SetTopBox = setTopBox;
            Folder = folder;
        }

        public RecordingModel Recording { get; }
        public ChannelModel Channel { get; }
        public SetTopBox SetTopBox { get; }
        public FolderModel Folder { get; }
    }
}
