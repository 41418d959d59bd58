/*
 * Log severities and categories; the later names are aliases, so Info, Message and RequestMade
 * equal Information and Verbose equals Debug.
 */
namespace BrasaNo.Common.Logger
{
    public enum EventType
    {
        Debug,
        Information,
        Warning,
        Error,
        Fatal,
        Remote,
        Voice,
        Authorization,
        Info = Information,
        Message = Information,
        Normal = Information,
        Event = Information,
        RequestMade = Information,
        Verbose = Debug
    }
}
