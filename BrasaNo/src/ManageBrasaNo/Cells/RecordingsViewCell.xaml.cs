/*
 * A Xamarin.Forms list cell with two bindable properties, a flag and a delete command, both bound
 * two-way, that the compiled XAML can use. Its context-action click handler runs only on iOS,
 * where it removes the cell's context actions and adds them back in the same order.
 */
using BrasaNo.Converters;
using BrasaNo.ViewModel.Recordings.Models;
using System;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ManageBrasaNo.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RecordingsViewCell : ViewCell
    {
        /// <summary>
        /// The default is false, and two-way mode lets a value set on the cell flow back to the
        /// bound source.
        /// </summary>
        public static readonly BindableProperty ByShowProperty =
            BindableProperty.Create(nameof(ByShow), typeof(bool), typeof(RecordingsViewCell), default(bool), BindingMode.TwoWay);

        public static readonly BindableProperty DeleteCommandProperty =
            BindableProperty.Create(nameof(DeleteCommand), typeof(ICommand), typeof(RecordingsViewCell), null, BindingMode.TwoWay);

        public RecordingsViewCell()
        {
            InitializeComponent();
        }

        public ICommand DeleteCommand
        {
            // When nothing is bound, this returns null, the registered default.
            get { return (ICommand)GetValue(DeleteCommandProperty); }
            set { SetValue(DeleteCommandProperty, value); }
        }

        public bool ByShow
        {
            get { return (bool)GetValue(ByShowProperty); }
            set { SetValue(ByShowProperty, value); }
        }

        private void ContextAction_Clicked(object sender, EventArgs e)
        {
            if (Device.RuntimePlatform == "iOS")
            {
                // The items are copied to a list before Clear, because reading ContextActions
                // after clearing would leave nothing to add back.
                var items = ContextActions.ToList();
                ContextActions.Clear();
                if (items.Count > 0)
                {
                    foreach (var mi in items)
                    {
                        ContextActions.Add(mi);
                    }
                }
            }
        }
    }
}
