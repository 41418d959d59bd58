/*
 * Builds the item templates for three checkmark pick lists on the recording edit page: stop
 * offset, recording folder and set-top box. Each template creates a CheckmarkViewCellV3 for each
 * list item. It binds the cell's selected item to a view-model property reached through the
 * element named "View", and binds the cell's text to the item itself.
 */
using FFImageLoading.Transformations;
using Humanizer;
using IS.AnimationUtilities.Interfaces;
using IS.DeviceIdentifier.Interfaces;
using IS.Licensing.Forms;
using IS.Redux.Forms;
using IS.Redux.Interfaces;
using IS.Redux.Navigation;
using IS.Widgets;
using IS.Widgets.Effects.Behaviors;
using IS.Widgets.Forms.Views;
using Microsoft.AppCenter.Crashes;
using BrasaNo.Cells;
using BrasaNo.Common.Languages;
using BrasaNo.CompositeControls;
using BrasaNo.Controls;
using BrasaNo.Converters;
using BrasaNo.Factories;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Messages;
using BrasaNo.ViewModel.Recordings;
using BrasaNo.ViewModel.Recordings.Folders.Models;
using BrasaNo.ViewModel.Utilities;
using BrasaNo.Views.Recordings.EditRecordingFolder;
using BrasaNo.Views.Recordings.FolderAndFilterSelector;
using BrasaNo.Workflows.Recordings.UpsertRecording;
using SimpleInjector;
using Syncfusion.XForms.PopupLayout;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using FFImageLoading.Forms;
using FFImageLoading.Work;
using BrasaNo.CompositeControls.Shimmer;
using DeviceOrientation = BrasaNo.Controls.DeviceOrientation;
using BrasaNo.Views.Main;
using BrasaNo.ViewModel.Recordings.Wrappers;

namespace ManageBrasaNo.Views.Recordings.AddEditRecording
{
    [XamlCompilation( XamlCompilationOptions.Compile )]
    public partial class UpsertRecordingView : IS.Widgets.Views.NavigationItem
    {
        private DataTemplate CreateStopOffsetTemplate()
        {
            return new DataTemplate( () =>
            {
                var cell = new CheckmarkViewCellV3();
                // The source is the element named "View", not the cell, so the path reads the
                // page's BindingContext. The cell's own BindingContext is the list item. This lets
                // every row compare itself with the single chosen value. FindByName runs each time
                // a cell is created.
                cell.SetBinding( CheckmarkViewCellV3.SelectedItemProperty,
                    new Binding( "BindingContext.StopOffsetRecording.Value", source: this.FindByName<Element>( "View" ) ) );
                // A new converter instance is built for every cell. Its ZeroString and
                // QuantityString come from AppResources, so the labels follow the app language.
                var offsetConverter = new HumanizerQuantityConverter
                {
                    ZeroString = AppResources.OnTime,
                    QuantityString = AppResources.Minute,
                    FormatString = "{0}"
                };
                // "Offset" is read from each list item, so items in this list must expose that
                // property.
                cell.SetBinding( CheckmarkViewCellV3.TextProperty, new Binding( "Offset", converter: offsetConverter ) );
                return cell;
            } );
        }

        private DataTemplate CreateRecordingFolderTemplate()
        {
            return new DataTemplate( () =>
            {
                var cell = new CheckmarkViewCellV3();
                cell.SetBinding( CheckmarkViewCellV3.SelectedItemProperty,
                    new Binding( "BindingContext.RecordingFolder.Value", source: this.FindByName<Element>( "View" ) ) );
                // The path "." binds the whole item, so the row shows that item's string form.
                cell.SetBinding( CheckmarkViewCellV3.TextProperty, new Binding( "." ) );
                return cell;
            } );
        }

        private DataTemplate CreateSetTopBoxTemplate()
        {
            return new DataTemplate( () =>
            {
                var cell = new CheckmarkViewCellV3();
                cell.SetBinding( CheckmarkViewCellV3.SelectedItemProperty,
                    new Binding( "BindingContext.SeriesRuleDvR.Value", source: this.FindByName<Element>( "View" ) ) );
                // The stringFormat "{0}" turns the item into text, so the Text property receives a
                // string even when the items are not strings.
                cell.SetBinding( CheckmarkViewCellV3.TextProperty, new Binding( ".", stringFormat: "{0}" ) );
                return cell;
            } );
        }
    }
}
