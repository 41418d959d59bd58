/*
 * Turns INotifyDataErrorInfo errors into a flat list of strings and an ErrorsChanged event. The
 * base class holds the property names and derives IsValid from GetErrors. BasicValidationContext
 * reads the errors of each named property from its binding context, and ReactiveValidationContext
 * reads the entity-level errors of whatever object is bound to ErrorContext. When its source
 * changes, each subclass moves its event subscription to the new source and raises ErrorsChanged,
 * so a viewer reads GetErrors again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;

namespace IS.Widgets.Utilities.Validation
{
    /// <summary>
    /// Collects the errors of some named properties; a ValidationView shows them.
    /// </summary>
    public abstract class ValidationContext : BindableObject
    {
        public IList<string> Properties { get; } = new List<string>();

        public event EventHandler ErrorsChanged;

        /// <summary>
        /// Calls GetErrors on each read, with no caching, and is true when that call gives no
        /// errors.
        /// </summary>
        public bool IsValid => !GetErrors().Any();

        public abstract IEnumerable<string> GetErrors();

        protected void OnErrorsChanged()
        {
            ErrorsChanged?.Invoke(this, EventArgs.Empty);
        }

        protected static IEnumerable<string> ErrorsOf(INotifyDataErrorInfo source, string propertyName)
        {
            // A null source, or a null result from GetErrors, gives an empty sequence. Null
            // entries are dropped and the rest are converted with ToString, so {"Required", null}
            // gives ["Required"].
            return source?.GetErrors(propertyName)?.Cast<object>().Where(e => e != null).Select(e => e.ToString()) ?? Enumerable.Empty<string>();
        }
    }

    /// <summary>
    /// Errors of the comma-separated properties, read from the binding context's INotifyDataErrorInfo.
    /// </summary>
    public class BasicValidationContext : ValidationContext
    {
        INotifyDataErrorInfo _Source;

        public BasicValidationContext(string properties)
        {
            // "Name, Email," gives ["Name", "Email"], because blank entries are skipped.
            // Duplicates are kept, so "A,A" lists the errors of A twice.
            foreach (var property in properties.Split(',').Select(p => p.Trim()).Where(p => p.Length > 0))
                Properties.Add(property);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Unsubscribes from the old source first, so that its events no longer raise
            // ErrorsChanged here.
            if (_Source != null)
                _Source.ErrorsChanged -= SourceErrorsChanged;
            _Source = BindingContext as INotifyDataErrorInfo;
            if (_Source != null)
                _Source.ErrorsChanged += SourceErrorsChanged;
            OnErrorsChanged();
        }

        void SourceErrorsChanged(object sender, DataErrorsChangedEventArgs e)
        {
            // A null or empty property name means the errors of the whole object changed, so it
            // counts for every property.
            if (string.IsNullOrEmpty(e.PropertyName) || Properties.Contains(e.PropertyName))
                OnErrorsChanged();
        }

        public override IEnumerable<string> GetErrors()
        {
            // ToList reads the errors now rather than later, when the result is enumerated.
            return Properties.SelectMany(p => ErrorsOf(_Source, p)).ToList();
        }
    }

    /// <summary>
    /// Errors of a reactive property (INotifyDataErrorInfo of its own), bound to ErrorContext.
    /// </summary>
    public class ReactiveValidationContext : ValidationContext
    {
        public static readonly BindableProperty ErrorContextProperty =
            BindableProperty.Create(nameof(ErrorContext), typeof(object), typeof(ReactiveValidationContext), null,
                propertyChanged: (bindable, oldValue, newValue) => ((ReactiveValidationContext)bindable).OnErrorContextChanged(oldValue, newValue));

        public object ErrorContext
        {
            get { return GetValue(ErrorContextProperty); }
            set { SetValue(ErrorContextProperty, value); }
        }

        /// <summary>
        /// A context whose ErrorContext is bound to the named property of the binding context.
        /// </summary>
        public static ReactiveValidationContext FromProperty(string propertyName)
        {
            var context = new ReactiveValidationContext();
            context.AddProperty(propertyName);
            // ErrorContext follows the property of that name on the binding context, so the errors
            // come from that property's value object.
            context.SetBinding(ErrorContextProperty, propertyName);
            return context;
        }

        public void AddProperty(string propertyName)
        {
            // Unlike the comma-separated constructor of BasicValidationContext, this skips names
            // that are already listed.
            if (!Properties.Contains(propertyName))
                Properties.Add(propertyName);
        }

        void OnErrorContextChanged(object oldValue, object newValue)
        {
            if (oldValue is INotifyDataErrorInfo oldInfo)
                oldInfo.ErrorsChanged -= ContextErrorsChanged;
            if (newValue is INotifyDataErrorInfo newInfo)
                newInfo.ErrorsChanged += ContextErrorsChanged;
            OnErrorsChanged();
        }

        void ContextErrorsChanged(object sender, DataErrorsChangedEventArgs e)
        {
            // The bound object stands for a single property, so every change is passed on,
            // whatever property name the event carries.
            OnErrorsChanged();
        }

        public override IEnumerable<string> GetErrors()
        {
            // A null property name asks for the errors of the whole object.
            return ErrorsOf(ErrorContext as INotifyDataErrorInfo, null).ToList();
        }
    }
}
