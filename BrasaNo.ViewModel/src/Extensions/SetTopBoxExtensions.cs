/*
 * Converts set-top box records from three message types into the app's SetTopBox model, and
 * shortens names for display. Each conversion copies identifiers and group fields, sets CanRecord
 * by case-insensitive membership of the model in Devices.ValidDvRModels, decides whether the box
 * is a cloud unit, builds a display name and starts every refresh timestamp at the Unix epoch.
 * They differ in how cloud units are detected, where a cloud unit's IP address comes from, and
 * which exclusion lists are copied.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using IPTVSubscriberProto;
using BrasaNo.Common.Extensions;
using BrasaNo.Protos;
using BrasaNo.ViewModel.Databases.UserDataContext;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using static BrasaNo.Common.Extensions.StringExtensions;
using IptvSubscriberSettingsProto = BrasaNo.Protos.IptvSubscriberSettingsProto;

namespace BrasaNo.ViewModel.Extensions
{
    public static class SetTopBoxExtensions
    {
        public static string FormatName(this SetTopBox setTopBox)
        {
            // Names over 20 characters are cut to 20, then spaces and hyphens are trimmed from
            // both ends: "Basement Media Room - Left" becomes "Basement Media Room". A name of 20
            // characters or fewer is returned untouched, untrimmed.
            return setTopBox.Name.Length > 20 ? setTopBox.Name.Substring(0, 20).Trim(' ', '-') : setTopBox.Name;
        }

        public static SetTopBox ToSetTopBox(this WebStbData.Types.SetTopBoxInfo stbInfo)
        {
            var isDvrUnit = Devices.ValidDvRModels.Contains(stbInfo.Stbmodel, StringComparison.CurrentCultureIgnoreCase);
            // Only the exact, case-sensitive model "InnovCloudDVR" counts as cloud and is named
            // "Cloud DVR". A recording unit keeps its location as the name if it already contains
            // "dvr" in any case, so "Den Dvr" stays as is, while "Bedroom" becomes "Bedroom DVR".
            // Any other box is named by its location. Both exclusion lists start empty.
            var setTopBox = new SetTopBox
            {
                Id = stbInfo.Macaddress,
                BandWidthGroup = stbInfo.Bandwidthgroup,
                Location = stbInfo.Location,
                RecordingAllowedValue = stbInfo.Recordingallowed,
                SerialNumber = stbInfo.Serialnumber,
                IpAddress = stbInfo.Stbipaddress,
                Model = stbInfo.Stbmodel,
                TrialGroup = stbInfo.Trialgroup,
                WholeHomeGroupId = stbInfo.Wholehomegroup,
                IsCloud = stbInfo.Stbmodel == "InnovCloudDVR",
                CanRecord = isDvrUnit,
                Name = stbInfo.Stbmodel == "InnovCloudDVR"
                    ? "Cloud DVR"
                    : isDvrUnit
                        ? stbInfo.Location.ToLower().Contains("dvr") ? stbInfo.Location : stbInfo.Location + " DVR"
                        : stbInfo.Location,
                LastCurrentlyWatchingRequestedDate = DateTimeExtensions.UnixEpoch,
                LastRecordingRefreshDate = DateTimeExtensions.UnixEpoch,
                LastRuleRefreshDate = DateTimeExtensions.UnixEpoch,
                ExcludedPackages = ImmutableList.Create<string>(),
                ExcludedChannels = ImmutableList.Create<string>()
            };

            return setTopBox;
        }

        public static SetTopBox ToSetTopBox(this IptvSubscriberSettingsProto.settopboxmessage setTopBoxMessage)
        {
            var isDvrUnit = Devices.ValidDvRModels.Contains(setTopBoxMessage.Stbmodel, StringComparison.CurrentCultureIgnoreCase);
            // Any model containing "Cloud", case-sensitively, is a cloud unit, so "InnovCloudDVR"
            // qualifies but "cloud" in lowercase does not.
            var isCloud = setTopBoxMessage.Stbmodel.Contains("Cloud");

            // For a cloud unit the IP address field takes the location text instead of the
            // message's IP address. Excluded packages and excluded channels are copied when their
            // lists are present and left empty when a list is null. Naming follows the same rules
            // as the other overloads.
            var setTopBox = new SetTopBox
            {
                Id = setTopBoxMessage.Macaddress,
                BandWidthGroup = setTopBoxMessage.BandwidthGroup,
                Location = setTopBoxMessage.Stblocation,
                RecordingAllowedValue = setTopBoxMessage.RecordingAllowed,
                SerialNumber = setTopBoxMessage.Serialnumber,
                IpAddress = isCloud ? setTopBoxMessage.Stblocation : setTopBoxMessage.Ipaddress,
                Model = setTopBoxMessage.Stbmodel,
                TrialGroup = setTopBoxMessage.TrialGroup,
                WholeHomeGroupId = setTopBoxMessage.WholeHomeGroup,
                IsCloud = isCloud,
                CanRecord = isDvrUnit,
                Name = isCloud
                    ? "Cloud DVR"
                    : isDvrUnit
                        ? setTopBoxMessage.Stblocation.ToLower().Contains("dvr") ? setTopBoxMessage.Stblocation : setTopBoxMessage.Stblocation + " DVR"
                        : setTopBoxMessage.Stblocation,
                LastCurrentlyWatchingRequestedDate = DateTimeExtensions.UnixEpoch,
                LastRecordingRefreshDate = DateTimeExtensions.UnixEpoch,
                LastRuleRefreshDate = DateTimeExtensions.UnixEpoch,
                ExcludedPackages = setTopBoxMessage.ExcludedChannelPackageList?.ToImmutableList() ?? ImmutableList.Create<string>(),
                ExcludedChannels = setTopBoxMessage.ExcludedalacartechannelList?.ToImmutableList() ?? ImmutableList.Create<string>()
            };

            return setTopBox;
        }

        public static SetTopBox ToSetTopBox(this iptvprovisioning.SetTopBoxMessage setTopBoxMessage)
        {
            var isDvrUnit = Devices.ValidDvRModels.Contains(setTopBoxMessage.Stbmodel, StringComparison.CurrentCultureIgnoreCase);
            // Cloud detection matches the previous overload, a case-sensitive "Cloud" substring.
            var isCloud = setTopBoxMessage.Stbmodel.Contains("Cloud");

            // Unlike the previous overload, the IP address always comes from the message, even for
            // a cloud unit. Only excluded packages are copied, falling back to an empty list when
            // null, and excluded channels always start empty.
            var setTopBox = new SetTopBox
            {
                Id = setTopBoxMessage.Macaddress,
                BandWidthGroup = setTopBoxMessage.BandwidthGroup,
                Location = setTopBoxMessage.Stblocation,
                RecordingAllowedValue = setTopBoxMessage.RecordingAllowed,
                SerialNumber = setTopBoxMessage.Serialnumber,
                IpAddress = setTopBoxMessage.Ipaddress,
                Model = setTopBoxMessage.Stbmodel,
                TrialGroup = setTopBoxMessage.TrialGroup,
                WholeHomeGroupId = setTopBoxMessage.WholeHomeGroup,
                IsCloud = isCloud,
                CanRecord = isDvrUnit,
                Name = isCloud
                    ? "Cloud DVR"
                    : isDvrUnit
                        ? setTopBoxMessage.Stblocation.ToLower().Contains("dvr") ? setTopBoxMessage.Stblocation : setTopBoxMessage.Stblocation + " DVR"
                        : setTopBoxMessage.Stblocation,
                LastCurrentlyWatchingRequestedDate = DateTimeExtensions.UnixEpoch,
                LastRecordingRefreshDate = DateTimeExtensions.UnixEpoch,
                LastRuleRefreshDate = DateTimeExtensions.UnixEpoch,
                ExcludedPackages = setTopBoxMessage.ExcludedChannelPackageList?.ToImmutableList() ?? ImmutableList.Create<string>(),
                ExcludedChannels = ImmutableList.Create<string>()
            };

            return setTopBox;
        }
    }
}
