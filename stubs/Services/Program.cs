// Stand-in for the outside services MultiLangGen calls: one HTTP server on 127.0.0.1 that answers
// each service by request path. Usage:
//   mono Services.exe [--port 8099] [--name value ...] [message files ...]
// Point the program at it with MULTILANGGEN_SERVICES=http://127.0.0.1:8099.
// To add a service: write a class with a static Register() that adds its path(s) to Routes, and call it in Main.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;

namespace Services
{
    public static class Server
    {
        // request path (case-insensitive) -> handler returning the reply body (written as UTF-8)
        public static readonly Dictionary<string, Func<HttpListenerContext, string>> Routes = new Dictionary<string, Func<HttpListenerContext, string>>(StringComparer.OrdinalIgnoreCase);
        // "--name value" options from the command line
        public static readonly Dictionary<string, string> Options = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        // the other command-line arguments (message files)
        public static readonly List<string> Files = new List<string>();

        public static string Option(string Name, string Default = "")
        {
            return Options.TryGetValue(Name, out string VValue) ? VValue : Default;
        }

        public static string ReadBody(HttpListenerContext Context)
        {
            using (StreamReader VReader = new StreamReader(Context.Request.InputStream, Encoding.UTF8))
                return VReader.ReadToEnd();
        }

        // query string parameters, decoded as UTF-8
        public static NameValueCollection Query(HttpListenerContext Context)
        {
            return HttpUtility.ParseQueryString(Context.Request.Url.Query, Encoding.UTF8);
        }

        public static void Log(string Text)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + Text);
        }

        static int Main(string[] Args)
        {
            for (int i = 0; i < Args.Length; i++)
            {
                if (Args[i].StartsWith("--") && i + 1 < Args.Length) Options[Args[i].Substring(2)] = Args[++i];
                else Files.Add(Args[i]);
            }

            Licence.Register();
            Messages.Register();
            TranslateApis.Register();

            HttpListener VListener = new HttpListener();
            string VPrefix = "http://127.0.0.1:" + Option("port", "8099") + "/";
            VListener.Prefixes.Add(VPrefix);
            VListener.Start();
            Log("listening on " + VPrefix + " (" + Files.Count + " message file(s))");
            while (true)
            {
                HttpListenerContext VContext = VListener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Answer(VContext));
            }
        }

        private static void Answer(HttpListenerContext Context)
        {
            try
            {
                string VPath = Context.Request.Url.AbsolutePath;
                Context.Response.ContentType = "text/plain; charset=utf-8";
                string VBody;
                if (Routes.TryGetValue(VPath, out Func<HttpListenerContext, string> VHandler))
                {
                    VBody = VHandler(Context);
                }
                else
                {
                    Context.Response.StatusCode = 404;
                    VBody = "";
                }
                Log(Context.Request.HttpMethod + " " + Context.Request.Url.PathAndQuery + " -> " + Context.Response.StatusCode);
                byte[] VBytes = Encoding.UTF8.GetBytes(VBody ?? "");
                Context.Response.ContentLength64 = VBytes.Length;
                Context.Response.OutputStream.Write(VBytes, 0, VBytes.Length);
            }
            catch (Exception ex)
            {
                Log("error: " + ex.Message);
                try { Context.Response.StatusCode = 500; } catch (Exception) { }
            }
            finally
            {
                try { Context.Response.Close(); } catch (Exception) { }
            }
        }
    }
}
