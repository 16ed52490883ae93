/*
 * Holds one request's action id and parameters, filled from the JSON in the posted form field
 * "Body". GetCoreRequest builds it, and every accessor then reads or adds to that same hashtable.
 */
using CommonData;
using GB.JsonHelper;
using System.Web;

namespace Context
{
    public class CoreRequest : IContext
    {
       private  string _actionid = string.Empty;
       private System.Collections.Hashtable _parameters = new System.Collections.Hashtable();

         public static CoreRequest GetCoreRequest(HttpContext context)
        {
            
            CoreRequest request = new CoreRequest();
            JsonRequestData jrd = JsonConvertor.DeserializeObject<JsonRequestData>(context.Request.Form["Body"]);
            request.Actionid = jrd.Actionid;
            request.Parameters = jrd.Parameters;

            return request;

        }
         public string Actionid
         {
             get { return _actionid; }
             set { _actionid = value; }
         }
         public System.Collections.Hashtable Parameters
         {
             get { return _parameters; }
             set { _parameters = value; }
         }

         public override string GetActionId()
         {
             return this.Actionid;
         }
        public override System.Collections.Hashtable GetParameters()
        {
            return this.Parameters;

        }

        public override void AddParameters(object key, object value)
        {
            // Hashtable.Add throws ArgumentException when the key already exists, so an existing
            // parameter cannot be overwritten this way.
            this.Parameters.Add(key, value);
        }

        /// <summary>
        /// Returns the stored object as is, or null when the key is absent.
        /// </summary>
        public override object GetParametersByName(object name)
        {
            if (this.Parameters.ContainsKey(name))
            {
                return this.Parameters[name];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Calls with a string argument pick this overload; an absent key gives string.Empty rather
        /// than null.
        /// </summary>
        public override string GetParametersByName(string name)
        {
            if (this.Parameters.ContainsKey(name))
            {
                // The stored value is converted with ToString, so a number such as 5 comes back as
                // "5".
                return this.Parameters[name].ToString();
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
