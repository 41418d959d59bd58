/*
 * Combines several bound values into one bool that is true only when every value is a bool set to
 * true, and also serves as its own XAML markup extension so it can be declared inline. An empty
 * values array yields true, and ConvertBack can only send true back to the sources.
 */
using System;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Converters
{
    public class AllTrueMultiConverter : IMultiValueConverter, IMarkupExtension<IMultiValueConverter>
    {

        #region IMultiValueConverter

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // A target type that cannot hold a bool, such as string, gets false.
            if (values == null || !targetType.IsAssignableFrom(typeof(bool)))
                return false;

            foreach (var value in values)
            {
                if (!(value is bool boolValue)) return false;
                if (!boolValue) return false;
            }

            return true;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            if (!(value is bool boolValue) || targetTypes.Any(t => !t.IsAssignableFrom(typeof(bool))))
                return null;

            if (!boolValue) return null;

            // A true result is sent back as true to every source. False cannot be divided among
            // the sources, so that case returned null above.
            return targetTypes.Select(t => (object)true).ToArray();
        }

        #endregion

        #region IMarkupExtension

        IMultiValueConverter IMarkupExtension<IMultiValueConverter>.ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        /// <summary>
        /// The non-generic form passes to the generic one, so both hand XAML this same instance.
        /// </summary>
        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider)
        {
            return (this as IMarkupExtension<IMultiValueConverter>).ProvideValue(serviceProvider);
        }

        #endregion
    }
}
