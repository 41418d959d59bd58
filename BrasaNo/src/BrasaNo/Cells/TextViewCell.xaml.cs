/*
 * A ViewCell with two bindable string properties, Text and Detail, that callers can set or bind.
 * The CLR properties wrap GetValue and SetValue, so bindings and code read the same stored value.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Cells
{
    public partial class TextViewCell : ViewCell
    {
        /// <summary>
        /// No default value is given, so Text and Detail start out null.
        /// </summary>
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(TextViewCell));

        public static readonly BindableProperty DetailProperty =
            BindableProperty.Create(nameof(Detail), typeof(string), typeof(TextViewCell));

        public TextViewCell()
        {
            // Loads the cell's XAML-defined content.
            InitializeComponent();
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public string Detail
        {
            get => (string)GetValue(DetailProperty);
            set => SetValue(DetailProperty, value);
        }
    }
}
