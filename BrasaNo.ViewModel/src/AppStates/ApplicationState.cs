/*
 * Immutable snapshot of app-wide settings: display and guide preferences, theme, startup page,
 * inactivity timeout, recording grouping, the subscriber accounts and whether an account has been
 * loaded. Each argument goes into a get-only property without validation. To change one setting,
 * build a new instance and carry every other value over.
 */
using System.Collections.Immutable;
using BrasaNo.Common;
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;

namespace BrasaNo.ViewModel.AppStates
{
	public class ApplicationState
	{
		/// <summary>
		/// Callers must keep the parameter order exactly. Several adjacent parameters share the
		/// bool type, so swapped arguments still compile and silently set the wrong options.
		/// </summary>
		public ApplicationState(
			bool useHapticFeedback,
			bool useHdPlus,
			string appName,
			string appVersion,
			string deviceName,
			int guideHoursDisplayed,
			bool rememberLastPage,
			StartupPage startupPage,
			bool rememberGuideFilterFlags,
            GuideFilterFlags guideFilters,
			Theme theme,
			ImmutableList<SubscriberAccount> accounts,
			bool accountLoaded,
			bool allowPictureInPicture,
			InactivityTimeout timeoutSetting,
			bool groupRecordings
			)
		{
			UseHapticFeedback = useHapticFeedback;
			UseHdPlus = useHdPlus;
			AppName = appName;
			AppVersion = appVersion;
			DeviceName = deviceName;
			GuideHoursDisplayed = guideHoursDisplayed;
			RememberLastPage = rememberLastPage;
			StartupPage = startupPage;
			RememberGuideFilterFlags = rememberGuideFilterFlags;
            GuideFilters = guideFilters;
            Theme = theme;
			Accounts = accounts;
			AccountLoaded = accountLoaded;
			AllowPictureInPicture = allowPictureInPicture;
			TimeoutSetting = timeoutSetting;
			GroupRecordings = groupRecordings;
		}

		public bool UseHapticFeedback { get; }
		public bool UseHdPlus { get; }
		public string AppName { get; }
		public string AppVersion { get; }
		public string DeviceName { get; }
		public int GuideHoursDisplayed { get; }
		public bool RememberLastPage { get; }
		public StartupPage StartupPage { get; }
		public bool RememberGuideFilterFlags { get; }
		public GuideFilterFlags GuideFilters { get; }
		public Theme Theme { get; }
		public bool AccountLoaded { get; }
		public bool AllowPictureInPicture { get; }
		public InactivityTimeout TimeoutSetting { get; }
		public bool GroupRecordings { get; }

		public ImmutableList<SubscriberAccount> Accounts { get; }
	}
}
