<%@ WebHandler Language="C#" Class="Core" %>
using System.Web;
using Context;
using Context.CommandExecuter;

public class Core : IHttpHandler
{
    public void ProcessRequest(HttpContext context)
    {
        CommandProccess.Execute(IContext.createContext(context));
    }

    public bool IsReusable
    {
        get { return false; }
    }
}
