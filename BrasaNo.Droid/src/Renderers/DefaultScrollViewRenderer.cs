/*
 * Scroll view renderer that detects when horizontal scrolling comes to rest and lets
 * DefaultScrollView request scrolls. It captures the inner HorizontalScrollView when that child is
 * added. On finger-up it polls ScrollX every 50 ms until it stops changing, then calls
 * OnScrollingEnded.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using BrasaNo.Utilities;
using System;
using Xamarin.Forms.Platform.Android;
using Android.Runtime;
using Android.Graphics;

namespace BrasaNo.Droid.Renderers
{
	public class DefaultScrollViewRenderer : ScrollViewRenderer
	{
		/// <summary>
		/// Set from ChildViewAdded. The polling task and ScrollToPosition dereference it, so it
		/// must have been captured first.
		/// </summary>
		public HorizontalScrollView HorizontalScrollView
		{
			get;
			set;
		}

		readonly Java.Lang.Runnable _ScrollerTask;

		int _InitialPosition;
		long _DelayCheck = 50;

		public DefaultScrollViewRenderer( Context context ) : base( context )
		{
			ChildViewAdded += DefaultScrollViewRenderer_ChildViewAdded;

			_ScrollerTask = new Java.Lang.Runnable( () =>
			{
				// Re-posts itself while ScrollX keeps changing.
				int newPosition = HorizontalScrollView.ScrollX;
				if( _InitialPosition - newPosition == 0 )
				{
					//  We've stopped
					( Element as DefaultScrollView )?.OnScrollingEnded();
				}
				else
				{
					_InitialPosition = newPosition;
					PostDelayed( _ScrollerTask, _DelayCheck );
				}
			} );
		}

		private void DefaultScrollViewRenderer_ChildViewAdded( object sender, ChildViewAddedEventArgs e )
		{
			if( e.Child is HorizontalScrollView somePtr )
			{
				HorizontalScrollView = somePtr;
			}
		}

		protected override void OnElementChanged( VisualElementChangedEventArgs e )
		{
			base.OnElementChanged( e );

			if( Element is DefaultScrollView defaultScrollView )
			{
				defaultScrollView._ScrollToPosition = ( x, y, animated ) => ScrollToPosition( x, y, animated );
			}
		}

		public override bool OnTouchEvent( MotionEvent ev )
		{
			if( ev.ActionMasked == MotionEventActions.Up )
			{
				PostDelayed( _ScrollerTask, _DelayCheck );
			}

			return base.OnTouchEvent( ev );
		}

		private void ScrollToPosition( double x, double y, bool animated )
		{
			// Horizontal movement takes precedence. From (0,0), a request for (100,50) scrolls
			// only x to 100, and y moves only once x already matches.
			if( Math.Abs( HorizontalScrollView.ScrollX - ( int )x ) > 0 )
			{
				if( animated )
				{
					var animation = Android.Animation.ObjectAnimator.OfInt( HorizontalScrollView, "scrollX", ( int )x );
					animation.SetDuration( 500 );
					animation.Start();
				}
				else
				{
					HorizontalScrollView.ScrollTo( ( int )x, HorizontalScrollView.ScrollY );
				}
			}
			else if( Math.Abs( ScrollY - ( int )y ) > 0 )
			{
				if( animated )
				{
					// Vertical scrolling acts on this renderer itself, not on the inner horizontal
					// view, over 500 ms.
					var animation = Android.Animation.ObjectAnimator.OfInt( this, "scrollY", ( int )y );
					animation.SetDuration( 500 );
					animation.Start();
				}
				else
				{
					ScrollTo( ScrollX, ( int )y );
				}
			}
		}
	}
}
