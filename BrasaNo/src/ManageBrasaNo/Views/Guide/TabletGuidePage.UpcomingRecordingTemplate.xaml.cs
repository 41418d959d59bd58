/*
 * Builds the data template for upcoming-recording rows in the tablet guide, wiring each cell's
 * delete command to the page's RemoveRecordingCommand.
 */
using System.Runtime.CompilerServices;
using ManageBrasaNo.Cells;
using ManageBrasaNo.Views.Recordings;
using BrasaNo.Base;
using BrasaNo.Utilities;
using BrasaNo.ViewModel.Guide;
using BrasaNo.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ManageBrasaNo.Views.Guide
{
    public partial class TabletGuidePage : BrasaNoBasePage
    {
        #region Private Methods

        private DataTemplate CreateUpcomingRecordingTemplate()
        {
            return new DataTemplate(() =>
            {
                var cell = new UpcomingRecordingViewCell();
                // The source is the page, not the row's item, so the path goes through the page's
                // BindingContext to reach the command.
                cell.SetBinding(UpcomingRecordingViewCell.DeleteCommandProperty, new Binding("BindingContext.RemoveRecordingCommand", source: this));
                return cell;
            });
        }

        #endregion Private Methods
    }
}
