/*
 * Lazily builds the page's four list item templates, caching each in a nullable field on first
 * read.
 */
using BrasaNo.Base;
using BrasaNo.Cells;
using BrasaNo.CompositeControls;
using BrasaNo.Views.Guide.CollectionViews;
using Xamarin.Forms;
#nullable enable

namespace ManageBrasaNo.Views.Guide
{
    public partial class PhoneGuidePage : BrasaNoBasePage

    {
        /// <summary>
        /// Stays null until its property is first read.
        /// </summary>
        private DataTemplate? _firstSelectionItemTemplate;
        private DataTemplate? _timeItemTemplate;
        private DataTemplate? _secondSelectionItemTemplate;
        private DataTemplate? _guideItemTemplate;

        private DataTemplate FirstSelectionItemTemplate =>
            _firstSelectionItemTemplate ??= new DataTemplate(() => new SingleSelectionTemplate());

        private DataTemplate TimeItemTemplate =>
            _timeItemTemplate ??= new DataTemplate(() =>
            {
                var cell = new CheckmarkViewCellV3();
                // The source is the page, so each row reads the page's SelectedTime.Value rather
                // than its own item.
                cell.SetBinding(CheckmarkViewCellV3.SelectedItemProperty,
                    new Binding("BindingContext.SelectedTime.Value", source: this));
                // The path "." binds the row's own item, formatted as text.
                cell.SetBinding(CheckmarkViewCellV3.TextProperty,
                    new Binding(".", stringFormat: "{0}"));
                return cell;
            });

        /// <summary>
        /// Same cell type as the first selection template, but cached separately.
        /// </summary>
        private DataTemplate SecondSelectionItemTemplate =>
            _secondSelectionItemTemplate ??= new DataTemplate(() => new SingleSelectionTemplate());

        private DataTemplate GuideItemTemplate =>
            _guideItemTemplate ??= new DataTemplate(() => new ViewCell
            {
                View = new GuideWrapperView()
            });
    }
}
