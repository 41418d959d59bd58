/*
 * Immutable settings state holding a loading flag, the selected set-top box id and its list of
 * settings pairs; Empty has a null id and an empty pair list.
 */
using System.Collections.Immutable;
using BrasaNo.ViewModel.Settings.Models;

namespace BrasaNo.ViewModel.AppStates
{
	public class SettingsState
	{
		public SettingsState(
			bool isLoading,
			string selectedSetTopBoxId,
			ImmutableList<SetTopBoxSettingsPair> settingsPairs
			)
		{
			IsLoading = isLoading;
			SelectedSetTopBoxId = selectedSetTopBoxId;
			SettingsPairs = settingsPairs;
		}

		public static SettingsState Empty { get; } =
			new SettingsState(
				false,
				null,
				ImmutableList<SetTopBoxSettingsPair>.Empty
				);

		public bool IsLoading { get; }

		public string SelectedSetTopBoxId { get; }

		public ImmutableList<SetTopBoxSettingsPair> SettingsPairs { get; }
	}
}
