/*
 * Defines the press animation choices and the attached settings a view carries for tap feedback,
 * plus the animation step itself. Settings are stored on any bindable object through the paired
 * Get and Set methods. Animate first asks CrossAnimationHelper whether to animate at all, then
 * reads the view's Animation value to pick a fade or a scale.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace IS.AnimationUtilities.Effects
{
	public enum TapAnimation
	{
		/// <summary>
		/// Matches no case in Animate, so the view does not move on press or release.
		/// </summary>
		None,
		/// <summary>
		/// FormsDefault is the attached default and is handled exactly like Fade in Animate.
		/// </summary>
		FormsDefault,
		Fade,
		Scale
	}

	/// <summary>
	/// Attached settings that the platform tap effect reads: the command to run, hold-repeat,
	/// vibration and the press animation.
	/// </summary>
	public static class TapFeedbackEffect
	{
		public static readonly BindableProperty CommandProperty = BindableProperty.CreateAttached("Command", typeof(ICommand), typeof(TapFeedbackEffect), null);
		public static readonly BindableProperty CommandParameterProperty = BindableProperty.CreateAttached("CommandParameter", typeof(object), typeof(TapFeedbackEffect), null);
		/// <summary>
		/// Hold-repeat and vibration stay off unless set to true on the view.
		/// </summary>
		public static readonly BindableProperty RepeatOnHoldProperty = BindableProperty.CreateAttached("RepeatOnHold", typeof(bool), typeof(TapFeedbackEffect), false);
		public static readonly BindableProperty ShouldVibrateProperty = BindableProperty.CreateAttached("ShouldVibrate", typeof(bool), typeof(TapFeedbackEffect), false);
		/// <summary>
		/// Views that never set Animation get FormsDefault, so they fade when pressed.
		/// </summary>
		public static readonly BindableProperty AnimationProperty = BindableProperty.CreateAttached("Animation", typeof(TapAnimation), typeof(TapFeedbackEffect), TapAnimation.FormsDefault);
		public static readonly BindableProperty TappedProperty = BindableProperty.CreateAttached("Tapped", typeof(EventHandler), typeof(TapFeedbackEffect), null);

		public static ICommand GetCommand(BindableObject view) => (ICommand)view.GetValue(CommandProperty);
		public static void SetCommand(BindableObject view, ICommand value) => view.SetValue(CommandProperty, value);
		public static object GetCommandParameter(BindableObject view) => view.GetValue(CommandParameterProperty);
		public static void SetCommandParameter(BindableObject view, object value) => view.SetValue(CommandParameterProperty, value);
		public static bool GetRepeatOnHold(BindableObject view) => (bool)view.GetValue(RepeatOnHoldProperty);
		public static void SetRepeatOnHold(BindableObject view, bool value) => view.SetValue(RepeatOnHoldProperty, value);
		public static bool GetShouldVibrate(BindableObject view) => (bool)view.GetValue(ShouldVibrateProperty);
		public static void SetShouldVibrate(BindableObject view, bool value) => view.SetValue(ShouldVibrateProperty, value);
		public static TapAnimation GetAnimation(BindableObject view) => (TapAnimation)view.GetValue(AnimationProperty);
		public static void SetAnimation(BindableObject view, TapAnimation value) => view.SetValue(AnimationProperty, value);
		public static EventHandler GetTapped(BindableObject view) => (EventHandler)view.GetValue(TappedProperty);
		public static void SetTapped(BindableObject view, EventHandler value) => view.SetValue(TappedProperty, value);

		/// <summary>
		/// Runs the press (down) or release animation that the view's Animation setting names.
		/// </summary>
		public static void Animate(View view, bool down)
		{
			// When animations are turned off, this returns before the Animation setting is read,
			// so even Fade or Scale views stay still.
			if (!CrossAnimationHelper.ShouldAnimate())
				return;
			switch (GetAnimation(view))
			{
				case TapAnimation.Fade:
				case TapAnimation.FormsDefault:
					// Pressing fades to half opacity over 100 ms and releasing restores full
					// opacity. The task is not awaited, so Animate returns while the fade runs.
					view.FadeTo(down ? 0.5 : 1, 100);
					break;
				case TapAnimation.Scale:
					// Pressing shrinks the view to 95% of its size, and releasing restores it to
					// 1.
					view.ScaleTo(down ? 0.95 : 1, 100);
					break;
			}
		}
	}
}
