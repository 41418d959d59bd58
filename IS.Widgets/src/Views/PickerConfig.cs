/*
 * Defines the bindable properties shared by picker controls that implement IPickerConfiguration,
 * and keeps SelectedItem, SelectedValue and ItemsSource consistent with each other. Setting
 * ItemsSource, SelectedItem, SelectedValue or SelectedValuePath runs ValidateSelectedItem or
 * SyncSelectedValueAndItem. Between them they find the item whose SelectedValuePath property
 * equals SelectedValue, clear a selection that is not in the source, and copy the selected item's
 * path value into SelectedValue. When an observable source raises CollectionChanged, the same
 * checks run again through a handler stored per control in a weak table, so that the handler can
 * be detached when the source is replaced. Appearance properties reopen a popup that is showing,
 * and the percentage values are clamped.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using IS.Widgets.Resources;
using IS.Plugins.Popup;
using Xamarin.Forms;

namespace IS.Widgets.Views
{
    public static class PickerConfig
    {
        /// <summary>
        /// Cache for the fallback popup color; while it still reports IsDefault it counts as not
        /// loaded.
        /// </summary>
        private static Color _DefaultPopupColor;

        /// <summary>
        /// Maps each control to the handler it attached to its current ItemsSource, so that exact
        /// delegate can be detached later; the weak keys let a control be collected without its
        /// entry being removed first.
        /// </summary>
        private static readonly ConditionalWeakTable<BindableObject, NotifyCollectionChangedEventHandler> _CollectionChangedHandlers
            = new ConditionalWeakTable<BindableObject, NotifyCollectionChangedEventHandler>();

        /// <summary>
        /// Returns at once unless the control implements IPickerConfiguration and has
        /// VerifyItemInSource on. Otherwise it runs in this order: it refills the item from the
        /// value, clears a value that is left with no item, clears an item the source does not
        /// contain, and then rewrites SelectedValue from the path property of the item that
        /// remains.
        /// </summary>
        private static void ValidateSelectedItem( BindableObject bindable, bool matchValue = true )
        {
            if( !( bindable is IPickerConfiguration pickerBindable ) || !pickerBindable.VerifyItemInSource )
                return;

            // A value without an item first looks for its item in the list, unless the item itself
            // was just changed, so clearing the item still clears the value.
            // Clearing SelectedValue here triggers SyncSelectedValueAndItem, which with a value
            // path set may also clear SelectedItem.
            if ( matchValue && ( pickerBindable.SelectedValue != null ) && ( pickerBindable.SelectedItem == null ) )
                SyncSelectedValueAndItem( bindable );
            if ( ( pickerBindable.SelectedValue != null ) && ( pickerBindable.SelectedItem == null ) )
                bindable.SetValue( SelectedValueProperty, null );

            // Membership uses the items' Equals through Contains; a null ItemsSource always clears
            // the item.
            if ( ( pickerBindable.SelectedItem != null )
                && ( pickerBindable.ItemsSource == null || !pickerBindable.ItemsSource.Cast<object>().Contains( pickerBindable.SelectedItem ) ) )
                    pickerBindable.SelectedItem = null;
            
            // Example: with SelectedValuePath "Id" and a selected item whose Id is 5,
            // SelectedValue becomes 5; if that changes the value, SyncSelectedValueAndItem runs
            // again, and it stops without changes when the first match is the selected item.
            if( ( pickerBindable.SelectedItem != null ) && ( !String.IsNullOrEmpty( pickerBindable.SelectedValuePath )) )
            {
                // The path must name a public property of the item's runtime type;
                // GetRuntimeProperty returns null for any other name, and SelectedValue is then left as it is.
                PropertyInfo pi = pickerBindable.SelectedItem.GetType().GetRuntimeProperty( pickerBindable.SelectedValuePath );
                if( pi != null )
                    bindable.SetValue( SelectedValueProperty, pi.GetValue( pickerBindable.SelectedItem ) );
            }
        }



        /// <summary>
        /// Does nothing when SelectedValuePath is null or blank, and the cast requires the control
        /// to implement IPickerConfiguration. With a value and a source, it scans the source in
        /// order and selects the first item whose path property equals the value; items without
        /// that property are skipped. If nothing matches, the selection is left as it is. With a
        /// null value or a null source, SelectedItem is cleared.
        /// </summary>
        private static void SyncSelectedValueAndItem( BindableObject bindable )
        {
            var pickerBindable = (IPickerConfiguration)bindable;
            if ( !String.IsNullOrWhiteSpace( pickerBindable?.SelectedValuePath ) )
            {
                if ( ( pickerBindable.SelectedValue != null ) && ( pickerBindable.ItemsSource != null))
                {
                    foreach ( var item in pickerBindable.ItemsSource )
                    {
                        PropertyInfo pi = item.GetType().GetRuntimeProperty( pickerBindable.SelectedValuePath );
                        if( pi == null )
                            continue;
                        
                        // The static Equals treats two nulls as equal and otherwise calls the
                        // property value's Equals, so a boxed int 5 matches a SelectedValue of int
                        // 5 but not a long 5.
                        if( Equals( pi.GetValue( item ), pickerBindable.SelectedValue ) )
                        {
                            // The match is already selected, so the loop stops without setting
                            // anything and no change notice fires.
                            if ( pickerBindable.SelectedItem == item )
                                break;

                            pickerBindable.SelectedItem = item;
                            return;
                        }
                    }
                }
                else if ( pickerBindable != null )
                {
                    pickerBindable.SelectedItem = null;
                }
            }
        }


        public static readonly
            BindableProperty ItemsSourceProperty =
                BindableProperty.Create(
                    "ItemsSource",
                    typeof( IEnumerable ),
                    typeof( PickerConfig ),
                    defaultValue: null,
                    defaultBindingMode: BindingMode.TwoWay,
                    validateValue: null,
                    propertyChanged: ( bindable, oldValue, newValue ) =>
                                     {
                                         // Runs before auto-selection, so a selection missing from
                                         // the new source is cleared first.
                                         ValidateSelectedItem( bindable );

                                         if( bindable is IPickerConfiguration pickerConfig ) 
                                         {
                                             if (pickerConfig.ItemsSource != null)
                                             {
                                                 // The source is copied to a list only to count it; a
                                                 // source holding just X makes X the selection when
                                                 // AutoSelectSingleSource is on.
                                                 var items = pickerConfig.ItemsSource.Cast<object>().ToList();
                                                 
                                                 if (pickerConfig.AutoSelectSingleSource && items.Count == 1)
                                                 {
                                                     pickerConfig.SelectedItem = items.FirstOrDefault();
                                                 }
                                             }

                                             // A new closure is built on every source change; it
                                             // is the delegate stored in the table, so the same
                                             // instance can be detached on the next change.
                                             NotifyCollectionChangedEventHandler collectionChangedHandler = ( s, args ) =>
                                                                                              {
                                                                                                  // On each collection change, including the Reset an
                                                                                                  // ItemsSourceCollection raises when an item's
                                                                                                  // property changes, a single remaining item is
                                                                                                  // selected before validation runs. So when all items
                                                                                                  // but X are removed, X is selected, and with
                                                                                                  // VerifyItemInSource on, a removed selected item is
                                                                                                  // otherwise cleared.
                                                                                                  if ( pickerConfig.AutoSelectSingleSource)
                                                                                                  {
                                                                                                      var items = s as IEnumerable;
                                                                                                      if (items != null)
                                                                                                      {
                                                                                                          var itemsList = items.Cast<object>().ToList();

                                                                                                          if (itemsList.Count == 1)
                                                                                                          {
                                                                                                              pickerConfig.SelectedItem = itemsList.FirstOrDefault();
                                                                                                          }
                                                                                                      }
                                                                                                  }
                                                                                                  ValidateSelectedItem( bindable );
                                                                                              };
                                             
                                             // Detaches only the handler this class stored for the
                                             // control; other subscribers of the old source keep
                                             // theirs.
                                             if( oldValue is INotifyCollectionChanged oldChangeableEnumerable
                                                 && _CollectionChangedHandlers.TryGetValue( bindable, out var previousHandler ) )
                                                 oldChangeableEnumerable.CollectionChanged -= previousHandler;
                                             // The entry is removed even when the old source was
                                             // not observable, because ConditionalWeakTable.Add
                                             // throws if the key is already present.
                                             _CollectionChangedHandlers.Remove( bindable );
                                             
                                             if( newValue is INotifyCollectionChanged newChangeableEnumerable )
                                             {
                                                 newChangeableEnumerable.CollectionChanged -= collectionChangedHandler;
                                                 newChangeableEnumerable.CollectionChanged += collectionChangedHandler;
                                                 _CollectionChangedHandlers.Add( bindable, collectionChangedHandler );
                                             }
                                         }

                                         // reset search filters on collection change
                                         if( bindable is ISearchablePickerConfiguration searchablePickerConfig )
                                         {
                                             // The text is cleared and then the filter runs
                                             // directly: if FilterText was already empty its
                                             // change callback would not fire, and this call is
                                             // what puts the new source into FilteredItemsSource.
                                             searchablePickerConfig.FilterText = string.Empty;
                                             SearchablePickerConfig.OnFilterPropertyChanged( bindable );
                                         }
                                     } );



        public static readonly
            BindableProperty SelectedItemProperty =
                BindableProperty.Create(
                    "SelectedItem",
                    typeof( object ),
                    typeof( PickerConfig ),
                    defaultValue: null,
                    defaultBindingMode: BindingMode.TwoWay,
                    validateValue: null,
                    propertyChanged: ( bindable, value, newValue ) =>
                                     {
                                         // With VerifyItemInSource on, an item not in the source
                                         // is cleared at once, and a new item's path value becomes
                                         // SelectedValue.
                                         ValidateSelectedItem( bindable, matchValue: false );
                                     } );



        public static readonly
            BindableProperty SelectedValueProperty
                = BindableProperty.Create(
                    "SelectedValue",
                    typeof( object ),
                    typeof( PickerConfig ),
                    defaultValue: null,
                    defaultBindingMode: BindingMode.TwoWay,
                    validateValue: null,
                    propertyChanged:
                    ( bindable, value, newValue ) =>
                    {
                        // A value with no matching item leaves SelectedItem as it is; a null value
                        // clears SelectedItem when a path is set.
                        SyncSelectedValueAndItem( bindable );
                    } );



        public static readonly
            BindableProperty SelectedValuePathProperty
                = BindableProperty.Create(
                    "SelectedValuePath",
                    typeof( string ),
                    typeof( PickerConfig ),
                    defaultValue: null,
                    defaultBindingMode: BindingMode.OneWay,
                    validateValue: null,
                    propertyChanged:
                        ( bindable, value, newValue ) =>
                        {
                           // A new path re-runs full validation, so the current value is matched
                           // against the items by the new property name.
                           ValidateSelectedItem( bindable );
                        } );



        public static readonly
            BindableProperty DisplayMemberPathProperty
                = BindableProperty.Create(
                    "DisplayMemberPath",
                    typeof( string ),
                    typeof( PickerConfig ) );



        public static readonly
            BindableProperty TitleProperty
                = BindableProperty.Create(
                    "Title",
                    typeof( string ),
                    typeof( PickerConfig ) );



        public static readonly
            BindableProperty IsEnabledProperty
                = BindableProperty.Create(
                    "IsEnabled",
                    typeof( bool ),
                    typeof( PickerConfig ),
                    true );



        public static readonly
            BindableProperty IsReadonlyProperty
                = BindableProperty.Create(
                    "IsReadonly",
                    typeof( bool ),
                    typeof( PickerConfig ),
                    false );
        


        /// <summary>
        /// Color.Default is never kept: both the default creator and the coercion swap it for the
        /// shared popup color.
        /// </summary>
        public static readonly
            BindableProperty PopupColorProperty
                = BindableProperty.Create(
                    "PopupColor",
                    typeof( Color ),
                    typeof( PickerConfig ),
                    defaultValue: Color.Default,
                    coerceValue: CoercePopupColor,
                    defaultValueCreator: ( bindable ) => CoercePopupColor( bindable, Color.Default ) );



        /// <summary>
        /// The coercion compares with ExtendedPopupPage's default for this property, not with the
        /// 0.8 declared here.
        /// </summary>
        [Obsolete("MaximumScreenPercentage has been replaced by the MaxWidthPercent and MaxHeightPercent properties.")]
        public static readonly BindableProperty MaximumScreenPercentageProperty
            = BindableProperty.Create( "MaximumScreenPercentage",
                                       typeof( double ),
                                       typeof( PickerConfig ),
                                       defaultValue: 0.8,
                                       propertyChanged: PopupAppearancePropertyChanged,
                                       coerceValue: ( bindable, value ) => CoercePercentageValue( value, ExtendedPopupPage.MaximumScreenPercentageProperty.DefaultValue ) );

        /// <summary>
        /// The default comes from ExtendedPopupPage, so an unset value equals the popup's own
        /// default and passes the coercion unchanged.
        /// </summary>
        public static readonly BindableProperty MaxWidthPercentProperty
            = BindableProperty.Create( "MaxWidthPercent",
                                       typeof( double ),
                                       typeof( PickerConfig ),
                                       defaultValue: ExtendedPopupPage.MaxWidthPercentProperty.DefaultValue,
                                       propertyChanged: PopupAppearancePropertyChanged,
                                       coerceValue: ( bindable, value ) => CoercePercentageValue( value, ExtendedPopupPage.MaxWidthPercentProperty.DefaultValue ) );

        public static readonly BindableProperty MaxHeightPercentProperty
            = BindableProperty.Create( "MaxHeightPercent",
                                       typeof( double ),
                                       typeof( PickerConfig ),
                                       defaultValue: ExtendedPopupPage.MaxHeightPercentProperty.DefaultValue,
                                       propertyChanged: PopupAppearancePropertyChanged,
                                       coerceValue: ( bindable, value ) => CoercePercentageValue( value, ExtendedPopupPage.MaxHeightPercentProperty.DefaultValue ) );

        /// <summary>
        /// A new template reopens a popup that is showing; PagePadding and ListStyle below have no
        /// change callback and do not.
        /// </summary>
        public static readonly BindableProperty PageTemplateProperty
            = BindableProperty.Create( "PageTemplate",
                                       typeof( ControlTemplate ),
                                       typeof( PickerConfig ),
                                       defaultValue: PopupDefaults.DefaultPageTemplate,
                                       propertyChanged: PopupAppearancePropertyChanged );

        public static readonly BindableProperty PagePaddingProperty
            = BindableProperty.Create( "PagePadding",
                                       typeof( Thickness ),
                                       typeof( PickerConfig ),
                                       defaultValue: PopupDefaults.DefaultPagePadding );

        public static readonly BindableProperty ListStyleProperty
            = BindableProperty.Create( "ListStyle",
                                       typeof( Style ),
                                       typeof( PickerConfig ),
                                       defaultValue: PopupDefaults.DefaultListViewStyle );
        
                            
        
        public static readonly
            BindableProperty ItemTemplateProperty
                = BindableProperty.Create(
                    "ItemTemplate",
                    typeof( DataTemplate ),
                    typeof( PickerConfig ) );
        
        
        
        public static readonly
            BindableProperty UseCollectionViewProperty
                = BindableProperty.Create(
                    "UseCollectionView",
                    typeof(bool),
                    typeof( PickerConfig ),
                    false,
                    propertyChanged: PopupAppearancePropertyChanged );
        
        
        
        public static readonly
            BindableProperty CollectionViewStyleProperty
                = BindableProperty.Create(
                    "CollectionViewStyle",
                    typeof(Style),
                    typeof( PickerConfig ) );


        /// <summary>
        /// The creator gives each control its own Command, which closes the popup of that control.
        /// </summary>
        public static readonly BindableProperty CancelCommandProperty
            = BindableProperty.Create( "CancelCommand",
                                       typeof( Command ),
                                       typeof( PickerConfig ),
                                       defaultValueCreator: ( obj ) => new Command( () => { ( obj as IPickerConfiguration )?.RemovePopup(); }));



        /// <summary>
        /// Checks if the SelectedItem and SelectedValue set by a viewmodel is valid.
        /// It checks whether or not the item has been set and that the item exists as
        /// part of the set's ItemsSource.  This should be set to false when SelectedItem
        /// and SelectedValue have custom validation or when data binding the ItemsSource
        /// directly to the master paging control
        /// </summary>
        public static readonly
            BindableProperty VerifyItemInSourceProperty
                = BindableProperty.Create(
                    "VerifyItemInSource",
                    typeof( bool ),
                    typeof( PickerConfig ),
                    true );
        
        
        
        /// <summary>
        /// This flag will automatically set the SelectedItem property if the ItemsSource
        /// has only one item in it
        /// </summary>
        public static readonly
            BindableProperty AutoSelectSingleSourceProperty
                = BindableProperty.Create(
                "AutoSelectSingleSource",
                typeof(bool),
                typeof( PickerConfig ),
                false );



        /// <summary>
        /// The value must be a Color, because the cast unboxes it; any color other than
        /// Color.Default is returned as given.
        /// </summary>
        private static object CoercePopupColor( BindableObject bindable, object value )
        {
            if( ((Color) value).IsDefault )
            {
                // The shared default is read from PopupDefaults on first need and reused for every
                // later control.
                if( _DefaultPopupColor.IsDefault ) _DefaultPopupColor = PopupDefaults.DefaultPopupColor;
                return _DefaultPopupColor;
            }

            return value;
        }



        /// <summary>
        /// Declared async void because the change callback must return void. It does nothing while
        /// no popup is shown; otherwise it closes the popup and reopens it so the page is built
        /// again with the new appearance.
        /// </summary>
        private static async void PopupAppearancePropertyChanged( BindableObject bindable, object oldValue, object newValue )
        {
            var config = (IPickerConfiguration) bindable;

            if( config.IsShowingPopup )
            {
                // The removal completes before the popup is shown again.
                await config.RemovePopup();
                await config.ShowPopup();
            }
        }



        /// <summary>
        /// The value must box a double, because the cast unboxes it, and a boxed double compares by
        /// value, so 0.8 equals a default of 0.8.
        /// </summary>
        private static object CoercePercentageValue( object value, object defaultValue )
        {
            // Skip coercion if it's a default value
            if( value.Equals( defaultValue ) ) return value;
            
            // Example: 1.5 becomes 1.0, 0.1 becomes 0.25 and 0.6 is kept.
            return Math.Max( 0.25, Math.Min( (double) value, 1.0 ) );
        }
    }
}
