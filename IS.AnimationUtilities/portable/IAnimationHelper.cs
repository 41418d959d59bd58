namespace IS.AnimationUtilities
{
	/// <summary>
	/// Platform check that decides whether tap feedback and popup animations run.
	/// </summary>
	public interface IAnimationHelper
	{
		bool ShouldAnimate();
	}
}
