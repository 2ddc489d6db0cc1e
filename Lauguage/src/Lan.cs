/*
 * Loads a translation table from a lan.js file next to the application, read with BinaryFormatter
 * as a serialized string and parsed as a JSON object, and serves lookups through a static method.
 * The constructor fills the static index and table that GetEn reads, so an instance must be
 * created before GetEn translates anything.
 */
using Newtonsoft.Json.Linq;
using System;
using System.IO;
namespace Lauguage
{
    public class Lan
    {
        /// <summary>
        /// Static, so the most recently constructed instance decides the mode for every caller.
        /// </summary>
        private static int m_index;
        public static JObject json_translate;

        public Lan(int index)
        {
            try
            {
                // Assigned before the file is read, so the index holds even when the file is
                // missing or parsing fails.
                m_index=index;
                string path = AppDomain.CurrentDomain.BaseDirectory + @"\lan\lan.js";
                if (File.Exists(path))
                {
                    using (System.IO.Stream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        formatter.Binder = new StringOnlyBinder();
                        json_translate = JObject.Parse(formatter.Deserialize(stream).ToString());
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        public static string GetEn(string zh)
        {
            string str = zh;
            if ((json_translate != null) && (m_index == 1))
            {
                // The JObject indexer gives null for a missing key, which keeps the input text.
                object translation = json_translate[zh];
                if (translation != null)
                {
                    str = translation.ToString();
                }
            }
            return str;
        }

        private sealed class StringOnlyBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// Any type other than string throws, which the constructor's catch absorbs, leaving
            /// json_translate unchanged.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(string).FullName)
                {
                    return typeof(string);
                }
                throw new System.Runtime.Serialization.SerializationException("Unexpected type: " + typeName);
            }
        }
    }
}
