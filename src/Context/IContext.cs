/*
 * Base for request contexts: createContext parses the current HTTP request into a CoreRequest and
 * keeps it in a per-thread static. The two write methods serialize a JsonResponseData to the
 * response and end it, and failures carry Code 0, Count 0 and no data.
 */
using CommonData;
using System.Web;
using GB.JsonHelper;

namespace Context
{
    public abstract class IContext
    {
        /// <summary>
        /// ThreadStatic gives each thread its own copy, so requests on different threads do not
        /// overwrite each other's context.
        /// </summary>
        [System.ThreadStatic]
        private static CoreRequest _request;
        public abstract string GetActionId();
        public abstract System.Collections.Hashtable GetParameters();

        public abstract void AddParameters(object key, object value);

        public abstract object GetParametersByName(object name);
        public abstract string GetParametersByName(string name);


        /// <summary>
        /// 创建上下文
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public static IContext createContext(HttpContext context) 
        {

            _request = CoreRequest.GetCoreRequest(context);
           
            return _request;
        }


    
        public virtual void WriteFailureToResult(string errmsg) 
        {
            HttpResponse response = HttpContext.Current.Response;

            JsonResponseData rd = new JsonResponseData();
            rd.Code = 0;
            rd.Message = errmsg;
            rd.Count = 0;
            rd.Data = null;

            response.Write(JsonConvertor.SerializeObject(rd));
            // Ending the response raises the thread abort that CommandProccess's handler does not
            // report as a failure.
            HttpContext.Current.Response.End();
        }

        public virtual void WriteToResult(JsonResponseData jrd) 
        {
            HttpContext.Current.Response.Write(JsonConvertor.SerializeObject(jrd));
            
            HttpContext.Current.Response.End();
        }
            
    }
}
