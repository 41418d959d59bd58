/*
 * Builds the result cell for one recording in code: a ViewCell around a two-row, three-column grid
 * whose children bind to the data context's Recording and Channel members. Every child and the
 * cell are kept out of the accessibility tree, so the grid is the one element a screen reader
 * reads. Two data triggers give the grid its accessible name from channel data, the episode title
 * and the airing label's displayed text. Sizes, styles and colors come from
 * Application.Current.Resources, so each key must exist and hold the type it is cast to.
 */
using System;
using CLProtoMessages;
using IS.Widgets.Converters;
using BrasaNo.Base;
using BrasaNo.Common.Languages;
using BrasaNo.Converters;
using Xamarin.Forms;
using RecordingImage = global::ManageBrasaNo.Views.Recordings.RecordingImage;

namespace RaltaTix.ManageBrasaNo {
    public partial class TabletSearchPage : BrasaNoBasePage
    {
        private sealed partial class RecordingResultTemplate
        {
            /// <summary>
            /// Each call builds a fresh, independent tree of views; nothing is cached or shared
            /// between calls.
            /// </summary>
            internal object LoadDataTemplate()
            {
                ResourceDictionary resources = Application.Current.Resources;

                // Created before the triggers because both accessible-name bindings use this
                // label's Text as their third part; its placement and its own binding are set
                // further down.
                var airingInfoLabel = new Label
                {
                    StyleId = "LblAiringInfo"
                };

                // Column 0 is a fixed 45 units for the icon and channel number, column 1 takes the
                // remaining width, and column 2 sizes to the "new" badge.
                var grid = new Grid
                {
                    Padding = new Thickness(5, 10, 10, 10),
                    RowDefinitions =
                    {
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto }
                    },
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = new GridLength(45) },
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Auto }
                    }
                };
                // The grid stands in for all its children, which are excluded below, so its
                // composed name is what gets announced.
                AutomationProperties.SetIsInAccessibleTree(grid, true);

                // When the converted episode title matches "False", the name joins channel number,
                // channel name and airing text; channel 7 named "News" yields "7. News. " followed
                // by the label's time range.
                grid.Triggers.Add(new DataTrigger(typeof(Grid))
                {
                    Binding = new Binding("Recording.EpisodeTitle", converter: new StringToBooleanConverter()),
                    Value = "False",
                    Setters =
                    {
                        new Setter
                        {
                            Property = AutomationProperties.NameProperty,
                            Value = new MultiBinding
                            {
                                StringFormat = "{0}. {1}. {2}",
                                Bindings =
                                {
                                    new Binding("Channel.Number"),
                                    new Binding("Channel.Name"),
                                    new Binding("Text", source: airingInfoLabel)
                                }
                            }
                        }
                    }
                });

                // When the converted title matches "True", the episode title replaces the channel
                // name, and a channel number that cannot be resolved reads as "0", giving "0.
                // Pilot. " plus the airing text.
                grid.Triggers.Add(new DataTrigger(typeof(Grid))
                {
                    Binding = new Binding("Recording.EpisodeTitle", converter: new StringToBooleanConverter()),
                    Value = "True",
                    Setters =
                    {
                        new Setter
                        {
                            Property = AutomationProperties.NameProperty,
                            Value = new MultiBinding
                            {
                                StringFormat = "{0}. {1}. {2}",
                                Bindings =
                                {
                                    new Binding("Channel.Number") { FallbackValue = "0" },
                                    new Binding("Recording.EpisodeTitle"),
                                    new Binding("Text", source: airingInfoLabel)
                                }
                            }
                        }
                    }
                });

                var recordingImage = new RecordingImage
                {
                    Aspect = Aspect.AspectFit,
                    HeightRequest = 20,
                    WidthRequest = 20,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center
                };
                Grid.SetRow(recordingImage, 0);
                Grid.SetColumn(recordingImage, 0);
                AutomationProperties.SetIsInAccessibleTree(recordingImage, false);
                // The image receives the whole Recording object rather than a single property.
                recordingImage.SetBinding(RecordingImage.RecordingProperty, "Recording");
                grid.Children.Add(recordingImage);

                var titleLabel = new Label
                {
                    Style = (Style)resources["TitleStyle"]
                };
                Grid.SetRow(titleLabel, 0);
                Grid.SetColumn(titleLabel, 1);
                // Spans columns 1 and 2 because row 0 has nothing else to the right of the title.
                Grid.SetColumnSpan(titleLabel, 2);
                AutomationProperties.SetIsInAccessibleTree(titleLabel, false);
                titleLabel.SetBinding(Label.TextProperty, "Recording.EpisodeTitle");
                grid.Children.Add(titleLabel);

                var channelNumberLabel = new Label
                {
                    FontSize = (double)resources["SmallFontSize"],
                    HorizontalTextAlignment = TextAlignment.Center
                };
                Grid.SetRow(channelNumberLabel, 1);
                Grid.SetColumn(channelNumberLabel, 0);
                AutomationProperties.SetIsInAccessibleTree(channelNumberLabel, false);
                channelNumberLabel.SetBinding(Label.TextProperty, "Channel.Number");
                grid.Children.Add(channelNumberLabel);

                Grid.SetRow(airingInfoLabel, 1);
                Grid.SetColumn(airingInfoLabel, 1);
                AutomationProperties.SetIsInAccessibleTree(airingInfoLabel, false);
                // The cast throws if the resource is missing or is not a double.
                airingInfoLabel.FontSize = (double)resources["SmallMediumFontSize"];
                // Chooses the light or dark secondary color according to the current app theme.
                airingInfoLabel.SetAppThemeColor(
                    Label.TextColorProperty,
                    (Color)resources["SecondaryTextColorLight"],
                    (Color)resources["SecondaryTextColorDark"]);
                // The converter receives the start and end values in this binding order and
                // produces the label's time-range text, which the accessible name then reuses.
                airingInfoLabel.SetBinding(Label.TextProperty, new MultiBinding
                {
                    Converter = new FormatTimeRangeMultiConverter(),
                    Bindings =
                    {
                        new Binding("Recording.Options.StartDateTime"),
                        new Binding("Recording.Options.EndDateTime")
                    }
                });
                grid.Children.Add(airingInfoLabel);

                // Hidden by default; the trigger below shows it only while Recording.New equals
                // NewFlag_NewFlagOn, and visibility returns to false when that stops holding.
                var newImage = new Image
                {
                    Aspect = Aspect.AspectFit,
                    IsVisible = false,
                    Source = ImageLocalizations.NewSelected,
                    HeightRequest = 15
                };
                Grid.SetRow(newImage, 1);
                Grid.SetColumn(newImage, 2);
                AutomationProperties.SetIsInAccessibleTree(newImage, false);
                newImage.Triggers.Add(new DataTrigger(typeof(Image))
                {
                    Binding = new Binding("Recording.New"),
                    Value = NewFlag.NewFlag_NewFlagOn,
                    Setters =
                    {
                        new Setter { Property = VisualElement.IsVisibleProperty, Value = true }
                    }
                });
                grid.Children.Add(newImage);

                // The cell is excluded too, so focus lands on the grid and its composed name
                // rather than on the cell.
                var cell = new ViewCell { View = grid };
                AutomationProperties.SetIsInAccessibleTree(cell, false);
                return cell;
            }
        }
    }
}
