/*
 * Supplies the settings page with a row template in which each row is a checkmark cell that shows
 * an hour count and marks the currently displayed choice.
 */
using BrasaNo.Views;
using BrasaNo.Common.Languages;
using BrasaNo.Base;
using BrasaNo.Cells;
using BrasaNo.Converters;
using BrasaNo.Utilities;
using BrasaNo.ViewModel.Settings.Wrappers;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Settings
{
    public partial class SettingsPage : BrasaNoBasePage
    {
        private DataTemplate CreateGuideHoursTemplate()
        {
            return new DataTemplate(() =>
            {
                var cell = new CheckmarkViewCellV3();
                // Sourced from the page, because each row's own context is its list item.
                cell.SetBinding(
                    CheckmarkViewCellV3.SelectedItemProperty,
                    new Binding("BindingContext.DisplayedGuideHours.Value", source: this));
                // Binds to the row item, and the converter phrases the count using the Hour
                // resource.
                cell.SetBinding(
                    CheckmarkViewCellV3.TextProperty,
                    new Binding(
                        nameof(GuideHoursWrapper.Hours),
                        converter: new HumanizerQuantityConverter { QuantityString = AppResources.Hour }));
                return cell;
            });
        }
    }
}
