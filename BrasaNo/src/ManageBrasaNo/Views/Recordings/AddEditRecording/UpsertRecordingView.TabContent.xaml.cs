/*
 * Builds the two tab pages of the recording add/edit view in code: one for a single recording and
 * one for its series rule. Every control is tied by string binding paths to whatever binding
 * context the tabs inherit, so the view holds no data of its own. Two-way bindings push picker and
 * checkbox changes back to that context. Both tabs read the same DvR list and visibility flag but
 * write their chosen DvR to different properties, so the recording and the series rule keep
 * separate choices.
 */
using IS.Widgets.Views;
using BrasaNo.Common.Languages;
using BrasaNo.Converters;
using Xamarin.Forms;

namespace ManageBrasaNo.Views.Recordings.AddEditRecording
{
	public partial class UpsertRecordingView : NavigationItem
	{
		#region Constructors

		public UpsertRecordingView()
		{
			// Must run before the next lines, since it creates the RecordingsTab and SeriesTab
			// elements declared in the markup; assigning their content first would dereference
			// null fields.
			InitializeComponent();

			RecordingsTab.Content = CreateRecordingsTabContent();
			SeriesTab.Content = CreateSeriesTabContent();
		}

		#endregion

		#region Layout

		private static View CreateRecordingsTabContent()
		{
			var title = new Label();
			// Each path ends in ".Value", so every view-model member is read through its Value
			// property; a misspelt path does not throw but leaves the control at its default.
			title.SetBinding(Label.TextProperty, "ProgramTitle.Value");

			var information = new Label();
			information.SetBinding(Label.TextProperty, "Information.Value");

			var channel = new Label();
			channel.SetBinding(Label.TextProperty, "Channel.Value.FormattedName");

			var pastRecordingOptions = new StackLayout();
			// The folder picker and protect checkbox are added inside this layout, so this one
			// flag hides or shows both together.
			pastRecordingOptions.SetBinding(VisualElement.IsVisibleProperty, "IsPastRecording.Value");

			var folderPicker = new Picker { Title = AppResources.Folders };
			folderPicker.SetBinding(Picker.ItemsSourceProperty, "RecordingFolders.Value");
			folderPicker.SetBinding(Picker.SelectedItemProperty, "RecordingFolder.Value", BindingMode.TwoWay);
			pastRecordingOptions.Children.Add(folderPicker);

			var protectRecording = new CheckBox();
			protectRecording.SetBinding(CheckBox.IsCheckedProperty, "ProtectRecording.Value", BindingMode.TwoWay);
			// Protection is locked through IsEnabled rather than hidden, so the box stays on
			// screen when AllowProtection is false.
			protectRecording.SetBinding(VisualElement.IsEnabledProperty, "AllowProtection.Value");
			pastRecordingOptions.Children.Add(protectRecording);

			var startTimeCaption = new Label();
			// Each caption and its time label share one flag, so the future-only rows appear and
			// vanish in pairs.
			startTimeCaption.SetBinding(VisualElement.IsVisibleProperty, "IsFutureRecording.Value");

			var startTime = new Label();
			startTime.SetBinding(Label.TextProperty, "ModifiedStartTime.Value");
			startTime.SetBinding(VisualElement.IsVisibleProperty, "IsFutureRecording.Value");

			var endTimeCaption = new Label();
			endTimeCaption.SetBinding(VisualElement.IsVisibleProperty, "IsFutureRecording.Value");

			var endTime = new Label();
			endTime.SetBinding(Label.TextProperty, "ModifiedEndTime.Value");
			endTime.SetBinding(VisualElement.IsVisibleProperty, "IsFutureRecording.Value");

			var dvrCaption = new Label();
			dvrCaption.SetBinding(VisualElement.IsVisibleProperty, "CanSelectDvR.Value");

			// ItemDisplayBinding shows each DvR's Name, while SelectedItem still carries the whole
			// object back to RecordingDvR.
			var dvrPicker = new Picker { Title = AppResources.DvR, ItemDisplayBinding = new Binding("Name") };
			dvrPicker.SetBinding(Picker.ItemsSourceProperty, "DvRs.Value");
			dvrPicker.SetBinding(Picker.SelectedItemProperty, "RecordingDvR.Value", BindingMode.TwoWay);
			dvrPicker.SetBinding(VisualElement.IsVisibleProperty, "CanSelectDvR.Value");

			var startOffsetRow = new StackLayout();
			startOffsetRow.SetBinding(VisualElement.IsVisibleProperty, "CanModifyStartOffset.Value");

			var startOffset = new Label();
			startOffset.SetBinding(Label.TextProperty, "StartOffsetRecording.Value.Offset");
			startOffsetRow.Children.Add(startOffset);

			var stopOffsetCaption = new Label();
			stopOffsetCaption.SetBinding(VisualElement.IsVisibleProperty, "CanModifyEndOffset.Value");

			var stopOffsetRow = new StackLayout();
			stopOffsetRow.SetBinding(VisualElement.IsVisibleProperty, "CanModifyEndOffset.Value");

			var stopOffset = new Label();
			stopOffset.SetBinding(Label.TextProperty, "StopOffsetRecording.Value.Offset");
			stopOffsetRow.Children.Add(stopOffset);

			// The order of children here is the top-to-bottom order on screen.
			return new StackLayout
			{
				Children =
				{
					title,
					information,
					channel,
					pastRecordingOptions,
					startTimeCaption,
					startTime,
					endTimeCaption,
					endTime,
					dvrCaption,
					dvrPicker,
					startOffsetRow,
					stopOffsetCaption,
					stopOffsetRow
				}
			};
		}

