/*
 * Flattens a RecordingsCollection into its recordings, title, type and channel.
 */
using System.Collections.Immutable;
using System.Linq;
using BrasaNo.ViewModel.Guide.Channel.Models;

namespace BrasaNo.ViewModel.Recordings.Models
{
    public class RecordingCollectionModel
    {
        public ImmutableList<RecordingModel> Recordings { get; }
        public string Name { get; }
        public RecordingsCollection.RecordingTypes CollectionType { get; }
        public ChannelModel Channel { get; }
        
        /// <summary>
        /// Leaves every property at its default, so Recordings, Name and Channel are null.
        /// </summary>
        public RecordingCollectionModel()
        {
        }

        public RecordingCollectionModel(RecordingsCollection collectionData)
        {
            // Items without a recording are dropped; a null collection or Items leaves Recordings
            // null rather than empty.
            Recordings = collectionData?.Items?.Select(i => i.Recording).Where(i => i != null).ToImmutableList();
            Name = collectionData?.Title;
            CollectionType = collectionData?.CollectionType ?? RecordingsCollection.RecordingTypes.Current;
            // Channel comes from the first item only, even when that item's channel is null.
            Channel = collectionData?.Items?.Select(i => i.Channel).FirstOrDefault();
        }
    }
}
