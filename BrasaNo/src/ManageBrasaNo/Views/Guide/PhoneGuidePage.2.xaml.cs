/*
 * Builds a list cell template where each item becomes a checkmark cell showing the item as text,
 * tied to a shared selected day.
 */
using Xamarin.Forms;
using BrasaNo.Cells;
using BrasaNo.CompositeControls;
using BrasaNo.ViewModel.Guide.Wrappers;
using BrasaNo.ViewModel.Utilities;
using BrasaNo.ViewModel.Guide;
using BrasaNo.Base;
using Xamarin.Forms.Xaml;
using IS.AnimationUtilities.Effects;

namespace ManageBrasaNo.Views.Guide
{
    public partial class PhoneGuidePage : BrasaNoBasePage
    {
        DataTemplate LoadDataTemplate()
        {
            return new DataTemplate(() =>
            {
                var cell = new CheckmarkViewCellV3();
                // Binding through this.Page instead of the cell's own context makes every cell
                // read the same SelectedDay.Value.
                cell.SetBinding(CheckmarkViewCellV3.SelectedItemProperty, new Binding("BindingContext.SelectedDay.Value", source: this.Page));
                // "." binds the item itself, which "{0}" renders as text.
                cell.SetBinding(CheckmarkViewCellV3.TextProperty, new Binding(".", stringFormat: "{0}"));
                return cell;
            });
        }

        public PhoneGuidePage()
        {
            InitializeComponent();
        }
    }
}
