/*
 * Holds the recording options of one series rule, built either from a raw binary reply or from a
 * protobuf SeriesRuleOptions message. The binary path reads fields in a fixed order and resolves
 * the folder id to a name, while the protobuf path copies the values as given.
 */
using BrasaNo.ViewModel.Recordings.Folders.Models;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using CLProtoMessages;

namespace BrasaNo.ViewModel.Recordings.SeriesRules.Models
{
    public class SeriesRuleOptionsModel
    {
        public bool NewOnly { get; }
        public int StartPadding { get; }
        public int EndPadding { get; }
        public uint EpisodesToKeep { get; }
        public uint Priority { get; set; }
        public bool AutoTune { get; }
        public uint DaysToKeep { get; }
        public string? FolderName { get; }

        public SeriesRuleOptionsModel(BinaryReader binaryReader, ImmutableList<FolderModel> folders)
        {
            // The reads must follow the wire order exactly; NewOnly takes four bytes here, and any
            // nonzero value becomes true, so a stored 2 reads as true.
            NewOnly           = System.Convert.ToBoolean(binaryReader.ReadUInt32());
            StartPadding      = binaryReader.ReadInt32();
            EndPadding        = binaryReader.ReadInt32();
            EpisodesToKeep    = binaryReader.ReadUInt32();
            Priority          = binaryReader.ReadUInt32();
            AutoTune          = binaryReader.ReadBoolean();
            // The binary layout has no days-to-keep field, so this path always sets 0, unlike the
            // protobuf path.
            DaysToKeep        = 0;
            var folderId = binaryReader.ReadUInt32();
            // If no folder has this id, FolderName is null; if several share the id, the first one
            // in the list wins.
            FolderName = folders.FirstOrDefault(i => i.Id == folderId)?.Name;
        }

        public SeriesRuleOptionsModel(SeriesRuleOptions options)
        {
            NewOnly = options.NewOnly;
            StartPadding = options.StartPadding;
            EndPadding = options.EndPadding;
            EpisodesToKeep = options.NumEpisodesToKeep;
            Priority = options.Priority;
            AutoTune = options.AutoTune;
            DaysToKeep = options.DaysToKeep;
            FolderName = options.FolderName;
        }
    }
}
