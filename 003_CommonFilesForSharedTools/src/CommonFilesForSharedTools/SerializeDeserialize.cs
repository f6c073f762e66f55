/*
 * Converts objects of type T to and from JSON text with DataContractJsonSerializer, using UTF-8 in
 * both directions so one method's output feeds the other.
 */
using System;
using System.IO;
using System.Text;
using System.Runtime.Serialization.Json;

namespace OcularisSharedTools
{
    public class Serialization<T>
    {
        public static String CreateJsonStringFromObject(T obj)
        {
            // A null object yields an empty string, which CreateObjectFromJsonString maps back to
            // default(T).
            if (obj == null)
                return String.Empty;

            DataContractJsonSerializer jsonSerializer = new DataContractJsonSerializer(typeof(T));
            String jsonString = string.Empty;

            using (MemoryStream mStream = new MemoryStream())
            {
                jsonSerializer.WriteObject(mStream, obj);
                // Rewind before reading, since WriteObject leaves the position at the end of the
                // written JSON.
                mStream.Position = 0;
                StreamReader streamReader = new StreamReader(mStream, Encoding.UTF8);
                jsonString = streamReader.ReadToEnd();
            }

            return jsonString;
        }

        public static T CreateObjectFromJsonString(String jsonString)
        {
            if (String.IsNullOrEmpty(jsonString))
                return default(T);

            DataContractJsonSerializer jsonSerializer = new DataContractJsonSerializer(typeof(T));
            T obj;
            
            using (MemoryStream mStream = new MemoryStream(Encoding.UTF8.GetBytes(jsonString)))
            {
                // Malformed JSON, or JSON that does not fit T's data contract, makes ReadObject
                // throw, and nothing here catches it.
                obj = (T)jsonSerializer.ReadObject(mStream);
            }

            return obj;
        }
    }
}
