/*
 * Tracks one touch gesture on a native view. On Down it starts the shared press animation, records
 * the view's screen position and the touch point, and can schedule repeat-on-hold execution. On
 * Move it cancels when the finger leaves a 22 dp square around the start point or leaves the
 * view's bounds. On Up it executes once, unless the touch was cancelled or a hold already
 * executed. The return value tells callers whether this handler still wants the gesture.
 */
using Android.OS;
using Android.Views;
using System;
using Android.App;
using Android.Content;
using Xamarin.Forms;
using SharedTapFeedbackEffect = IS.AnimationUtilities.Effects.TapFeedbackEffect;

namespace IS.AnimationUtilities.Droid
{
	public class TouchHandler
	{
		private bool _HasExecuted;
		private bool _IsCancelled;
		private bool _IsRunning;
		private int _TouchId;
		/// <summary>
		/// Screen coordinates of the view's top-left corner, captured on Down and compared with raw
		/// touch coordinates on Move.
		/// </summary>
		private (int x, int y) _Location;
		private (int x, int y) _OriginalTouchLocation;

		public Android.Views.View AnimationView { get; }
		public Element Element { get; }

		public TouchHandler(Android.Views.View animationView, Element element)
		{
			this.AnimationView = animationView;
            this.Element = element;
		}

		public bool HandleTouch(MotionEvent e)
		{
			if (e.ActionMasked == MotionEventActions.Down)
			{
				int[] location = new int[2];
                bool repeatOnHold = SharedTapFeedbackEffect.GetRepeatOnHold(this.Element);

                _HasExecuted = false;
				_IsCancelled = false;
				_IsRunning = false;

				AnimationView.GetLocationOnScreen(location);
				_Location = (location[0], location[1]);

				_OriginalTouchLocation = ((int)e.RawX, (int)e.RawY);
				if (repeatOnHold)
				{
					_IsRunning = true;
					// Every Down increments _TouchId and each timer captures its own value, so
					// timers from an earlier touch stop once a newer touch begins.
					int touchId = ++_TouchId;
					Device.StartTimer(TimeSpan.FromSeconds(0.5), () =>
					{
						if (_IsRunning && touchId == _TouchId)
						{
							// This repeating timer keeps running while ExecuteCommand returns
							// true, and EndAnimation sets that result to false. Holding for 1 s
							// fires at about 0.6, 0.7, 0.8, 0.9 and 1.0 s, which is five
							// executions.
							Device.StartTimer(TimeSpan.FromSeconds(0.1), () => touchId == _TouchId && ExecuteCommand());
						}
						// Returning false ensures timer is only run once
						// Changing to true will cause long press to trigger repeatedly after initial execution   
						return false;
					});
				}
                SharedTapFeedbackEffect.Animate((Xamarin.Forms.View)Element, true);

            }
			else if (e.ActionMasked == MotionEventActions.Move)
			{
				int width = AnimationView.Width;
				int height = AnimationView.Height;
				// A slop of 22 dp in pixels, e.g. 44 px on each side at density 2.0.
				float density = 22 * AnimationView.Context.ApplicationContext.Resources.DisplayMetrics.Density;
				if (e.RawX < _OriginalTouchLocation.x - density
				|| e.RawY < _OriginalTouchLocation.y - density
				|| e.RawX > _OriginalTouchLocation.x + density
				|| e.RawY > _OriginalTouchLocation.y + density
				|| e.RawX < _Location.x
				|| e.RawY < _Location.y
				|| e.RawX > _Location.x + width
				|| e.RawY > _Location.y + height)
				{
					// Marking the touch as cancelled stops the later Up from executing.
					_IsCancelled = true;
					EndAnimation();
					return false;
				}
			}
			else
			{
				EndAnimation();
				if (e.ActionMasked == MotionEventActions.Up)
				{
					// A hold that already executed, or a cancelled touch, produces no extra
					// execution on release.
					if (!_HasExecuted && !_IsCancelled)
					{
						ExecuteCommand();
					}
				}
				return false;
			}
			return true;
		}

		private bool ExecuteCommand()
		{
            var command = SharedTapFeedbackEffect.GetCommand(Element);
            var parameter = SharedTapFeedbackEffect.GetCommandParameter(Element);
            EventHandler tapped = SharedTapFeedbackEffect.GetTapped(Element);
            HapticVibrate();

			tapped?.Invoke(Element, EventArgs.Empty);
			command?.Execute(parameter);
			
			_HasExecuted = true;
			// Returning _IsRunning tells the repeat timer whether to fire again.
			return _IsRunning;
		}
		private void EndAnimation()
		{
            SharedTapFeedbackEffect.Animate((Xamarin.Forms.View)Element, false);
			_IsRunning = false;
		}

	    private void HapticVibrate()
		{

            if (!SharedTapFeedbackEffect.GetShouldVibrate(Element))
                return; // effect disabled.

			using (Vibrator vibrator = (Vibrator)Application.Context.GetSystemService(Context.VibratorService))
			{
				// HasVibrator is only consulted on Honeycomb and later.
				if (Build.VERSION.SdkInt >= BuildVersionCodes.Honeycomb && !vibrator.HasVibrator)
				{
					Console.WriteLine("Android device does not have vibrator.");
					return;
				}

				try
				{
					vibrator.Vibrate(15);
				}
				catch (Exception)
				{
					Console.WriteLine("Unable to vibrate Android device, ensure VIBRATE permission is set.");
				}
			}
		}
	}
}
