/*
 * XAML markup extension that turns a named method into a delegate of the target property's type.
 * Source defaults to the XAML root object, and any dotted prefix of Name is walked through
 * properties. It then picks the first method with the final name whose signature matches the
 * delegate type's Invoke, binding it to Source unless the method is static. Any failure is
 * rethrown as a XAML parse error carrying the line info.
 */
using System;
using System.Linq;
using System.Reflection;
using IS.Widgets.Utilities;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IS.Widgets.Extensions
{
	[ContentProperty(nameof(Name))]
	public class DelegateExtension : IMarkupExtension
	{
		public string Name { get; set; }

		public object Source { get; set; }

		public object ProvideValue(IServiceProvider serviceProvider)
		{
			var baseLineInfo = (serviceProvider.GetService(typeof(IXmlLineInfoProvider)) as IXmlLineInfoProvider)?.XmlLineInfo ?? new XmlLineInfo();

			if (Source == null)
			{
				var rootProvider = serviceProvider.GetService(typeof(IRootObjectProvider)) as IRootObjectProvider;
				if (rootProvider == null)
					throw new XamlParseException("Unable to coerce Source - RootObjectProvider is null", baseLineInfo);
				Source = rootProvider.RootObject;
			}

			var provideTarget = (serviceProvider.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget);
			var targetProperty = provideTarget?.TargetProperty as BindableProperty;
			var propInfo = provideTarget?.TargetProperty as PropertyInfo;
			// The delegate type comes from a bindable property's return type, else a CLR
			// property's type, and otherwise falls back to Delegate.
			var delegateType = targetProperty?.ReturnType ?? propInfo?.PropertyType ?? typeof(Delegate);
			if (string.IsNullOrWhiteSpace(Name))
				throw new XamlParseException("Name must have a value", baseLineInfo);

			try
			{
				var names = Name.Split('.');
				// Name and Source are overwritten while walking. For "ViewModel.Save", Source
				// becomes the root's ViewModel property value and Name becomes "Save".
				for (int i = 0; i < names.Length - 1; i++)
				{
					Name = names[i];
					PropertyInfo nextSrc = Source.GetType().GetRuntimeProperty(Name);
					Source = nextSrc.GetValue(Source);
				}
				Name = names.Last();

				var comparer = new MethodComparer();
				var delegateSig = delegateType.GetTypeInfo().GetDeclaredMethod(nameof(Action.Invoke));
				var mi =
					Source.GetType().GetRuntimeMethods().Where(m => m.Name == Name).FirstOrDefault(m => comparer.Equals(m, delegateSig));
				if (mi.IsStatic)
					return mi.CreateDelegate(delegateType);
				return mi.CreateDelegate(delegateType, Source);
			}
			catch (Exception e)
			{
				throw new XamlParseException($"Error converting method {Source}.{Name} to {delegateType} delegate.", baseLineInfo, e);
			}
		}
	}
}
