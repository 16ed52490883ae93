/*
 * Runs the action a request names: the assembly at the configured path is loaded on each call, and
 * the first of its types whose simple name equals the context's action id is created and its
 * Operation result written to the response. Any exception, an unknown action id included, is
 * logged and answered with a failure response, except the thread abort raised when the response is
 * ended.
 */
using System;
using System.Reflection;
using CustomBll;
using System.Configuration;
using GB.Logger.LogOperation;
using System.Web;

namespace Context.CommandExecuter
{
    public class CommandProccess
    {
        /// <summary>
        /// Read once, when the class is first used; it holds a virtual path that is mapped to a
        /// physical file on every call.
        /// </summary>
        static string path = ConfigurationManager.AppSettings["CustomDllDir"].ToString();
        /// <summary>
        /// 执行命令
        /// </summary>
        /// <param name="context"></param>
        public static void Execute(IContext context)
        {
            try
            {
                //指定程序集
                Assembly assembly = Assembly.LoadFrom(HttpContext.Current.Server.MapPath(path));
                //获取类型数组
                Type[] types = assembly.GetTypes();
                bool isFind=false;
                foreach (Type type in types)//遍历每个类
                {
                    // The match is case-sensitive and on the simple name only, so namespaces are
                    // ignored.
                    if (type.Name.Equals(context.GetActionId()))
                    {
                        //创建实例
                        IBll bll = Activator.CreateInstance(type) as IBll;
                        context.WriteToResult(bll.Operation(context.GetParameters()));
                        isFind = true;
                        break;
                    }
                }

                if (!isFind)
                {
                    throw new Exception("ActionId [" + context.GetActionId() + "] is not found");
                }
            }
            catch (Exception ex)
            {
                LogOperationWriter.Info(ex.Message, "CommandProccess");
                // A thread abort comes from ending the response after a successful write, so it is
                // not reported as a failure.
                if (!(ex is System.Threading.ThreadAbortException))
                {
                    context.WriteFailureToResult(ex.Message);
                }
            }

        }
    }
}
