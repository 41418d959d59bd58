/*
 * Code-behind for the recordings page: it turns taps and long presses on shelf items into calls on
 * the bound RecordingsViewModel, asking the user to confirm through alerts or an action sheet
 * first. The appearing and disappearing handlers set the view model's Visible flag, and on
 * appearing they also pick the row height and request recording data. An image-error handler swaps
 * a failed shelf image for its fallback URL across five shelf lists. Every handler does nothing
 * unless BindingContext is a RecordingsViewModel, and it logs any exception's message instead of
 * rethrowing it.
 */
using Logger = BrasaNo.Common.Logger;
using FFImageLoading.Forms;
using Humanizer;
using BrasaNo.Base;
using BrasaNo.Common;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.Recordings;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.SeriesRules.Models;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Recordings
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class RecordingsPage : BrasaNoBasePage
	{
		#region Properties
		/// <summary>
		/// Assigned once in the constructor and exposed so item templates can bind to it.
		/// </summary>
		public ICommand PressedCommand { get; private set; }

		public ICommand LongPressedCommand { get; private set; }

		/// <summary>
		/// The default of 144 only lasts until the first appearance, where Recordings_Appearing
		/// sets 180 on tablets and 300 otherwise.
		/// </summary>
		public static readonly BindableProperty RowHeightProperty =
			BindableProperty.Create("RowHeight", typeof(double), typeof(RecordingsPage), defaultValue: (double)144);

		public double RowHeight
		{
			get { return (double)GetValue(RowHeightProperty); }
			set { SetValue(RowHeightProperty, value); }
		}
		#endregion

		#region Constructors
		public RecordingsPage()
		{
			this.InitializeComponent();

			// Tap handler: a group with more than one item opens through GroupTappedCommand, a
			// single deleted recording asks to be restored, and any other single item also goes to
			// GroupTappedCommand.
			PressedCommand =
				new Command(
					async (object commandParameter) =>
					{
						try
						{
							if (commandParameter is RecordingsCollection selectedRecordingCollection &&
								BindingContext is RecordingsViewModel viewModel)
							{
								// For example, a collection of 3 opens as a group, a collection of
								// 1 is inspected below, and an empty collection does nothing.
								if (selectedRecordingCollection.Count() > 1)
								{
									viewModel.GroupTappedCommand.Execute(selectedRecordingCollection);
								}
								else if (selectedRecordingCollection.Any())
								{
									var selectedRecording = selectedRecordingCollection.First()?.Recording;

									// A restore prompt needs both a non-null Recording and Deleted
									// set to true; a single entry with no Recording falls through
									// to GroupTappedCommand.
									if (selectedRecording != null && selectedRecordingCollection.First()?.Deleted == true)
									{
										// DisplayAlert returns true only when Yes is chosen, so No
										// leaves the recording deleted.
										if (await DisplayAlert(
											AppResources.RestoreRecording ?? "",
											AppResources.RestoreQuestion.FormatWith(selectedRecording.Title, selectedRecording.Details.FailureReason),
											AppResources.Yes,
											AppResources.No))
										{
											viewModel.RestoreRecordingCommand.Execute(selectedRecording);
										}
									}
									else
									{
										viewModel.GroupTappedCommand.Execute(selectedRecordingCollection);
									}
								}
							}
						}
						catch (Exception ex)
						{
							// Only the message is logged; the exception is not rethrown, so a
							// failed tap is silent to the user.
							Logger.Output.WriteLine("Recordings Shelf Collection Tapped Failure: {0}", ex.Message);
						}
					});

			// Long-press handler: it confirms deletion of a whole group, restore or delete for a
			// single recording, and reordering or deletion for a single series rule.
			LongPressedCommand =
				new Command(
					async (object commandParameter) =>
					{
						try
						{
							if (commandParameter is RecordingsCollection recordingCollection &&
								BindingContext is RecordingsViewModel viewModel)
							{
								if (recordingCollection.Count() > 1)
								{
									// The message includes the item count; for example, 4 items
									// are formatted into DeleteRecordingGroup before all 4
									// recordings are passed on as one list.
									if (await DisplayAlert(
										AppResources.Delete + " " + recordingCollection.Title,
										AppResources.DeleteRecordingGroup.FormatWith(recordingCollection.Count()),
										AppResources.Yes,
										AppResources.No))
									{
										viewModel.DeleteRecordingGroupCommand.Execute(recordingCollection.Items.Select(i => i.Recording).ToList());
									}
								}
								else if (recordingCollection.Any())
								{
									var selectedRecording = recordingCollection.First()?.Recording;

									// The recording branch and the series-rule branch below are
									// checked separately, so an item carrying both gets the alert
									// first and then the action sheet.
									if (selectedRecording != null)
									{
										if (recordingCollection.First()?.Deleted == true)
										{
											if (await DisplayAlert(
												AppResources.RestoreRecording ?? "",
												AppResources.RestoreQuestion.FormatWith(selectedRecording.Title, selectedRecording.Details.FailureReason),
												AppResources.Yes,
												AppResources.No))
											{
												viewModel.RestoreRecordingCommand.Execute(selectedRecording);
											}
										}
										else
										{
											if (await DisplayAlert(
											AppResources.Delete + " " + recordingCollection.Title,
											AppResources.DeleteRecordingQuestion.FormatWith(recordingCollection.Title),
											AppResources.Yes,
											AppResources.No))
											{
												viewModel.DeleteRecordingCommand.Execute(selectedRecording);
											}
										}
									}

									var selectedSeriesRule = recordingCollection.First()?.SeriesRule;

									if (selectedSeriesRule != null)
									{
										// Cancel is the cancel button and no destructive button is
										// given; the returned text is matched against the three
										// resource strings, and Cancel or dismissal matches none
										// of them.
										string selection =
											await DisplayActionSheet(
												recordingCollection.Title,
												AppResources.Cancel, null,
												AppResources.Up,
												AppResources.Down,
												AppResources.Delete);

										if (selection == AppResources.Up)
										{
											viewModel.IncreaseSeriesRulePriorityCommand.Execute(selectedSeriesRule);
										}
										else if (selection == AppResources.Down)
										{
											viewModel.DecreaseSeriesRulePriorityCommand.Execute(selectedSeriesRule);
										}
										else if (selection == AppResources.Delete)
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
		#endregion

		#region Events
		private void Recordings_Appearing(object sender, EventArgs e)
		{
			try
			{
				// When BindingContext is not a RecordingsViewModel, the page appears without a
				// data request.
				var viewModel = BindingContext as RecordingsViewModel;
				if (viewModel != null)
				{
					viewModel.Visible = true;
					// Tablets get the shorter 180 row and other devices 300; any exception here is
					// caught below, so the data request is skipped.
					RowHeight = viewModel.IsTablet.Value ? 180 : 300;
					viewModel.GetRecordingsData(false);
				}
			}
			catch (Exception ex)
			{
				Logger.Output.WriteLine("Recordings Shelf Setup Failure: {0}", ex.Message);
			}
		}

		private void Recordings_Disappearing(object sender, EventArgs e)
		{
			try
			{
				var viewModel = BindingContext as RecordingsViewModel;
				if (viewModel != null)
				{
					// Lets the view model know the page is off screen; Recordings_Appearing sets
					// it back to true.
					viewModel.Visible = false;
				}
			}
			catch (Exception ex)
			{
				Logger.Output.WriteLine("Recordings Shelf Setup Failure: {0}", ex.Message);
			}
		}

		private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
		{
			try
			{
				// If e is not a TappedEventArgs, reading Parameter throws a
				// NullReferenceException, which is caught and logged.
				var selectedRecordingCollection = (e as TappedEventArgs).Parameter as RecordingsCollection;
				if (selectedRecordingCollection != null && BindingContext is RecordingsViewModel viewModel)
				{
					viewModel.GroupTappedCommand.Execute(selectedRecordingCollection);
				}
			}
			catch (Exception ex)
			{
				Logger.Output.WriteLine("Recordings Shelf Collection Tapped Failure: {0}", ex.Message);
			}
		}

		private void CachedImage_Error(object sender, CachedImageEvents.ErrorEventArgs e)
		{
			try
			{
				if (sender is CachedImage image)
				{
					// Only URI-based sources can be matched to a shelf; any other source type is
					// ignored.
					var cachedSource = image.Source as UriImageSource;

					if (cachedSource != null && BindingContext is RecordingsViewModel viewModel)
					{
						// Shelves are matched by comparing ImageUrl with the failed URI string,
						// and a null Data gives an empty sequence so the loop is skipped.
						foreach (var shelf in viewModel.CurrentRecordings.Data?.Where(s => s.ImageUrl == cachedSource.Uri.ToString()) ?? new ObservableCollection<RecordingsCollection>())
						{
							// The fallback is moved in and then cleared, so if the fallback also
							// fails a second pass sets ImageUrl to null and stops there instead of
							// retrying.
							shelf.ImageUrl = shelf.ErrorImageUrl;
							shelf.ErrorImageUrl = null;
						}

						foreach (var shelf in viewModel.FutureRecordings.Data?.Where(s => s.ImageUrl == cachedSource.Uri.ToString()) ?? new ObservableCollection<RecordingsCollection>())
						{
							shelf.ImageUrl = shelf.ErrorImageUrl;
							shelf.ErrorImageUrl = null;
						}

						foreach (var shelf in viewModel.ExpiringRecordings.Data?.Where(s => s.ImageUrl == cachedSource.Uri.ToString()) ?? new ObservableCollection<RecordingsCollection>())
						{
							shelf.ImageUrl = shelf.ErrorImageUrl;
							shelf.ErrorImageUrl = null;
						}

						foreach (var shelf in viewModel.DeletedRecordings.Data?.Where(s => s.ImageUrl == cachedSource.Uri.ToString()) ?? new ObservableCollection<RecordingsCollection>())
						{
							shelf.ImageUrl = shelf.ErrorImageUrl;
							shelf.ErrorImageUrl = null;
						}

						foreach (var shelf in viewModel.SeriesRules.Data?.Where(s => s.ImageUrl == cachedSource.Uri.ToString()) ?? new ObservableCollection<RecordingsCollection>())
						{
							shelf.ImageUrl = shelf.ErrorImageUrl;
							shelf.ErrorImageUrl = null;
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Output.WriteLine("Recording Shelf Cached Image Fix Failure: {0}", ex.Message);
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Builds a horizontal row made of the bulb image, an orange "left" label and a brown
		/// "right" label, which EndAndExpand pushes to the far end of the row.
		/// </summary>
		private void BuildRecordingTable(ObservableCollection<RecordingShelf> recordingShelf)
		{
			var newStackLayout = new StackLayout()
			{
				Orientation = StackOrientation.Horizontal
			};

			newStackLayout.Children.Add(new Image()
			{
				Source = "bulb.png"
			});

			newStackLayout.Children.Add(new Label()
			{
				Text = "left",
				TextColor = Color.FromHex("#f35e20"),
				VerticalOptions = LayoutOptions.Center
			});

			newStackLayout.Children.Add(new Label()
			{
				Text = "right",
				TextColor = Color.FromHex("#503026"),
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.EndAndExpand
			});
		}
		#endregion
	}
}
