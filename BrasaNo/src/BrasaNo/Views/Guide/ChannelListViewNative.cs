/*
 * Bridges a Xamarin.Forms channel list to a platform-specific implementation through public Action
 * fields that the native side assigns. Changes to TileHeight and ChannelsSource are pushed out
 * through these Actions, and so are ScrollToPosition requests. In the other direction, the native
 * side calls the On methods to report dragging, scrolling and a channel appearing. Those methods
 * raise events or run ChannelAppearingCommand.
 */
using System;
using System.Collections.Immutable;
using BrasaNo.ViewModel.Guide.Wrappers;
using Xamarin.Forms;

namespace BrasaNo.Views.Guide
{
	public class ChannelListViewNative : View
	{
		#region Custom events

		public event EventHandler? DraggingStarted;
		public void OnDraggingStarted()
		{
			DraggingStarted?.Invoke(this, EventArgs.Empty);
		}

		public event EventHandler? DraggingEnded;
		public void OnDraggingEnded()
		{
			DraggingEnded?.Invoke(this, EventArgs.Empty);
		}

		public event EventHandler<ScrolledEventArgs>? Scrolled;
		public void OnScrolled(double scrollY)
		{
			ScrollY = scrollY;
			// ScrollY is stored before the event is raised, so handlers that read ScrollY see the
			// new offset. The horizontal offset is always reported as 0.
			Scrolled?.Invoke(this, new ScrolledEventArgs(0, scrollY));
		}
		#endregion

		/// <summary>
		/// The change callback forwards the new value to _TileHeightUpdated, and does nothing if
		/// that hook is unassigned. Setting an equal value raises no change.
		/// </summary>
		public static readonly BindableProperty TileHeightProperty = BindableProperty.Create(nameof(TileHeight),
																						typeof(double),
																						typeof(ChannelListViewNative),
																						0d,
																						BindingMode.TwoWay,
																						propertyChanged: (bindable, value, newValue) =>
																				((ChannelListViewNative)bindable)._TileHeightUpdated?.Invoke((double)newValue));

		public double TileHeight
		{
			get => (double)GetValue(TileHeightProperty);
			set => SetValue(TileHeightProperty, value);
		}

		/// <summary>
		/// The hook is called only for changes made after it is assigned; earlier values are not
		/// replayed.
		/// </summary>
		public Action<double>? _TileHeightUpdated;

		/// <summary>
		/// The default is an empty list, so ChannelsSource is null only if null is set explicitly.
		/// </summary>
		public static readonly BindableProperty ChannelsSourceProperty = BindableProperty.Create(nameof(ChannelsSource),
																						typeof(ImmutableList<ChannelWrapper>),
																						typeof(ChannelListViewNative),
																						ImmutableList<ChannelWrapper>.Empty,
																						BindingMode.TwoWay,
																						propertyChanged: (bindable, value, newValue) =>
																				((ChannelListViewNative)bindable)._ChannelsSourceUpdated?.Invoke((ImmutableList<ChannelWrapper>)newValue));

		public ImmutableList<ChannelWrapper> ChannelsSource
		{
			get => (ImmutableList<ChannelWrapper>)GetValue(ChannelsSourceProperty);
			set => SetValue(ChannelsSourceProperty, value);
		}

		public Action<ImmutableList<ChannelWrapper>>? _ChannelsSourceUpdated;

		public static readonly BindableProperty ChannelAppearingCommandProperty = BindableProperty.Create(nameof(ChannelAppearingCommand),
																										typeof(System.Windows.Input.ICommand),
																										typeof(ChannelListViewNative),
																										default(System.Windows.Input.ICommand),
																										BindingMode.TwoWay);

		public System.Windows.Input.ICommand ChannelAppearingCommand
		{
			get => (System.Windows.Input.ICommand)GetValue(ChannelAppearingCommandProperty);
			set => SetValue(ChannelAppearingCommandProperty, value);
		}

		public double ScrollY { get; private set; }

		public void ScrollToPosition(double scrollX,
									 double scrollY,
									 bool animated)
		{
			// This does nothing when _ScrollToPosition is unset. ScrollY changes only when the
			// native side later calls OnScrolled.
			_ScrollToPosition?.Invoke(scrollX, scrollY, animated);
		}

		public Action<double, double, bool>? _ScrollToPosition;

		public void OnChannelAppearing(ChannelWrapper channelWrapper)
		{
			// A null command, or CanExecute returning false, skips execution.
			if (ChannelAppearingCommand?.CanExecute(channelWrapper) ?? false)
			{
				ChannelAppearingCommand.Execute(channelWrapper);
			}
		}
	}
}
