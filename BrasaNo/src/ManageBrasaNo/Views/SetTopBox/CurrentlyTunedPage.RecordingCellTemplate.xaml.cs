/*
 * Builds one list cell for a recording in progress: a row with a recording image, a bold title and
 * the channel name, and under it the set-top box and folder names. The cell itself carries one
 * combined accessible name, and every child view is kept out of the accessibility tree, so screen
 * readers announce each row once.
 */
#pragma warning disable RCS1213, IDE1006

namespace ManageBrasaNo.Views.SetTopBox
{
    using global::BrasaNo.Common.Languages;
    using ManageBrasaNo.Views.Recordings;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    public partial class CurrentlyTunedPage : global::BrasaNo.Base.BrasaNoBasePage
    {
        private sealed class CurrentlyRecordingCellTemplate
        {
            /// <summary>
            /// Each call builds a new cell and view tree, so rows never share views. The return
            /// type is object, which fits a DataTemplate factory delegate.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var cell = new ViewCell();
                AutomationProperties.SetIsInAccessibleTree(cell, true);

                // Five bound values are joined with full stops, for example "News. 7. Channel.
                // Box. Folder". Only the set-top box and folder have fallbacks; an unresolved
                // title or channel path gets no fallback text.
                var accessibleName = new MultiBinding { StringFormat = "{0}. {1}. {2}. {3}. {4}" };
                accessibleName.Bindings.Add(new Binding("Recording.Title"));
                accessibleName.Bindings.Add(new Binding("Channel.Number"));
                accessibleName.Bindings.Add(new Binding("Channel.Name"));
                accessibleName.Bindings.Add(new Binding("SetTopBox.Name") { FallbackValue = AppResources.UnknownDvR });
                accessibleName.Bindings.Add(new Binding("Folder.Name") { FallbackValue = AppResources.UnknownFolder });
                cell.SetBinding(AutomationProperties.NameProperty, accessibleName);

                var grid = new Grid
                {
                    Padding = new Thickness(10d),
                    ColumnSpacing = 10d,
                };
                // The grid and its children are hidden from the accessibility tree so their text
                // is not announced a second time after the cell's name.
                AutomationProperties.SetIsInAccessibleTree(grid, false);
                // The layout has two auto-height rows and three columns: image and channel take
                // their own width, and the title column takes the rest.
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

                var recordingImage = new RecordingImage();
                Grid.SetRow(recordingImage, 0);
                Grid.SetColumn(recordingImage, 0);
                AutomationProperties.SetIsInAccessibleTree(recordingImage, false);
                recordingImage.SetBinding(RecordingImage.RecordingProperty, new Binding("Recording"));
                grid.Children.Add(recordingImage);

                var titleLabel = new Label { FontAttributes = FontAttributes.Bold };
                Grid.SetRow(titleLabel, 0);
                Grid.SetColumn(titleLabel, 1);
                AutomationProperties.SetIsInAccessibleTree(titleLabel, false);
                titleLabel.SetBinding(Label.TextProperty, new Binding("Recording.Title"));
                grid.Children.Add(titleLabel);

                var channelLabel = new Label();
                Grid.SetRow(channelLabel, 0);
                Grid.SetColumn(channelLabel, 2);
                AutomationProperties.SetIsInAccessibleTree(channelLabel, false);
                // Unlike the accessible name, the visible channel name has a fallback text.
                channelLabel.SetBinding(Label.TextProperty, new Binding("Channel.Name") { FallbackValue = AppResources.UnknownChannel });
                grid.Children.Add(channelLabel);

                var detailsLabel = new Label();
                Grid.SetRow(detailsLabel, 1);
                Grid.SetColumn(detailsLabel, 1);
                // The details line spans the title and channel columns and leaves the image column
                // empty in the second row.
                Grid.SetColumnSpan(detailsLabel, 2);
                AutomationProperties.SetIsInAccessibleTree(detailsLabel, false);
                // Renders as, for example, "Box - Folder", with fallback text for either name.
                var details = new MultiBinding { StringFormat = "{0} - {1}" };
                details.Bindings.Add(new Binding("SetTopBox.Name") { FallbackValue = AppResources.UnknownDvR });
                details.Bindings.Add(new Binding("Folder.Name") { FallbackValue = AppResources.UnknownFolder });
                detailsLabel.SetBinding(Label.TextProperty, details);
                grid.Children.Add(detailsLabel);

                cell.View = grid;
                return cell;
            }
        }
    }
}
