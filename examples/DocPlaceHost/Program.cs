using System;
using System.IO;
using System.Reflection;

namespace DocPlaceHost
{
    /// <summary>
    /// The host program's part: loads DocPlace.Library.Integration.dll from the install folder by path
    /// and calls the static methods its command line names, in order, printing each result.
    /// Usage: DocPlaceHost.exe INSTALL_FOLDER [open "ARGS"] [export "QUERY" PATH] [close] [mode N] [autoterminate true|false] ...
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            Type integration = Assembly.LoadFrom(Path.Combine(args[0], "DocPlace.Library.Integration.dll")).GetType("DocPlace.Library.Integration.DocPlaceIntegration", true);
            Func<string, object[], object> call = (name, values) => integration.GetMethod(name).Invoke(null, values) ?? "done";
            for (int i = 1; i < args.Length; i++)
            {
                string command = args[i];
                switch (command)
                {
                    case "open":
                        Console.WriteLine("open: {0}", call("OpenDocPlace", new object[] { args[++i], false, Environment.UserName }));
                        break;
                    case "export":
                        Console.WriteLine("export: {0}", call("ExportDocuments", new object[] { args[++i], args[++i] }));
                        break;
                    case "close":
                        Console.WriteLine("close: {0}", call("CloseDocPlace", new object[0]));
                        break;
                    case "mode":
                        Console.WriteLine("mode: {0}", call("SetConnectionMode", new object[] { int.Parse(args[++i]) }));
                        break;
                    case "autoterminate":
                        Console.WriteLine("autoterminate: {0}", call("SetAutoTerminateConnection", new object[] { bool.Parse(args[++i]) }));
                        break;
                    default:
                        Console.Error.WriteLine("unknown command: " + command);
                        return 2;
                }
            }
            return 0;
        }
    }
}
