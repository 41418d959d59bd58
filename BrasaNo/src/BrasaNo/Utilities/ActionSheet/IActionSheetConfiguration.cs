using System.Collections;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace BrasaNo.Utilities.ActionSheet
{
    /// <summary>
    /// Action sheet confifuration interface
    /// </summary>
    public interface IActionSheetConfiguration
    {
        /// <value>
        /// The items source.
        /// </value>
        IEnumerable ItemsSource { get; }

        /// <value>
        /// The ItemSource
        /// </value>
        object Source { get; set; }

        /// <value>
        /// The height of the row.
        /// </value>
        int RowHeight { get; }

        /// <value><c>true</c> if this instance is showing popup; otherwise, <c>false</c>.</value>
        bool IsShowingPopup { get; }

        /// <value>
        /// The popup's <see cref="P:Syncfusion.XForms.PopupLayout.SfPopupLayout.ContentTemplate" />
        /// </value>
        DataTemplate ItemTemplate { get; set; }

        /// <summary>
        /// Names the property on each item whose value is shown in a row when no ItemTemplate is
        /// supplied.
        /// </summary>
        string DisplayMemberPath { get; }

        /// <summary>
        /// Shows the popup.
        /// </summary>
        Task ShowPopup();

        /// <summary>
        /// Removes the popup.
        /// </summary>
        Task RemovePopup();
    }
}
