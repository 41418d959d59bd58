/*
 * Turns a horizontal swipe over a SwipeListView into a call of its SwipeCommand. The touch-down
 * point is stored in fields and compared with the touch-up point. Events that are not a qualifying
 * swipe are left to the base ListView interception.
 */
using System;
using Android.Content;
using Android.Views;
using BrasaNo.CompositeControls;
using BrasaNo.Droid.Renderers;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(SwipeListView), typeof(SwipeListViewRenderer))]
namespace BrasaNo.Droid.Renderers
{
    public class SwipeListViewRenderer : ListViewRenderer
    {
        #region Variables

        private float _StartingX;
        private float _StartingY;
        private float _LastXPostion;
        private float _LastYLocation;

        #endregion Variables

        #region Constructors

        public SwipeListViewRenderer(Context context) : base(context)
        {

        }

        #endregion Constructors

        #region Properties

        public SwipeListView SwipeList => (SwipeListView)Element;

        #endregion Properties

        #region Methods

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            bool result = false;

            if (ev.ActionMasked == Android.Views.MotionEventActions.Down)
            {
                _StartingX = ev.GetX();
                _StartingY = ev.GetY();
            }
            else if (ev.ActionMasked == Android.Views.MotionEventActions.Up)
            {
                _LastXPostion = ev.GetX();
                _LastYLocation = ev.GetY();

                float Distance = _LastXPostion - _StartingX;

                // Thresholds are in pixels: less than 150 vertically and more than 100
                // horizontally. Down at x 300 and up at x 150 with 20 of vertical drift gives
                // Distance -150, so the command receives true for a leftward swipe.
                if (Math.Abs(_LastYLocation - _StartingY) < 150 && Math.Abs(Distance) > 100)
                {
                    if (SwipeList.SwipeCommand != null && SwipeList.SwipeCommand.CanExecute(Distance < 0))
                            SwipeList.SwipeCommand.Execute(Distance < 0);

                    // The swipe is intercepted even when no command is set or CanExecute refuses
                    // it.
                    result = true;
                }
                else
                    result = base.OnInterceptTouchEvent(ev);
            }
            else
                result = base.OnInterceptTouchEvent(ev);

            return result;
        }

        #endregion Methods
    }
}
