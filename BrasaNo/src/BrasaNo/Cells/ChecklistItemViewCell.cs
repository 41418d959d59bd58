/*
 * Builds a horizontal row of a filling text label and a check glyph, binds both to the cell's own
 * properties, and turns a tap anywhere on the row into a run of CheckTappedCommand.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace BrasaNo.Cells
{
    /// <summary>
    /// A row of text with a check mark shown while IsChecked; tapping the row runs
    /// CheckTappedCommand.
    /// </summary>
    public class ChecklistItemViewCell : ViewCell
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(ChecklistItemViewCell));
        public static readonly BindableProperty IsCheckedProperty = BindableProperty.Create(nameof(IsChecked), typeof(bool), typeof(ChecklistItemViewCell), false);
        public static readonly BindableProperty CheckTappedCommandProperty = BindableProperty.Create(nameof(CheckTappedCommand), typeof(ICommand), typeof(ChecklistItemViewCell));

        public ChecklistItemViewCell()
        {
            // FillAndExpand makes the text take the free width, which pushes the check glyph to
            // the right end.
            var text = new Label { VerticalTextAlignment = TextAlignment.Center, HorizontalOptions = LayoutOptions.FillAndExpand };
            text.SetBinding(Label.TextProperty, new Binding(nameof(Text), source: this));
            var check = new Label { VerticalTextAlignment = TextAlignment.Center };
            // Dynamic resources keep the glyph's font and character in step with the app resources
            // when they change.
            check.SetDynamicResource(Label.FontFamilyProperty, "MaterialFontFamily");
            check.SetDynamicResource(Label.TextProperty, "DoneIcon");
            // The binding's source is the cell, not its BindingContext, so the check shows exactly
            // while IsChecked is true; the default false hides it.
            check.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(IsChecked), source: this));
            var row = new StackLayout { Orientation = StackOrientation.Horizontal, Padding = new Thickness(15, 0), Children = { text, check } };
            // The command is read at tap time, so a later rebinding takes effect; it runs with a
            // null parameter, CanExecute is not asked, and with no command nothing happens.
            row.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => CheckTappedCommand?.Execute(null)) });
            View = row;
        }

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public bool IsChecked { get => (bool)GetValue(IsCheckedProperty); set => SetValue(IsCheckedProperty, value); }
        public ICommand CheckTappedCommand { get => (ICommand)GetValue(CheckTappedCommandProperty); set => SetValue(CheckTappedCommandProperty, value); }
    }
}
