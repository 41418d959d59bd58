/*
 * Carries a notification's text and how long to show it as a redux message; Duration is 3.0 unless
 * the caller passes another value.
 */
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;

namespace BrasaNo.ViewModel.Redux
{
    public static class ShowNotification
    {
        public class Msg : IMsg
        {
            public string Message { get; }
            public double Duration { get; }

            public Msg(string message, double duration = 3.0)
            {
                Message = message;
                Duration = duration;
            }
        }

    }
}
