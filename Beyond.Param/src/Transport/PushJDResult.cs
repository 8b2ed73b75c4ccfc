/*
 * Holds a push result: a text code and message, plus untyped args and value.
 */
namespace Beyond.Param.Transport
{
    public class PushJDResult
    {
        public string code { get; set; }
        public object args { get; set; }
        public string message { get; set; }
        public object value { get; set; }

    }
}
