/*
 * Extension helpers that convert between objects and JSON text through Newtonsoft.Json's
 * JsonConvert.
 */
using Newtonsoft.Json;

namespace BrasaNo.Common.Utilities
{
	public static class JSONParser
	{
        /// <summary>
        /// These values match Newtonsoft's DefaultValueHandling numbers, because ToJson converts by
        /// casting. Renumbering them would change which serializer setting is chosen.
        /// </summary>
        public enum DefaultValueHandling
        {
            Include = 0,
            Ignore = 1,
            Populate = 2,
            IgnoreAndPopulate = 3
        }

		public static T FromJson<T>(this string json)
			=> JsonConvert.DeserializeObject<T>(json);

        public static string ToJson(this object item, JSONParser.DefaultValueHandling defaultValueHandling = JSONParser.DefaultValueHandling.Include)
            => JsonConvert.SerializeObject(item, new JsonSerializerSettings() { DefaultValueHandling = (Newtonsoft.Json.DefaultValueHandling)defaultValueHandling });
    }
}
