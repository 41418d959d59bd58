/*
 * Android list view renderer that reports when a touch-driven scroll comes to rest and exposes
 * scroll reading and scrolling to the shared DefaultListView. On finger-up it polls ScrollY every
 * 50 ms until two readings match, then calls OnScrollingEnded. OnElementChanged hands the element
 * delegates for reading ScrollY and for ScrollToPosition.
 */
using Android.Content;
using Android.Graphics;
using Android.Widget;
using IS.Widgets;
using BrasaNo.Utilities;
using System;
using Xamarin.Forms.Platform.Android;

namespace BrasaNo.Droid.Renderers
{
	public class DefaultListViewRenderer : ListViewRenderer
	{
		/// <summary>
		/// Re-posts itself while the position keeps changing. For example, readings of 400, 520 and
		/// 520 end the scroll on the third check.
		/// </summary>
		readonly Java.Lang.Runnable _ScrollerTask;
		/// <summary>
		/// Not reset at finger-up, so the first check compares against the last reading from the
		/// previous gesture.
		/// </summary>
		int _InitialPosition;

		long _DelayCheck = 50;

		public DefaultListViewRenderer( Context context ) : base( context )
		{
			_ScrollerTask = new Java.Lang.Runnable( () =>
			{
				var newPosition = Control.ScrollY;
				if( _InitialPosition - newPosition == 0 )
				{

					//  We've stopped
					( Element as DefaultListView )?.OnScrollingEnded();
				}
				else
				{
					_InitialPosition = newPosition;
					PostDelayed( _ScrollerTask, _DelayCheck );
				}
			} );
		}

		protected override void OnElementChanged( ElementChangedEventArgs<Xamarin.Forms.ListView> e )
		{
			base.OnElementChanged( e );

			if( e.NewElement is DefaultListView defaultListView )
			{
				// These delegates let shared code query and drive the native control without
				// knowing about this renderer.
				defaultListView._ScrollY = new Func<double>( () => Control.ScrollY );
				defaultListView._ScrollToPosition = ( y, animated ) => ScrollToPosition( y, animated );
			}
		}

		public override bool OnTouchEvent( Android.Views.MotionEvent ev )
		{
			if( ev.ActionMasked == Android.Views.MotionEventActions.Up )
			{
				// Starts the stop-detection polling 50 ms after the finger lifts.
				PostDelayed( _ScrollerTask, _DelayCheck );
			}

			return base.OnTouchEvent( ev );
		}

		private void ScrollToPosition( double y, bool animated )
		{
			// Does nothing when there is no native control or the list is already at y. The target
			// is truncated to int, so 120.7 scrolls to 120.
			if( Control != null && Math.Abs( Control.ScrollY - y ) > 0 )
			{
				if( animated )
				{
					// Animates the "scrollY" property over 500 ms.
					var animation = Android.Animation.ObjectAnimator.OfInt( Control, "scrollY", ( int )y );
					animation.SetDuration( 500 );
					animation.Start();
				}
				else
				{
					Control.ScrollY = ( int )y;
				}
			}
		}

		/// <summary>
		/// Wraps an existing adapter and forwards every call to it. The exception is that, when the
		/// ListView's selection mode is None, all items report as disabled.
		/// </summary>
		private class DefaultArrayAdapter : Java.Lang.Object, IListAdapter
		{
			readonly IListAdapter _ExistingAdapter;
			readonly Xamarin.Forms.ListView _ListView;

			public DefaultArrayAdapter( Xamarin.Forms.ListView listView, IListAdapter existingAdapter )
			{
				_ListView = listView;
				_ExistingAdapter = existingAdapter;
			}

			protected override void Dispose( bool disposing )
			{
				base.Dispose( disposing );

				// Owns the wrapped adapter and disposes it along with itself.
				if( disposing )
				{
					_ExistingAdapter.Dispose();
				}
			}

			#region IListAdapter

			public int Count => _ExistingAdapter.Count;

			public bool HasStableIds => _ExistingAdapter.HasStableIds;

			public bool IsEmpty => _ExistingAdapter.IsEmpty;

			public int ViewTypeCount => _ExistingAdapter.ViewTypeCount;

			public bool AreAllItemsEnabled()
			{  // Listview will throw if setting not the underlying adapter
				if( _ListView.SelectionMode != Xamarin.Forms.ListViewSelectionMode.None )
				{
					return _ExistingAdapter.AreAllItemsEnabled();
				}
				else
				{
					return false;
				}
			}

			public Java.Lang.Object GetItem( int position )
			{  // Not important for our underlying renderer
				return _ExistingAdapter.GetItem( position );
			}

			public long GetItemId( int position )
			{  // Not important for our underlying renderer
				return _ExistingAdapter.GetItemId( position );
			}

			public int GetItemViewType( int position )
			{
				return _ExistingAdapter.GetItemViewType( position );
			}

			public Android.Views.View GetView( int position, Android.Views.View convertView, Android.Views.ViewGroup parent )
			{
				// Not important for our underlying renderer
				return _ExistingAdapter.GetView( position, convertView, parent );
			}

			public bool IsEnabled( int position )
			{  // Listview will throw if setting not the underlying adapter
				if( _ListView.SelectionMode != Xamarin.Forms.ListViewSelectionMode.None )
				{
					return _ExistingAdapter.IsEnabled( position );
				}
				else
				{
					return false;
				}
			}

			public void RegisterDataSetObserver( Android.Database.DataSetObserver observer )
			{ // Not important for our underlying renderer
				_ExistingAdapter.RegisterDataSetObserver( observer );
			}

			public void UnregisterDataSetObserver( Android.Database.DataSetObserver observer )
			{		// Not important for our underlying renderer
				_ExistingAdapter.UnregisterDataSetObserver( observer );
			}

			#endregion
		}
	}
}
