/*
 * A content view takes a two-way bindable collection of checkmark items, scrolls its list to the
 * first item marked selected whenever that collection is replaced, and turns each tapped item into
 * an ItemSelected event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using BrasaNo.ViewModel.Interfaces;

namespace BrasaNo.Utilities.Selection
{
	public partial class BaseSelectionView : ContentView
	{
		public BaseSelectionView ()
		{
			InitializeComponent ();
		}

		public static readonly BindableProperty ItemSourceProperty = BindableProperty.Create(
		propertyName: "ItemSource",
			returnType: typeof(IEnumerable<ICheckmarkCellObject>),
			declaringType: typeof(BaseSelectionView),
			defaultValue: default(IEnumerable<ICheckmarkCellObject>),
			defaultBindingMode: BindingMode.TwoWay,
			propertyChanged: ItemSourcePropertyChanged);

		public IEnumerable<ICheckmarkCellObject> ItemSource
		{
			get { return (IEnumerable<ICheckmarkCellObject>) GetValue(ItemSourceProperty); }
			set { SetValue(ItemSourceProperty, value); }
		}

		public event EventHandler<ICheckmarkCellObject> ItemSelected;

		private void LvSelection_ItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
			var lv = (ListView) sender;

			if (e.SelectedItem is ICheckmarkCellObject item)
			{
				// Clearing the list's selection raises this handler again with a null item, which
				// the type check skips; it also lets a second tap on the same row fire the event
				// again.
				lv.SelectedItem = null;
				ItemSelected?.Invoke(this, item);
			}
		}

        private static void ItemSourcePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is BaseSelectionView selectionView)
            {
                // The scroll is queued on the main thread and runs after the property change
                // returns; a null ItemSource makes FirstOrDefault throw, the empty catch swallows
                // it, and the list stays unscrolled.
                Device.BeginInvokeOnMainThread(() =>
                {
                    try
                    {
                        var selected = selectionView.ItemSource.FirstOrDefault(e => e.Selected);
                        if (selected != null)
                        {
                            selectionView.LvSelection.ScrollTo(selected, ScrollToPosition.Center, false);
                        }
                        
                    }
                    catch (Exception)
                    {

                    }
                });
            }
        }

    }
}
