using System;
using System.Linq;
using IS.Widgets.Utilities.Validation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IS.Widgets.Extensions
{
	/// <summary>
	/// Returns a Binding for a NotifyPropertyChanged that sets the <see cref="ReactiveValidationContext"/>'s <see cref="IValidatable.IsValid"/>
	/// property.
	/// </summary>
	[ContentProperty(nameof(Path))]
	public class ReactiveErrorContextBindingExtension : IMarkupExtension<BindingBase>
	{
		/// <summary>
		/// Path to the target NotifyPropertyChanged value. Defaults to '.', for an implicit binding.
		/// </summary>
		public string Path { get; set; } = ".";

		public BindingMode Mode { get; set; }

		public IValueConverter Converter { get; set; }

		public object ConverterParameter { get; set; }

		public string StringFormat { get; set; }

		public object Source { get; set; }

		public string UpdateSourceEventName { get; set; }

		public object TargetNullValue { get; set; }

		public object FallbackValue { get; set; }

		/// <summary>
		/// Registers the property with the target context first, then returns an ordinary Binding
		/// with the same settings.
		/// </summary>
		public BindingBase ProvideValue(IServiceProvider serviceProvider)
		{
			// Add the property to the target ReactiveValidationContext
			var target = (serviceProvider.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget)?.TargetObject as ReactiveValidationContext;
			// This binding must be set on a ReactiveValidationContext; any other target fails the
			// parse.
			if (target == null)
				throw new XamlParseException("Could not find target object for Validation Binding.",
					(serviceProvider.GetService(typeof(IXmlLineInfoProvider)) as IXmlLineInfoProvider)?.XmlLineInfo ?? new XmlLineInfo());
			// Only the last path segment is registered, so "Item.Name" registers "Name" on the
			// context.
			var splitPath = Path.Split('.');
			target.AddProperty(splitPath.Last());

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
