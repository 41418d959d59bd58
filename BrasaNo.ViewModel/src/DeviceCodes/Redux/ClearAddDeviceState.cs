/*
 * Resets the add-device part of the application state to its empty value when this message is
 * handled.
 */
using BrasaNo.ViewModel.AppStates;
using RaltaTix.Functional;
using RaltaTix.Redux;

namespace BrasaNo.ViewModel.DeviceCodes.Redux
{
    public static class ClearAddDeviceState
    {
        public class Msg : IMsg
        {
        }

        public class Handler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg)
            {
                // Only the AddDeviceState slice is replaced; every other part of the state stays
                // as it was.
                return current.With(i => i.AddDeviceState, AddDeviceState.Empty);
            }
        }
    }
}
