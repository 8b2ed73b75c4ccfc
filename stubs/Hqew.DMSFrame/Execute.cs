// Stand-in for the Hqew.DMSFrame ORM, written from its callers: the dispatcher the web services
// use to reach the business layer by name (assembly file, class, method) with one parameter.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web;
using Hqew.DMSFrame.Parameter;

namespace Hqew.DMSFrame.Parameter
{
    /// <summary>Outcome of a dispatched call. Every success name has the value 0.</summary>
    public enum DMSComplete
    {
        Success = 0,
        Normal = 0,
        Sucess = 0,
        OK = 0,
        NO_ERROR_LOG = 0,
        True = 0,
        Succeed = 0,
        成功 = 0,
        /// <summary>The assembly, class or method named was not found.</summary>
        NotFound = 1,
        /// <summary>The method threw; DebugMsg holds the message.</summary>
        Error = 2
    }

    /// <summary>What to call: the assembly file in the bin folder, the full class name, the method and its argument.</summary>
    public interface IParam
    {
        string AssemblyName { get; set; }
        string ClassName { get; set; }
        string MethodName { get; set; }
        object Param { get; set; }
    }

    public class DMSParam : IParam
    {
        public string AssemblyName { get; set; }
        public string ClassName { get; set; }
        public string MethodName { get; set; }
        public object Param { get; set; }
    }

    public interface IResult
    {
        DMSComplete Complete { get; }
        /// <summary>The method's return value.</summary>
        object Result { get; }
        /// <summary>Why the call failed; empty on success.</summary>
        string DebugMsg { get; }
    }

    public class DMSResult : IResult
    {
        public DMSComplete Complete { get; set; }
        public object Result { get; set; }
        public string DebugMsg { get; set; }
    }
}

namespace Hqew.DMSFrame.Entry
{
    public static class ExecuteBLL
    {
        /// <summary>
        /// Loads param.AssemblyName from the application's bin folder, creates param.ClassName and
        /// calls param.MethodName with param.Param; its return value is the Result.
        /// </summary>
        public static IResult Execute(IParam param)
        {
            try
            {
                var assembly = Load(param.AssemblyName);
                var type = assembly.GetType(param.ClassName, false);
                if (type == null) return new DMSResult { Complete = DMSComplete.NotFound, DebugMsg = "Class not found: " + param.ClassName };
                var arg = param.Param;
                var candidates = type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
                    .Where(m => m.Name == param.MethodName && !m.IsGenericMethodDefinition).ToList();
                var method = candidates.FirstOrDefault(m => Accepts(m.GetParameters(), arg, false))
                    ?? candidates.FirstOrDefault(m => Accepts(m.GetParameters(), arg, true));
                if (method == null) return new DMSResult { Complete = DMSComplete.NotFound, DebugMsg = "Method not found: " + param.ClassName + "." + param.MethodName };
                var parameters = method.GetParameters();
                var args = parameters.Length == 0 ? new object[0] : new[] { ConvertArg(arg, parameters[0].ParameterType) };
                var target = method.IsStatic ? null : Activator.CreateInstance(type);
                return new DMSResult { Complete = DMSComplete.Success, Result = method.Invoke(target, args), DebugMsg = string.Empty };
            }
            catch (Exception ex)
            {
                var inner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                return new DMSResult { Complete = DMSComplete.Error, DebugMsg = inner.Message };
            }
        }

        /// <summary>Whether the method takes the argument as it is (or, with convert, after a primitive conversion).</summary>
        private static bool Accepts(ParameterInfo[] parameters, object arg, bool convert)
        {
            if (parameters.Length == 0) return arg == null;
            if (parameters.Length != 1) return false;
            var type = parameters[0].ParameterType;
            if (arg == null) return !type.IsValueType || Nullable.GetUnderlyingType(type) != null;
            return type.IsInstanceOfType(arg) || (convert && arg is IConvertible && typeof(IConvertible).IsAssignableFrom(Nullable.GetUnderlyingType(type) ?? type));
        }

        private static object ConvertArg(object arg, Type type)
        {
            if (arg == null || type.IsInstanceOfType(arg)) return arg;
            return Convert.ChangeType(arg, Nullable.GetUnderlyingType(type) ?? type);
        }

        /// <summary>The assembly already loaded under that name, else the file from the bin folder.</summary>
        private static Assembly Load(string fileName)
        {
            var name = Path.GetFileNameWithoutExtension(fileName);
            var loaded = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => string.Equals(a.GetName().Name, name, StringComparison.OrdinalIgnoreCase));
            if (loaded != null) return loaded;
            var bin = HttpRuntime.AppDomainAppId != null ? HttpRuntime.BinDirectory : AppDomain.CurrentDomain.BaseDirectory;
            var path = Path.Combine(bin, fileName);
            return File.Exists(path) ? Assembly.LoadFrom(path) : Assembly.Load(name);
        }
    }
}
