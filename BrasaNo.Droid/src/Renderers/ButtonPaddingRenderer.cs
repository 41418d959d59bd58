/*
 * Xamarin.Forms button renderer that zeroes the native button's padding every time a child's
 * drawable state changes, so presses and focus changes cannot restore padding.
 */
using Android.Content;
using Android.Views;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;

namespace BrasaNo.Droid.Renderers
{
	public class ButtonPaddingRenderer : Xamarin.Forms.Platform.Android.AppCompat.ButtonRenderer
	{
		public ButtonPaddingRenderer( Context context ) : base( context )
		{
		}

		protected override void OnElementChanged( ElementChangedEventArgs<Xamarin.Forms.Button> e )
		{
			base.OnElementChanged( e );
		}

		public override void ChildDrawableStateChanged( View child )
		{
			base.ChildDrawableStateChanged( child );
			// Runs after the base handler, so this zero padding overrides whatever the state
			// change applied.
			Control?.SetPadding( 0, 0, 0, 0 );
		}
	}
}
