/*
 * Generates one child view per item by handing ItemsSource and ItemTemplate to the BindableLayout
 * attached properties of this same StackLayout. The layout then builds and rebuilds the children
 * itself. The two properties only store values; their change callbacks are the only link to
 * BindableLayout.
 */
using System.Collections;
using Xamarin.Forms;

namespace IS.Widgets.Views
{
    /// <summary>
    /// A stack of one templated view per item of ItemsSource.
    /// </summary>
    public class CollectionView : StackLayout
    {
        /// <summary>
        /// The callback passes the new value on unchanged, so BindableLayout always mirrors this
        /// property. Assigning the value it already holds raises no callback and leaves the
        /// generated children as they are.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(CollectionView), null,
                propertyChanged: (bindable, oldValue, newValue) => BindableLayout.SetItemsSource(bindable, (IEnumerable)newValue));

        /// <summary>
        /// Works the same way for the template: each new DataTemplate goes straight to
        /// BindableLayout, which applies it to the items it lays out.
        /// </summary>
        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(CollectionView), null,
                propertyChanged: (bindable, oldValue, newValue) => BindableLayout.SetItemTemplate(bindable, (DataTemplate)newValue));

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }
    }
}
