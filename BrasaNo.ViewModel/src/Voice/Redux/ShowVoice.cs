/*
 * A message that carries no data and is recognised by its type alone.
 */
namespace BrasaNo.ViewModel.Voice.Redux
{
    public static class ShowVoice
    {
        public class Msg : RaltaTix.Redux.IMsg
        {
        }
    }
}
