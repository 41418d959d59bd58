/*
 * Keeps the read-only FilteredItemsSource of a searchable picker in step with its ItemsSource,
 * FilterText and FilterAction. A change to the text or the filter delegate, and PickerConfig's
 * reset when a new ItemsSource is set, all call OnFilterPropertyChanged. It stores either the
 * unfiltered source or whatever FilterAction returns for the current text and source.
 */
using System.Collections;
using Xamarin.Forms;

namespace IS.Widgets.Views
{
    public static class SearchablePickerConfig
    {
        /// <summary>
        /// With empty text, no filter or no source, the source passes through unchanged, so a null
        /// source stays null. Otherwise the delegate's result is stored as it is, null included.
        /// </summary>
        internal static void OnFilterPropertyChanged( BindableObject bindable )
        {
            if( bindable is ISearchablePickerConfiguration searchablePickerConfig )
            {
                if( ( string.IsNullOrEmpty( searchablePickerConfig.FilterText ) )
                    || ( searchablePickerConfig.FilterAction == null )
                    || ( searchablePickerConfig.ItemsSource == null ) )
                {
                    bindable.SetValue( FilteredItemsSourcePropertyKey, searchablePickerConfig.ItemsSource );
                }
                else
                {
                    bindable.SetValue( FilteredItemsSourcePropertyKey, searchablePickerConfig.FilterAction( searchablePickerConfig.FilterText, searchablePickerConfig.ItemsSource ) );
                }
            }
        }

        /// <summary>
        /// The default is empty text, so a picker shows its whole source until text is entered.
        /// </summary>
        public static readonly
            BindableProperty FilterTextProperty
                = BindableProperty.Create(
                    "FilterText",
                    typeof( string ),
                    typeof( SearchablePickerConfig ),
                    string.Empty,
                    BindingMode.TwoWay,
                    propertyChanged: ( bindable, value, newValue ) => { OnFilterPropertyChanged( bindable ); } );
        /// <summary>
        /// The delegate receives the filter text and the full ItemsSource, never a list that was
        /// filtered before.
        /// </summary>
        public static readonly
            BindableProperty FilterActionProperty
                = BindableProperty.Create(
                    "FilterAction",
                    typeof( Filter ),
                    typeof( SearchablePickerConfig ),
                    null,
                    BindingMode.OneWay,
                    propertyChanged: ( bindable, value, newValue ) => { OnFilterPropertyChanged( bindable ); } );
        /// <summary>
        /// Only code in this assembly, which holds the key, can set the value; others read it
        /// through FilteredItemsSourceProperty.
        /// </summary>
        internal static readonly BindablePropertyKey FilteredItemsSourcePropertyKey
            = BindableProperty.CreateReadOnly(
                    "FilteredItemsSource",
                    typeof( IEnumerable ),
                    typeof( SearchablePickerConfig ),
                    null,
                    BindingMode.OneWayToSource
                );
        public static readonly BindableProperty FilteredItemsSourceProperty = FilteredItemsSourcePropertyKey.BindableProperty;
        public static readonly
            BindableProperty SearchBarStyleProperty
                = BindableProperty.Create(
                    "SearchBarStyle",
                    typeof(Style),
                    typeof( SearchablePickerConfig ) );
    }
}
