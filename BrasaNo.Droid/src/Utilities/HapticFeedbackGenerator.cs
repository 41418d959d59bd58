/*
 * Triggers the device's default vibration through Xamarin.Essentials.
 */
using BrasaNo.Interfaces;
using Xamarin.Essentials;

namespace BrasaNo.Droid.Utilities
{
	public class HapticFeedbackGenerator : IHapticFeedbackGenerator
	{
		public void Vibrate()
		{
			Vibration.Vibrate();
		}
	}
}
