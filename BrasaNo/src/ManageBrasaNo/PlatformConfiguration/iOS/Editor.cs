/*
 * Gives the Xamarin.Forms Editor an iOS-only ShowBorder setting, usable as an attached property or
 * fluently through On<iOS>(). Changing the value adds or removes the effect resolved from
 * EffectIds.EditorShowBorder. Both paths first ask the element controller whether the effect is
 * attached, so they neither add it twice nor try to remove it when absent.
 */
using System.Linq;
using ManageBrasaNo.Effects;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace ManageBrasaNo.PlatformConfiguration.iOS
{
	public static class Editor
	{
		/// <summary>
		/// Defaults to false, so setting false on a fresh editor raises no change and does nothing.
		/// </summary>
		public static readonly BindableProperty ShowBorderProperty = BindableProperty.CreateAttached(
			"ShowBorder", typeof(bool), typeof(Editor), false, propertyChanged: OnShowBorderPropertyChanged);

		public static bool ShowBorder(this IPlatformElementConfiguration<Xamarin.Forms.PlatformConfiguration.iOS,Xamarin.Forms.Editor> config) =>
			GetShowBorder(config.Element);

		/// <summary>
		/// Returns the same config so that calls can be chained.
		/// </summary>
		public static IPlatformElementConfiguration<Xamarin.Forms.PlatformConfiguration.iOS,Xamarin.Forms.Editor> SetShowBorder(this IPlatformElementConfiguration<Xamarin.Forms.PlatformConfiguration.iOS,Xamarin.Forms.Editor> config, bool value)
		{
			SetShowBorder(config.Element, value);
			return config;
		}

		public static bool GetShowBorder(BindableObject element) =>
			(bool) element.GetValue(ShowBorderProperty);

		public static void SetShowBorder(BindableObject element, bool value) =>
			element.SetValue(ShowBorderProperty, value);

		static void OnShowBorderPropertyChanged(BindableObject element, object oldValue, object newValue)
		{
			if ((bool)newValue)
			{
				AttachEffect(element as Xamarin.Forms.Editor);
			}
			else
			{
				DetachEffect(element as Xamarin.Forms.Editor);
			}
		}

		static void AttachEffect(Xamarin.Forms.Editor element)
		{

			var elementController = element as IElementController;

			if (elementController == null || elementController.EffectIsAttached(EffectIds.EditorShowBorder))
				return;

			// Effect.Resolve creates a new instance on each call, so DetachEffect matches by
			// ResolveId rather than by reference.
			element.Effects.Add(Effect.Resolve(EffectIds.EditorShowBorder));
		}

		static void DetachEffect(Xamarin.Forms.Editor element)
		{
			var elementController = element as IElementController;

			if (elementController == null || !elementController.EffectIsAttached(EffectIds.EditorShowBorder))
				return;
			// Find matching effect
			var toRemove = element.Effects.FirstOrDefault(e => e.ResolveId == Effect.Resolve(EffectIds.EditorShowBorder).ResolveId);

			if (toRemove != null)
				element.Effects.Remove(toRemove);
		}
	}
}
