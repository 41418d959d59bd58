/*
 * Builds item templates for two checkmark lists in the recording editor, set-top boxes and start
 * offsets, each taking its selected value from the page's view model.
 */
using IS.Redux;
using IS.Widgets.Views;
using BrasaNo.Cells;
using BrasaNo.Common.Languages;
using BrasaNo.Converters;
using BrasaNo.ViewModel.Recordings;
using BrasaNo.ViewModel.Recordings.Actions;
using BrasaNo.ViewModel.Recordings.Folders;
using BrasaNo.ViewModel.Recordings.Folders.Actions;
using BrasaNo.ViewModel.Recordings.UpsertRecording.Actions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ManageBrasaNo.Views.Recordings.AddEditRecording
{
	[XamlFilePath("Views\\Recordings\\AddEditRecording\\UpsertRecordingView.xaml")]
	public partial class UpsertRecordingView : NavigationItem
	{
		private DataTemplate CreateSetTopBoxItemTemplate()
		{
			return new DataTemplate(() =>
			{
				var cell = new CheckmarkViewCellV3();
				// The source is the page because each cell's BindingContext is its own list item;
				// this path reaches the view model instead.
				cell.SetBinding(CheckmarkViewCellV3.SelectedItemProperty, new Binding("BindingContext.RecordingDvR.Value", source: this));
				// "." binds the whole item, so its string form becomes the label.
				cell.SetBinding(CheckmarkViewCellV3.TextProperty, new Binding(".", stringFormat: "{0}"));
				return cell;
			});
		}

		private DataTemplate CreateStartOffsetItemTemplate()
		{
			return new DataTemplate(() =>
			{
				var cell = new CheckmarkViewCellV3();
				cell.SetBinding(CheckmarkViewCellV3.SelectedItemProperty, new Binding("BindingContext.StartOffsetRecording.Value", source: this));
				// A converter is built for each cell; it formats that item's Offset with the
				// localized on-time and minute texts.
				var offsetConverter = new HumanizerQuantityConverter
				{
					ZeroString = AppResources.OnTime,
					QuantityString = AppResources.Minute,
					FormatString = "{0}"
				};
				cell.SetBinding(CheckmarkViewCellV3.TextProperty, new Binding("Offset", converter: offsetConverter));
				return cell;
			});
		}
	}
}
