using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;

namespace IS.Widgets.Views
{
    /// <summary>
    /// A ContentView which has two sides, one front and one back.
    /// A click/tap flips between them.
    /// </summary>
    public class ViewFlipper : Layout<View>, IElementConfiguration<ViewFlipper>
    {
        #region Properties for external usage

        /// <summary>
        /// Identifies the FrontView BindableProperty.
        /// </summary>
        public static readonly BindableProperty FrontViewProperty
            = BindableProperty.Create(
                nameof(FrontView),
                typeof(View),
                typeof(ViewFlipper),
                default(View),
                BindingMode.OneWay,
            null,
            null,
            null,
            null,
            null);

        /// <summary>
        /// Sets the front view, binds to a View.
        /// </summary>
        public View FrontView
        {
            get => (View)GetValue(FrontViewProperty);
            set => SetValue(FrontViewProperty, value);
        }

        /// <summary>
        /// Identifies the BackView BindableProperty.
        /// </summary>
        public static readonly BindableProperty BackViewProperty
            = BindableProperty.Create(
                nameof(BackView),
                typeof(View),
                typeof(ViewFlipper),
                default(View),
                BindingMode.OneWay);

        /// <summary>
        /// Sets the back view, binds to a View.
        /// </summary>
        public View BackView
        {
            get => (View)GetValue(BackViewProperty);
            set => SetValue(BackViewProperty, value);
        }

        /// <summary>
        /// Identifies the FlipOnTap BindableProperty.
        /// </summary>
        public static readonly BindableProperty FlipOnTapProperty
            = BindableProperty.Create(
                nameof(FlipOnTap),
                typeof(bool),
                typeof(ViewFlipper),
                true,
                BindingMode.OneWay);

        /// <summary>
        /// Sets whether the ViewFlipper should be flipped by the default action.
        /// Default: True
        /// </summary>
        public bool FlipOnTap
        { 
            get => (bool) GetValue(FlipOnTapProperty);
            set => SetValue(FlipOnTapProperty, value);
        }

        /// <summary>
        /// Identifies the FlipState BindableProperty.
        /// </summary>
        public static readonly BindableProperty FlipStateProperty
            = BindableProperty.Create(
                nameof(FlipState),
                typeof(FlipState),
                typeof(ViewFlipper),
                FlipState.Front,
                BindingMode.OneWay,
                propertyChanged: (BindableObject b, object o, object n) => (b as ViewFlipper)?.PrepareFlip());

        /// <summary>
        /// Sets the FlipState, binds to a FlipState.
        /// This property may be changed by a call on the Flip() function or by the FlipCommand.
        /// </summary>
        public FlipState FlipState
        {
            get => (FlipState)GetValue(FlipStateProperty);
            set => SetValue(FlipStateProperty, value);
        }

        /// <summary>
        /// Identifies the RotationDirection BindableProperty.
        /// </summary>
        public static readonly BindableProperty RotationDirectionProperty
            = BindableProperty.Create(
                nameof(RotationDirection),
                typeof(RotationDirection),
                typeof(ViewFlipper),
                RotationDirection.Horizontal,
                BindingMode.OneWay);

        /// <summary>
        /// Sets the direction the view should be flip ed in, binds to a RotationDirection.
        /// </summary>
        public RotationDirection RotationDirection
        {
            get => (RotationDirection)GetValue(RotationDirectionProperty);
            set => SetValue(RotationDirectionProperty, value);
        }

        /// <summary>
        /// Identifies the AnimationDuration BindableProperty.
        /// </summary>
        public static readonly BindableProperty AnimationDurationProperty
            = BindableProperty.Create(
                nameof(AnimationDuration),
                typeof(uint),
                typeof(ViewFlipper),
                (uint) 250,
                BindingMode.OneWay);

        /// <summary>
        /// Sets the duration to perform the animation, in milliseconds.
        /// </summary>
        public uint AnimationDuration
        {
            get => (uint)GetValue(AnimationDurationProperty);
            set => SetValue(AnimationDurationProperty, value);
        }

        private static readonly BindablePropertyKey FlipCommandPropertyKey
            = BindableProperty.CreateReadOnly(
                nameof(FlipCommand),
                typeof(Command),
                typeof(ViewFlipper),
                default(Command),
                BindingMode.OneWayToSource);
        /// <summary>Bindable property for <see cref="FlipCommand"/>.</summary>
        public static BindableProperty FlipCommandProperty => FlipCommandPropertyKey.BindableProperty;

        /// <summary>
        /// A command that triggers the Flip() functionality.
        /// </summary>
        public Command FlipCommand
        {
            get => (Command)GetValue(FlipCommandPropertyKey.BindableProperty);
            private set => SetValue(FlipCommandPropertyKey, value);
        }
        #endregion
        //members

        private readonly ContentView _BackContent;
        private readonly ContentView _FrontContent;
        private readonly Lazy<PlatformConfigurationRegistry<ViewFlipper>> _PlatformConfigurationRegistry;

