/*
 * Code-behind for the tablet recordings page, which turns taps, long presses, page visibility and
 * image load errors into calls on the bound RecordingsViewModel. The constructor builds two
 * commands: a press opens a group or offers to restore a deleted recording, and a long press
 * offers delete, restore or series-rule priority actions through dialogs. The appearing and
 * disappearing handlers toggle the view model's Visible flag, and appearing also sets the row
 * height and requests data. Every handler catches its own exceptions and logs only the message, so
 * a failure never reaches the caller.
 */
using Logger = BrasaNo.Common.Logger;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Input;
using FFImageLoading.Forms;
using Humanizer;
using BrasaNo.Base;
using BrasaNo.Common;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.Recordings;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.SeriesRules.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Recordings
{

	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class RecordingsPageTablet : BrasaNoBasePage
	{
		/// <summary>
		/// Bindable so the row height can be bound in both directions; it holds the default of 0
		/// until Recordings_Appearing sets it.
		/// </summary>
		public static readonly BindableProperty RowHeightProperty = 
			BindableProperty.Create(nameof(RowHeight), 
				typeof(double), 
				typeof(RecordingsPageTablet), 
				default(double), 
				defaultBindingMode: BindingMode.TwoWay);

		public RecordingsPageTablet() : base()
		{
			InitializeComponent();

			PressedCommand = new Command(async (object commandParameter) =>
			{
				try
				{
					if (commandParameter is RecordingsCollection recordings &&
						BindingContext is RecordingsViewModel viewModel)
					{
						// A group with more than one item always opens the group view, whatever
						// state its items are in.
						if (recordings.Count() > 1)
						{
							viewModel.GroupTappedCommand.Execute(recordings);
							return;
						}

						// An empty collection falls through both branches and does nothing.
						if (recordings.Any())
						{
							if (recordings.First()?.Recording is RecordingModel selectedRecording)
							{
								// The `is true` test treats a null item or a null Deleted flag as
								// not deleted.
								if (recordings.First()?.Deleted is true) {
									if (await DisplayAlert(AppResources.RestoreRecording ?? "", 
										AppResources.RestoreQuestion.FormatWith(selectedRecording.Title,
																				selectedRecording.Details.FailureReason), 
										AppResources.Yes,
										AppResources.No))
										viewModel.RestoreRecordingCommand.Execute(selectedRecording);
									// Returns whether or not the user confirmed, so a deleted
									// recording never opens the group view on a plain press.
									return;
								}
							}

							// Reached for a non-deleted recording or for an item whose Recording
							// is not a RecordingModel, such as a series rule.
							viewModel.GroupTappedCommand.Execute(recordings);
						}
					}
				}
				catch (Exception ex)
				{
					Logger.Output.WriteLine("Recordings Shelf Collection Tapped Failure: {0}", ex.Message);
				}
			});

			LongPressedCommand = new Command(async (object commandParameter) =>
			{
				try
				{
					if (commandParameter is RecordingsCollection recordings &&
						BindingContext is RecordingsViewModel viewModel)
					{
						if (recordings.Count() > 1)
						{		
							// The title reads "Delete" plus the group title, and the message is
							// formatted with the item count, for example 3 for a three-item group.
							if (await DisplayAlert(AppResources.Delete + " " + recordings.Title, 
								AppResources.DeleteRecordingGroup.FormatWith(recordings.Count()),
								AppResources.Yes,
								AppResources.No))
								viewModel.DeleteRecordingGroupCommand.Execute(recordings.Items.Select(i => i.Recording).ToList());
							return;
						}

						if (recordings.Any())
						{
							// The recording check and the series-rule check below run
							// independently, so an item carrying both gets both prompts in turn.
							if (recordings.First()?.Recording is RecordingModel selectedRecording)
							{
								if (recordings.First()?.Deleted is true)
								{
									if (await DisplayAlert(AppResources.RestoreRecording ?? "",
										AppResources.RestoreQuestion.FormatWith(selectedRecording.Title, 
																				selectedRecording.Details.FailureReason),
										AppResources.Yes,
										AppResources.No))
										viewModel.RestoreRecordingCommand.Execute(selectedRecording);
								}
								else
								{
									if (await DisplayAlert(AppResources.Delete + " " + recordings.Title, 
										AppResources.DeleteRecordingQuestion.FormatWith(recordings.Title),
										AppResources.Yes,
										AppResources.No))
										viewModel.DeleteRecordingCommand.Execute(selectedRecording);
								}
							}

							if (recordings.First()?.SeriesRule is SeriesRuleModel selectedSeriesRule)
							{
								// The sheet returns the text of the chosen button, so each branch
								// below compares against the same localized strings used to build
								// it.
								string action = await DisplayActionSheet(recordings.Title,
																		AppResources.Cancel,
																		null,
																		AppResources.Up,
																		AppResources.Down,
																		AppResources.Delete);

								// Any other result, including Cancel, matches no branch and
								// changes nothing.
								if (action == AppResources.Up)
								{
									viewModel.IncreaseSeriesRulePriorityCommand.Execute(selectedSeriesRule);
								}
								else if (action == AppResources.Down)
								{
									viewModel.DecreaseSeriesRulePriorityCommand.Execute(selectedSeriesRule);
								}
								else if (action == AppResources.Delete)
								{
									viewModel.DeleteSeriesRuleCommand.Execute(selectedSeriesRule);
								}
							}
						}
					}
				}
				catch (Exception ex)
				{
					Logger.Output.WriteLine("Recordings Shelf Collection Long Pressed Failure: {0}", ex.Message);
				}
			});
		}

		public ICommand PressedCommand
		{
			get;
			private set;
		}

		public ICommand LongPressedCommand
		{
			get;
			private set;
		}

		public double RowHeight
		{
			get { return (double)GetValue(RowHeightProperty); }
			set { SetValue(RowHeightProperty, value); }
		}

		void Recordings_Appearing(object sender, EventArgs e)
		{
			try
			{
				if (BindingContext is RecordingsViewModel viewModel)
				{
					viewModel.Visible = true;
					// Tablets get 180 and other devices get 300.
					RowHeight = viewModel.IsTablet.Value ? 180 : 300;
					viewModel.GetRecordingsData(false);
				}
			}
			catch(Exception ex)
			{
				Logger.Output.WriteLine("Recordings Shelf Setup Failure: {0}", ex.Message);
			}
		}

		void Recordings_Disappearing(object sender, EventArgs e)
		{
			try
			{
				if (BindingContext is RecordingsViewModel viewModel)
				{
					// Only the Visible flag is cleared; loaded data is left in place.
					viewModel.Visible = false;
				}
			}
			catch (Exception ex)
			{
				Logger.Output.WriteLine("Recordings Shelf Setup Failure: {0}", ex.Message);
			}
		}

		void TapGestureRecognizer_Tapped(object sender, EventArgs e)
		{
			try
			{
				// If the event args are not TappedEventArgs, the null dereference throws and is
				// logged by the catch below.
				if ((e as TappedEventArgs).Parameter is RecordingsCollection recordings &&
					BindingContext is RecordingsViewModel viewModel)
				{
					viewModel.GroupTappedCommand.Execute(recordings);
				}
			}
			catch (Exception ex)
			{
				Logger.Output.WriteLine("Recordings Shelf Collection Tapped Failure: {0}", ex.Message);
			}
		}

		void CachedImage_Error(object sender, FFImageLoading.Forms.CachedImageEvents.ErrorEventArgs e)
		{
			try
			{
				// A sender that is not a CachedImage makes the next line throw, which is then
				// logged.
				CachedImage cachedImage = sender as CachedImage;
				var cachedSource = cachedImage.Source as UriImageSource;

				// Only URI sources are handled; file or stream sources that fail are ignored.
				if (cachedSource != null)
				{
					if (BindingContext is RecordingsViewModel viewModel)
					{
						// Items are matched by absolute URI, and a null Data list is replaced by
						// an empty collection so the loop runs zero times.
						foreach (var collection in viewModel.CurrentRecordings.Data?.Where(c => c.ImageUrl == cachedSource.Uri.AbsoluteUri) ?? 
												   new ObservableCollection<RecordingsCollection>())
						{
							// Swapping in the fallback URL and clearing it means that if ImageUrl
							// A fails with fallback B, ImageUrl becomes B; if B then fails too,
							// ImageUrl becomes null.
							collection.ImageUrl = collection.ErrorImageUrl;
							collection.ErrorImageUrl = null;
						}
						// The same swap is repeated for each of the view model's five lists,
						// because the failing image may belong to any of them.
						foreach (var collection in viewModel.FutureRecordings.Data?.Where(c => c.ImageUrl == cachedSource.Uri.AbsoluteUri) ?? 
												   new ObservableCollection<RecordingsCollection>())
						{
							collection.ImageUrl = collection.ErrorImageUrl;
							collection.ErrorImageUrl = null;
						}
						foreach (var collection in viewModel.ExpiringRecordings.Data?.Where(c => c.ImageUrl == cachedSource.Uri.AbsoluteUri) ?? 
												   new ObservableCollection<RecordingsCollection>())
						{
							collection.ImageUrl = collection.ErrorImageUrl;
							collection.ErrorImageUrl = null;
						}
						foreach (var collection in viewModel.DeletedRecordings.Data?.Where(c => c.ImageUrl == cachedSource.Uri.AbsoluteUri) ?? 
												   new ObservableCollection<RecordingsCollection>())
						{
							collection.ImageUrl = collection.ErrorImageUrl;
							collection.ErrorImageUrl = null;
						}
						foreach (var collection in viewModel.SeriesRules.Data?.Where(c => c.ImageUrl == cachedSource.Uri.AbsoluteUri) ?? 
												   new ObservableCollection<RecordingsCollection>())
						{
							collection.ImageUrl = collection.ErrorImageUrl;
							collection.ErrorImageUrl = null;
						}
					}
				}
			}
			catch(Exception ex)
			{
				Logger.Output.WriteLine("Recording Shelf Cached Image Fix Failure: {0}", ex.Message);
			}
		}

		/// <summary>
		/// Lays out a horizontal row with an image, a label on the left and a label pushed to the
		/// far edge by EndAndExpand; the parameter is not read.
		/// </summary>
		private void BuildRecordingTable(ObservableCollection<RecordingShelf> recordingShelf)
		{
			StackLayout lineup = new StackLayout()
			{
				Orientation = StackOrientation.Horizontal,
				
				Children =
				{
					new Image()
					{
						Source = "bulb.png"
					},
					new Label()
					{
						Text = "left",
						TextColor = Color.FromHex("#f35e20"),
						VerticalOptions = LayoutOptions.Center
					},
					new Label()
					{
						Text = "right",
						TextColor = Color.FromHex("#503026"),
						VerticalOptions = LayoutOptions.Center,
						HorizontalOptions = LayoutOptions.EndAndExpand
					}
				}
			};
		}
	}
}
