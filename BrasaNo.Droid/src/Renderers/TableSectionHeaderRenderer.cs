/*
 * Renders TableSectionHeader cells as text cells, but collapses a header whose text is null or
 * empty. Such a header is hidden with Gone, emptied of child views and given zero minimum height
 * and padding, so it takes no space in the table.
 */
using Android.Content;
using Android.Views;
using BrasaNo;
using BrasaNo.Droid;
using BrasaNo.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(TableSectionHeader), typeof(TableSectionHeaderRenderer))]
namespace BrasaNo.Droid.Renderers
{
    public class TableSectionHeaderRenderer : TextCellRenderer
    {
        protected override Android.Views.View GetCellCore(Cell item, Android.Views.View convertView, ViewGroup parent, Context context)
        {
            var cell = (base.GetCellCore(item, convertView, parent, context) as ViewGroup);

            if (string.IsNullOrEmpty((item as TextCell).Text))
            {
                cell.Visibility = ViewStates.Gone;

                // Removing index 0 until none remain clears every child.
                while (cell.ChildCount > 0)
                    cell.RemoveViewAt(0);

                cell.SetMinimumHeight(0);
                cell.SetPadding(0, 0, 0, 0);
            }

            return cell;
        }
    }
}
