/*
 * Names set-top box model strings as constants and lists fourteen model strings in ValidDvRModels.
 * A constant's name does not always spell its value, so comparisons must use the values. Most
 * constants are absent from the list.
 */
namespace BrasaNo.ViewModel.Databases.UserDataContext
{
	public static class Devices
	{
		/// <summary>
		/// Values are exact model strings; for example Amino110 holds A110 and Amino1040 holds
		/// L1040.
		/// </summary>
		public const string Adb1720W = "ADB1720W";
		public const string Adb1761W = "ADB1761W";
		public const string Adb1761WF = "ADB1761WF";
		public const string Adb3800 = "ADB3800";
		public const string Adb2721W = "ADB2721W";
		public const string Adb2721WX = "ADB2721WX";
		public const string Adb3721WN = "ADB3721WN";
		public const string Adb5721WNX = "ADB5721WNX";
		public const string Amino110 = "A110";
		public const string Amino125 = "A125";
		public const string Amino130 = "A130";
		public const string Amino130M = "A130M";
		public const string Amino140 = "A140";
		public const string Amino150 = "A150";
		public const string Amino530 = "A530";
		public const string Amino540 = "A540";
		public const string Amino550 = "A550";
		public const string Amino1040 = "L1040";
		public const string Amino1050 = "L1050";
		public const string Amino5050 = "L5050";
		public const string Amino5055 = "L5055";
		public const string AminoKamai6 = "AminoKamai6";
		public const string AminoAmulet6 = "AminoAmulet6";
		public const string AminoKamai7 = "AminoKamai7";
		public const string AminoAmulet7 = "AminoAmulet7";
		public const string AminoKamai7X = "AminoKamai7X";
		public const string AminoAmulet7X = "AminoAmulet7X";
		public const string EntoneAgora5 = "EntoneAgora5";
		public const string EntoneMagi = "EntoneMagi";
		public const string EntoneKamai45X = "EntoneKamai4";
		public const string EntoneKamai5 = "EntoneKamai5";
		public const string EntoneAmulet4 = "EntoneAmulet4";
		public const string EntoneAmulet45X = "EntoneAmulet45X";
		public const string EntoneAmulet5 = "EntoneAmulet5";
		public const string IS5041W = "IS-5041W";
		public const string IS5112W = "IS-5112W";
		public const string DorbenixCloudDvR = "DorbenixCloudDVR";

		/// <summary>
		/// Every entry but the last is a literal rather than a constant, so changing a constant's
		/// value leaves this list as it is; AminoAmulet7 and both IS- models are absent, while
		/// AminoAmulet7X is present.
		/// </summary>
		public static readonly string[] ValidDvRModels = new[]
		{
			"A530",
			"A540",
			"A550",
			"L5050",
			"ADB2721WX",
			"ADB5721WNX",
			"ADB1761W",
			"ADB1761WF",
			"EntoneAmulet4",
			"EntoneAmulet5",
			"EntoneAmulet45X",
			"AminoAmulet6",
			"AminoAmulet7X",
			DorbenixCloudDvR
		};
	}
}
