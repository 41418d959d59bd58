/*
 * Defines a message type with no data and no handler here.
 */
using RaltaTix.Redux;

namespace BrasaNo.ViewModel.Settings.Redux;

public static class ShowDisplaySettings
{
    public class Msg : IMsg
    {
        public Msg()
        {
            
        }
    }
}
