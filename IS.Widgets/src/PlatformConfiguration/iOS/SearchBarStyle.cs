namespace IS.Widgets.PlatformConfiguration.iOS
{
	/// <summary>
	/// Style of the search bar on iOS.
	/// See https://developer.apple.com/documentation/uikit/uisearchbarstyle
	/// for the native iOS documentation on usage of these values.
	/// </summary>
	public enum SearchBarStyle
	{
		/// <summary>
		/// Values match the native UISearchBarStyle order, so keep the numbering.
		/// </summary>
		Default = 0,
		Prominent = 1,
		Minimal = 2
	}
}
