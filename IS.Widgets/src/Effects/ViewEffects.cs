/*
 * Adds or removes a resolved effect on an element by id. Nothing happens for a null element, for
 * one that isn't an IElementController, or when the effect is already in the requested state.
 */
using System.Linq;
using Xamarin.Forms;

namespace IS.Widgets.Effects
{
	public static class ViewEffects
	{
		internal static void OnEffectAttachRequested(Element view, bool shouldAttach, string effectId)
		{
			if (view == null) return;
			if (shouldAttach)
				AttachEffect(view, effectId);
			else
				DetachEffect(view, effectId);
		}

		private static void AttachEffect(Element view, string effectId)
		{
			if (!(view is IElementController effectControl) || effectControl.EffectIsAttached(effectId)) return;

			view.Effects.Add(Effect.Resolve(effectId));
		}

		private static void DetachEffect(Element view, string effectId)
		{
			if (!(view is IElementController effectControl) || !effectControl.EffectIsAttached(effectId)) return;

			// Matches by ResolveId, comparing against a freshly resolved effect with the same id.
			var toRemove = view.Effects.FirstOrDefault(e => e.ResolveId == Effect.Resolve(effectId).ResolveId);
			if (toRemove != null)
				view.Effects.Remove(toRemove);
		}
	}
}
