/*
 * Builds the toolbar for the program details page: a notification-picker state action becomes a
 * haptic toolbar item that opens a popup picker, and every other action is left to the base class.
 */
using System;
using System.Collections.Immutable;
using Humanizer;
using BrasaNo.Base;
using BrasaNo.Common.Languages;
using BrasaNo.CompositeControls;
using BrasaNo.Converters;
using BrasaNo.Extensions;
using BrasaNo.Helpers;
using BrasaNo.Utilities;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Guide.ProgramDetails;
using BrasaNo.ViewModel.Wrappers;
using Reactive.Bindings;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Guide.ProgramDetails
{
    public partial class ProgramDetailsNavigationItem : BrasaNoBaseNavigationItem
    {
        public ProgramDetailsNavigationItem()
        {
            InitializeComponent();
        }

        protected override ToolbarItem CreateToolbarItem(StateAction stateAction, ToolbarItemData toolbarItemData)
        {
            if (stateAction.StateActionType == StateActionType.NotificationPicker)
            {
                var pickerConfiguration = Resources.GetResourceValue<BrasaNoPickerConfig>("NotificationConfiguration");
                // Ties the picker configuration's BindingContext to this item's BindingContext, so
                // the picker sees the same view model as the page.
                pickerConfiguration.SetBinding(BindingContextProperty, new Binding("BindingContext", source: this));
                // The item's text is the action's own text; if that is null or empty, it falls
                // back to the toolbar item data's text.
                return new HapticToolbarItem()
                {
                    Command = IS.Widgets.Views.PopupPickerCommands.ShowPickerPageCommand,
                    CommandParameter = pickerConfiguration,
                    Text = String.IsNullOrEmpty(stateAction.Text) ? toolbarItemData.Text : stateAction.Text,
                };
            }

            // Every action type other than the notification picker keeps the default toolbar item.
            return base.CreateToolbarItem(stateAction, toolbarItemData);
        }
    }
}
