/*
 * Builds a side-menu row in code: a 30×30 image and a centred label side by side. Both are bound
 * to this view's own Image and Title properties, so they follow those properties and not the
 * view's BindingContext. A tap anywhere on the view runs Command with a null parameter, but only
 * when the command says it can run.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace BrasaNo.Views.AppNavigation
{
    /// <summary>
    /// One entry of the side menu: an image and a title; a tap runs its command.
    /// </summary>
    public class MasterDetailItemView : ContentView
    {
        /// <summary>
        /// All three properties are created with no default value, so Title, Image and Command
        /// start null until set.
        /// </summary>
        public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(MasterDetailItemView));
        public static readonly BindableProperty ImageProperty = BindableProperty.Create(nameof(Image), typeof(ImageSource), typeof(MasterDetailItemView));
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(MasterDetailItemView));

        public MasterDetailItemView()
        {
            var image = new Image { WidthRequest = 30, HeightRequest = 30 };
            image.SetBinding(Xamarin.Forms.Image.SourceProperty, new Binding(nameof(Image), source: this));
            var label = new Label { VerticalTextAlignment = TextAlignment.Center };
            label.SetBinding(Label.TextProperty, new Binding(nameof(Title), source: this));
            Content = new StackLayout { Orientation = StackOrientation.Horizontal, Padding = new Thickness(15, 10), Children = { image, label } };
            // Command is read at each tap, so a command set later is the one that runs, and with
            // none set a tap does nothing.
            GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => { if (Command?.CanExecute(null) == true) Command.Execute(null); }) });
        }

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public ImageSource Image
        {
            get => (ImageSource)GetValue(ImageProperty);
            set => SetValue(ImageProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        /// <summary>Drops the command, so the next one given is taken.</summary>
        public void ReleaseCommand() => ClearValue(CommandProperty);
    }
}
