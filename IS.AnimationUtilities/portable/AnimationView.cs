using Xamarin.Forms;

namespace IS.AnimationUtilities
{
	/// <summary>
	/// Content view whose platform renderer gives it tap feedback (see TapFeedbackEffect).
	/// </summary>
	public class AnimationView : ContentView
	{
	}
}