        /// <summary>
        /// Default constructor for ViewFlipper
        /// </summary>
        public ViewFlipper()
        {

            // Workaround: UWP needs IsHitTestVisible true. Multiplatform views still have their issues
            var backgroundColor = Device.RuntimePlatform ==
                                  Device.Android ||
                                  Device.RuntimePlatform ==
                                  Device.iOS
                ? Color.Default
                : (Device.RuntimePlatform == Device.UWP
                    ? new Color(1, 1, 1, 0.0001)
                    : Color.Default);

            // Each side is a ContentView bound to FrontView or BackView, so replacing either view
            // keeps the same container, gestures and animation state.
            _BackContent = new ContentView { BackgroundColor = backgroundColor };
            _BackContent.SetBinding(ContentView.ContentProperty, new Binding(nameof(BackView), source: this));
            _FrontContent = new ContentView { BackgroundColor = backgroundColor };
            _FrontContent.SetBinding(ContentView.ContentProperty, new Binding(nameof(FrontView), source: this));
            
            // The back is added before the front, so the front is drawn on top when both fill the
            // same rectangle.
            Children.Add(_BackContent);
            Children.Add(_FrontContent);

            // The command calls Flip directly, so it works even when FlipOnTap is false.
            FlipCommand = new Command(Flip);
            // One recognizer is shared by both sides, and taps on either side go through OnTapped.
            var flipGestureRecognizer = new TapGestureRecognizer {Command = new Command(OnTapped)};
            _BackContent.GestureRecognizers.Add(flipGestureRecognizer);
            _FrontContent.GestureRecognizers.Add(flipGestureRecognizer);

            _PlatformConfigurationRegistry = new Lazy<PlatformConfigurationRegistry<ViewFlipper>>(
                () => new PlatformConfigurationRegistry<ViewFlipper>(this));
        }

        /// <summary>
        /// Flips to the other view
        /// </summary>
        public void Flip()
        {
            // Setting FlipState runs PrepareFlip, which starts the animation. Setting the property
            // directly animates the same way, while setting it to its current value does not.
            FlipState = FlipState == FlipState.Front ? FlipState.Back : FlipState.Front;
        }

        /// <inheritdoc />
        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            // Both sides get the same full rectangle and are stacked on top of each other.
            foreach (VisualElement child in Children)
            {
                LayoutChildIntoBoundingRegion(child, new Rectangle(x, y, width, height));
            }
            // After every layout pass the side that is not facing is hidden again.
            SetBackContentRotation();
        }

        /// <inheritdoc />
        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            // The result is the largest child size, with each child capped at the constraint. For
            // example, with a 300-wide constraint and no height limit, a front wanting 200x120 and
            // a back wanting 350x80 give 300x120.
            double height = 0;
            double width = 0;
            foreach (View child in Children)
            {
                // -1 clears any size request set on the side containers, so measuring follows
                // their content.
                child.HeightRequest = -1;
                child.WidthRequest = -1;
                SizeRequest sizeReq = child.Measure(widthConstraint, heightConstraint, MeasureFlags.IncludeMargins);
                
                height = Math.Max(Math.Min(heightConstraint, sizeReq.Request.Height), height); //take the minimum of height and requested size to not allow child to be higher than the contentview would need
                width = Math.Max(Math.Min(widthConstraint, sizeReq.Request.Width), width); //same for width
            }
            return new SizeRequest(new Size(width, height));
        }

        private void PrepareFlip()
        {
            // FlipState already holds the new side. Front means the front enters and the back
            // leaves.
            if(FlipState == FlipState.Front)
                PerformFlip(_BackContent, _FrontContent);
            else //if state has been set to back
                PerformFlip(_FrontContent, _BackContent);
        }

        /// <summary>
        /// The rotation is split into two halves. With the default 250 ms, the leaving side turns
        /// 0° to 90° in 125 ms, then the entering side turns -90° to 0° in 125 ms. The leaving fade
        /// runs over the whole 250 ms. Being async void, a caller cannot await it or see its
        /// exceptions.
        /// </summary>
        private async void PerformFlip(View leavingView, View enteringView)
        {
            // This is not awaited, so the fade runs alongside the rotations.
            leavingView.FadeTo(0, AnimationDuration); //disappear slightly for smoother transition
            uint duration = AnimationDuration / 2; //two single animations

            Func<View, double, uint, Easing, Task<bool>> rotateFunc;
            if (RotationDirection == RotationDirection.Horizontal)
                rotateFunc = ViewExtensions.RotateYTo;
            else
                rotateFunc = ViewExtensions.RotateXTo;

            //don't animate at the same time or else both views will be invisible
            await rotateFunc.Invoke(leavingView, 0, 0, null);
            // Starting at -90° puts the entering side edge-on, so its turn to 0° continues in the
            // same direction as the leaving side.
            await rotateFunc.Invoke(enteringView, -90, 0, null);
            // Opacity is reset to 0 so the fade-in always starts from fully transparent.
            await enteringView.FadeTo(0, 0);
            //don't fade out previous view, also no need for await
            enteringView.FadeTo(1, duration);
            await rotateFunc.Invoke(leavingView, 90, duration, null);
            // The entering side becomes visible only once the leaving side is edge-on at 90°, so
            // both never face the viewer at once.
            enteringView.IsVisible = true;
            await rotateFunc.Invoke(enteringView, 0, duration, null);

            // Once the flip ends, the side now at the back is hidden.
            SetBackContentRotation();
        }

        private async void SetBackContentRotation()
        {
            // This hides the side opposite FlipState: the back while the front is showing, and the
            // front while the back is showing.
            var disappearContent = _BackContent;
            //disappear the content which is on the back side of the model
            if (FlipState == FlipState.Back)
                disappearContent = _FrontContent;
            // A hidden side gets no taps, so only the facing side reacts.
            disappearContent.IsVisible = false;
            await disappearContent.FadeTo(0, 0); //disappear it instantly
        }

        void OnTapped()
        {
            // With FlipOnTap false, taps do nothing, but Flip and FlipCommand still flip.
            if (FlipOnTap)
                Flip();
        }

        /// <summary>Get the specific platform configuration.</summary>
        /// <typeparam name="T">The platform type.</typeparam>
        /// <returns>Returns an object to continue specifying your platform specific configuration.</returns>
        public IPlatformElementConfiguration<T, ViewFlipper> On<T>() where T : IConfigPlatform
        {
            return _PlatformConfigurationRegistry.Value.On<T>();
        }
    }
}
