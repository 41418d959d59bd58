/*
 * Immutable holder for adding a device: whether a passphrase is required, a version and a
 * short-code response; Empty uses false and two nulls.
 */
using System;
using BrasaNo.ViewModel.Models;

namespace BrasaNo.ViewModel.AppStates
{
	public class AddDeviceState
    {
        public AddDeviceState(bool requirePassphrase, Version iptvVersion, StbShortCodeResponse shortCodeResponse)
        {
            RequirePassphrase = requirePassphrase;
            IptvVersion = iptvVersion;
            ShortCodeResponse = shortCodeResponse;
        }

        public static AddDeviceState Empty { get; } = new AddDeviceState(false, null, null);

        public bool RequirePassphrase { get; }
        public Version IptvVersion { get; }
        public StbShortCodeResponse ShortCodeResponse { get; }
    }
}
