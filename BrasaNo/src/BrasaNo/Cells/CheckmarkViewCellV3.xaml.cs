/*
 * A list cell that shows a checkmark when a shared selected item equals the cell's own binding
 * context, and can show a header image. Changes to SelectedItem or BindingContext raise change
 * notifications for the computed IsSelected, and HeaderImage changes raise one for HasImage, so
 * that XAML bound to them is re-read.
 */
using Logger = BrasaNo.Common.Logger;
using System;
using BrasaNo.Common;
using Xamarin.Forms;

namespace BrasaNo.Cells
{
    public partial class CheckmarkViewCellV3
    {
        /// <summary>
        /// Text -> Label.Text
        /// </summary>
        public static readonly BindableProperty TextProperty
            = BindableProperty.Create(
                nameof(Text), typeof(string),
                typeof(CheckmarkViewCellV3),
                null, BindingMode.TwoWay);

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public static readonly BindableProperty SelectedItemProperty
            = BindableProperty.Create(
                nameof(SelectedItem), typeof(object),
                typeof(CheckmarkViewCellV3),
                null, BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) =>
                    ((CheckmarkViewCellV3)bindable).OnPropertyChanged(nameof(IsSelected)));

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set
            {
                SetValue(SelectedItemProperty, value);
                OnPropertyChanged(nameof(IsSelected));
            }
        }

        /// <summary>
        /// A null SelectedItem makes the expression null, and null == true is false, so nothing is
        /// selected.
        /// </summary>
        public bool IsSelected => SelectedItem?.Equals(BindingContext) == true;

        private void UpdateSelected()
        {
            try
            {
                Logger.Output.WriteLine("UpdateSelected " + Text);
                bool isSelected = SelectedItem?.Equals(BindingContext) == true;

                // The label is only written when its visibility actually differs.
                if (LblCheckmark.IsVisible != isSelected)
                    LblCheckmark.IsVisible = isSelected;
            }
            catch (ObjectDisposedException ex)
            {
                // A disposed cell only logs the exception, leaving the label untouched.
                Logger.Output.WriteLine(ex);
            }
        }


        public static readonly BindableProperty HeaderImageProperty
            = BindableProperty.Create(
                nameof(HeaderImage), typeof(byte[]), typeof(CheckmarkViewCellV3),
                null, BindingMode.TwoWay);

        public byte[] HeaderImage
        {
            get => (byte[])GetValue(HeaderImageProperty);
            set
            {
                SetValue(HeaderImageProperty, value);
                OnPropertyChanged(nameof(HasImage));
            }
        }

        /// <summary>
        /// Any non-null array counts, an empty one included.
        /// </summary>
        public bool HasImage => HeaderImage != null;


        public CheckmarkViewCellV3()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Both derived properties depend on the binding context, so a cell given a new item
            // re-announces them.
            OnPropertyChanged(nameof(IsSelected));
            OnPropertyChanged(nameof(HasImage));
        }
    }
}
