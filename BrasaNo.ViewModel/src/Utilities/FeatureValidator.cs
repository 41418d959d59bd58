/*
 * Decides whether a feature is available by comparing a version with fixed minimums. Checks taking
 * a Version use Version's >= operator, which compares major, minor, build and revision in turn, so
 * 19.2.5 passes a 19.2 minimum and 19.1.9 fails it. Checks taking a SetTopBox read the box's
 * reported firmware version, compare only major and minor, and each decides cloud boxes without
 * looking at any version.
 */
using System;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Interfaces;

namespace BrasaNo.ViewModel.Utilities
{
    public class FeatureValidator : IFeatureValidator
    {
        /// <summary>
        /// Expose the release minimums so callers can compare against them directly, for example
        /// through IsVersion.
        /// </summary>
        public Version Iptv19_2
        {
            get { return _Iptv19_2; } 
        }
        
        public Version Iptv20_1
        {
            get { return _Iptv20_1; } 
        }
        
        public Version Iptv21_1
        {
            get { return _Iptv21_1; }
        }

        public Version Iptv24_1
        {
            get { return _Iptv24_1; }
        }

        private readonly Version _GuidMappingVersion = new Version(14, 0);
        
        private readonly Version _CDvRPlaybackVersion = new Version(19, 2);
        
        private readonly Version _ManageDevicesVersion = new Version(19, 1);
        
        private readonly Version _JsonApiVersion = new Version(19, 2);
        
        private readonly Version _PassphraseVersion = new Version(19, 2);

        private readonly Version _StreamingVersion = new Version(19, 2);
        
        private readonly Version _Iptv19_2 = new Version(19, 2);
        
        private readonly Version _Iptv20_1 = new Version(20, 1);
        
        private readonly Version _Iptv21_1 = new Version(21, 1);

        private readonly Version _Iptv24_1 = new Version(24, 1);
        
        /// <summary>
        /// Set-top box firmware minimums; their build parts (6, 12 and 2) are never read by the
        /// checks below.
        /// </summary>
        private readonly Version _MinimumStbProtoVersion = new Version(192, 0,6);
        
        private readonly Version _MinimumStbSettingsVersion = new Version(201, 0,12);

        private readonly Version _MinimumClsoedCaptionOnSkipVersion = new Version(211, 2, 2);
        
        /// <summary>
        /// Minimum 14.0: 14.0 and 15.3 pass, 13.9 fails.
        /// </summary>
        public bool HasGuidMappingTable(Version iptvVersion)
        {
            return iptvVersion >= _GuidMappingVersion;
        }

        public bool IsValidForCDvRPlayback(Version iptvVersion)
        {
            return iptvVersion >= _CDvRPlaybackVersion;
        }

        public bool IsValidForManageDevices(Version iptvVersion)
        {
            return iptvVersion >= _ManageDevicesVersion;
        }
        
        public bool IsValidForJsonApi(Version iptvVersion)
        {
            return iptvVersion >= _JsonApiVersion;
        }

        public bool IsValidForPassphrase(Version iptvVersion)
        {
            return iptvVersion >= _PassphraseVersion;
        }

        /// <summary>
        /// A cloud box always qualifies. Otherwise the box needs reported info and a major above
        /// 192, or major 192 with any minor, since the minimum's minor is 0; 192.0.1 passes despite
        /// the build-6 minimum.
        /// </summary>
        public bool IsValidForStbProtoMessages(SetTopBox setTopBox)
        {
            if (!setTopBox.IsCloud)
            {
                return 
                    setTopBox.Capabilities?.SetTopBoxInfo != null &&
                    (setTopBox.Capabilities.SetTopBoxInfo.Version.Major > _MinimumStbProtoVersion.Major ||
                     ((setTopBox.Capabilities.SetTopBoxInfo.Version.Major == _MinimumStbProtoVersion.Major) &&
                      (setTopBox.Capabilities.SetTopBoxInfo.Version.Minor >= _MinimumStbProtoVersion.Minor)));
            }
            return true;
        }

        /// <summary>
        /// Unlike the proto check, a cloud box or a box with no reported info never qualifies;
        /// 201.0.x passes for any x.
        /// </summary>
        public bool IsValidForStbSettings(SetTopBox setTopBox)
        {
            if (!setTopBox.IsCloud)
            {
                if (setTopBox.Capabilities?.SetTopBoxInfo != null)
                {
                    return
                        setTopBox.Capabilities.SetTopBoxInfo.Version.Major > _MinimumStbSettingsVersion.Major ||
                        ((setTopBox.Capabilities.SetTopBoxInfo.Version.Major == _MinimumStbSettingsVersion.Major) &&
                         (setTopBox.Capabilities.SetTopBoxInfo.Version.Minor >= _MinimumStbSettingsVersion.Minor));
                }
            }
            return false;
        }

        /// <summary>
        /// Same shape as the settings check: 211.2.0 and 211.3 pass, 211.1 fails, and cloud boxes
        /// fail.
        /// </summary>
        public bool IsValidForClosedCaptionOnSkip(SetTopBox setTopBox)
        {
            if (!setTopBox.IsCloud)
            {
                if (setTopBox.Capabilities?.SetTopBoxInfo != null)
                {
                    return
                        setTopBox.Capabilities.SetTopBoxInfo.Version.Major > _MinimumClsoedCaptionOnSkipVersion.Major ||
                        ((setTopBox.Capabilities.SetTopBoxInfo.Version.Major == _MinimumClsoedCaptionOnSkipVersion.Major) &&
                         (setTopBox.Capabilities.SetTopBoxInfo.Version.Minor >= _MinimumClsoedCaptionOnSkipVersion.Minor));
                }
            }
            return false;
        }

        public bool IsValidForStreaming(Version iptvVersion)
        {
            return iptvVersion >= _StreamingVersion;
        }

        public bool HasIptv19_2(Version iptvVersion)
        {
            return iptvVersion >= _Iptv19_2;
        }

        /// <summary>
        /// Needs at least 20.1, so 20.0 returns false.
        /// </summary>
        public bool HasIptv20(Version iptvVersion)
        {
            return iptvVersion >= _Iptv20_1;
        }

        public bool HasIptv21(Version iptvVersion)
        {
            return iptvVersion >= _Iptv21_1;
        }

        public bool HasIptv24(Version iptvVersion)
        {
            return iptvVersion >= _Iptv24_1;
        }

        /// <summary>
        /// General form of the checks above for any minimum, such as Iptv21_1.
        /// </summary>
        public bool IsVersion(Version installedVersion, Version checkVersion)
        {
            return installedVersion >= checkVersion;
        }
    }
}
