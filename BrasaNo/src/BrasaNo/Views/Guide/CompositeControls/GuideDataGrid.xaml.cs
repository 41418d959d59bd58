/*
 * Keeps a TV-guide-style program grid (GridSV) in step with its time header (TimeCV) and channel
 * list (ChannelLV), so all three scroll together. When a drag starts, the control records in
 * CurrentScrollingMode which view the user grabbed. Only that view's Scrolled handler copies its
 * offset to the other two, so the scrolls it makes on them don't echo back. When the drag ends,
 * the offsets snap to the nearest half-hour slot and channel row, and a time snap goes through
 * CurrentTime, whose change callback scrolls the header and grid. Slot widths come from the
 * header's laid-out width and DisplayHours.
 */
using ManageBrasaNo.Cells;
using BrasaNo.Common.Extensions;
using BrasaNo.Views.Guide.CompositeControls;
using BrasaNo.ViewModel.Guide.Interfaces;
using BrasaNo.ViewModel.Guide.Wrappers;
using System;
using System.ComponentModel;
using System.Windows.Input;
using System.Collections.Generic;
using System.Collections.Immutable;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BrasaNo.CompositeControls;
using BrasaNo.Utilities;

namespace BrasaNo.Views.Guide.CompositeControls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GuideDataGrid : Grid
    {
        /// <summary>
        /// Pixels per minute, written through the private setter by UpdateWidthProperties.
        /// </summary>
        public static readonly BindableProperty MinuteWidthProperty
            = BindableProperty.Create(nameof(MinuteWidth), typeof(double), typeof(GuideDataGrid), 0.0, BindingMode.OneWay);

        public static readonly BindableProperty TimeWidthProperty
            = BindableProperty.Create(nameof(TimeWidth), typeof(double), typeof(GuideDataGrid), 0.0, BindingMode.OneWay);

        /// <summary>
        /// Changing the number of visible hours recomputes MinuteWidth and TimeWidth and scrolls
        /// back to CurrentTime, since every slot position moves.
        /// </summary>
        public static readonly BindableProperty DisplayHoursProperty
            = BindableProperty.Create(nameof(DisplayHours), typeof(double), typeof(GuideDataGrid), 0.0, BindingMode.TwoWay,
                null,
                (bindable, _, _) => ((GuideDataGrid)bindable).UpdateWidthProperties(),
                null,
                null,
                null);

        /// <summary>
        /// Programs keyed first by a DateTime and then by a uint, each entry holding a list of cell
        /// wrappers.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty
            = BindableProperty.Create(nameof(ItemsSource), typeof(Dictionary<DateTime, Dictionary<uint, List<IGuideViewCellWrapper>>>),
                typeof(GuideDataGrid), null, BindingMode.OneWay);

        /// <summary>
        /// A new time list changes slot indexes, so the view scrolls again to CurrentTime when one
        /// is set. The default is an empty list rather than null, which gives IndexOf in
        /// ScrollToTime a list to search.
        /// </summary>
        public static readonly BindableProperty TimesSourceProperty
            = BindableProperty.Create(nameof(TimesSource), typeof(ImmutableList<TimeWrapper>), typeof(GuideDataGrid),
                ImmutableList<TimeWrapper>.Empty, BindingMode.OneWay, null,
                (bindable, _, _) =>
                {
                    if (bindable is GuideDataGrid { CurrentTime: not null } gdg)
                    {
                        gdg.ScrollToTime(gdg.CurrentTime);
                    }
                },
                null,
                null,
                null);

        public TimeWrapper CurrentTime
        {
            get => (TimeWrapper)GetValue(CurrentTimeProperty);
            set => SetValue(CurrentTimeProperty, value);
        }

        /// <summary>
        /// Two-way, so a snap made by dragging flows back to the binding source. A change to a
        /// different value scrolls the header and grid to that time's slot.
        /// </summary>
        public static readonly BindableProperty CurrentTimeProperty
            = BindableProperty.Create(nameof(CurrentTime), typeof(TimeWrapper), typeof(GuideDataGrid), null, BindingMode.TwoWay,
                null,
                (bindable, _, newValue) => ((GuideDataGrid)bindable).ScrollToTime(newValue as TimeWrapper),
                null,
                null,
                null);

        /// <summary>
        /// Records which view the user is dragging. Scrolled handlers forward offsets only from the
        /// matching view, and DraggingEnded snaps only when the ending view matches the mode.
        /// </summary>
        private ScrollingMode CurrentScrollingMode { get; set; }

        /// <summary>
        /// None is the default before any drag. Time, Channel and Guide stand for the header, the
        /// channel list and the program grid.
        /// </summary>
        public enum ScrollingMode
        {
            None = 0,

            Time = 1,

            Channel = 2,

            Guide = 3
        }


        public static readonly BindableProperty ProgramSelectedCommandProperty
            = BindableProperty.Create(nameof(ProgramSelectedCommand), typeof(ICommand), typeof(GuideDataGrid), null, BindingMode.OneWay);

        public static readonly BindableProperty ChannelsSourceProperty
            = BindableProperty.Create(nameof(ChannelsSource), typeof(IEnumerable<ChannelWrapper>), typeof(GuideDataGrid), null, BindingMode.OneWay);

        public static readonly BindableProperty ChannelAppearingCommandProperty
            = BindableProperty.Create(nameof(ChannelAppearingCommand), typeof(ICommand), typeof(GuideDataGrid), null, BindingMode.OneWay);

        public static readonly BindableProperty ChannelSelectedCommandProperty
            = BindableProperty.Create(nameof(ChannelSelectedCommand), typeof(ICommand), typeof(GuideDataGrid), null, BindingMode.OneWay);

        public static readonly BindableProperty TimeSelectedCommandProperty
            = BindableProperty.Create(nameof(TimeSelectedCommand), typeof(ICommand), typeof(GuideDataGrid), null, BindingMode.OneWay);

        public GuideDataGrid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Re-applies the scroll position for CurrentTime, for the hosting page to call when it
        /// appears.
        /// </summary>
        public void OnAppearing()
        {
            ScrollToTime(CurrentTime);
        }

        public double MinuteWidth
        {
            get => (double) GetValue(MinuteWidthProperty);
            private set => SetValue(MinuteWidthProperty, value);
        }

        public double TimeWidth
        {
            get => (double) GetValue(TimeWidthProperty);
            set => SetValue(TimeWidthProperty, value);
        }

        public double DisplayHours
        {
            get => (double) GetValue(DisplayHoursProperty);
            set => SetValue(DisplayHoursProperty, value);
        }

        public Dictionary<DateTime, Dictionary<uint, List<IGuideViewCellWrapper>>> ItemsSource
        {
            get => (Dictionary<DateTime, Dictionary<uint, List<IGuideViewCellWrapper>>>) GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public ImmutableList<TimeWrapper> TimesSource
        {
            get => (ImmutableList<TimeWrapper>) GetValue(TimesSourceProperty);
            set => SetValue(TimesSourceProperty, value);
        }

        /// <summary>
        /// Turns a time into a horizontal offset by multiplying its index in TimesSource by one
        /// slot width, then scrolls the header and grid together. A null time does nothing.
        /// </summary>
        private void ScrollToTime(TimeWrapper? selectedTime)
        {
            if (selectedTime != null)
            {
                var index = TimesSource.IndexOf(selectedTime);

                // For example, with TimeWidth 300, the time at index 4 lands at x 1200.
                var updatedScrollX = index * TimeWidth;

                // Jumps shorter than the control's width are animated and longer ones are not. On
                // a control 1000 wide, moving from x 0 to 1200 happens at once.
                var animate = Math.Abs(updatedScrollX - TimeCV.ScrollX) < Width;

                // Both scrolls are queued to the main thread with the same target x, so the header
                // and grid end up aligned.
                Device.BeginInvokeOnMainThread(() => TimeCV.ScrollToPosition(updatedScrollX, animate));
                Device.BeginInvokeOnMainThread(() => GridSV.ScrollToPosition(updatedScrollX, GridSV.ScrollY, animate));
                    
            }
        }

        public ICommand ProgramSelectedCommand
        {
            get => (ICommand) GetValue(ProgramSelectedCommandProperty);
            set => SetValue(ProgramSelectedCommandProperty, value);
        }

        public IEnumerable<ChannelWrapper> ChannelsSource
        {
            get => (IEnumerable<ChannelWrapper>) GetValue(ChannelsSourceProperty);
            set => SetValue(ChannelsSourceProperty, value);
        }

        public ICommand ChannelAppearingCommand
        {
            get => (ICommand) GetValue(ChannelAppearingCommandProperty);
            set => SetValue(ChannelAppearingCommandProperty, value);
        }

        public ICommand ChannelSelectedCommand
        {
            get => (ICommand) GetValue(ChannelSelectedCommandProperty);
            set => SetValue(ChannelSelectedCommandProperty, value);
        }

        public ICommand TimeSelectedCommand
        {
            get => (ICommand) GetValue(TimeSelectedCommandProperty);
            set => SetValue(TimeSelectedCommandProperty, value);
        }

        /// <summary>
        /// Header and grid are matched by their native view type, but the channel list is matched
        /// by reference to ChannelLV, so any other DefaultListView leaves the mode unchanged.
        /// </summary>
        private void DraggingStarted(object sender, EventArgs e)
        {
            switch (sender)
            {
                case TimeScrollViewNative:
                    CurrentScrollingMode = ScrollingMode.Time;
                    break;
                case DefaultListView lv when lv == ChannelLV:
                    CurrentScrollingMode = ScrollingMode.Channel;
                    break;
                case GridScrollViewNative:
                    CurrentScrollingMode = ScrollingMode.Guide;
                    break;
            }
            
        }

        /// <summary>
        /// Snaps to a slot or row boundary, but only when the view that finished dragging is the
        /// one whose drag set the mode.
        /// </summary>
        private void DraggingEnded(object sender, EventArgs e)
        {
            switch (sender)
            {
                case TimeScrollViewNative:
                    if(CurrentScrollingMode==ScrollingMode.Time)
                    {
                        // A new time's property-changed callback scrolls the header and grid to
                        // the snapped slot; the same time raises no change, so it is scrolled to here.
                        var closestTime = GetClosestTime(TimeCV.ScrollX).Time;
                        if (closestTime == CurrentTime)
                            ScrollToTime(closestTime);
                        else
                            CurrentTime = closestTime;
                    }
                    break;
                case DefaultListView lv when lv == ChannelLV:
                    if(CurrentScrollingMode==ScrollingMode.Channel)
                    {
                        // A channel drag snaps only vertically. The grid keeps its horizontal
                        // offset and takes the same snapped y as the list.
                        var channelUpdatedScrollY = GetUpdatedScrollY(ChannelLV.ScrollY);

                        Device.BeginInvokeOnMainThread(() => ChannelLV.ScrollToPosition(channelUpdatedScrollY, true));
                        Device.BeginInvokeOnMainThread(() => GridSV.ScrollToPosition(GridSV.ScrollX, channelUpdatedScrollY, true));
                    }
                    break;
                case GridScrollViewNative:
                    {
                        if(CurrentScrollingMode == ScrollingMode.Guide)
                        {
                            // Reads the list's and header's offsets rather than the grid's,
                            // because GridScrollView_Scrolled kept them equal during the drag.
                            var gridUpdatedScrollY = GetUpdatedScrollY(ChannelLV.ScrollY);

                            var gridUpdatedScrollXProperties = GetClosestTime(TimeCV.ScrollX);

                            Device.BeginInvokeOnMainThread(() => ChannelLV.ScrollToPosition(gridUpdatedScrollY, true));
                            // CurrentTime is set after the grid scroll, inside the same queued
                            // action. If the time changed, its callback runs ScrollToTime, which
                            // targets the same x that was just snapped to.
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                GridSV.ScrollToPosition(gridUpdatedScrollXProperties.ScrollX, gridUpdatedScrollY, true);

                                CurrentTime = gridUpdatedScrollXProperties.Time;
                            });
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Copies the header's horizontal offset to the grid while the header is being dragged,
        /// without animation so the two move as one.
        /// </summary>
        private void TimeCollectionView_Scrolled(object sender, ScrolledEventArgs e)
        {
            if (CurrentScrollingMode == ScrollingMode.Time)
            {
                GridSV.ScrollToPosition(e.ScrollX, GridSV.ScrollY, false);
            }
        }

        private void ChannelListView_Scrolled(object sender, ScrolledEventArgs e)
        {
            if (CurrentScrollingMode == ScrollingMode.Channel)
            {
                GridSV.ScrollToPosition(GridSV.ScrollX, e.ScrollY, false);
            }
        }

        /// <summary>
        /// A grid drag drives both axes: x goes to the header and y goes to the channel list.
        /// </summary>
        private void GridScrollView_Scrolled(object sender, ScrolledEventArgs e)
        {
            if(CurrentScrollingMode==ScrollingMode.Guide)
            {
                TimeCV.ScrollToPosition(e.ScrollX, false);
                ChannelLV.ScrollToPosition(e.ScrollY, false);
            }
        }

        /// <summary>
        /// Returns the nearest slot boundary and the time at that slot. With TimeWidth 300 and
        /// scrollX 460, 460 / 300 = 1.53 rounds to index 2, giving x 600 and the third time. The
        /// time is typed nullable.
        /// </summary>
        private (double ScrollX, TimeWrapper? Time) GetClosestTime(double scrollX)
        {
            // Math.Round rounds halves to even by default. So 450 with width 300 (1.5) snaps to
            // index 2, and 750 (2.5) also snaps to index 2.
            var index = (int) Math.Round(scrollX / TimeWidth);

            return (index * TimeWidth, TimesSource.IndexOrDefault(index));
        }

        /// <summary>
        /// Snaps a vertical offset to a whole channel row. With RowHeight 60, y 130 gives 2.17,
        /// which rounds to row 2, so y becomes 120.
        /// </summary>
        private double GetUpdatedScrollY(double scrollY)
        {
            return (int) Math.Round(scrollY / ChannelLV.RowHeight) * ChannelLV.RowHeight;
        }

        /// <summary>
        /// Slot widths can only be derived once the header has a real width. This handler therefore
        /// waits until Width changes to something other than the property's default value.
        /// </summary>
        private void TimesCollectionView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == WidthProperty.PropertyName 
                && Math.Abs(TimeCV.Width - (double)WidthProperty.DefaultValue) > 0)
            {
                UpdateWidthProperties();
            }
        }

        /// <summary>
        /// Derives MinuteWidth from the header spanning DisplayHours, and TimeWidth as one
        /// half-hour slot, then scrolls to CurrentTime again because slot positions have moved.
        /// </summary>
        private void UpdateWidthProperties()
        {
            // A header 1200 wide showing 2 hours gives 1200 / 2 / 60 = 10 per minute, so each
            // 30-minute slot is 300 wide.
            MinuteWidth = TimeCV.Width / DisplayHours / 60;
            TimeWidth = MinuteWidth * 30;

            ScrollToTime(CurrentTime);
        }
    }
}
