using Newtonsoft.Json;

namespace CaardIssue.Util
{
    /// <summary>
    /// Reads a JSON text back into a T.
    /// </summary>
    public static class FastJsonUtils<T>
    {
        public static T JsonToDomain(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
