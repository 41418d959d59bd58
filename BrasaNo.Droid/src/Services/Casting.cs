/*
 * Reports casting as available on Android in every case.
 */
using BrasaNo.Common.Interfaces;

namespace BrasaNo.Droid.Services
{
    class Casting : ICasting
    {
        public bool CastingAvailable()
        {
            return true;
        }
    }
}
