/*
 * Wraps one program or one recording, with its channel, as a single display entry. Each
 * constructor sets one of Program or Recording and leaves the other null. The derived title and
 * time properties read whichever source is set. ImageUrl raises PropertyChanged whenever it is
 * assigned. ErrorImageUrl holds the channel logo address.
 */
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Recordings.Models;
using System.ComponentModel;

namespace BrasaNo.ViewModel.ForYou
{
    public class ForYouItem: INotifyPropertyChanged
    {
        public ChannelModel Channel { get; }
        public Program Program { get; }
        public RecordingModel Recording { get; }
        /// <summary>
        /// The recording title wins over the channel name, so recording items show their title here
        /// and program items show the channel's formatted name.
        /// </summary>
        public string ChannelName => Recording?.Title ?? Channel?.FormattedName;
        public string ProgramTitle => Program?.ProgramTitle ?? Recording?.EpisodeTitle;
        /// <summary>
        /// Falls back to 0 when neither source supplies a value; ProgramEnd below follows the same
        /// rule.
        /// </summary>
        public long ProgramStart => Program?.ProgramStart ?? Recording?.ProgramStart ?? 0;
        public long ProgramEnd => Program?.ProgramEnd ?? Recording?.ProgramEnd ?? 0;
        private string _imageUrl;
        public string ImageUrl
        {
            get => _imageUrl;
            set
            {
                _imageUrl = value;
                OnPropertyChanged(nameof(ImageUrl));
            }
        }
        public string ErrorImageUrl { get; set; }
        public ForYouItem(string hostAddress, ChannelModel channel, string logoUrl, Program program)
        {
            Channel = channel;
            Program = program;
            Recording = null;
            // The poster address is built from the host address, whereas recording items take
            // their image URL as stored on the recording.
            ImageUrl = Program.GetPosterAddress(hostAddress);
            ErrorImageUrl = logoUrl;
        }
        public ForYouItem(string hostAddress, ChannelModel channel, string logoUrl, RecordingModel recording)
        {
            Channel = channel;
            Program = null;
            Recording = recording;
            ImageUrl = Recording.ImageUrl;
            ErrorImageUrl = logoUrl;
        }
        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string name) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}
