/*
 * Gates features on an IPTV version or on a set-top box. It exposes four threshold versions and a
 * set of checks, most of which take a Version. Three checks take a SetTopBox, and of those only
 * IsValidForStbProtoMessages accepts null. IsVersion compares an installed version with a version
 * to check.
 */
using System;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;

namespace BrasaNo.ViewModel.Interfaces
{
    public interface IFeatureValidator
    {
        Version Iptv19_2 { get; }
        Version Iptv20_1 { get; }
        Version Iptv21_1 { get; }
        Version Iptv24_1 { get; }

        bool IsValidForCDvRPlayback(Version iptvVersion);
        bool IsValidForManageDevices(Version iptvVersion);
        bool IsValidForJsonApi(Version iptvVersion);
        bool IsValidForPassphrase(Version iptvVersion);
        bool IsValidForStbProtoMessages(SetTopBox? setTopBox);
        bool IsValidForStreaming(Version iptvVersion);
        bool HasGuidMappingTable(Version iptvVersion);
        bool HasIptv19_2(Version iptvVersion);
        bool HasIptv20(Version iptvVersion);
        bool IsValidForStbSettings(SetTopBox setTopBox);
        bool HasIptv21(Version iptvVersion);
        bool HasIptv24(Version iptvVersion);
        bool IsValidForClosedCaptionOnSkip(SetTopBox setTopBox);
        bool IsVersion(Version installedVersion, Version checkVersion);
    }
}
