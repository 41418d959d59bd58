using Android.OS;
using Android.Provider;
using Android.App;
using Android.Content;

namespace IS.AnimationUtilities.Droid
{
	/// <summary>
	/// Decides whether tap feedback animations run; false in power-save mode or when the animator
	/// duration scale is zero.
	/// </summary>
	public class AnimationHelper : IAnimationHelper
	{
		public bool ShouldAnimate()
		{
			// If Lollipop or higher, check if power save mode is enabled
			// If power saving enabled, then reduce visual effects
			if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
			{
				// The power-save flag only exists from Lollipop on, so older devices go straight
				// to the animation setting.
				PowerManager manager = Application.Context.GetSystemService(Context.PowerService) as PowerManager;
				if ((manager != null) && manager.IsPowerSaveMode)
				{
					return false;
				}
			}

			// Check animations are disabled
			return Settings.Global.GetFloat(Application.Context.ContentResolver, Settings.Global.AnimatorDurationScale, 1f) != 0f;
		}
	}
}
