// Stand-in for Syncfusion.SfPopupLayout.XForms: a popup of a header and content template, shown through the popup stack.
using System.Linq;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Syncfusion.XForms.PopupLayout
{
    public enum PopupAutoSizeMode { None, Width, Height, Both }

    public class PopupStyle : BindableObject
    {
        public double BorderThickness { get; set; }
        public double CornerRadius { get; set; }
    }

    public class PopupView : BindableObject
    {
        public PopupAutoSizeMode AutoSizeMode { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        /// <summary>
        /// Show never reads AutoSizeMode, ShowFooter or PopupStyle, so no footer appears, unlike
        /// Syncfusion's popup, which shows a footer with buttons by default.
        /// </summary>
        public bool ShowFooter { get; set; } = true;
        public PopupStyle PopupStyle { get; set; }
        public DataTemplate HeaderTemplate { get; set; }
        public DataTemplate ContentTemplate { get; set; }
    }

    /// <summary>Show puts PopupView's header and content on a popup page; Dismiss takes it away.</summary>
    public class SfPopupLayout : ContentView
    {
        PopupPage _Page;

        public PopupView PopupView { get; set; } = new PopupView();

        public void Show()
        {
            if (_Page != null)
                return;
            var layout = new StackLayout { Spacing = 0, BackgroundColor = Color.White, VerticalOptions = LayoutOptions.Center, Margin = 20 };
            foreach (var template in new[] { PopupView.HeaderTemplate, PopupView.ContentTemplate })
                if (template?.CreateContent() is View view)
                    layout.Children.Add(view);
            if (PopupView.ShowCloseButton)
                layout.Children.Add(new Button { Text = "Close", Command = new Command(Dismiss) });
            _Page = new PopupPage { BindingContext = BindingContext, Content = layout };
            _Page.Disappearing += (s, e) => _Page = null;
            PopupNavigation.Instance.PushAsync(_Page);
        }

        public void Dismiss()
        {
            if (_Page != null && PopupNavigation.Instance.PopupStack.Contains(_Page))
                PopupNavigation.Instance.RemovePageAsync(_Page);
            _Page = null;
        }
    }
}
