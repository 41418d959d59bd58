using IS.Protobuf.Interfaces;
using System;
using System.IO;

namespace IS.CommandLink.Utilities
{
    public class ProtoSerializer
	{
        /// <summary>
		/// Serializes an object in a Google Protobuf encoding.
		/// 
		/// Use ProtoSerializer's Deserialize object method to deserialize the data
		/// back into an object.
		/// </summary>
		/// <typeparam name="T">Type of object being serialized</typeparam>
		/// <param name="obj">object being serialized</param>
		/// <param name="filePathUrl">complete path and filename for serialized file</param>
		public void Serialize<T>(T obj, string filePathUrl) where T : IMessage
		{
			try
			{
				// Create truncates an existing file, so a shorter message written over a longer file
				// leaves no trailing bytes.
				using (Stream file = File.Create(filePathUrl))
				{
					// ToByteArray is called twice, encoding the message twice per write.
					file.Write(obj.ToByteArray(), 0, obj.ToByteArray().Length);
				}
            }
            catch (Exception exc)
			{
				// Only the message text of the inner exception is kept; its type and stack trace
				// are lost.
				throw new Exception("An error occurred serializing the object: " + exc.Message);
			}
		}

        /// <summary>
		/// DeSerializes a file serialized using Google's Protobuf.
		/// The builder type (TBuilder) is used to build the object
		/// that this method returns.
		/// </summary>
		/// <typeparam name="TMessage">Type of object being serialized</typeparam>
		/// <param name="filePathUrl">path and filename for serialized file</param>
		/// <returns>deserialized object</returns>
		public TMessage Deserialize<TMessage, TBuilder>(string filePathUrl)
            where TMessage : IMessage<TMessage, TBuilder>
            where TBuilder : IBuilder<TMessage, TBuilder>, new()
        {
            // The builder is created outside the try, so a failing builder constructor still
            // throws to the caller.
            TBuilder typeBuilder = new TBuilder();
            try
            {
                using (Stream file = File.OpenRead(filePathUrl))
                {
                    byte[] data;

                    using (BinaryReader br = new BinaryReader(file))
                    {
                        // The cast to int limits the file to 2 GB.
                        data = br.ReadBytes((int)file.Length);
                    }

                    return typeBuilder.MergeFrom(data).Build();

                }
            }
            catch (Exception)
            {
                // Any failure (missing file, bad data) yields default(TMessage), which is null for
                // reference types, so callers must check it.
                return default(TMessage);
            }
        }
    }
}
