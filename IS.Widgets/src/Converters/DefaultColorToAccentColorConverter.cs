using Xamarin.Forms;

namespace IS.Widgets.Converters
{
	public class DefaultColorToAccentColorConverter : ConverterBase<Color, Color>
	{
		protected override Color Convert(Color color)
		{
			// Special case where we only want to use the Xamarin Forms color system
			if (color.IsDefault) return Color.Accent;

			return color;
		}
	}
}
