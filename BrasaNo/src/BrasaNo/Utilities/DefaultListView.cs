/*
 * A command list view that recycles cells by default. Its scroll offset, content height and
 * scroll-to action come from delegates that other code assigns through public fields. It raises
 * its scroll events only when the matching On methods are called from outside. Callers read
 * ScrollY and ScrollHeight and call ScrollToPosition, and each of these forwards to whatever
 * delegate is currently assigned.
 */
using System;
using Xamarin.Forms;
using BrasaNo.CompositeControls;
using IS.Widgets.Utilities;

namespace BrasaNo.Utilities
{
    public class DefaultListView : CommandListView
    {
        /// <summary>
        /// Other code fills these public delegate fields. While _ScrollY or _ScrollHeight is unset,
        /// the matching property reports 0.
        /// </summary>
        public Action<double, bool> _ScrollToPosition;
        public Func<double>         _ScrollY;
        public Func<double>         _ScrollHeight;

        public DefaultListView() : base(ListViewCachingStrategy.RecycleElement)
        {
        }

        public DefaultListView(
            [Parameter("CachingStrategy")]
            ListViewCachingStrategy cachingStrategy) : base(cachingStrategy)
        {
        }

        public event EventHandler<ScrolledEventArgs> Scrolled;
        public event EventHandler ScrollingStarted;
        public event EventHandler ScrollingEnded;

        public double ScrollY
        {
            get
            {
                double scrollY = 0.0;
                if (_ScrollY != null)
                {
                    scrollY = _ScrollY();
                }

                return scrollY;
            }
        }

        public double ScrollHeight
        {
            get
            {
                double scrollHeight = 0.0;
                if (_ScrollHeight != null)
                {
                    scrollHeight = _ScrollHeight();
                }

                return scrollHeight;
            }
        }

        /// <summary>
        /// An override that skips the base call stops the Scrolled event from being raised.
        /// </summary>
        public virtual void OnScrolled(ScrolledEventArgs args)
        {
            this.Scrolled?.Invoke(this, args);
        }

        public virtual void OnScrollingStarted()
        {
            this.ScrollingStarted?.Invoke(this, System.EventArgs.Empty);
        }

        public virtual void OnScrollingEnded()
        {
            this.ScrollingEnded?.Invoke(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Requires _ScrollToPosition to be assigned first, because there is no null check and the
        /// call throws otherwise.
        /// </summary>
        public void ScrollToPosition(double y, bool animated)
        {
            this._ScrollToPosition(y, animated);
        }
    }
}
