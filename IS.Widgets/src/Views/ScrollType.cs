/*
 * How to scroll: not at all, instantly, or with animation.
 */
namespace IS.Widgets.Views
{
    public enum ScrollType
    {
        None = 0,
        Instant = 1,
        Animated = 2
    }
}
