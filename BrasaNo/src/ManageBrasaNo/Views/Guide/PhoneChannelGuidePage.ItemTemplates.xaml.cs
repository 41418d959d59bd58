/*
 * Builds the channel guide's list item templates, where each channel row is a checkmark cell
 * showing its channel name and station logo, and its selection state is bound to the page-level
 * selected channel.
 */
using BrasaNo.Base;
using BrasaNo.Cells;
using BrasaNo.CompositeControls;
using Xamarin.Forms;

namespace ManageBrasaNo.Views.Guide
{
    public partial class PhoneChannelGuidePage : BrasaNoBasePage
    {
        /// <summary>
        /// Each read of this property creates a new DataTemplate.
        /// </summary>
        private DataTemplate ChannelItemTemplate => new DataTemplate(() =>
        {
            var cell = new CheckmarkViewCellV3();
            // The binding source is Page rather than the row, so every cell reads the one shared
            // SelectedChannel value from the page's binding context.
            cell.SetBinding(CheckmarkViewCellV3.SelectedItemProperty, new Binding("BindingContext.SelectedChannel.Value", source: Page));
            cell.SetBinding(CheckmarkViewCellV3.TextProperty, new Binding("Channel.FormattedName"));
            cell.SetBinding(CheckmarkViewCellV3.HeaderImageProperty, new Binding("StationLogo.LogoBytes"));
            return cell;
        });

        private DataTemplate SelectionItemTemplate => new DataTemplate(() => new SingleSelectionTemplate());
    }
}
