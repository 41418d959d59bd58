/*
 * Builds the view's controls from its XAML markup and, whenever a swipe item is clicked, calls
 * ResetSwipe with true on AccountListView.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ManageBrasaNo.Views.SetTopBox
{
    public partial class AccountManagementView : ContentView
    {
        public AccountManagementView()
        {
            InitializeComponent();
        }

        void SwipeItem_Clicked(System.Object sender, System.EventArgs e)
        {
            AccountListView.ResetSwipe(true);
        }
    }
}
