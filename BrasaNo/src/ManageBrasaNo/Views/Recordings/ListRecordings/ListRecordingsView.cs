/*
 * Builds the recordings list in code. Its rows come from the view model's Recordings.Value, and a
 * selection goes to its RecordingSelectedCommand.
 */
using BrasaNo.CompositeControls;
using ManageBrasaNo.Cells;
using Xamarin.Forms;

namespace ManageBrasaNo.Views.Recordings.ListRecordings
{
    /// <summary>
    /// The recordings of a ListRecordingsViewModel: a tap opens one, the row's delete action
    /// deletes it.
    /// </summary>
    public class ListRecordingsView : ContentView
    {
        public ListRecordingsView()
        {
            var list = new CommandListView
            {
                HasUnevenRows = true,
                ItemTemplate = new DataTemplate(() =>
                {
                    var cell = new RecordingsViewCell();
                    // The delete command is bound through this view's BindingContext rather than
                    // the row's, because each row's context is one recording while the command
                    // sits on the view model.
                    cell.SetBinding(RecordingsViewCell.DeleteCommandProperty, new Binding("BindingContext.DeleteRecordingCommand", source: this));
                    return cell;
                })
            };
            list.SetBinding(ListView.ItemsSourceProperty, "Recordings.Value");
            list.SetBinding(CommandListView.ItemSelectedCommandProperty, "RecordingSelectedCommand");
            Content = list;
        }
    }
}
