/*
 * Builds the row template for an account list and resolves the resources that style its rows.
 * CreateAccountItemTemplate returns a DataTemplate whose factory builds a new two-row grid for
 * each item. The grid holds the account name, bound from the item's Account.Name, above a
 * one-unit, theme-aware separator. LookupResource supplies the font size and separator colours by
 * searching this view's ancestors before the application resources.
 */
using System.Reactive.Linq;
using BrasaNo.ViewModel.Account;
using BrasaNo.ViewModel.Account.Wrappers;
using IS.Licensing.Forms;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BrasaNo.Views.SetTopBox.CollectionViews;
using Rg.Plugins.Popup.Extensions;
using BrasaNo.Common;
using System.Windows;
using BrasaNo.Utilities;
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using BrasaNo.Common.Languages;
using Syncfusion.XForms.Buttons;
using IS.AnimationUtilities.Effects;
using Syncfusion.ListView.XForms;

namespace ManageBrasaNo.Views.SetTopBox
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountManagementView : ContentView
    {
        private DataTemplate CreateAccountItemTemplate()
        {
            // The lambda runs once per realised item, so each row gets its own controls and
            // repeats its own resource lookups.
            return new DataTemplate(() =>
            {
                var grid = new Grid { RowSpacing = 0 };
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });

                var nameLabel = new Label { Margin = new Thickness(15, 0, 0, 0) };
                Grid.SetRow(nameLabel, 0);
                AutomationProperties.SetIsInAccessibleTree(nameLabel, false);
                // The key must resolve to a boxed double; if the key is missing, null is returned
                // and the cast throws.
                nameLabel.FontSize = (double)LookupResource("SmallFontSize");
                nameLabel.SetBinding(Label.TextProperty, "Account.Name");
                grid.Children.Add(nameLabel);

                var separator = new BoxView();
                Grid.SetRow(separator, 1);
                // The colour switches between light and dark as the app theme changes; either
                // colour is null if its key is absent.
                separator.SetOnAppTheme(
                    VisualElement.BackgroundColorProperty,
                    LookupResource("SeparatorColorLight"),
                    LookupResource("SeparatorColorDark"));
                grid.Children.Add(separator);

                return grid;
            });
        }

        /// <summary>
        /// The search runs from nearest to farthest, so a key on this view or a closer ancestor
        /// overrides the same key higher up or at application level.
        /// </summary>
        private object LookupResource(string key)
        {
            for (Element element = this; element != null; element = element.Parent)
            {
                if (element is VisualElement visualElement
                    && visualElement.Resources != null
                    && visualElement.Resources.TryGetValue(key, out var value))
                {
                    return value;
                }
            }

            if (Application.Current?.Resources != null
                && Application.Current.Resources.TryGetValue(key, out var appValue))
            {
                return appValue;
            }

            // A null result means the key was found nowhere; this method throws nothing itself.
            return null;
        }
    }
}
