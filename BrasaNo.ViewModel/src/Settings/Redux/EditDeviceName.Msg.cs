/*
 * Carries one subscriber account and its current device name into the edit flow, where the name
 * pre-fills the input dialog and the subscriber is passed on to the update.
 */
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using RaltaTix.Redux;

namespace BrasaNo.ViewModel.Settings.Redux
{
    public static partial class EditDeviceName
    {
        public class Msg : IMsg
        {
            public string ExistingDeviceName { get; }
            public SubscriberAccount Subscriber { get; }

            public Msg(SubscriberAccount subscriber, string existingDeviceName)
            {
                Subscriber = subscriber;
                ExistingDeviceName = existingDeviceName;
            }
        }
    }
}
