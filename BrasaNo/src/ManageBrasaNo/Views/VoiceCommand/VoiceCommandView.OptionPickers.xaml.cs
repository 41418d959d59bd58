/*
 * Shows popup pickers for the voice command view. Static templates set how picker rows and command
 * labels are drawn. Each handler loads a picker config from the page resources, gives it a list
 * and a row template, and passes it to the popup picker command.
 */
using IS.Widgets.Views;
using System.Collections.Immutable;
using Xamarin.Forms;
using BrasaNo.Cells;
using BrasaNo.Extensions;
using BrasaNo.Utilities;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Voice.Wrappers;
using BrasaNo.Views.VoiceCommand;

namespace ManageBrasaNo.Views.VoiceCommand
{
    public partial class VoiceCommandView
    {


        /// <summary>
        /// Items must expose MatchResponse.Phrase, since the row text is bound by that path.
        /// </summary>
        static readonly DataTemplate CommandOptionTemplate = new DataTemplate(() =>
        {
            var cell = new CheckmarkViewCellV3();
            cell.SetBinding(CheckmarkViewCellV3.TextProperty, "MatchResponse.Phrase");
            return cell;
        });

        static readonly DataTemplate ChannelOptionTemplate = new DataTemplate(() =>
        {
            var cell = new CheckmarkViewCellV3();
            cell.SetBinding(CheckmarkViewCellV3.TextProperty, "FormattedName");
            return cell;
        });

        /// <summary>
        /// Each voice command item becomes a label whose title, description and example are bound
        /// from the item's properties of the same names.
        /// </summary>
        static readonly DataTemplate VoiceCommandTemplate = new DataTemplate(() =>
        {
            var label = new VoiceCommandLabel();
            label.SetBinding(VoiceCommandLabel.TitleProperty, "Title");
            label.SetBinding(VoiceCommandLabel.DescriptionProperty, "Description");
            label.SetBinding(VoiceCommandLabel.ExampleProperty, "Example");
            return label;
        });

        void ShowChannelOptions(ImmutableList<ChannelModel> channelModel)
        {
            var pickerConfig = Resources.GetResourceValue<BrasaNoPickerConfig>("ChannelOptionsConfig");
            // The list is given here, as the view model raises the change to its binding only
            // after this handler has run.
            pickerConfig.ItemsSource = channelModel;
            pickerConfig.ItemTemplate = ChannelOptionTemplate;
            // Because of the null-conditional call, no picker opens if the show command has not
            // been set.
            PopupPickerCommands.ShowPickerPageCommand?.Execute(pickerConfig);
        }

        void ShowCommandOptions(ImmutableList<VoiceMatchResponseWrapper> commandWrappers)
        {
            // Follows the same steps as the channel picker, using the command config and the
            // phrase template.
            var pickerConfig = Resources.GetResourceValue<BrasaNoPickerConfig>("CommandOptionsConfig");
            pickerConfig.ItemsSource = commandWrappers;
            pickerConfig.ItemTemplate = CommandOptionTemplate;
            PopupPickerCommands.ShowPickerPageCommand?.Execute(pickerConfig);
        }
    }
}
