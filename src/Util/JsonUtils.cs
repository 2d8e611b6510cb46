using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace MI610ThirdEdition.Util
{
    /// <summary>
    /// Writes the settings and language objects as JSON files.
    /// </summary>
    public static class JsonUtils
    {
        public static bool IsExists(string path)
        {
            return File.Exists(path);
        }

        /// <summary>
        /// The object as indented JSON, null properties included.
        /// </summary>
        public static string DomainToJson(object domain)
        {
            return JsonConvert.SerializeObject(domain, Formatting.Indented);
        }

        /// <summary>
        /// Writes the text as UTF-8 with a byte order mark, so that a reader with any default
        /// encoding detects it.
        /// </summary>
        public static void WriteJsonFile(string json, string path)
        {
            File.WriteAllText(path, json, Encoding.UTF8);
        }
    }
}
