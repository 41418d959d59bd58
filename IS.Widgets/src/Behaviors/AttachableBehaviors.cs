/*
 * Defines an attached property through which XAML can hand a list of behaviors to an element. Its
 * change callback copies the list's behaviors into the view's own Behaviors collection.
 */
using System.Collections.Generic;

using Xamarin.Forms;

namespace IS.Widgets.Behaviors
{
	public static class AttachableBehaviors
	{
		public static readonly BindableProperty AttachedBehaviorsProperty =
			BindableProperty.CreateAttached("AttachedBehaviors", typeof(IList<Behavior>),
			                                typeof(AttachableBehaviors), null, BindingMode.OneWay,
			                                null, (bindable, value, newValue) => OnAttachAttempted(bindable, newValue));

		private static void OnAttachAttempted(BindableObject bindable, object newValue)
		{
			// Only a non-null list set on a View is copied. Other targets or a null value add
			// nothing, and behaviors added by an earlier list are not removed.
			if (newValue is IList<Behavior> behaviors && bindable is View view)
				foreach (var behavior in behaviors)
					view.Behaviors.Add(behavior);
		}

		public static IList<Behavior> GetAttachedBehaviors(BindableObject bindable)
		{
			return (IList<Behavior>) bindable.GetValue(AttachedBehaviorsProperty);
		}

		public static void SetAttachedBehaviors(BindableObject bindable, IList<Behavior> value)
		{
			bindable.SetValue(AttachedBehaviorsProperty, value);
		}
	}
}
