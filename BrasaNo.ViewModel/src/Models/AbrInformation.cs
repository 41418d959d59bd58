/*
 * Holds an immutable type code and URL, which Json.NET fills through the marked constructor.
 */
using Newtonsoft.Json;

namespace BrasaNo.ViewModel.Models
{
	public class AbrInformation
	{
		public uint Type { get; }

		public string Url { get; }

		[JsonConstructor]
		public AbrInformation(uint type, string url)
		{
			Type = type;
			Url = url;
		}
	}
}
