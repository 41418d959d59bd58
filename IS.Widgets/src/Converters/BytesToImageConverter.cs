using System.IO;

using Xamarin.Forms;

namespace IS.Widgets.Converters
{
	/// <summary>
	/// Converts a <see cref="byte"/> array to an <see cref="ImageSource"/>.
	/// </summary>
	public class BytesToImageConverter : ConverterBase<byte[], ImageSource>
	{
		protected override bool AllowNulls => true;

		protected override ImageSource Convert(byte[] value)
		{
			if (value == null)
				return null;

			// The lambda builds a new stream over the same array each time, so the image can be
			// loaded more than once.
			return ImageSource.FromStream(() => new MemoryStream(value));
		}
	}
}
