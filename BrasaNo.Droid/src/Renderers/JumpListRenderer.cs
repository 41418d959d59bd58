/*
 * Turns a touch on the JumpList into a vertical fraction and asks the element to scroll there. It
 * consumes every touch event it receives.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using Android.Views;
using BrasaNo.Utilities;
using Xamarin.Forms.Platform.Android;

namespace BrasaNo.Droid.Renderers
{
	public class JumpListRenderer : ViewRenderer
	{
		DisplayMetrics _DisplayMetrics;

		public JumpListRenderer( Context context ) : base( context )
		{

		}

		public JumpList JumpList => ( JumpList )Element;

		public override bool DispatchTouchEvent( MotionEvent e )
		{
			var controlheight = Element.Height;
			var density = _DisplayMetrics.Density;
			// Pixels are converted to density-independent units to match Element.Height. For
			// example, y 300 px at density 2 is 150, and with a height of 300 that gives 0.5. The
			// result is not clamped.
			var percent = ( e.GetY() / density ) / controlheight;

			JumpList.ScrollToPercentage( percent );
			return true;
		}

		protected override void OnAttachedToWindow()
		{
			// DispatchTouchEvent relies on these metrics, which are captured here.
			_DisplayMetrics = Context.Resources.DisplayMetrics;
			base.OnAttachedToWindow();
		}
	}
}
