/*
 * Adds a ScrollsToTop attached property that attaches a ListViewScrollsToTopEffect to the element
 * when its value changes.
 */
using Xamarin.Forms;

namespace ManageBrasaNo.Effects
{
    public class ListViewScrollsToTopEffect : BaseEffect<ListViewScrollsToTopEffect>
    {
        /// <summary>
        /// Defaults to true, so only setting false attaches the effect; setting true again later
        /// leaves it attached, since the handler never removes it.
        /// </summary>
        public static readonly BindableProperty ScrollsToTopProperty = BindableProperty.CreateAttached("ScrollsToTop", typeof(bool), typeof(ListViewScrollsToTopEffect), true,
            propertyChanged: (bindable, value, newValue) =>
            {
                OnEffectAttachRequested(bindable as Element);
            });

        public ListViewScrollsToTopEffect() : base(EffectIds.ListViewScrollsToTop)
        {
            
        }

        public static bool GetScrollsToTop(BindableObject bindable)
        {
            return (bool) (bindable.GetValue(ScrollsToTopProperty));
        }

        public static void SetScrollsToTop(BindableObject bindable, bool value)
        {
            bindable.SetValue(ScrollsToTopProperty, value);
        }
    }
}
