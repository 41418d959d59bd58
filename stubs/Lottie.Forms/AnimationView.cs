// Stand-in for Lottie.Forms: a view that names its animation file and plays it while IsAnimating.
using Xamarin.Forms;

namespace Lottie.Forms
{
    public class AnimationView : View
    {
        public static readonly BindableProperty AnimationProperty = BindableProperty.Create(nameof(Animation), typeof(object), typeof(AnimationView), null);
        public static readonly BindableProperty IsAnimatingProperty = BindableProperty.Create(nameof(IsAnimating), typeof(bool), typeof(AnimationView), false);
        public static readonly BindableProperty AutoPlayProperty = BindableProperty.Create(nameof(AutoPlay), typeof(bool), typeof(AnimationView), true);

        public object Animation { get => GetValue(AnimationProperty); set => SetValue(AnimationProperty, value); }
        public bool IsAnimating { get => (bool)GetValue(IsAnimatingProperty); set => SetValue(IsAnimatingProperty, value); }
        public bool AutoPlay { get => (bool)GetValue(AutoPlayProperty); set => SetValue(AutoPlayProperty, value); }

        /// <summary>
        /// PlayAnimation and StopAnimation only flip IsAnimating and nothing is rendered, unlike
        /// Lottie, which plays the animation on screen.
        /// </summary>
        public void PlayAnimation() => IsAnimating = true;
        public void StopAnimation() => IsAnimating = false;
    }
}
