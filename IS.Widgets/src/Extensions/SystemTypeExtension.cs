/*
 * XAML markup extension that converts Value to the given Type with Convert.ChangeType, e.g. the
 * text "5" with Type Int32 becomes the integer 5. A missing Type or Value is a XAML parse error.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IS.Widgets.Extensions
{
	[ContentProperty(nameof(Value))]
	public class SystemTypeExtension : IMarkupExtension
	{
		public Type Type { get; set; }

		public object Value { get; set; }

		public object ProvideValue(IServiceProvider serviceProvider)
		{
			var baseLineInfo = (serviceProvider.GetService(typeof(IXmlLineInfoProvider)) as IXmlLineInfoProvider)?.XmlLineInfo ?? new XmlLineInfo();

			if (Type == null)
				throw new XamlParseException("Did not include the Type parameter.", baseLineInfo);
			if (Value == null)
				throw new XamlParseException("Did not include the Value parameter.", baseLineInfo);

			return Convert.ChangeType(Value, Type);
		}
	}
}
