/*
 * Asks for the display settings of one set-top box. The handler expands this into a show message
 * and a key-load message.
 */
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using RaltaTix.Redux;

namespace BrasaNo.ViewModel.Settings.Redux
{
    public static partial class LoadDisplaySettings
    {
        public class Msg : IMsg
        {
            public SetTopBox SetTopBox { get; }

            public Msg(SetTopBox setTopBox)
            {
                SetTopBox = setTopBox;
            }
        }
    }
}
