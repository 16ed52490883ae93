// Stand-in for the maker's GB.Logger library: appends one line a call to App_Data/log.txt under the site root.
using System;
using System.IO;
using System.Web;

namespace GB.Logger.LogOperation
{
    public static class LogOperationWriter
    {
        static readonly object sync = new object();

        public static void Info(string message, string source)
        {
            string dir = Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data");
            Directory.CreateDirectory(dir);
            lock (sync)
            {
                File.AppendAllText(Path.Combine(dir, "log.txt"), DateTime.Now.ToString("s") + " " + source + " " + message + Environment.NewLine);
            }
        }
    }
}
