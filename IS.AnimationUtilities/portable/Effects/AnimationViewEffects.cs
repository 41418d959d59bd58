/*
 * An attached property that adds the tap feedback effect, resolved by its id, when set to true and
 * removes it when set to false. It adds the effect only when none with that id is already on the
 * view.
 */
using System.Linq;
using Xamarin.Forms;

namespace IS.AnimationUtilities.Effects
{
	/// <summary>
	/// HasTapFeedback adds the platform tap effect ("IS.TapFeedbackEffect") to a view, or removes it.
	/// </summary>
	public static class AnimationViewEffects
	{
		public const string TapFeedbackEffectId = "IS.TapFeedbackEffect";

		public static readonly BindableProperty HasTapFeedbackProperty = BindableProperty.CreateAttached("HasTapFeedback", typeof(bool), typeof(AnimationViewEffects), false, propertyChanged: OnHasTapFeedbackChanged);

		public static bool GetHasTapFeedback(BindableObject view) => (bool)view.GetValue(HasTapFeedbackProperty);
		public static void SetHasTapFeedback(BindableObject view, bool value) => view.SetValue(HasTapFeedbackProperty, value);

		static void OnHasTapFeedbackChanged(BindableObject bindable, object oldValue, object newValue)
		{
			// Only Views carry Effects, so on any other bindable object the value is stored but
			// does nothing.
			if (!(bindable is View view))
				return;
			var effect = view.Effects.FirstOrDefault(e => e.ResolveId == TapFeedbackEffectId);
			if ((bool)newValue && effect == null)
				view.Effects.Add(Effect.Resolve(TapFeedbackEffectId));
			else if (!(bool)newValue && effect != null)
				view.Effects.Remove(effect);
		}
	}
}
