/*
 * Defines a bindable guide-grid control whose bound values are exposed as bindable properties,
 * while the on-screen work is done by whatever code assigns its public delegate fields. Each
 * property's change callback forwards the new value to the matching underscore delegate, so a
 * value set before that delegate is assigned is not replayed and has to be read from the property.
 * In the other direction, the On* methods report drags, scroll offsets, display-hour changes,
 * load-more requests and program taps. They turn these into events, property writes or guarded
 * command calls.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Windows.Input;
using BrasaNo.Interfaces;
using BrasaNo.ViewModel.Guide.Interfaces;
using BrasaNo.ViewModel.Guide.Wrappers;
using Xamarin.Forms;

namespace BrasaNo.Views.Guide
{
    public class GridScrollViewNative : Xamarin.Forms.View, IScrollView
    {
        /// <summary>
        /// Two-way so a value reported through OnDisplayHoursUpdated flows back to the bound
        /// source, with a default of 4 hours.
        /// </summary>
        public static readonly BindableProperty DisplayHoursProperty =
            BindableProperty.Create(nameof(DisplayHours), typeof(int), typeof(GridScrollViewNative), 4,
                BindingMode.TwoWay,
                propertyChanged: (bindable, value, newValue) => {
                    ((GridScrollViewNative) bindable)._DisplayHoursUpdated?.Invoke((int) newValue);
                });

        /// <summary>
        /// Width in units per minute, defaulting to 0 until bound.
        /// </summary>
        public static readonly BindableProperty MinuteWidthProperty =
            BindableProperty.Create(nameof(MinuteWidth), typeof(double), typeof(GridScrollViewNative), 0d,
                BindingMode.OneWay,
                propertyChanged: (bindable, value, newValue) => {
                    ((GridScrollViewNative) bindable)._MinuteWidthUpdated?.Invoke((double)newValue);
                });

        public static readonly BindableProperty TileHeightProperty =
            BindableProperty.Create(nameof(TileHeight), typeof(double), typeof(GridScrollViewNative), 0d,
                BindingMode.OneWay,
                propertyChanged: (bindable, value, newValue) => {
                    ((GridScrollViewNative) bindable)._TileHeightUpdated?.Invoke((double)newValue);
                });

        /// <summary>
        /// Defaults to an empty list rather than null, so a receiver that reads it before binding
        /// gets no items instead of a null reference.
        /// </summary>
        public static readonly BindableProperty TimesSourceProperty =
            BindableProperty.Create(nameof(TimesSource), typeof(ImmutableList<TimeWrapper>), typeof(GridScrollViewNative),
                ImmutableList<TimeWrapper>.Empty, BindingMode.OneWay,
                propertyChanged: (bindable, value, newValue) => {
                    ((GridScrollViewNative) bindable)._TimesSourceUpdated?.Invoke((ImmutableList<TimeWrapper>) newValue);
                });

        public static readonly BindableProperty ChannelsSourceProperty =
            BindableProperty.Create(nameof(ChannelsSource), typeof(ImmutableList<ChannelWrapper>), typeof(GridScrollViewNative),
                ImmutableList<ChannelWrapper>.Empty, BindingMode.OneWay,
                propertyChanged: (bindable, value, newValue) => {
                    ((GridScrollViewNative) bindable)._ChannelsSourceUpdated?.Invoke((ImmutableList<ChannelWrapper>) newValue);
                });

        /// <summary>
        /// Program cells keyed first by DateTime and then by a uint key, with a list of cells per
        /// pair. Unlike the two list sources, the default is null.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(Dictionary<DateTime, Dictionary<uint, List<IGuideViewCellWrapper>>>),
                typeof(GridScrollViewNative), null, BindingMode.OneWay,
                propertyChanged: (bindable, value, newValue) => {
                    ((GridScrollViewNative) bindable)._ItemsSourceUpdated?.Invoke((Dictionary<DateTime, Dictionary<uint, List<IGuideViewCellWrapper>>>) newValue);
                });

        /// <summary>
        /// Set through OnLoadMore with the TimeWrapper the request concerns.
        /// </summary>
        public static readonly BindableProperty LoadMoreCommandProperty =
            BindableProperty.Create(nameof(LoadMoreCommand), typeof(ICommand), typeof(GridScrollViewNative),
                null, BindingMode.OneWay);

        public static readonly BindableProperty ProgramSelectedCommandProperty =
            BindableProperty.Create(nameof(ProgramSelectedCommand), typeof(ICommand), typeof(GridScrollViewNative),
                null, BindingMode.OneWay);

        /// <summary>
        /// Receives each new DisplayHours value; it is also invoked when OnDisplayHoursUpdated
        /// changes the value, so its owner gets its own report echoed back.
        /// </summary>
        public Action<int> _DisplayHoursUpdated;

        public Action<double> _MinuteWidthUpdated;

        public Action<double> _TileHeightUpdated;

        public Action<ImmutableList<TimeWrapper>> _TimesSourceUpdated;

        public Action<ImmutableList<ChannelWrapper>> _ChannelsSourceUpdated;
        
        public Action<Dictionary<DateTime, Dictionary<uint, List<IGuideViewCellWrapper>>>> _ItemsSourceUpdated;

        /// <summary>
        /// Receives the x, y and animated arguments of ScrollToPosition; while unassigned, scroll
        /// requests are silently dropped.
        /// </summary>
        public Action<double, double, bool> _ScrollToPosition;

        public event EventHandler DraggingStarted;

        public event EventHandler DraggingEnded;

        public event EventHandler<ScrolledEventArgs> Scrolled;

        public int DisplayHours
        {
            get => (int)GetValue(DisplayHoursProperty);
            set => SetValue(DisplayHoursProperty, value);
        }

        public double MinuteWidth
        {
            get => (double)GetValue(MinuteWidthProperty);
            set => SetValue(MinuteWidthProperty, value);
        }

        public double TileHeight
        {
            get => (double)GetValue(TileHeightProperty);
            set => SetValue(TileHeightProperty, value);
        }

        public ImmutableList<TimeWrapper> TimesSource
        {
            get => (ImmutableList<TimeWrapper>)GetValue(TimesSourceProperty);
            set => SetValue(TimesSourceProperty, value);
        }
        
        public ImmutableList<ChannelWrapper> ChannelsSource
        {
            get => (ImmutableList<ChannelWrapper>)GetValue(ChannelsSourceProperty);
            set => SetValue(ChannelsSourceProperty, value);
        }

        public Dictionary<DateTime, Dictionary<uint, List<IGuideViewCellWrapper>>> ItemsSource
        {
            get => (Dictionary<DateTime, Dictionary<uint, List<IGuideViewCellWrapper>>>)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public ICommand LoadMoreCommand
        {
            get => (ICommand)GetValue(LoadMoreCommandProperty);
            set => SetValue(LoadMoreCommandProperty, value);
        }

        public ICommand ProgramSelectedCommand
        {
            get => (ICommand)GetValue(ProgramSelectedCommandProperty);
            set => SetValue(ProgramSelectedCommandProperty, value);
        }

        /// <summary>
        /// Written only by OnScrolled, so it holds the last reported offset, not a position
        /// requested through ScrollToPosition.
        /// </summary>
        public double ScrollX { get; private set; }

        public double ScrollY { get; private set; }

        public void ScrollToPosition(double scrollX, double scrollY, bool animated)
        {
            _ScrollToPosition?.Invoke(scrollX, scrollY, animated);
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
        /// The offsets are stored before the event is raised so that handlers reading ScrollX or
        /// ScrollY see the same values as the event arguments.
        /// </summary>
        public void OnScrolled(double scrollX, double scrollY)
        {
            ScrollX = scrollX;
            ScrollY = scrollY;

            Scrolled?.Invoke(this, new ScrolledEventArgs(scrollX, scrollY));
        }

        /// <summary>
        /// Does nothing when no command is bound or CanExecute returns false, so a request arriving
        /// before binding is lost rather than queued.
        /// </summary>
        public void OnLoadMore(TimeWrapper timeWrapper)
        {
            if (LoadMoreCommand?.CanExecute(timeWrapper) ?? false)
                LoadMoreCommand.Execute(timeWrapper);
        }

        public void OnProgramSelected(IGuideViewCellWrapper viewCellWrapper)
        {
            if (ProgramSelectedCommand?.CanExecute(viewCellWrapper) ?? false)
                ProgramSelectedCommand.Execute(viewCellWrapper);
        }

        /// <summary>
        /// Writes through the two-way property, which pushes the value to the binding source and
        /// fires _DisplayHoursUpdated when it differs from the current one.
        /// </summary>
        public void OnDisplayHoursUpdated(int displayHours)
        {
            DisplayHours = displayHours;
        }
    }
}
