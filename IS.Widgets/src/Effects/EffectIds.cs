/*
 * Supplies effect ids made of the resolution group, a dot and the effect name. The first two names
 * get "Effect" appended, so every id ends in it.
 */
namespace IS.Widgets.Effects
{
	public static class EffectIds
	{
		public const string ResolutionGroup = "RaltaTix.Widgets";

		public static string KeyboardAwareness => MakeId(nameof(KeyboardAwareness) + "Effect");
		public static string MouseoverCursorAppearance => MakeId(nameof(MouseoverCursorAppearance) + "Effect");
		public static string ControlToolTipEffect => MakeId(nameof(ControlToolTipEffect));
		public static string EditorShowBorderEffect => MakeId(nameof(EditorShowBorderEffect));
		public static string SearchBarStyleEffect => MakeId(nameof(SearchBarStyleEffect));
		public static string SearchBarTextFieldEffect => MakeId(nameof(SearchBarTextFieldEffect));

		private static string MakeId(string effectName)
		{
			return ResolutionGroup + "." + effectName;
		}

		/// <summary>
		/// Unlike the other ids, this one is a field computed once when the type initializes, not
		/// on each read.
		/// </summary>
		public static string SwitchNoLabelEffect = MakeId(nameof(SwitchNoLabelEffect));
	}
}
