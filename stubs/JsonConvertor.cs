// Stand-in for the maker's GB.JsonHelper library: hands on to Newtonsoft.Json.
using Newtonsoft.Json;

namespace GB.JsonHelper
{
    public static class JsonConvertor
    {
        public static T DeserializeObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        public static string SerializeObject(object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }
}
