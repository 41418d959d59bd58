using Xamarin.Forms;

namespace IS.AnimationUtilities
{
	/// <summary>
	/// Asks the platform's IAnimationHelper; with none registered, animations run.
	/// </summary>
	public static class CrossAnimationHelper
	{
		public static bool ShouldAnimate()
		{
			return DependencyService.Get<IAnimationHelper>()?.ShouldAnimate() ?? true;
		}
	}
}
