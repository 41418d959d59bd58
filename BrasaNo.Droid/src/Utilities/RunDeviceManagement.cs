/*
 * Broadcasts "USEDEVICEMESSAGE" through MessagingCenter, once immediately when requested and then
 * every 1,740,000 ms (29 minutes), while active. A "USEDEVICEFAILED" message, or any exception,
 * stops the timer and passes the error text to onError.
 */
using BrasaNo.Common.Logger;
using System;
using System.Threading;
using Xamarin.Forms;

namespace BrasaNo.Droid.Utilities
{
	public class RunDeviceManagement
	{
		private ILogger Logger { get; set; }

		private Action<String> OnError { get; set; }

		private bool Active { get; set; }

		private string SubscriberId { get; set; }

		private string DeviceId { get; set; }

		private Timer refreshTimer;

		public RunDeviceManagement( string subscriberId, string deviceId, Action<String> onError )
		{
			Logger = new CloudLogger( "RunDeviceManagement" );
			Active = false;
			OnError = onError;

			// The subscription is held for this instance's lifetime, because no code here
			// unsubscribes it.
			MessagingCenter.Subscribe<object, string>( this, "USEDEVICEFAILED", ( sender, error ) =>
			{
				Stop();

				if( OnError != null )
				{
					OnError( error );
				}
			} );
		}

		public void Run( bool immediate, uint channelNumber = 0, uint guideProviderStationId = 0)
		{
			try
			{
				// Pauses any existing timer before it is replaced.
				refreshTimer?.Change( Timeout.Infinite, Timeout.Infinite );

				if( immediate )
				{
					MessagingCenter.Send<Object>( this, "USEDEVICEMESSAGE" );
				}

				var timerCallback = new TimerCallback( ( state ) =>
				{
					try
					{
						// The timer is one-shot and re-armed after each send. Stop sets Active
						// false and nulls the timer, so a late callback sends nothing.
						if( refreshTimer != null && Active )
						{
							refreshTimer.Change( Timeout.Infinite, Timeout.Infinite );
							MessagingCenter.Send<Object>( this, "USEDEVICEMESSAGE" );
							refreshTimer.Change( 1740000, Timeout.Infinite );
						}
					}
					catch( Exception ex )
					{
						Logger.Log( EventType.Error, "Use Device Timer Exception: {0}", ex.Message );
						Stop();

						if( OnError != null )
						{
							OnError( ex.Message );
						}
					}
				} );

				refreshTimer?.Dispose();
				// Without immediate, the first send happens only after the full 29 minutes.
				refreshTimer = new Timer( timerCallback, null, 1740000, Timeout.Infinite );

				Active = true;
			}
			catch( Exception ex )
			{
				Logger.Log( EventType.Error, "Use Device Exception: {0}", ex.Message );
				Stop();

				if( OnError != null )
				{
					OnError( ex.Message );
				}
			}
		}

		public void Stop()
		{
			Active = false;
			// Can be called repeatedly, since a null timer is skipped.
			refreshTimer?.Change( Timeout.Infinite, Timeout.Infinite );
			refreshTimer?.Dispose();
			refreshTimer = null;
		}
	}
}
