/*
 * Tints an image through a routing effect: setting the TintColor attached property on an Image
 * attaches one TintedImageEffect, using its own helper rather than BaseEffect.
 */
using System.Linq;
using Xamarin.Forms;

namespace ManageBrasaNo.Effects
{
    public class TintedImageEffect : RoutingEffect
    {
        public static readonly BindableProperty TintColorProperty = 
            BindableProperty.CreateAttached("TintColor", typeof(Color), typeof(TintedImageEffect), Color.Default, 
                propertyChanged: (bindable, value,newValue)=>
                {
                    // A new effect is built on every change but is added only when none is
                    // attached; a bindable that is not an Image casts to null and is skipped.
                    OnEffectAttachRequested(bindable as Image, new TintedImageEffect());
                });
        
        public TintedImageEffect() : base(EffectIds.TintedImage)
        {

        }

        public static Color GetTintColor(BindableObject bindable)
        {
            return (Color) bindable.GetValue(TintColorProperty);
        }

        public static void SetTintColor(BindableObject bindable, Color value)
        {
            bindable.SetValue(TintColorProperty, value);
        }

        static void OnEffectAttachRequested(View view, Effect effectToAttach)
        {
            if (view != null)
            {
                var existingEffect = view.Effects.FirstOrDefault(e => e.GetType() == typeof(TintedImageEffect));
                if (existingEffect == null)
                {
                    view.Effects.Add(effectToAttach);
                }
            }
        }
    }
}
