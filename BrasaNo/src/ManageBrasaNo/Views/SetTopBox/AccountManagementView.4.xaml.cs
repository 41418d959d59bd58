/*
 * Builds the swipe content for account rows: a two-column grid with an edit button and a delete
 * button. Each button is bound to a command, receives the row's item as its parameter and is wired
 * to SwipeItem_Clicked. Colors and fonts come from FindResource, which checks this view's
 * resources before the application's. The factory lambda runs each time the template is
 * instantiated, so every instance gets its own buttons and handlers.
 */
using BrasaNo.Common.Exceptions;
using BrasaNo.Common.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ManageBrasaNo.Views.SetTopBox
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountManagementView : ContentView
    {
        public AccountManagementView()
        {
            InitializeComponent();
        }

        private DataTemplate CreateAccountSwipeTemplate()
        {
            return new DataTemplate(() =>
            {
                var grid = new Grid
                {
                    ColumnSpacing = 0,
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill
                };
                // Two star columns split the width equally, so a 160-unit swipe area gives each
                // button 80.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

                var editButton = new Button();
                Grid.SetColumn(editButton, 0);
                editButton.BackgroundColor = (Color)FindResource("HighlightGreyColor");
                editButton.Clicked += SwipeItem_Clicked;
                editButton.SetBinding(Button.CommandProperty, new Binding("BindingContext.EditAccountCommand", source: View));
                // Binding to "." passes the templated item itself, so the command receives the
                // whole account row rather than one of its properties.
                editButton.SetBinding(Button.CommandParameterProperty, new Binding("."));
                editButton.CornerRadius = 0;
                editButton.FontFamily = (string)FindResource("MaterialFontFamily");
                editButton.FontSize = 30;
                editButton.Text = "\uE3C9";
                editButton.TextColor = (Color)FindResource("ColoredBackgroundTextColor");
                grid.Children.Add(editButton);

                var deleteButton = new Button();
                Grid.SetColumn(deleteButton, 1);
                // SetAppThemeColor switches the background between the light and dark destructive
                // colors as the system theme changes.
                deleteButton.SetAppThemeColor(
                    VisualElement.BackgroundColorProperty,
                    (Color)FindResource("DestructiveColorLight"),
                    (Color)FindResource("DestructiveColorDark"));
                deleteButton.Clicked += SwipeItem_Clicked;
                // A path with no explicit source resolves against the templated item's binding
                // context.
                deleteButton.SetBinding(Button.CommandProperty, new Binding("DeleteAccountCommand"));
                deleteButton.SetBinding(Button.CommandParameterProperty, new Binding("."));
                deleteButton.CornerRadius = 0;
                deleteButton.FontFamily = (string)FindResource("MaterialFontFamily");
                deleteButton.FontSize = 30;
                deleteButton.Text = "\uE872";
                deleteButton.TextColor = (Color)FindResource("ColoredBackgroundTextColor");
                grid.Children.Add(deleteButton);

                return grid;
            });
        }

        /// <summary>
        /// The indexer fallback throws KeyNotFoundException when neither dictionary holds the key.
        /// The callers' casts also throw if the stored value has a different type.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }
    }
}