		/// <summary>
		/// This tab binds the series rule's own box, folder and options, which the view model
		/// saves when the series tab is current.
		/// </summary>
		private static View CreateSeriesTabContent()
		{
			var dvrPicker = new Picker { Title = AppResources.DvR, ItemDisplayBinding = new Binding("Name") };
			dvrPicker.SetBinding(Picker.ItemsSourceProperty, "DvRs.Value");
			// Uses the same item source and visibility flag as the recordings tab but writes to
			// SeriesRuleDvR, so changing one tab's DvR leaves the other's selection untouched.
			dvrPicker.SetBinding(Picker.SelectedItemProperty, "SeriesRuleDvR.Value", BindingMode.TwoWay);
			dvrPicker.SetBinding(VisualElement.IsVisibleProperty, "CanSelectDvR.Value");

			var folderPicker = new Picker { Title = AppResources.Folders };
			folderPicker.SetBinding(Picker.ItemsSourceProperty, "SeriesRuleFolders.Value");
			folderPicker.SetBinding(Picker.SelectedItemProperty, "SeriesRuleFolder.Value", BindingMode.TwoWay);

			var autoTune = new CheckBox();
			autoTune.SetBinding(CheckBox.IsCheckedProperty, "AutoTuneSeries.Value", BindingMode.TwoWay);
			// As with protection, auto-tune stays visible and is only disabled when
			// CanAutoTuneSeries is false.
			autoTune.SetBinding(VisualElement.IsEnabledProperty, "CanAutoTuneSeries.Value");

			var newOnly = new CheckBox();
			newOnly.SetBinding(CheckBox.IsCheckedProperty, "NewOnlySeries.Value", BindingMode.TwoWay);

			// A count of zero keeps every episode.
			var keepEpisodes = new Picker { Title = AppResources.Episode, ItemDisplayBinding = new Binding("Count", converter: new KeepEpisodesToStringConverter()) };
			keepEpisodes.SetBinding(Picker.ItemsSourceProperty, "KeepEpisodesCounts.Value");
			// The converter only changes the text shown for each item; the value written back is
			// still the whole entry taken from KeepEpisodesCounts.
			keepEpisodes.SetBinding(Picker.SelectedItemProperty, "KeepEpisodesCountSeries.Value", BindingMode.TwoWay);

			return new StackLayout
			{
				Children =
				{
					dvrPicker,
					folderPicker,
					autoTune,
					newOnly,
					keepEpisodes
				}
			};
		}

		#endregion
	}
}
