/*
 * Hosts a native Android view for MyMiniPlayer, inflated by id through the activity's
 * LayoutInflater and set as the renderer's native control. When the element is removed, the
 * inflated view and its layout are disposed. Disposing the renderer first removes a fragment,
 * found by id, from the control's fragment manager, then runs the base disposal.
 */
using Android.App;
using Android.Content;
using Android.Widget;
using BrasaNo.CustomControls;
using BrasaNo.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(MyMiniPlayer), typeof(MyMiniPlayerRenderer))]
namespace BrasaNo.Droid.Renderers
{
    public class MyMiniPlayerRenderer : ViewRenderer<MyMiniPlayer, Android.Views.View>
    {
        #region Variables

        private LinearLayout linearLayout;
        private Android.Views.View view;
        private Activity activity;

        #endregion Variables

        #region Constructors

        public MyMiniPlayerRenderer(Context context) : base(context)
        {

        }

        #endregion Constructors

        #region Methods

        protected override void OnElementChanged(ElementChangedEventArgs<MyMiniPlayer> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement != null && e.NewElement == null)
            {
                activity = Context as Activity;
                view?.Dispose();
                linearLayout?.Dispose();
            }

            // Inflation happens only once; a later element change with a control already set keeps
            // the existing view.
            if (e.NewElement != null && Control == null)
            {
                activity = Context as Activity;
                view = activity.LayoutInflater.Inflate(2131558487, null);
                linearLayout = view.FindViewById<LinearLayout>(2131558487);
                SetNativeControl(view);
            }
        }

        protected override void Dispose(bool disposing)
        {
            var fragmentManager = Control.Context.GetFragmentManager();
            var fragment = fragmentManager.FindFragmentById(2131361948);

            // The removal is committed only when a fragment with that id is present.
            if (fragment != null)
                fragmentManager.BeginTransaction().Remove(fragment).Commit();

            base.Dispose(disposing);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);
        }

        #endregion Methods
    }
}
