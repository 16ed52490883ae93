<%@ WebHandler Language="C#" Class="Failure" %>
using System.Web;
using Context;

public class Failure : IHttpHandler
{
    public void ProcessRequest(HttpContext context)
    {
        IContext request = IContext.createContext(context);
        request.WriteFailureToResult("No " + request.GetParametersByName("name"));
    }

    public bool IsReusable
    {
        get { return false; }
    }
}
