/*
 * Pairs an action identifier with a Hashtable of named parameters.
 */
namespace CommonData
{
    public class JsonRequestData
    {
        public string Actionid { get; set; }
        public System.Collections.Hashtable Parameters { get; set; }
    }
}
