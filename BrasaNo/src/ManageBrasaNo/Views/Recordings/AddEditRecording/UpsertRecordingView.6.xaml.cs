/*
 * Builds the row templates for two pick lists in the recording editor, one for how many episodes
 * to keep and one for the start offset. Each template creates a checkmark cell. The cell's
 * selected item is bound to a series value on the page's view model, reached through the element
 * named "View". Its text comes from the row's own item through a quantity converter.
 */
namespace ManageBrasaNo.Views.Recordings.AddEditRecording
{
    using IS.Widgets.Views;

    using BrasaNo.Cells;
    using BrasaNo.Common.Languages;
    using BrasaNo.Converters;
    using BrasaNo.ViewModel.Recordings.Wrappers;
    using BrasaNo.ViewModel.Wrappers;

    using Xamarin.Forms;

    public partial class UpsertRecordingView : NavigationItem
    {
        private DataTemplate CreateKeepEpisodesCountTemplate()
        {
            return new DataTemplate(() =>
            {
                var cell = new CheckmarkViewCellV3();

                // A row cell's BindingContext is its list item, so the selection binding uses the
                // named element as its source to reach the page-level series value.
                cell.SetBinding(
                    CheckmarkViewCellV3.SelectedItemProperty,
                    new Binding("BindingContext.KeepEpisodesCountSeries.Value", source: FindByName("View")));

                // A count of zero shows the all-episodes text instead of a quantity.
                var converter = new HumanizerQuantityConverter
                {
                    QuantityString = AppResources.Episode,
                    ZeroString = AppResources.AllEpisodes
                };

                cell.SetBinding(
                    CheckmarkViewCellV3.TextProperty,
                    new Binding(nameof(KeepEpisodeCountWrapper.Count), converter: converter));

                return cell;
            });
        }

        private DataTemplate CreateStartOffsetTemplate()
        {
            return new DataTemplate(() =>
            {
                var cell = new CheckmarkViewCellV3();

                cell.SetBinding(
                    CheckmarkViewCellV3.SelectedItemProperty,
                    new Binding("BindingContext.StartOffsetSeries.Value", source: FindByName("View")));

                // Zero shows the on-time text. Other offsets use the minute word with the "{0}"
                // format string.
                var converter = new HumanizerQuantityConverter
                {
                    ZeroString = AppResources.OnTime,
                    QuantityString = AppResources.Minute,
                    FormatString = "{0}"
                };

                cell.SetBinding(
                    CheckmarkViewCellV3.TextProperty,
                    new Binding(nameof(OffsetWrapper.Offset), converter: converter));

                return cell;
            });
        }
    }
}
