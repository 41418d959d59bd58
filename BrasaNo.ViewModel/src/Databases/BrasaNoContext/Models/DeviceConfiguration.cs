/*
 * Holds the per-device settings kept as rows in the account database; Default builds the first row
 * the initializer inserts when the table is empty.
 */
using BrasaNo.Common;
using SQLite;

namespace BrasaNo.ViewModel.Databases.BrasaNoContext.Models
{
	public class DeviceConfiguration
	{
		/// <summary>
		/// Used only when Default is called without an argument; the initializer always passes its
		/// own deviceName.
		/// </summary>
		public const string DefaultDeviceName = "ChangeMe";

		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }

		public bool UseHapticFeedback { get; set; }

		public bool UseHdPlus { get; set; }

		public int GuideHoursDisplayed { get; set; }

		public string DeviceName { get; set; }

		public bool RememberLastPage { get; set; }

		public StartupPage StartupPage { get; set; }

		public bool RememberGuideFilterFlags { get; set; }

		public GuideFilterFlags GuideFilterFlags { get; set; }

		public Theme Theme { get; set; }

		public bool AllowPictureInPicture { get; set; }

		public InactivityTimeout TimeoutSetting { get; set; }

		public bool GroupRecordings { get; set; }

		/// <summary>
		/// Id stays zero so the auto-increment key is assigned on insert; GuideHoursDisplayed
		/// starts at 4, haptic feedback and recording grouping start on, and picture-in-picture
		/// starts off.
		/// </summary>
		public static DeviceConfiguration Default(string deviceName = DefaultDeviceName)
		{
			return new DeviceConfiguration
			{
				UseHapticFeedback = true,
				UseHdPlus = false,
				GuideHoursDisplayed = 4,
				DeviceName = deviceName,
				StartupPage = StartupPage.Home,
				GuideFilterFlags = GuideFilterFlags.None,
				Theme = Theme.Auto,
				AllowPictureInPicture = false,
				TimeoutSetting = InactivityTimeout.Immediately,
				GroupRecordings = true
			};
		}
	}
}
