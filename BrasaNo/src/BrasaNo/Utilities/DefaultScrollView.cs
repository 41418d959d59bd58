/*
 * A scroll view that forwards scroll requests to an outside-assigned delegate and exposes
 * OnScrollingEnded so outside code can raise ScrollingEnded to subscribers.
 */
using System;
using Xamarin.Forms;

namespace BrasaNo.Utilities
{
    public class DefaultScrollView: ScrollView
    {
        /// <summary>
        /// Set by the platform renderer; calling ScrollToPosition before then throws.
        /// </summary>
        public Action<double, double, bool>     _ScrollToPosition;
        public virtual void ScrollToPosition(double x, double y, bool animated)
        {
            this._ScrollToPosition(x, y, animated);
        }

        public event EventHandler ScrollingEnded;
        /// <summary>
        /// With no subscribers, the call does nothing.
        /// </summary>
        public virtual void OnScrollingEnded()
        {
            this.ScrollingEnded?.Invoke(this, System.EventArgs.Empty);
        }
    }
}
