/*
 * Provides a bindable time-header strip that scrolls only horizontally, driven by whatever code
 * assigns its delegate fields. Changes to MinuteWidth and ItemsSource are forwarded to the
 * matching delegates, and updates made before assignment are not replayed. Scroll, drag and
 * selection reports come back through the On* methods as events or a guarded command call.
 */
using System;
using System.Collections.Immutable;
using System.Windows.Input;
using BrasaNo.Interfaces;
using BrasaNo.ViewModel.Guide.Wrappers;
using Xamarin.Forms;

namespace BrasaNo.Views.Guide
{
    public class TimeScrollViewNative : Xamarin.Forms.View, IScrollView
    {
        public static readonly BindableProperty MinuteWidthProperty =
            BindableProperty.Create(nameof(MinuteWidth), typeof(double), typeof(TimeScrollViewNative), 0d, BindingMode.OneWay,
                propertyChanged: (bindable, value, newValue) => {
                    ((TimeScrollViewNative) bindable)._MinuteWidthUpdated?.Invoke((double)newValue);
                });

        /// <summary>
        /// Defaults to null, unlike the grid's empty TimesSource, so receivers must handle a
        /// missing list.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(ImmutableList<TimeWrapper>), typeof(TimeScrollViewNative), null, BindingMode.OneWay,
                propertyChanged: (bindable, value, newValue) => {
                    ((TimeScrollViewNative) bindable)._ItemsSourceUpdated?.Invoke((ImmutableList<TimeWrapper>) newValue);
                });

        public static readonly BindableProperty ItemSelectedCommandProperty =
            BindableProperty.Create(nameof(ItemSelectedCommand), typeof(ICommand), typeof(TimeScrollViewNative), null, BindingMode.OneWay);

        public Action<double> _MinuteWidthUpdated;

        public Action<ImmutableList<TimeWrapper>> _ItemsSourceUpdated;

        /// <summary>
        /// Carries only an x offset and the animated flag, since this strip is scrolled
        /// horizontally.
        /// </summary>
        public Action<double, bool> _ScrollToPosition;

        public event EventHandler DraggingStarted;

        public event EventHandler DraggingEnded;

        public event EventHandler<ScrolledEventArgs> Scrolled;

        public double MinuteWidth
        {
            get => (double) GetValue(MinuteWidthProperty);
            set => SetValue(MinuteWidthProperty, value);
        }

        public ImmutableList<TimeWrapper> ItemsSource
        {
            get => (ImmutableList<TimeWrapper>) GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public ICommand ItemSelectedCommand
        {
            get => (ICommand) GetValue(ItemSelectedCommandProperty);
            set => SetValue(ItemSelectedCommandProperty, value);
        }

        public double ScrollX { get; private set; }

        public double ScrollY { get; private set; }

        public void ScrollToPosition(double scrollX, bool animated)
        {
            _ScrollToPosition?.Invoke(scrollX, animated);
        }

        public void OnDraggingStarted()
        {
            DraggingStarted?.Invoke(this, EventArgs.Empty);
        }

        public void OnDraggingEnded()
        {
            DraggingEnded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Both offsets are stored even though requests only set x. They are written before
        /// Scrolled is raised so handlers can read the current values.
        /// </summary>
        public void OnScrolled(double scrollX, double scrollY)
        {
            ScrollX = scrollX;
            ScrollY = scrollY;

            Scrolled?.Invoke(this, new ScrolledEventArgs(scrollX, scrollY));
        }

        /// <summary>
        /// Skipped when ItemSelectedCommand is unbound or CanExecute rejects the tapped
        /// TimeWrapper.
        /// </summary>
        public void OnItemSelected(TimeWrapper timeWrapper)
        {
            if (ItemSelectedCommand?.CanExecute(timeWrapper) ?? false)
                ItemSelectedCommand.Execute(timeWrapper);
        }
    }
}
