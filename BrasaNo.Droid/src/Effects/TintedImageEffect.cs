/*
 * Tints an Android ImageView with a color read from the shared tint effect, keeping the view's
 * earlier color filter so it can be put back. The filter saved on attach is restored on detach and
 * whenever the tint is Color.Default. A change to the tint property re-applies the filter on the
 * main thread. Controls that are not ImageViews are left untouched.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ManageBrasaNo.Effects;
using System.ComponentModel;
using Android.Widget;
using Android.Graphics;

namespace BrasaNo.Droid.Effects
{
    public class TintedImageEffect : PlatformEffect
    {
        private ColorFilter _ColorFilter;

        protected override void OnAttached()
        {
            if (Control is ImageView imageView)
            {
                _ColorFilter = imageView.ColorFilter;
                SetTintColor();
            }
        }

        protected override void OnElementPropertyChanged(PropertyChangedEventArgs args)
        {
            base.OnElementPropertyChanged(args);
            // Queued rather than run inline, so the apply may run after the view is disposed;
            // SetTintColor catches ObjectDisposedException for that case.
            if (args.PropertyName == ManageBrasaNo.Effects.TintedImageEffect.TintColorProperty.PropertyName)
                Device.BeginInvokeOnMainThread(SetTintColor);
        }

        protected override void OnDetached()
        {
            try
            {
                if (Control is ImageView imageView)
                {
                    imageView.SetColorFilter(_ColorFilter);
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        void SetTintColor()
        {
            var color = ManageBrasaNo.Effects.TintedImageEffect.GetTintColor(Element);
            try
            {
                if (Control is ImageView imageView)
                {
                    // Default means no tint, so the filter saved on attach is put back.
                    if (color != Xamarin.Forms.Color.Default)
                    {
                        imageView.SetColorFilter(color.ToAndroid());
                    }
                    else
                    {
                        imageView.SetColorFilter(_ColorFilter);
                    }
                }
            }
            catch (ObjectDisposedException)
            {
                // ignored
            }
        }

    }
}
