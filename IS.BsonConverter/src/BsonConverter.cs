/*
 * Converts objects to and from BSON bytes with Newtonsoft.Json, using a default JsonSerializer in
 * both directions. A null object yields a null array rather than bytes.
 */
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Bson;
using Newtonsoft.Json.Serialization;

namespace IS.BsonConverter
{
    public static class BsonConverter
    {
        public static byte[] ToBson<T>(T objectTree)
        {
            byte[] results = null;
            if (objectTree != null)
            {
                MemoryStream ms = new MemoryStream();
                using (BsonDataWriter writer = new BsonDataWriter(ms))
                {
                    JsonSerializer serializer = new JsonSerializer();
                    serializer.Serialize(writer, objectTree);
                }

                // The bytes are copied after the using block so the writer has been flushed, and
                // MemoryStream.ToArray still works once the stream is closed.
                results = ms.ToArray();
            }
            return results;
        }

        public static T FromBson<T>(byte[] bsonBytes)
        {
            T returnValue;
            using (BsonDataReader dataReader = new BsonDataReader(new MemoryStream(bsonBytes)))
            {
                JsonSerializer serializer = new JsonSerializer();
                // BSON stores a root array as a document, so for a type such as List<int> the
                // reader must be told to read the root as an array.
                dataReader.ReadRootValueAsArray = serializer.ContractResolver.ResolveContract(typeof(T)) is JsonArrayContract;
                returnValue = serializer.Deserialize<T>(dataReader);
            }

            return returnValue;
        }
    }
}
