/*
 * Android renderer for AnimationView: when the element is set, it creates a TouchHandler for this
 * view, and it passes touches to that handler only while the shared command is unset or can
 * execute.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Xamarin.Forms;
using PlatformAndroid = Xamarin.Forms.Platform.Android;
using Android.Widget;
using Android.Graphics;
using SharedTapFeedbackEffect = IS.AnimationUtilities.Effects.TapFeedbackEffect;

namespace IS.AnimationUtilities.Droid
{
	public class AnimationViewRenderer : PlatformAndroid.VisualElementRenderer<AnimationView>
	{
		public AnimationViewRenderer(Context c) : base(c)
		{
		}

		public TouchHandler TouchHandler { get; private set; }

		protected override void OnElementChanged(PlatformAndroid.ElementChangedEventArgs<AnimationView> e)
		{
			base.OnElementChanged(e);

			TouchHandler = new TouchHandler(this, Element);
		}

		public override bool OnTouchEvent(MotionEvent e)
		{
			var command = SharedTapFeedbackEffect.GetCommand(Element);
            var parameter = SharedTapFeedbackEffect.GetCommandParameter(Element);
            if (command == null || command.CanExecute(parameter))
			{
				// The non-short-circuit | makes both the base handling and the TouchHandler run on
				// every event, and the event counts as consumed if either one returns true.
				return base.OnTouchEvent(e) | TouchHandler.HandleTouch(e);
			}
			return base.OnTouchEvent(e);
		}
	}
}
