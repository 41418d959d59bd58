using System;
using System.Globalization;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IS.Widgets.Converters
{
	/// <summary>
	/// Abstract base class for use with a <see cref="IValueConverter"/>. Provides XAML based <see cref="IMarkupExtension"/>.
	/// </summary>
	/// <typeparam name="TInput">The input type to the converter</typeparam>
	/// <typeparam name="TOutput">The return type of the converter</typeparam>
	public abstract class ConverterBase<TInput, TOutput> : ConverterBase<TInput, object, TOutput>
	{
		protected abstract TOutput Convert(TInput value);

		protected virtual TInput ConvertBack(TOutput value)
		{
			throw new NotImplementedException();
		}

		protected override TOutput Convert(TInput value, object parameter)
		{
			return Convert(value);
		}

		protected override TInput ConvertBack(TOutput value, object parameter)
		{
			return ConvertBack(value);
		}
	}

	/// <summary>
	/// Abstract base class for use with a <see cref="IValueConverter"/>. Provides XAML based <see cref="IMarkupExtension"/>.
	/// </summary>
	/// <typeparam name="TInput">The input type to the converter</typeparam>
	/// <typeparam name="TParam">The expected type of the optional parameters</typeparam>
	/// <typeparam name="TOutput">The return type of the converter</typeparam>
	public abstract class ConverterBase<TInput, TParam, TOutput> : IValueConverter, IMarkupExtension<IValueConverter>
	{
		protected abstract TOutput Convert(TInput value, TParam parameter);

		/// <summary>
		/// Defaults to false, so null input throws unless a subclass overrides this.
		/// </summary>
		protected virtual bool AllowNulls { get; }

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return PerformConvert<TInput, TOutput>(value, parameter, Convert);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return PerformConvert<TOutput, TInput>(value, parameter, ConvertBack);
		}

		protected virtual TInput ConvertBack(TOutput value, TParam parameter)
		{
			throw new NotImplementedException();
		}

		private TOut PerformConvert<TIn, TOut>(object value, object parameter, Func<TIn, TParam, TOut> convertFunc)
		{
			var typedValue = CheckType<TIn>(value);
			// A null typedValue only reaches the converter when AllowNulls is set; non-null value
			// types always pass.
			if (typedValue != null || AllowNulls)
			{
				if (typeof(TParam).IsValueType)
				{
					if (parameter != null)
					{
						// Value-type parameters are coerced, so a XAML string "3" becomes int 3; a
						// non-convertible string throws FormatException.
						var typedParam = (TParam) System.Convert.ChangeType(parameter, typeof(TParam));
						return convertFunc(typedValue, typedParam);
					}

					// A missing value-type parameter becomes its default, for example 0 for int.
					return convertFunc(typedValue, default(TParam));
					
				}

				// Reference-type parameters are never coerced and must already be TParam or null.
				if (parameter == null || parameter is TParam)
				{
					var typedParam = (TParam) parameter;
					return convertFunc(typedValue, typedParam);
				}

				throw new ArgumentException($"Parameter is not of type {typeof(TParam)}.");
			}

			throw new ArgumentException($"Type given is not {typeof(TIn)}.");
		}

		private T CheckType<T>(object value)
		{
			T typedValue = default(T);

			if (value is T)
			{
				typedValue = (T) value;
			}
			else if (value != null || !AllowNulls)
				throw new ArgumentException($"Type given is not {typeof(T)}.");
			return typedValue;
		}

		IValueConverter IMarkupExtension<IValueConverter>.ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}

		/// <summary>
		/// Lets the converter itself be used directly as a XAML markup extension.
		/// </summary>
		public object ProvideValue(IServiceProvider serviceProvider)
		{
			return ((IMarkupExtension<IValueConverter>)this).ProvideValue(serviceProvider);
		}
	}
}
