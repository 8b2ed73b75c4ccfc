using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Web;

namespace Beyond.Tests
{
    /// <summary>Runs a page, handler or void web method of the site in-process on one request; returns what it wrote.</summary>
    internal static class Http
    {
        // Under Mono the first HttpContext swaps the process's configuration for a site one; the tests keep
        // App.config, as the site keeps its Web.config, and give System.Web (cache, pages) the test folder as site root.
        private static readonly FieldInfo ConfigSystem = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
        private static readonly object OwnConfig;
        // Runs as the test assembly loads, before any test touches System.Web (ExecuteBLL asks HttpRuntime for the bin folder).
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Init() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Http).TypeHandle); }

        static Http()
        {
            OwnConfig = Activator.CreateInstance(ConfigSystem.DeclaringType.Assembly.GetType("System.Configuration.ClientConfigurationSystem"), true);
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            new HttpContext(new HttpRequest("", "http://127.0.0.1/", ""), new HttpResponse(new StringWriter()));
            HttpRuntime.Cache.Remove("");
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(System.Web.Configuration.WebConfigurationManager).TypeHandle);
            ConfigSystem.SetValue(null, OwnConfig);
        }

        public static string Run(string path, string query, Action<HttpContext> call, IDictionary<string, string> headers = null, IDictionary<string, string> form = null)
        {
            var body = new StringWriter();
            var context = new HttpContext(new HttpRequest("", "http://127.0.0.1" + path, query), new HttpResponse(body));
            foreach (var h in headers ?? new Dictionary<string, string>())
                Add(context.Request.Headers, h.Key, h.Value);
            foreach (var f in form ?? new Dictionary<string, string>())
                Add(context.Request.Form, f.Key, f.Value);
            ConfigSystem.SetValue(null, OwnConfig);
            HttpContext.Current = context;
            try { call(context); }
            catch (ThreadAbortException) { Thread.ResetAbort(); }
            finally { HttpContext.Current = null; ConfigSystem.SetValue(null, OwnConfig); }
            return body.ToString();
        }

        public static string Run(IHttpHandler handler, string path, string query, IDictionary<string, string> headers = null, IDictionary<string, string> form = null)
        {
            return Run(path, query, handler.ProcessRequest, headers, form);
        }

        /// <summary>Runs a code-behind page's Page_Load (the pages have no markup to render).</summary>
        public static string Run(System.Web.UI.Page page, string path, string query, IDictionary<string, string> headers = null, IDictionary<string, string> form = null)
        {
            const BindingFlags any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            return Run(path, query, c =>
            {
                typeof(System.Web.UI.Page).GetMethod("SetContext", any).Invoke(page, new object[] { c });
                try { page.GetType().GetMethod("Page_Load", any).Invoke(page, new object[] { page, EventArgs.Empty }); }
                catch (TargetInvocationException e) { throw e.InnerException; }
            }, headers, form);
        }

        // The request built here has no client, so its read-only header and form collections are filled as a client would.
        private static void Add(NameValueCollection collection, string name, string value)
        {
            var type = typeof(NameObjectCollectionBase);
            type.GetProperty("IsReadOnly", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(collection, false);
            type.GetMethod("BaseAdd", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(collection, new object[] { name, new ArrayList { value } });
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>The compiler's marker for a module initializer, which net48 does not ship.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}
