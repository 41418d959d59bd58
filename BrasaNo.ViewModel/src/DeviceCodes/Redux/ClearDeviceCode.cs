/*
 * Removes the generated device code from the manage-devices state, leaving the device list and
 * loading flag as they are.
 */
using BrasaNo.ViewModel.AppStates;
using RaltaTix.Functional;
using RaltaTix.Redux;

namespace BrasaNo.ViewModel.DeviceCodes.Redux
{
    public static class ClearDeviceCode
    {
        public class Msg : IMsg
        {
        }

        public class Handler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg)
            {
                // The cast tells With which value type to use, since a bare null has none.
                return current.With(i => i.ManageDevicesState.DeviceCode, (string)null);
            }
        }
    }
}
