using System;
using System.Linq;
using IS.Widgets.Utilities.Validation;
using IS.Widgets.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IS.Widgets.Extensions
{
	/// <summary>
	/// Returns a Binding for a NotifyPropertyChanged that sets the <see cref="ReactiveValidationContext"/>'s <see cref="IValidatable.IsValid"/>
	/// property.
	/// </summary>
	[ContentProperty(nameof(Path))]
	public class ReactiveValidationBindingExtension :
		IMarkupExtension<BindingBase>
	{
		/// <summary>
		/// Path to the target NotifyPropertyChanged value. Defaults to '.', for an implicit binding.
		/// </summary>
		public string Path { get; set; } = ".";

		public ValidationView View { get; set; }

		public BindingMode Mode { get; set; }

		public IValueConverter Converter { get; set; }

		public object ConverterParameter { get; set; }

		public string StringFormat { get; set; }

		public object Source { get; set; }

		public string UpdateSourceEventName { get; set; }

		public object TargetNullValue { get; set; }

		public object FallbackValue { get; set; }

		/// <summary>
		/// View must be set explicitly; unlike the error-context binding it is not taken from the
		/// target object.
		/// </summary>
		public BindingBase ProvideValue(IServiceProvider serviceProvider)
		{
			// Add the ReactiveValidationContext to the list of view validations
			if (View == null)
				throw new XamlParseException("Could not find target ValidationView for Reactive Validation Binding.",
					(serviceProvider.GetService(typeof(IXmlLineInfoProvider)) as IXmlLineInfoProvider)?.XmlLineInfo ?? new XmlLineInfo());

			var splitPath = Path.Split('.');
			// A validation context is only added when the path ends in "Value"; the segment before
			// it names the property, e.g. "Email.Value" yields "Email". A bare "Value" path has no
			// earlier segment and is rejected as a parse error.
			if (splitPath.Last() == "Value")
			{
				if (splitPath.Length < 2)
					throw new XamlParseException("Reactive Validation Binding path must name a property before 'Value'.",
						(serviceProvider.GetService(typeof(IXmlLineInfoProvider)) as IXmlLineInfoProvider)?.XmlLineInfo ?? new XmlLineInfo());
				var validation = ReactiveValidationContext.FromProperty(splitPath[splitPath.Length - 2]);
				View.Validations.Add(validation);
			}

			// pass the Binding forward to Xamarin
			return new Binding(Path, Mode, Converter, ConverterParameter, StringFormat, Source)
			{
				TargetNullValue = TargetNullValue,
				FallbackValue = FallbackValue,
				UpdateSourceEventName = UpdateSourceEventName,
			};
		}

		object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider)
		{
			return ProvideValue(serviceProvider);
		}
	}
}
