/*
 * Shows a popup of checkable items and lets a caller await the subset the user picked. The static
 * SelectMultipleAsync builds the page, pushes it, and awaits a TaskCompletionSource that OnDismiss
 * completes with the selected items plus whether the set button confirmed or the page just
 * disappeared. Tapping an item flips its Selected flag in place.
 */
using BrasaNo.Base;
using BrasaNo.Common;
using BrasaNo.Common.Languages;
using BrasaNo.Utilities;
using BrasaNo.ViewModel.Interfaces;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Utilities.Selection
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MultiSelectionPopup : BrasaNoBasePopupPage
    {
        /// <summary>
        /// Set only while the popup is open; OnDismiss nulls it, so later dismiss calls do nothing.
        /// </summary>
        TaskCompletionSource<MultiSelectionResult> _TaskCompletion;

        #region initialization methods
        private MultiSelectionPopup(string selectionTitle, IEnumerable<ICheckmarkCellObject> itemCollection)
        {
            InitializeComponent();

            // The collection is new, but the items are the caller's own objects, so toggling
            // changes them directly.
            ItemCollection = new ObservableCollection<ICheckmarkCellObject>(itemCollection);
            SelectionTitle = selectionTitle;

            BindingContext = this;
        }
        #endregion

        protected override void OnDisappearing()
        {
            // Any close other than the set button completes as Dismissed; after a confirm the
            // field is already null, so this does nothing.
            OnDismiss();
            base.OnDisappearing();
        }

        #region public properties
        public ObservableCollection<ICheckmarkCellObject> ItemCollection { get; }
        public string SelectionTitle { get; }
        #endregion

        #region private methods
        void BaseSelectionView_OnItemSelected(object sender, ICheckmarkCellObject e) => e.Selected = !e.Selected;

        async void BtnSet_Click(object sender, System.EventArgs e)
        {
            // Completing before popping lets Confirmed win, because the pop then raises
            // OnDisappearing.
            OnDismiss(DismissResult.Confirmed);
            await Navigation.PopAllPopupAsync();
        }
        #endregion

        #region public static methods
        public static async Task<MultiSelectionResult> SelectMultipleAsync(string selectionTitle, IEnumerable<ICheckmarkCellObject> itemCollection)
        {
            MultiSelectionPopup popup = new MultiSelectionPopup(selectionTitle, itemCollection);
            return await popup.SelectMultipleAsync();
        }
        #endregion

        #region private methods
        async Task<MultiSelectionResult> SelectMultipleAsync()
        {
            _TaskCompletion = new TaskCompletionSource<MultiSelectionResult>();
            await Navigation.PushPopupAsync(this);
            return await _TaskCompletion.Task;
        }

        void OnDismiss(DismissResult dismissResult = DismissResult.Dismissed)
        {
            if (_TaskCompletion != null)
            {
                // Keeps collection order: with A and C selected out of A, B, C, the result is [A,
                // C].
                var resultCollection = new List<ICheckmarkCellObject>();
                foreach (var item in ItemCollection)
                {
                    if (item.Selected)
                    {
                        resultCollection.Add(item);
                    }
                }

                _TaskCompletion.TrySetResult(new MultiSelectionResult(resultCollection, dismissResult));
                _TaskCompletion = null;
            }
        }
        #endregion
    }
}
