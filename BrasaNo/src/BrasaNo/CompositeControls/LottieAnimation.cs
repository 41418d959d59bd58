using Lottie.Forms;

namespace BrasaNo.CompositeControls
{
    public enum RepeatMode
    {
        Infinite,
        Reverse
    }

    /// <summary>
    /// A square Lottie animation of Size points, played over and over (Infinite) or back and forth
    /// (Reverse).
    /// </summary>
    public class LottieAnimation : AnimationView
    {
        public RepeatMode RepeatMode { get; set; }

        public double Size
        {
            get => WidthRequest;
            set => WidthRequest = HeightRequest = value;
        }
    }
}
