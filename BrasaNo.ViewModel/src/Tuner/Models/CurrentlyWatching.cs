/*
 * Reads the currently-watching state from a binary stream in a fixed order: the channel, the
 * playing recording id, a remote-playback flag, a 12-byte UTF-8 MAC address, and then a
 * count-prefixed list of active recording ids.
 */
using System.Collections.Immutable;
using System.IO;
using System.Text;

namespace BrasaNo.ViewModel.Tuner.Models
{
    public class CurrentlyWatching
    {
        public CurrentlyWatching(BinaryReader binaryReader)
        {
            ChannelNumber = binaryReader.ReadInt32();
            PlayingRecordingId = binaryReader.ReadUInt32();
            IsPlayingRemoteRecording = binaryReader.ReadBoolean();
            // Exactly 12 bytes are requested, and ReadBytes returns fewer if the stream ends
            // first.
            RemoteRecordingMacAddress = Encoding.UTF8.GetString(binaryReader.ReadBytes(12));

            var count = binaryReader.ReadUInt32();

            for (var i = 0; i < count; i++)
            {
                // Add returns a new immutable list, so the result is reassigned each time. A count
                // of zero leaves the empty default list.
                ActiveRecordingIds = ActiveRecordingIds.Add(binaryReader.ReadUInt32());
            }
        }

        public int ChannelNumber { get; }

        public uint PlayingRecordingId { get; }

        public bool IsPlayingRemoteRecording { get; }

        public string RemoteRecordingMacAddress { get; }

        public ImmutableList<uint> ActiveRecordingIds { get; } = ImmutableList<uint>.Empty;
    }
}
