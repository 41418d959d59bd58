/*
 * Grid template whose clear handler, when its binding context is a picker configuration, sets that
 * configuration's selection to null and then awaits removal of its popup; other contexts are
 * ignored.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IS.Widgets.Resources
{
    public partial class DefaultPopupPageTemplate : Grid
    {
        public DefaultPopupPageTemplate()
        {
            InitializeComponent();
        }

        async void ClearClicked(Object sender, EventArgs e)
        {
            var vm = this.BindingContext as Views.IPickerConfiguration;
            if (vm != null)
            {
                vm.SelectedItem = null;
                await vm.RemovePopup();
            }
        }
    }
}
