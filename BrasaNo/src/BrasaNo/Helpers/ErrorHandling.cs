/*
 * Links an SfTextInputLayout to a validated value given as an attached property: the layout's
 * error flag and text are set at once and again on every ErrorsChanged.
 */
using System.ComponentModel;
using System.Linq;
using Syncfusion.XForms.TextInputLayout;
using Xamarin.Forms;

namespace BrasaNo.Helpers
{
    /// <summary>
    /// Context: a validated value (INotifyDataErrorInfo, such as a ReactiveProperty with a
    /// validator) whose first error the input layout shows as its error text.
    /// </summary>
    public static class ErrorHandling
    {
        public static readonly BindableProperty ContextProperty = BindableProperty.CreateAttached("Context", typeof(INotifyDataErrorInfo), typeof(ErrorHandling), null, propertyChanged: OnContextChanged);

        public static INotifyDataErrorInfo GetContext(BindableObject view) => (INotifyDataErrorInfo)view.GetValue(ContextProperty);

        public static void SetContext(BindableObject view, INotifyDataErrorInfo value) => view.SetValue(ContextProperty, value);

        static void OnContextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Other targets and a null context do nothing.
            if (bindable is SfTextInputLayout layout && newValue is INotifyDataErrorInfo context)
            {
                void Show()
                {
                    layout.HasError = context.HasErrors;
                    // GetErrors(null) asks for entity-level errors, as INotifyDataErrorInfo
                    // defines; only the first is shown, and the text is null when there are none.
                    layout.ErrorText = context.GetErrors(null)?.Cast<object>().FirstOrDefault()?.ToString();
                }
                // The event can be raised on any thread, so the update is posted to the main
                // thread.
                context.ErrorsChanged += (s, e) => Device.BeginInvokeOnMainThread(Show);
                Show();
            }
        }
    }
}
