/*
 * Carries an operation's result: integer code, message text, count and a payload of any type.
 */
namespace CommonData
{
    public class JsonResponseData
    {
        public int Code { get; set; }
        public string Message { get; set; }
        public int Count { get; set; }
        public object Data { get; set; }
    }
}
