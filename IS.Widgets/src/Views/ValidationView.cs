/*
 * Shows the user's content with a list of error strings below it. Errors are gathered from a
 * collection of validation contexts. Each added context gets the view's binding context and an
 * ErrorsChanged handler. Any change in the collection or in a context's errors rebuilds Errors.
 * The inner CollectionView is bound to Errors and renders one row per message.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using IS.Widgets.Utilities.Validation;
using Xamarin.Forms;

namespace IS.Widgets.Views
{
    /// <summary>
    /// Shows its content with the errors of its validation contexts listed below it.
    /// </summary>
    [ContentProperty(nameof(Content))]
    public class ValidationView : ContentView
    {
        /// <summary>
        /// Read-only outside the class; only UpdateErrors, through the key, sets it.
        /// </summary>
        static readonly BindablePropertyKey ErrorsPropertyKey =
            BindableProperty.CreateReadOnly(nameof(Errors), typeof(IList<string>), typeof(ValidationView), new List<string>());

        public static readonly BindableProperty ErrorsProperty = ErrorsPropertyKey.BindableProperty;

        public static readonly BindableProperty ErrorCollectionStyleProperty =
            BindableProperty.Create(nameof(ErrorCollectionStyle), typeof(Style), typeof(ValidationView), null,
                propertyChanged: (bindable, oldValue, newValue) => ((ValidationView)bindable)._ErrorList.Style = (Style)newValue);

        public static readonly new BindableProperty ContentProperty =
            BindableProperty.Create(nameof(Content), typeof(View), typeof(ValidationView), null,
                propertyChanged: (bindable, oldValue, newValue) => ((ValidationView)bindable)._ContentHolder.Content = (View)newValue);

        readonly ContentView _ContentHolder = new ContentView();
        readonly CollectionView _ErrorList = new CollectionView();

        public ValidationView()
        {
            var validations = new ObservableCollection<ValidationContext>();
            validations.CollectionChanged += ValidationsChanged;
            Validations = validations;
            // A live binding: each new Errors list makes the CollectionView regenerate its rows.
            _ErrorList.SetBinding(CollectionView.ItemsSourceProperty, new Binding(nameof(Errors), source: this));
            base.Content = new StackLayout { Spacing = 0, Children = { _ContentHolder, _ErrorList } };
        }

        public IList<ValidationContext> Validations { get; }

        public IList<string> Errors => (IList<string>)GetValue(ErrorsProperty);

        public Style ErrorCollectionStyle
        {
            get { return (Style)GetValue(ErrorCollectionStyleProperty); }
            set { SetValue(ErrorCollectionStyleProperty, value); }
        }

        public new View Content
        {
            get { return (View)GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }

        /// <summary>
        /// Watches the errors of the property at this path of the binding context.
        /// </summary>
        public void AddWatchedProperty(string path)
        {
            // Passes only the last segment of the path: "Address.City" becomes "City". Calling it
            // adds a context, which raises ValidationsChanged.
            Validations.Add(new BasicValidationContext(path.Split('.').Last()));
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Contexts already in the collection would otherwise keep the old binding context when
            // this view's changes.
            foreach (var validation in Validations)
                SetInheritedBindingContext(validation, BindingContext);
        }

        void ValidationsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // NewItems is null for removals and resets, so the empty array makes the loop do
            // nothing while errors are still recomputed.
            foreach (ValidationContext validation in e.NewItems ?? new ValidationContext[0])
            {
                validation.ErrorsChanged += (s, a) => UpdateErrors();
                SetInheritedBindingContext(validation, BindingContext);
            }
            UpdateErrors();
        }

        void UpdateErrors()
        {
            // Builds a new list each time. Changing the old list in place would not change the
            // property's value, so the error list bound to it would not update.
            SetValue(ErrorsPropertyKey, Validations.SelectMany(v => v.GetErrors()).ToList());
        }
    }
}
