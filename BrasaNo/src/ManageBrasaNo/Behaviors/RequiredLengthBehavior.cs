using System;
using IS.Widgets.Views;
using Xamarin.Forms;

namespace ManageBrasaNo.Behaviors
{
    /// <summary>
    /// Validate Required length entry
    /// </summary>
    public class RequiredLengthBehavior : Behavior<FloatingLabelEntry>
    {
        /// <summary>
        /// Required length binding
        /// </summary>
        public static readonly BindableProperty RequiredLengthProperty =
            BindableProperty.Create(nameof(RequiredLength), typeof(int), typeof(RequiredLengthBehavior), -1,
                BindingMode.OneWay, null);

        /// <summary>
        /// Is phone valid binding 
        /// </summary>
        public static readonly BindableProperty IsValidProperty =
            BindableProperty.Create(nameof(IsValid), typeof(bool), typeof(RequiredLengthBehavior), true,
                BindingMode.OneWay, null);

        /// <summary>
        /// Floating lable entry refrence
        /// </summary>
        private FloatingLabelEntry _FloatingLabelEntry;

        /// <summary>
        /// Binded property for required phone length
        /// </summary>
        public int RequiredLength
        {
            get => (int) GetValue(RequiredLengthProperty);
            set
            {
                SetValue(RequiredLengthProperty, value);
                // Revalidates at once so a length set after attach takes effect without waiting
                // for typing.
                if (_FloatingLabelEntry != null)
                    ValidateRequiredLength();
            }
        }

        /// <summary>
        /// Is Phone valid?
        /// </summary>
        public bool IsValid
        {
            get => (bool) GetValue(IsValidProperty);
            set
            {
                // Raises change notifications around SetValue so bindings to IsValid see each
                // update.
                OnPropertyChanging(nameof(IsValid));
                SetValue(IsValidProperty, value);
                OnPropertyChanged(nameof(IsValid));
            }
        }

        /// <inheritdoc />
        protected override void OnAttachedTo(FloatingLabelEntry bindable)
        {
            bindable.TextChanged += Entry_TextChanged;
            bindable.BindingContextChanged += OnBindingContextChanged;
            _FloatingLabelEntry = bindable;
            // Validates on attach so IsValid reflects any text already present before the first
            // keystroke.
            ValidateRequiredLength();
            base.OnAttachedTo(bindable);
        }

        /// <inheritdoc />
        protected override void OnDetachingFrom(FloatingLabelEntry bindable)
        {
            bindable.TextChanged -= Entry_TextChanged;
            bindable.BindingContextChanged -= OnBindingContextChanged;
            // After detach the field is null, so validation must not run until the next attach.
            _FloatingLabelEntry = null;
            base.OnDetachingFrom(bindable);
        }

        /// <summary>
        /// On binding of Changed
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event args</param>
        private void OnBindingContextChanged(object sender, EventArgs e)
        {
            base.OnBindingContextChanged();
            // The behavior is not in the visual tree, so it copies the entry's context to let its
            // own bindings resolve.
            BindingContext = _FloatingLabelEntry.BindingContext;
            ValidateRequiredLength();
        }

        /// <summary>
        /// Entry Text Change event to update validations
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event args</param>
        private void Entry_TextChanged(object sender, TextChangedEventArgs e)
        {
            ValidateRequiredLength();
        }

        /// <summary>
        /// Validate Required Length of the Phone
        /// </summary>
        private void ValidateRequiredLength()
        {
            // The default of -1 turns the check off and leaves IsValid as last set, true at start.
            if (RequiredLength != -1)
            {
                // A null Text makes the lifted comparison false, so an empty field counts as
                // invalid.
                if (_FloatingLabelEntry.Text?.Length >= RequiredLength)
                {
                    IsValid = true;
                }
                else
                {
                    IsValid = false;
                }
            }
        }
    }
}
