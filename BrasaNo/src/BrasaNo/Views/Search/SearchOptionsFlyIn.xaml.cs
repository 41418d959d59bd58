/*
 * Code-behind whose constructor only builds the page's XAML-declared content through
 * InitializeComponent.
 */
using BrasaNo.Base;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Search
{
    public partial class SearchOptionsFlyIn : BrasaNoBasePopupPage
    {
        public SearchOptionsFlyIn()
        {
            InitializeComponent();
        }
    }
}
