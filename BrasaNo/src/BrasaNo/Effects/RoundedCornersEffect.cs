/*
 * Declares effects whose platform halves are found by their EffectIds keys; the corner radius is
 * an attached property that asks for the effect to be attached whenever its value changes.
 */
using ManageBrasaNo.Effects;
using Xamarin.Forms;

namespace BrasaNo.Effects
{
    /// <summary>
    /// Rounds a view's corners by CornerRadius; the platform effect does the clipping.
    /// </summary>
    public class RoundedCornersEffect : BaseEffect<RoundedCornersEffect>
    {
        public static readonly BindableProperty CornerRadiusProperty =
            BindableProperty.CreateAttached("CornerRadius", typeof(double), typeof(RoundedCornersEffect), 0.0,
                propertyChanged: (bindable, oldValue, newValue) => OnEffectAttachRequested(bindable as Element));

        public RoundedCornersEffect() : base(EffectIds.RoundedCorners)
        {
        }

        public static double GetCornerRadius(BindableObject view) => (double)view.GetValue(CornerRadiusProperty);

        public static void SetCornerRadius(BindableObject view, double value) => view.SetValue(CornerRadiusProperty, value);
    }

    /// <summary>
    /// Pads a view by the screen's safe area.
    /// </summary>
    public class SafeAreaPaddingEffect : BaseEffect<SafeAreaPaddingEffect>
    {
        public SafeAreaPaddingEffect() : base(EffectIds.SafeAreaPadding)
        {
        }
    }

    public class EditorShowBorderEffect : BaseEffect<EditorShowBorderEffect>
    {
        public EditorShowBorderEffect() : base(EffectIds.EditorShowBorder)
        {
        }
    }
}
