/*
 * Event arguments that report which kind of rollover happened, as a RolloverType fixed at
 * construction.
 */
using BrasaNo.ViewModel.Guide;

namespace BrasaNo.Utilities.EventArgs
{
    public class ValueRolledOverEventArgs : System.EventArgs
    {
        public ValueRolledOverEventArgs(RolloverType rolloverType)
        {
            RolloverType = rolloverType;
        }

        public RolloverType RolloverType { get; }
    }
}
