/*
 * Turns a bound delegate into a delegate of the binding target's type when its method signature
 * matches that type's Invoke. It does this by rebuilding the delegate over the same method and
 * target object. Otherwise the value passes through unchanged.
 */
using System;
using System.Globalization;
using System.Reflection;

using IS.Widgets.Utilities;

using Xamarin.Forms;

namespace IS.Widgets.Converters
{
	public class DelegateConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is Delegate del)
			{
				var sourceSig = del.GetMethodInfo();
				var delegateSig = targetType.GetTypeInfo().GetDeclaredMethod(nameof(Action.Invoke));
				var comparer = new MethodComparer();
				if (comparer.Equals(sourceSig, delegateSig))
					return sourceSig.CreateDelegate(targetType, del.Target);
			}
			return value;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
