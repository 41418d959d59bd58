/*
 * Carries a numeric type and a URL, set once by Json.NET through the marked constructor.
 */
using Newtonsoft.Json;

namespace BrasaNo.ViewModel.Guide.Channel.Models
{
	public class AbrInformationModel
	{
		public uint Type { get; }
		public string Url { get; }

		[JsonConstructor]
		public AbrInformationModel(uint type, string url)
		{
			Type = type;
			Url = url;
		}
	}
}
