/*
 * Exposes whether the app is running on a valid tablet, read once from the app when the object is
 * constructed.
 */
using BrasaNo.Common.Interfaces;

namespace BrasaNo.Utilities
{
    public class BrasaNoDevice : IDevice
    {
        public bool IsTablet { get; }

        public BrasaNoDevice()
        {
            this.IsTablet = ManageBrasaNo.App.IsValidTablet;
        }
    }
}
