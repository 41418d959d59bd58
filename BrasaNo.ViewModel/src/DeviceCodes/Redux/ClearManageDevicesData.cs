/*
 * Replaces the whole manage-devices state with its empty value, dropping the device code, the
 * device list and the device limit together.
 */
using BrasaNo.ViewModel.AppStates;
using RaltaTix.Functional;
using RaltaTix.Redux;

namespace BrasaNo.ViewModel.DeviceCodes.Redux
{
    public static class ClearManageDevicesData
    {
        public class Msg : IMsg
        {
        }

        public class Handler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg)
            {
                // The view model dispatches this on disposal, so a reopened screen starts from
                // empty data.
                return current.With(i => i.ManageDevicesState, ManageDevicesState.Empty);
            }
        }
    }
}
