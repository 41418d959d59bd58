/*
 * XAML markup extension that builds a BasicValidationContext from its Properties string. If that
 * string is null, empty or whitespace, it raises a XAML parse error at the current line.
 */
using System;

using IS.Widgets.Utilities.Validation;

using Xamarin.Forms.Xaml;

namespace IS.Widgets.Extensions
{
	public class BasicValidationContextExtension : IMarkupExtension<BasicValidationContext>
	{
		public string Properties { get; set; }

		public BasicValidationContext ProvideValue(IServiceProvider serviceProvider)
		{
			if (string.IsNullOrWhiteSpace(Properties))
				throw new XamlParseException("No properties supplied for Validation Context Extension", (serviceProvider.GetService(typeof(IXmlLineInfoProvider)) as IXmlLineInfoProvider)?.XmlLineInfo ?? new XmlLineInfo());

			return new BasicValidationContext(Properties);
		}

		/// <summary>
		/// The untyped interface entry forwards to the typed method.
		/// </summary>
		object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider)
		{
			return ProvideValue(serviceProvider);
		}
	}
}
