/*
 * XAML markup extension that registers its path with a ValidationView as a watched property, then
 * returns an ordinary Binding built from the same settings. View must be set in XAML, or parsing
 * fails at the current line.
 */
using System;

using IS.Widgets.Views;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IS.Widgets.Extensions
{
	[ContentProperty(nameof(Path))]
	public class ValidationAwareBindingExtension : IMarkupExtension<BindingBase>
	{
		/// <summary>
		/// The default "." binds to the binding context itself.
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

		public ValidationView View { get; set; }

		public BindingBase ProvideValue(IServiceProvider serviceProvider)
		{
			if (View == null)
				throw new XamlParseException("Could not find target ValidationView for Validation Aware Binding.",
					(serviceProvider.GetService(typeof(IXmlLineInfoProvider)) as IXmlLineInfoProvider)?.XmlLineInfo ?? new XmlLineInfo());

			// Registration runs inside ProvideValue, before the binding is created, and passes the
			// full path as written, e.g. "User.Email".
			View.AddWatchedProperty(Path);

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
