/*
 * Tabbed page renderer whose override only calls the base, so it behaves exactly like the
 * AppCompat TabbedPageRenderer.
 */
using Android.Content;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;

namespace BrasaNo.Droid.Renderers
{
	public class FitTabbedPageRenderer : TabbedPageRenderer
	{
		public FitTabbedPageRenderer( Context context ) : base( context )
		{
		}

		protected override void OnElementChanged( ElementChangedEventArgs<Xamarin.Forms.TabbedPage> e )
		{
			base.OnElementChanged( e );
		}
	}
}
