// Stand-in for DocPlace.Library.Integration.Ui, the document server's client and viewer. The
// "server" is a folder of documents named by the config file DocPlace.Library.Config.dll (a text
// file) beside this assembly; a record is the folder <store>\<field>\<value>, the "viewer" lists
// its documents on the console.
namespace DocPlace.Library.Integration.Ui
{
    using System;
    using System.IO;
    using System.Linq;

    public class DocPlaceConnection
    {
        private string store;
        private bool viewer;
        private bool autoTerminate;

        public static DocPlaceConnection Instance { get; } = new DocPlaceConnection();

        public bool InitConnection(bool isVirtualUI, string userName, int connectionMode, bool autoTerminateConnection)
        {
            string config = Path.Combine(Path.GetDirectoryName(typeof(DocPlaceConnection).Assembly.Location), "DocPlace.Library.Config.dll");
            store = File.Exists(config) ? File.ReadAllText(config).Trim() : "";
            if (!Directory.Exists(store))
            {
                Console.WriteLine("DocPlace: no document store '{0}' (config {1})", store, config);
                store = null;
                return false;
            }
            autoTerminate = autoTerminateConnection;
            Console.WriteLine("DocPlace: connected to {0} as '{1}', mode {2}, auto-terminate {3}, virtual UI {4} (config {5})", store, userName, connectionMode, autoTerminateConnection, isVirtualUI, config);
            return true;
        }

        public bool InitViewer()
        {
            viewer = store != null;
            return viewer;
        }

        /// <summary>
        /// "/LBS 1 FIELD VALUE" shows the documents of that record (none yet is an empty record);
        /// any other arguments can't be used.
        /// </summary>
        public bool HandleAppArgsLBS(string[] args)
        {
            bool handled = viewer && args.Length >= 4 && args[0].Trim().ToUpperInvariant() == "/LBS" && args[1] == "1";
            if (handled)
            {
                string record = Path.Combine(store, args[2], args[3]);
                string[] names = Directory.Exists(record) ? Directory.GetFiles(record).Select(Path.GetFileName).OrderBy(n => n).ToArray() : new string[0];
                Console.WriteLine("DocPlace viewer: {0} = {1}: {2} document(s) {3}", args[2], args[3], names.Length, string.Join(", ", names));
            }
            else
            {
                Console.WriteLine("DocPlace: arguments not handled: [{0}]", string.Join("|", args));
            }
            AutoTerminate();
            return handled;
        }

        /// <summary>
        /// Copies the documents of the record "FIELD::VALUE" names into exportPath; false when no
        /// such record exists.
        /// </summary>
        public bool ExportDocuments(string queryParams, string exportPath)
        {
            string[] query = queryParams.Split(new[] { "::" }, StringSplitOptions.None);
            string record = store != null && query.Length == 2 ? Path.Combine(store, query[0].Trim(), query[1].Trim()) : null;
            bool found = record != null && Directory.Exists(record);
            string[] files = found ? Directory.GetFiles(record) : new string[0];
            foreach (string file in files)
            {
                File.Copy(file, Path.Combine(exportPath, Path.GetFileName(file)), true);
            }
            Console.WriteLine("DocPlace: {0} document(s) of '{1}' exported to {2}", files.Length, queryParams, exportPath);
            AutoTerminate();
            return found;
        }

        public void TerminateConnection()
        {
            if (store != null)
            {
                Console.WriteLine("DocPlace: connection closed");
            }
            store = null;
            viewer = false;
        }

        private void AutoTerminate()
        {
            if (autoTerminate)
            {
                TerminateConnection();
            }
        }
    }
}
