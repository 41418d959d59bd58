/*
 * Cursor choice for UWP configuration: the default cursor or a hand.
 */
namespace IS.Widgets.PlatformConfiguration.UWP
{
    public enum CursorAppearance
    {
        Default = 0,
        Hand = 1,
    }
}
