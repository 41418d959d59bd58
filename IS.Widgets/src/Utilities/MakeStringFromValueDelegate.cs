/*
 * Default converter: the item's ToString, or null for a null item.
 */
namespace IS.Widgets.Utilities
{
    public static class MakeStringFromValueDelegate
    {
        public readonly static MakeStringFromValue Default = item => item?.ToString();
    }
}
