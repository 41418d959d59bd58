/*
 * Holds one series recording rule as read-only values, built either from a binary stream or from a
 * SeriesRule message, each paired with the box's Id and a host address. Details and ImageUrl
 * derive display text and a poster address from those values on every read.
 */
using System;
using System.Collections.Immutable;
using System.ComponentModel;
using System.IO;

using CLProtoMessages;

using BrasaNo.Common;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Recordings.Folders.Models;

namespace BrasaNo.ViewModel.Recordings.SeriesRules.Models {
    public class SeriesRuleModel: INotifyPropertyChanged {
        public UInt32 Id { get; }
        public UInt32 ChannelNumber { get; }
        public UInt32 GuideProviderStationId { get; }
        public UInt32 ProgramNumber { get; }
        public String Name { get; }

        public String DvRId { get; }

        public Version IptvVersion { get; }
        
        public String Details {
            get {
                // With ChannelNumber 5 and Options.NewOnly true this yields "Ch 5 - " plus the
                // OnlyNew text; a null Options or false NewOnly picks AllEpisodes.
                return String.Format("Ch {0} - {1}",
                                      this.ChannelNumber,
                                      (this.Options?.NewOnly ?? false)
                                          ? BrasaNo.Common.Languages.AppResources.OnlyNew
                                          : BrasaNo.Common.Languages.AppResources.AllEpisodes);
            }
        }

        public String HostAddress { get; }

        public String ImageUrl {
            get {
                // ProgramNumber 42 appends "/ProgramPosterHandler/?prognum=42&progtype=EP" to the
                // base that WebHelper builds from HostAddress.
                return WebHelper.GetUrl(this.HostAddress) 
                           + $"/ProgramPosterHandler/?prognum={this.ProgramNumber}&progtype=EP";
            }
        }

        public SeriesRuleOptionsModel Options { get; }

        /// <summary>
        /// The stream must sit at the start of a rule: four UInt32 values, then a length-prefixed
        /// string.
        /// </summary>
        internal SeriesRuleModel(String hostAddress, BinaryReader binaryReader, SetTopBox dvr, ImmutableList<FolderModel> folders, Version iptvVersion) {
            this.HostAddress = hostAddress;
            this.Id = binaryReader.ReadUInt32();
            this.ChannelNumber = binaryReader.ReadUInt32();
            this.GuideProviderStationId = binaryReader.ReadUInt32();
            this.ProgramNumber = binaryReader.ReadUInt32();
            this.Name = binaryReader.ReadString();
            this.DvRId = dvr.Id;
            // Options read from the same reader, so this must follow the Name read; swapping any
            // reads shifts every later field.
            this.Options = new SeriesRuleOptionsModel(binaryReader, folders);
            this.IptvVersion = iptvVersion;
        }

        /// <summary>
        /// DvRId comes from dvr, not from the message.
        /// </summary>
        internal SeriesRuleModel(String hostAddress, SeriesRule seriesRule, SetTopBox dvr, Version iptvVersion) {
            this.HostAddress = hostAddress;
            this.Id = seriesRule.Id;
            this.ChannelNumber = seriesRule.ChannelNumber;
            this.GuideProviderStationId = seriesRule.GuideProviderStationId;
            this.ProgramNumber = seriesRule.ProgramNumber;
            this.Name = seriesRule.Name;
            this.DvRId = dvr.Id;
            this.Options = new SeriesRuleOptionsModel(seriesRule.Options);
            this.IptvVersion = iptvVersion;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every property is get-only, so callers choose when to raise this.
        /// </summary>
        public void OnPropertyChanged(String name) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
