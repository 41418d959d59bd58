/*
 * Declares a message with no fields and an empty constructor, so it signals by type alone.
 */
using RaltaTix.Redux;
using IS.Redux.Navigation.Navigation.Msgs;


namespace BrasaNo.ViewModel.Recordings.Redux
{
    public static class ShowUpsertRecording
    {
        public class Msg : IMsg
        {
            public Msg()
            {
            }
        }
    }
}
