using IS.Widgets.Views;
using Xamarin.Forms;

namespace ManageBrasaNo.Views.Recordings.AddEditRecording
{
	public partial class UpsertRecordingView : NavigationItem
	{
		#region Constructors

		public UpsertRecordingView()
		{
			InitializeComponent();

			RecordingsTab.Content = CreateRecordingsTabContent();
			SeriesTab.Content = CreateSeriesTabContent();
		}

		#endregion

		#region Layout

		/// <summary>
		/// Bindings are string paths resolved against the inherited BindingContext at runtime, so a
		/// renamed view-model property fails silently and leaves the control blank rather than
		/// breaking the build.
		/// </summary>
		private static View CreateRecordingsTabContent()
		{
			var title = new Label();
			title.SetBinding(Label.TextProperty, "ProgramTitle.Value");

			var information = new Label();
			information.SetBinding(Label.TextProperty, "Information.Value");

			var channel = new Label();
			channel.SetBinding(Label.TextProperty, "Channel.Value.FormattedName");

			var pastRecordingOptions = new StackLayout();
			pastRecordingOptions.SetBinding(VisualElement.IsVisibleProperty, "IsPastRecording.Value");

			var folderPicker = new Picker();
			// ItemsSource is bound before SelectedItem so the selected folder can be matched
			// against a populated list; with the order reversed the initial selection may be
			// dropped.
			folderPicker.SetBinding(Picker.ItemsSourceProperty, "RecordingFolders.Value");
			folderPicker.SetBinding(Picker.SelectedItemProperty, "RecordingFolder.Value", BindingMode.TwoWay);
			pastRecordingOptions.Children.Add(folderPicker);

			var protectRecording = new CheckBox();
			protectRecording.SetBinding(CheckBox.IsCheckedProperty, "ProtectRecording.Value", BindingMode.TwoWay);
			// Protection can be unticked visually but not changed when AllowProtection is false;
			// the checked state still flows from ProtectRecording.
			protectRecording.SetBinding(VisualElement.IsEnabledProperty, "AllowProtection.Value");
			pastRecordingOptions.Children.Add(protectRecording);

			var startTimeCaption = new Label();
			startTimeCaption.SetBinding(VisualElement.IsVisibleProperty, "IsFutureRecording.Value");

			var startTime = new Label();
			// Caption and value share IsFutureRecording so they always show or hide together; any
			// new time row needs the same binding on both.
			startTime.SetBinding(Label.TextProperty, "ModifiedStartTime.Value");
			startTime.SetBinding(VisualElement.IsVisibleProperty, "IsFutureRecording.Value");

			var endTimeCaption = new Label();
			endTimeCaption.SetBinding(VisualElement.IsVisibleProperty, "IsFutureRecording.Value");

			var endTime = new Label();
			endTime.SetBinding(Label.TextProperty, "ModifiedEndTime.Value");
			endTime.SetBinding(VisualElement.IsVisibleProperty, "IsFutureRecording.Value");

			var dvrCaption = new Label();
			dvrCaption.SetBinding(VisualElement.IsVisibleProperty, "CanSelectDvR.Value");

			var dvrPicker = new Picker();
			// No ItemsSource is bound here, so the picker offers no entries unless items are
			// supplied elsewhere.
			dvrPicker.SetBinding(Picker.SelectedItemProperty, "RecordingDvR.Value", BindingMode.TwoWay);
			dvrPicker.SetBinding(VisualElement.IsVisibleProperty, "CanSelectDvR.Value");

			var startOffsetRow = new StackLayout();
			startOffsetRow.SetBinding(VisualElement.IsVisibleProperty, "CanModifyStartOffset.Value");

			var startOffset = new Label();
			// The path reaches through Value, so a null offset object shows an empty label instead
			// of throwing.
			startOffset.SetBinding(Label.TextProperty, "StartOffsetRecording.Value.Offset");
			startOffsetRow.Children.Add(startOffset);

			var stopOffsetCaption = new Label();
			stopOffsetCaption.SetBinding(VisualElement.IsVisibleProperty, "CanModifyEndOffset.Value");

			var stopOffsetRow = new StackLayout();
			stopOffsetRow.SetBinding(VisualElement.IsVisibleProperty, "CanModifyEndOffset.Value");

			var stopOffset = new Label();
			stopOffset.SetBinding(Label.TextProperty, "StopOffsetRecording.Value.Offset");
			stopOffsetRow.Children.Add(stopOffset);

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
		/// This tab binds the same RecordingFolder as the recordings tab, so a folder chosen on
		/// either tab shows on both.
		/// </summary>
		private static View CreateSeriesTabContent()
		{
			var folderPicker = new Picker();
			folderPicker.SetBinding(Picker.ItemsSourceProperty, "RecordingFolders.Value");
			folderPicker.SetBinding(Picker.SelectedItemProperty, "RecordingFolder.Value", BindingMode.TwoWay);

			var autoTune = new CheckBox();
			autoTune.SetBinding(CheckBox.IsCheckedProperty, "AutoTuneRecording.Value", BindingMode.TwoWay);
			autoTune.SetBinding(VisualElement.IsEnabledProperty, "CanAutoTuneRecording.Value");

			return new StackLayout
			{
				Children =
				{
					folderPicker,
					autoTune
				}
			};
		}

		#endregion
	}
}
