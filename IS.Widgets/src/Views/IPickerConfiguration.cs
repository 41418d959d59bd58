/*
 * Settings a picker hands to its popup: item source and selection paths, title and colour, size
 * limits as screen percentages, templates and styles for a list or collection view, enabled and
 * read-only flags, and tasks to show or remove the popup.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace IS.Widgets.Views
{
	public interface IPickerConfiguration
	{
		IEnumerable ItemsSource { get; }
		/// <summary>
		/// SelectedItem and IsShowingPopup are the only writable members, so a choice and the
		/// popup's visibility can be written back, while PropertyChanged reports changes to the
		/// rest.
		/// </summary>
		object SelectedItem { get; set; }
		object SelectedValue { get; }
		string SelectedValuePath { get; }
		string DisplayMemberPath { get; }
		string Title { get; }
		Color PopupColor { get; }

		[Obsolete("MaximumScreenPercentage has been replaced by the MaxWidthPercent and MaxHeightPercent properties.")]
		double MaximumScreenPercentage { get; }
		double MaxWidthPercent { get; }
		double MaxHeightPercent { get; }

		ControlTemplate PageTemplate { get; }
		Thickness PagePadding { get; }
		Style ListStyle { get; }
		DataTemplate ItemTemplate { get; }
		bool IsEnabled { get; }
		bool IsReadonly { get; }
		bool IsShowingPopup { get; set; }
		Command CancelCommand { get; }
		bool ShowClearButton { get; }

		event PropertyChangedEventHandler PropertyChanged;

		Task ShowPopup();
		Task RemovePopup();

		bool UseCollectionView { get; }
		Style CollectionViewStyle { get; }

		bool VerifyItemInSource { get; }
		bool AutoSelectSingleSource { get; }
	}
}
