/*
 * Label renderer that turns on uniform auto-sizing on the native TextView, so the text scales to
 * fit the label's bounds instead of keeping a fixed size.
 */
using Android.Content;
using Android.Text;
using Android.Widget;
using Xamarin.Forms.Platform.Android;

namespace BrasaNo.Droid.Renderers
{
    public class FitLabelRenderer : LabelRenderer
    {
        public FitLabelRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Label> e)
        {
            base.OnElementChanged(e);

            if (Control != null)
            {
                Control.SetAutoSizeTextTypeWithDefaults(AutoSizeTextType.Uniform);
            }
        }
    }
}
