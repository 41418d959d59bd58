namespace BrasaNo.Views.Settings;

using BrasaNo.Base;
using BrasaNo.Cells;
using Xamarin.Forms;

/// <summary>
/// Page for the application settings
/// </summary>
public partial class SettingsPage : BrasaNoBasePage
{
    /// <summary>
    /// Item template of the theme list
    /// </summary>
    DataTemplate CreateThemeItemTemplate()
    {
        return new DataTemplate(() =>
        {
            var cell = new CheckmarkViewCellV3();
            // The cell's own BindingContext is the list item, so the current choice is read from
            // the page's view model through source this; the checkmark is shown by comparing it
            // with the item.
            cell.SetBinding(CheckmarkViewCellV3.SelectedItemProperty, new Binding("BindingContext.Theme.Value", source: this));
            cell.SetBinding(CheckmarkViewCellV3.TextProperty, new Binding("."));
            return cell;
        });
    }

    /// <summary>
    /// Item template of the timeout list
    /// </summary>
    DataTemplate CreateTimeoutItemTemplate()
    {
        // The factory runs once per realized cell, so each cell gets its own bindings.
        return new DataTemplate(() =>
        {
            var cell = new CheckmarkViewCellV3();
            cell.SetBinding(CheckmarkViewCellV3.SelectedItemProperty, new Binding("BindingContext.CurrentTimeout.Value", source: this));
            cell.SetBinding(CheckmarkViewCellV3.TextProperty, new Binding("."));
            return cell;
        });
    }

    /// <summary>
    /// Item template of the startup page list
    /// </summary>
    DataTemplate CreateStartupPageItemTemplate()
    {
        return new DataTemplate(() =>
        {
            var cell = new CheckmarkViewCellV3();
            cell.SetBinding(CheckmarkViewCellV3.SelectedItemProperty, new Binding("BindingContext.StartupPage.Value", source: this));
            // The "{0}" format passes the item through string.Format, so a non-string item is
            // shown as its ToString text.
            cell.SetBinding(CheckmarkViewCellV3.TextProperty, new Binding(".", stringFormat: "{0}"));
            return cell;
        });
    }
}
