/*
 * Flyout page renderer that stops swipe gestures from opening the drawer when the page's
 * IsGestureEnabled is false. It tracks that property through PropertyChanged, moving the
 * subscription from the old element to the new one. While gestures are disabled and the start
 * drawer is hidden, touch interception and handling return false instead of locking the drawer. An
 * open drawer still gets its touches.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using AndroidX.DrawerLayout.Widget;
using BrasaNo.Views.AppNavigation;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;

namespace BrasaNo.Droid.Renderers
{
	public class MasterDetailRenderer : MasterDetailPageRenderer
	{
	    private TVsMasterDetailPage _masterDetailPage;

	    private bool _isSwipeOpenEnabled;

	    public MasterDetailRenderer( Context context ) : base( context )
		{
		}

		protected override void OnElementChanged( VisualElement oldElement, VisualElement newElement )
		{
			base.OnElementChanged( oldElement, newElement );

			if( oldElement != null )
			{
				oldElement.PropertyChanged -= this.OnMasterDetailPagePropertyChanged;
			}

			if( newElement != null )
			{
				// The cast throws for any page that is not a TVsMasterDetailPage.
				_masterDetailPage = ( TVsMasterDetailPage )newElement;
				_masterDetailPage.PropertyChanged += this.OnMasterDetailPagePropertyChanged;
				// Syncs the flag immediately, because PropertyChanged only reports later changes.
				UpdateIsSwipeOpenEnabled();
			}
		}

		private void OnMasterDetailPagePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			if( e.PropertyName == FlyoutPage.IsGestureEnabledProperty.PropertyName )
			{
				UpdateIsSwipeOpenEnabled();
			}
		}

		private void UpdateIsSwipeOpenEnabled()
		{
			_isSwipeOpenEnabled = _masterDetailPage.IsGestureEnabled;
			if( _masterDetailPage.IsGestureEnabled == false )
			{	// When Swipping from right to left on Galaxy Tab S7, drawer opens and disables the right side during open
				// Removing Lock and instead we return false.
				SetDrawerLockMode( LockModeUnlocked );
			}
		}

		public override bool OnInterceptTouchEvent( MotionEvent ev )
		{
			// Returning false passes touches to the content, so a swipe cannot start opening the
			// drawer.
			if( _isSwipeOpenEnabled == false && IsDrawerVisible( ( int )GravityFlags.Start ) == false )
			{
				return false;
			}

			return base.OnInterceptTouchEvent( ev );
		}

		public override bool OnTouchEvent( MotionEvent e )
		{
			if( _isSwipeOpenEnabled == false && IsDrawerVisible( ( int )GravityFlags.Start ) == false )
			{
				return false;
			}

			return base.OnTouchEvent( e );
		}
	}
}
