/*
 * Provides a reusable series-rule list whose rows come from the bindable ItemsSource. When a row
 * is picked, the item is raised through the ItemSelected event and then passed to
 * ItemSelectedCommand, after which the selection is cleared.
 */
using System.Collections;
using System.Collections.Generic;
using BrasaNo.ViewModel.Recordings.Wrappers;
using Xamarin.Forms;
using System.Windows.Input;

namespace ManageBrasaNo.Views.Recordings.ListSeriesRules
{
    public partial class ListSeriesRulesView : ContentView
    {
        public delegate void SeriesRuleSelected(SeriesRuleWrapper seriesRuleWrapper);

        public event SeriesRuleSelected ItemSelected;

        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(
            nameof(ItemsSource),
            typeof(IEnumerable), typeof(Recordings.ListRecordings.ListRecordingsView),
            new List<object>());

        public static readonly BindableProperty ItemSelectedCommandProperty = BindableProperty.Create(
            nameof(ItemSelectedCommand),
            typeof(ICommand), typeof(ListSeriesRulesView));

        public ListSeriesRulesView()
        {
            InitializeComponent();
        }

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public ICommand ItemSelectedCommand
        {
            get => (ICommand)GetValue(ItemSelectedCommandProperty);
            set => SetValue(ItemSelectedCommandProperty, value);
        }

        private void LvSeriesRules_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (sender is ListView lv && e.SelectedItem != null)
            {
                // Handlers receive null when the selected item is not a SeriesRuleWrapper.
                ItemSelected?.Invoke(e.SelectedItem as SeriesRuleWrapper);

                // The command gets the raw selected item and runs only when CanExecute returns
                // true.
                if (ItemSelectedCommand?.CanExecute(e.SelectedItem) == true)
                {
                    ItemSelectedCommand?.Execute(e.SelectedItem);
                }

                // Clearing the selection lets the same row be picked again; the null-selection
                // callback this triggers is ignored by the check above.
                lv.SelectedItem = null;
            }
        }
    }
}
