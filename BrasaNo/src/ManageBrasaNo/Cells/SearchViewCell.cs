namespace ManageBrasaNo.Cells
{
    public partial class SearchViewCell : global::Xamarin.Forms.ViewCell
    {
        public SearchViewCell()
        {
            // Runs in the constructor so the cell's content exists before display.
            InitializeComponent();
        }
    }
}
