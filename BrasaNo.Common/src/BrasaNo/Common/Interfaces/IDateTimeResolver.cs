using System;

namespace BrasaNo.Common.Interfaces
{
    /// <summary>
    /// This class exists so we do not scater DateTime.Now all over the core by having the UI create the iplementation
    /// </summary>
    public interface IDateTimeResolver
    {
        /// <summary>
        /// Converts dt to local time through the implementation the UI supplies.
        /// </summary>
        DateTime ToLocalTimeEx(DateTime dt);
    }
}
