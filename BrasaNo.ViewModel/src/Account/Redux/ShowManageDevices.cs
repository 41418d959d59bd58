/*
 * Payload-free message whose type alone signals showing device management.
 */
using RaltaTix.Redux;

namespace BrasaNo.ViewModel.Account.Redux
{
    public static class ShowManageDevices
    {
        public class Msg : IMsg
        {
            public Msg()
            {
            }
        }
    }
}
