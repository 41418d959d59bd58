/*
 * Sets the Android status bar color and icon contrast, and reports the bar's height. Below API 23
 * each color setter does nothing. Otherwise it queues work on the main thread that prepares the
 * current activity window, chooses light or dark icons, then sets the color. SetColoredStatusBar
 * derives the icon style from the color's brightness, while the white and black variants fix it.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using BrasaNo.Common.Interfaces;
using Xamarin.Essentials;
using Xamarin.Forms;
using Color = Android.Graphics.Color;

namespace BrasaNo.Droid.Services
{
    public class StatusBar : IStatusBar
    {
        public int GetHeight()
        {
            var result = 0;
            // Reads the platform status_bar_height dimension and converts it from pixels to
            // density-independent units, truncated: 72 px at density 3.0 gives 24. Returns 0 when
            // the resource is not found.
            var resourceId = MainActivity._MainActivity.Resources.GetIdentifier("status_bar_height", "dimen", "android");
            if (resourceId > 0)
                result = (int)( MainActivity._MainActivity.Resources.GetDimensionPixelSize(resourceId) / MainActivity._MainActivity.Resources.DisplayMetrics.Density);                
            return result;
        }

        public void SetColoredStatusBar(string hexColor)
        {
            if ((int)Android.OS.Build.VERSION.SdkInt >= 23)
            {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                {
                    var currentWindow = GetCurrentWindow();
                    var color = Color.ParseColor(hexColor);

                    var light = true;
                    //Note that we dont check for > 127.5 which would seem logical because our average isnt 
                    //a normal mean.Black only has the alpha component, which is ff. Splitting it up further
                    //and testing for <= 127 on all colors means that we get loads of black. Testing for < 127
                    //overreaches and stops on dark red (which is where our header is). The middle point 
                    //happens to be 127, so it allows boundry cases to go either way acceptably.
                    var averageColor = (color.R * 0.2126 + color.G * 0.7152 + color.B * 0.0722);
                    if (averageColor < 127d)
                        light = false;

                    SetStatusBarVisibility(currentWindow, light);
                    currentWindow.SetStatusBarColor(Color.ParseColor(hexColor));
                });
            }
        }

        public void SetWhiteStatusBar()
        {
            if ((int)Android.OS.Build.VERSION.SdkInt >= 23)
            {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                {
                    var currentWindow = GetCurrentWindow();
                    SetStatusBarVisibility(currentWindow, true);
                    currentWindow.SetStatusBarColor(Color.White);
                });
            }
        }

        public void SetBlackStatusBar()
        {
            if ((int)Android.OS.Build.VERSION.SdkInt >= 23)
            {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                {
                    var currentWindow = GetCurrentWindow();
                    SetStatusBarVisibility(currentWindow, false);
                    currentWindow.SetStatusBarColor(Color.Black);
                });
            }
        }

        private Window GetCurrentWindow()
        {
            // SetStatusBarColor only takes effect when the window draws system bar backgrounds and
            // does not use a translucent status bar.
            var currentWindow = Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.Window;
            currentWindow.ClearFlags(WindowManagerFlags.TranslucentStatus);
            currentWindow.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
            return currentWindow;
        }

        private void SetStatusBarVisibility(Window currentWindow, bool light)
        {
            if ((int)Android.OS.Build.VERSION.SdkInt >= 30)
            {
                // The second argument is a mask, so only the light-status-bars bit changes: it is
                // set for light and cleared when 0 is passed.
                currentWindow.InsetsController.SetSystemBarsAppearance((int)(light ? Android.Views.WindowInsetsControllerAppearance.LightStatusBars : 0), (int)Android.Views.WindowInsetsControllerAppearance.LightStatusBars);
            }
            else
            {
                // Before API 30 the same choice is made through the decor view's visibility value:
                // the nonzero flag for light, 0 otherwise.
                currentWindow.DecorView.SystemUiVisibility = light ? (StatusBarVisibility)8192 : (StatusBarVisibility)0;
            }
        }

        #region OBSOLETE

        public void SetFullScreen(bool isFullScreen)
        {

        }

        #endregion
    }
}
