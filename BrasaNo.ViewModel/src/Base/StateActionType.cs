namespace BrasaNo.ViewModel.Base
{
    /// <summary>
    /// Kinds of actions the state layer can request from the user interface.
    /// </summary>
    public enum StateActionType
    {
        SetTopBox,
        Remote,
        Guide,
        Voice,
        NotificationOn,
        NotificationOff,
        Refresh,
        Add,
        AddFolder,
        Cancel,
        Save,
        Cast,
        // "Turn on" carries no command: the view opens the notification picker for it
        NotificationPicker = NotificationOn,
    }
}
