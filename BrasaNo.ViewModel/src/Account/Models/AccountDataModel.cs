/*
 * Builds a read-only snapshot of a subscriber account from either of two subscriber message types.
 * Both constructors copy the same scalar fields, turn set-top boxes into SetTopBox via ToSetTopBox
 * and external devices into ExternalDeviceModel, and freeze each list as an ImmutableList. They
 * differ in two ways: how they handle a null package list, and whether à la carte channels are
 * read at all.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using BrasaNo.Protos.IptvSubscriberSettingsProto;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.DeviceCodes.Models;
using BrasaNo.ViewModel.Extensions;

namespace BrasaNo.ViewModel.Account.Models
{
    public class AccountDataModel
    {
        public bool HideAdultChannels { get; }
        public bool AdultChannelsActive { get; }
        public Guid ServiceAreaGuid { get; }
        public ImmutableList<string> SubscribedPackages { get; }
        public ImmutableList<string> AlaCarteChannels { get; }
        public ImmutableList<SetTopBox> SetTopBoxes { get; }
        public uint MaxAllowedDevices { get; }
        public ImmutableList<ExternalDeviceModel> ExternalDevices { get; }
        public string? ServiceAreaID { get; }

        /// <summary>
        /// À la carte channels stay empty on this path because the message's channels are not read.
        /// The package list is converted with no null fallback.
        /// </summary>
        public AccountDataModel(iptvprovisioning.IptvsubscriberMsg subscriber)
        {
            ServiceAreaID = subscriber.ServiceAreaID;
            HideAdultChannels = subscriber.HideAdultChannels;
            // The message gives this flag as a number, and any nonzero value counts as active, so
            // 2 gives true and 0 gives false.
            AdultChannelsActive = subscriber.AdultChannelsActive != 0;
            // Guid.Parse throws on null or non-GUID text, so a malformed service area ID makes
            // construction fail. ServiceAreaID above still holds the raw string.
            ServiceAreaGuid = Guid.Parse(subscriber.ServiceAreaID);
            SubscribedPackages = subscriber.ChannelPackageList.ToImmutableList();
            SetTopBoxes = subscriber.SetTopBoxList.Select(i => i.ToSetTopBox()).ToImmutableList();
            MaxAllowedDevices = subscriber.MaxAllowedDevices;
            ExternalDevices = subscriber.ExternalDevicesList
                                        .Select(i => new ExternalDeviceModel(i))
                                        .ToImmutableList();
            AlaCarteChannels = ImmutableList.Create<string>();
        }

        public AccountDataModel(iptvsubscriberMsg subscriber)
        {
            ServiceAreaID = subscriber.ServiceAreaID;
            HideAdultChannels = subscriber.HideAdultChannels;
            AdultChannelsActive = subscriber.AdultChannelsActive != 0;
            ServiceAreaGuid = Guid.Parse(subscriber.ServiceAreaID);
            // A null package list becomes an empty list, so SubscribedPackages is never null here.
            SubscribedPackages = subscriber.ChannelPackageList?.ToImmutableList()
                                ?? ImmutableList.Create<string>();
            SetTopBoxes = subscriber.SetTopBoxList.Select(i => i.ToSetTopBox()).ToImmutableList();
            MaxAllowedDevices = subscriber.MaxAllowedDevices;
            ExternalDevices = subscriber.ExternalDevicesList
                                        .Select(i => new ExternalDeviceModel(i))
                                        .ToImmutableList();
            // Only this constructor fills à la carte channels, with the same null-to-empty
            // fallback.
            AlaCarteChannels = subscriber.AlacartchannelList?.ToImmutableList()
                                ?? ImmutableList.Create<string>();
        }
    }
}
