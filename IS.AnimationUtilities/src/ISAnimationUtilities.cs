/*
 * Init creates a local list containing the Android TapFeedbackEffect type, and the list is neither
 * stored nor returned.
 */
using System.Collections.Generic;
using System;
using Android.App;
using Android.OS;
using Android.Provider;

namespace IS.AnimationUtilities.Droid
{ 
    public static class ISAnimationUtilities
    {
        public static void Init()
        {
            List<Type> effects = new List<Type>();
            effects.Add(typeof(Droid.Effects.TapFeedbackEffect));
        } 
    }
}
