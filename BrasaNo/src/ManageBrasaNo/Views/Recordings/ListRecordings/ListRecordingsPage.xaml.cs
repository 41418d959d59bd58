/*
 * Code-behind for a page whose content is built from its XAML markup.
 */
using Xamarin.Forms;

namespace ManageBrasaNo.Views.Recordings.ListRecordings
{
    public partial class ListRecordingsPage : ContentPage
    {
        public ListRecordingsPage()
        {
            InitializeComponent();
        }
    }
}
