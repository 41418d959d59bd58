using System.CodeDom.Compiler;
using IS.Widgets.Views;
using BrasaNo.Cells;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ManageBrasaNo.Views
{
    [XamlFilePath("Views\\SubmitFeedbackPage.xaml")]
    public partial class SubmitFeedbackPage : ContentPage
    {
        
        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private ContentPage FeedbackPage;
        
        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private ValidationView SubjectValidationView;
        
        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private ValidationView CommentValidationView;
        
        private void __InitComponentRuntime() {
            Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(SubmitFeedbackPage));
            FeedbackPage = this.FindByName<ContentPage>("FeedbackPage");
            SubjectValidationView = this.FindByName<ValidationView>("SubjectValidationView");
            CommentValidationView = this.FindByName<ValidationView>("CommentValidationView");
        }

        private DataTemplate CreateValidationErrorTemplate()
        {
            return new DataTemplate(() =>
            {
                var label = new Label();
                label.SetBinding(Label.TextProperty, new Binding("."));
                label.TextColor = (Color)FindStaticResource("ColorInvalidLight");
                return label;
            });
        }

        private DataTemplate CreateCheckmarkCellTemplate()
        {
            return new DataTemplate(() =>
            {
                var cell = new CheckmarkViewCellV3();
                cell.SetBinding(CheckmarkViewCellV3.TextProperty, new Binding(".", stringFormat: "{0}"));
                return cell;
            });
        }

        private object FindStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }
    }
}
