/*
 * Shows Licensing.Licenses as a grouped list, wrapping each licence in its own one-item
 * LicenseGroup. The group header shows the library name and the cell shows its licence type.
 * Setting LicenseCellTemplate swaps the row template on the live list, and null brings back the
 * default text cell.
 */
using System.Linq;
using Xamarin.Forms;
using IS.Licensing.Forms;

namespace IS.Licensing
{
    /// <summary>
    /// Lists the third-party libraries, each under its name with its licence drawn by LicenseCellTemplate.
    /// </summary>
    public class LicensingPage : ContentPage
    {
        public static readonly BindableProperty LicenseCellTemplateProperty =
            BindableProperty.Create(nameof(LicenseCellTemplate), typeof(DataTemplate), typeof(LicensingPage), null,
                propertyChanged: (bindable, oldValue, newValue) => ((LicensingPage)bindable)._List.ItemTemplate = (DataTemplate)newValue ?? DefaultCellTemplate);

        static readonly DataTemplate DefaultCellTemplate = new DataTemplate(() =>
        {
            var cell = new TextCell();
            cell.SetBinding(TextCell.TextProperty, nameof(License.LicenseType));
            return cell;
        });

        readonly ListView _List = new ListView
        {
            IsGroupingEnabled = true,
            GroupDisplayBinding = new Binding(nameof(LicenseGroup.Name)),
            ItemTemplate = DefaultCellTemplate,
        };

        public LicensingPage()
        {
            Title = "Licenses";
            // The list is read only once, here, so a later Licensing.Init doesn't change this
            // page. Two entries with the same name still make two separate groups.
            _List.ItemsSource = Licensing.Licenses.Select(l => new LicenseGroup(l)).ToList();
            Content = _List;
        }

        public DataTemplate LicenseCellTemplate
        {
            get { return (DataTemplate)GetValue(LicenseCellTemplateProperty); }
            set { SetValue(LicenseCellTemplateProperty, value); }
        }
    }
}
