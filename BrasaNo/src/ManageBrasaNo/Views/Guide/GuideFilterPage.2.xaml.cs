/*
 * Builds the guide filter screen in code: a Save toolbar item and a scrolling list of tappable
 * rows. Each row binds by path to a command and a value property on the page's binding context,
 * named after GuideFilterViewModel members. InitializeComponent runs first, so the Content set
 * here replaces any Content the XAML set. No binding context is assigned here, so the bindings
 * resolve only once one is set elsewhere.
 */
using ManageBrasaNo.Logging;
using BrasaNo.Common;
using BrasaNo.Model.Diagnostic;
using BrasaNo.Model.Guides.Parameters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BrasaNo.ExtensionMethods;
using BrasaNo.Model.Guides.Views;
using Xamarin.Essentials;
using BrasaNo.ViewModel.Guide;

namespace ManageBrasaNo.Views.Guide
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GuideFilterPage : ContentPage
    {
        public GuideFilterPage()
        {
            InitializeComponent();
            BuildFilterOptions();
        }

        private void BuildFilterOptions()
        {
            var saveItem = new ToolbarItem { Text = "Save" };
            // The path is resolved against the page's binding context, which the toolbar item
            // inherits.
            saveItem.SetBinding(MenuItem.CommandProperty, nameof(GuideFilterViewModel.SaveFiltersCommand));
            ToolbarItems.Add(saveItem);

            var filters = new StackLayout
            {
                Padding = new Thickness(16),
                Spacing = 8,
                Children =
                {
                    CreateFilterRow("Favorites", nameof(GuideFilterViewModel.ToggleFavoritesCommand), nameof(GuideFilterViewModel.Favorites)),
                    CreateFilterRow("HD", nameof(GuideFilterViewModel.ToggleHighDefinitionCommand), nameof(GuideFilterViewModel.HighDefinition)),
                    CreateFilterRow("Streaming", nameof(GuideFilterViewModel.ToggleStreamingCommand), nameof(GuideFilterViewModel.Streamable), nameof(GuideFilterViewModel.HasStbs)),
                    CreateFilterRow("Subscribed", nameof(GuideFilterViewModel.ToggleSubscribedCommand), nameof(GuideFilterViewModel.Subscribed)),
                    CreateFilterRow("New", nameof(GuideFilterViewModel.ToggleNewCommand), nameof(GuideFilterViewModel.New)),
                    CreateFilterRow("Sports", nameof(GuideFilterViewModel.ToggleSportsCommand), nameof(GuideFilterViewModel.Sports)),
                    CreateFilterRow("Movies", nameof(GuideFilterViewModel.ToggleMoviesCommand), nameof(GuideFilterViewModel.Movies)),
                    CreateFilterRow("Shows", nameof(GuideFilterViewModel.ToggleShowCommand), nameof(GuideFilterViewModel.Show)),
                    CreateFilterRow("Episodes", nameof(GuideFilterViewModel.ToggleEpisodeCommand), nameof(GuideFilterViewModel.Episode))
                }
            };

            // Wrapping the rows in a ScrollView keeps lower rows reachable on short screens.
            Content = new ScrollView { Content = filters };
        }

        private static View CreateFilterRow(string text, string commandPath, string propertyName, string visibilityPropertyName = null)
        {
            // Each filter is bound through its Value member, so "Favorites" becomes
            // "Favorites.Value".
            var valuePath = propertyName + ".Value";

            // Input passes through the checkbox to the row's tap gesture, so it never toggles
            // itself and only mirrors the bound value.
            var checkBox = new CheckBox { InputTransparent = true, VerticalOptions = LayoutOptions.Center };
            checkBox.SetBinding(CheckBox.IsCheckedProperty, valuePath);

            var row = new StackLayout { Orientation = StackOrientation.Horizontal };

            // Only the Streaming row passes a visibility property (HasStbs), so it is the only row
            // that can be hidden.
            if (visibilityPropertyName != null)
            {
                row.SetBinding(VisualElement.IsVisibleProperty, visibilityPropertyName + ".Value");
            }

            var label = new Label { Text = text, VerticalOptions = LayoutOptions.Center };
            // The label turns bold only while the bound value equals true, and reverts when it
            // changes.
            label.Triggers.Add(new DataTrigger(typeof(Label))
            {
                Binding = new Binding(valuePath),
                Value = true,
                Setters = { new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold } }
            });

            row.Children.Add(checkBox);
            row.Children.Add(label);

            var tap = new TapGestureRecognizer();
            // A tap anywhere on the row runs the bound command with no parameter.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);
            row.GestureRecognizers.Add(tap);

            return row;
        }
    }
}
