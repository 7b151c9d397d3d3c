/*
 * Exposes static entry points for opening the application, closing it and exporting documents,
 * each relayed to the DocPlaceConnection singleton. Opening and exporting first read Program,
 * whose one-time setup decides whether the library works at all and whether OpenDocPlace hands the
 * command line to a separate executable instead. Both then initialise a connection and a viewer,
 * run the request, and on failure tear down, reinitialise and retry exactly once. The outcome of
 * the latest initialisation is kept in a static flag that CloseDocPlace consults, so a close is
 * meant to follow an open or export.
 */
namespace DocPlace.Library.Integration
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using DocPlace.Library.Integration.Ui;

    public class DocPlaceIntegration
    {
        /// <summary>
        /// Copied from Program by OpenDocPlace; while it is false OpenDocPlace returns false
        /// without connecting.
        /// </summary>
        private static bool isAppInitializedSuccessfully = false;
        /// <summary>
        /// Overwritten by whichever of OpenDocPlace or ExportDocuments initialised last;
        /// CloseDocPlace terminates only when it is true.
        /// </summary>
        private static bool isConnectionInitializedSuccessfully = false;
        /// <summary>
        /// Copied from Program by OpenDocPlace; when true, opening launches the executable and
        /// closing does nothing.
        /// </summary>
        private static bool appExeIntegrationMode = false;
        private static string appTitle = "Dorravan DocPlace";

        /// <summary>
        /// Passed to every initConnection call of OpenDocPlace. ExportDocuments uses its own values
        /// and leaves these as the host set them.
        /// </summary>
        private static int appConnectionMode = 0;
        /// <summary>
        /// Like appConnectionMode, read only by OpenDocPlace, so SetAutoTerminateConnection must be
        /// called before opening.
        /// </summary>
        private static bool appAutoTerminateConnection = false;

        /// <summary>
        /// Returns true when the arguments were handled, when isDeleteArg matches, or when the
        /// executable was started in executable mode. Returns false when setup failed, the launch
        /// threw, or both connection attempts failed; any other exception shows an error box and
        /// returns false.
        /// </summary>
        public static bool OpenDocPlace(string commandArgs, bool isVirtualUI, string userName)
        {
            try
            {
                // Splits on spaces outside double quotes, e.g. /LBS 2 "a b" gives /LBS, 2 and a b.
                // A null commandArgs throws and ends in the outer catch.
                string[] appArgs = DocPlaceIntegration.getArgArray(commandArgs);
                // This case returns before this method triggers any setup or connection.
                if (DocPlaceIntegration.isDeleteArg(appArgs))
                {
                    return true;
                }

                // Reading Instance runs Program's static constructor on first use; that one-time
                // setup sets the flags copied below.
                Program program = Program.Instance;
                appExeIntegrationMode = Program.AppExeIntegrationMode;
                isAppInitializedSuccessfully = Program.AppInitializedSuccessfully;

                Program.WriteDebugLog(string.Format("AppInitializedSuccessfully: {0}", isAppInitializedSuccessfully.ToString()));
                Program.WriteDebugLog(string.Format("CommandArgs: {0}", commandArgs));
                Program.WriteDebugLog(string.Format("AssemblyPath: {0}", Program.AppAssemblyPath));

                if (!isAppInitializedSuccessfully)
                {
                    return false;
                }

                try
                {
                    // The raw, unsplit commandArgs go to the executable in the profile folder and
                    // no connection is made, so CloseDocPlace later has nothing to end.
                    if (appExeIntegrationMode)
                    {
                        Program.WriteDebugLog("AppExeIntegrationMode: True");
                        DocPlaceIntegration.ExecuteApp(Program.AppDataExePath, commandArgs);
                        return true;
                    }
                }
                catch
                {
                    return false;
                }

                // Uses the mode and auto-terminate values set before this call; they start as 0
                // and false.
                isConnectionInitializedSuccessfully = DocPlaceIntegration.initConnection(isVirtualUI, userName, DocPlaceIntegration.appConnectionMode, DocPlaceIntegration.appAutoTerminateConnection);

                bool handleAppArgsResult = false;
                if (isConnectionInitializedSuccessfully)
                {
                    handleAppArgsResult = DocPlaceIntegration.handleAppArgs(appArgs);
                    // One retry on a fresh connection: the old one is ended first, then both steps
                    // of initConnection are redone.
                    if (!handleAppArgsResult)
                    {
                        DocPlaceIntegration.terminateConnection();
                        isConnectionInitializedSuccessfully = DocPlaceIntegration.initConnection(isVirtualUI, userName, DocPlaceIntegration.appConnectionMode, DocPlaceIntegration.appAutoTerminateConnection);
                        if (isConnectionInitializedSuccessfully)
                        {
                            handleAppArgsResult = DocPlaceIntegration.handleAppArgs(appArgs);
                        }
                    }
                }

                if (!isConnectionInitializedSuccessfully)
                {
                    Program.WriteDebugLog("InitConnection Failed.");
                }
                Program.WriteDebugLog("Execute Result: " + (handleAppArgsResult ? "True" : "False"));
                // Also false when no connection could be initialised, since handleAppArgsResult
                // keeps its initial value.
                return handleAppArgsResult;
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Concat("Dorravan DocPlace Initialization Error.", Environment.NewLine, Environment.NewLine, ex.ToString()), appTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// In executable mode there is no connection to end. Errors while terminating are swallowed
        /// and true is still returned.
        /// </summary>
        public static bool CloseDocPlace()
        {
            try
            {
                if (appExeIntegrationMode)
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }

            try
            {
                if (isConnectionInitializedSuccessfully)
                {
                    DocPlaceIntegration.terminateConnection();
                }
            }
            catch
            {
            }
            return true;
        }

        /// <summary>
        /// Requires a queryParams containing "::" and an existing exportPath, each refused with a
        /// warning box; a null queryParams throws and ends in the error box. Connects with an empty
        /// user name and outside VirtualUI, exports, and on failure reconnects and tries once more.
        /// </summary>
        public static bool ExportDocuments(string queryParams, string exportPath)
        {
            try
            {
                // Export always uses mode 1 with auto-terminate, for this call only.
                int connectionMode = 1;
                bool autoTerminateConnection = true;

                bool isVirtualUI = false;
                string userName = "";
                bool result = false;

                if (!queryParams.Contains("::"))
                {
                    MessageBox.Show(string.Format("Parameter error. ({0})", queryParams), DocPlaceIntegration.appTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                if (!Directory.Exists(exportPath))
                {
                    MessageBox.Show(string.Format("Path not found. ({0})", exportPath), DocPlaceIntegration.appTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                Program program = Program.Instance;

                // As in OpenDocPlace, nothing is exported when the setup stopped early.
                if (!Program.AppInitializedSuccessfully)
                {
                    return false;
                }

                Program.WriteDebugLog(string.Format("QueryParams: {0}", queryParams));
                Program.WriteDebugLog(string.Format("ExportPath: {0}", exportPath));
                Program.WriteDebugLog(string.Format("AssemblyPath: {0}", Program.AppAssemblyPath));

                // Overwrites the flag shared with OpenDocPlace, so a later CloseDocPlace acts on
                // this export's connection.
                isConnectionInitializedSuccessfully = DocPlaceIntegration.initConnection(isVirtualUI, userName, connectionMode, autoTerminateConnection);

                if (isConnectionInitializedSuccessfully)
                {
                    result = DocPlaceIntegration.exportDocuments(queryParams, exportPath);

                    if (!result)
                    {
                        DocPlaceIntegration.terminateConnection();
                        isConnectionInitializedSuccessfully = DocPlaceIntegration.initConnection(isVirtualUI, userName, connectionMode, autoTerminateConnection);
                        if (isConnectionInitializedSuccessfully)
                        {
                            result = DocPlaceIntegration.exportDocuments(queryParams, exportPath);
                        }
                    }
                }
                Program.WriteDebugLog("Export Result: " + (result ? "True" : "False"));
                return result;
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Concat("Dorravan DocPlace Initialization Error.", Environment.NewLine, Environment.NewLine, ex.ToString()), DocPlaceIntegration.appTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Affects only later OpenDocPlace calls; a connection already initialised was given the
        /// earlier value.
        /// </summary>
        public static void SetConnectionMode(int mode)
        {
            try
            {
                appConnectionMode = mode;
            }
            catch
            {
            }
        }

        public static void SetAutoTerminateConnection(bool isAutoTerminate)
        {
            try
            {
                appAutoTerminateConnection = isAutoTerminate;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Both steps must succeed; InitViewer is skipped and false returned when InitConnection
        /// fails.
        /// </summary>
        private static bool initConnection(bool isVirtualUI, string userName, int connectionMode, bool autoTerminateConnection)
        {
            bool result = DocPlaceConnection.Instance.InitConnection(isVirtualUI, userName, connectionMode, autoTerminateConnection);
            if (result)
            {
                result = DocPlaceConnection.Instance.InitViewer();
            }
            return result;
        }

        private static bool handleAppArgs(string[] args)
        {
            return DocPlaceConnection.Instance.HandleAppArgsLBS(args);
        }

        private static bool exportDocuments(string queryParams, string exportPath)
        {
            return DocPlaceConnection.Instance.ExportDocuments(queryParams, exportPath);
        }

        private static void terminateConnection()
        {
            DocPlaceConnection.Instance.TerminateConnection();
        }

        /// <summary>
        /// True only for exactly seven arguments whose first is /LBS, ignoring case and surrounding
        /// spaces, and whose second parses to 2; a non-numeric second argument parses to 0 and
        /// gives false.
        /// </summary>
        private static bool isDeleteArg(string[] args)
        {
            bool result = false;
            if (args.Length == 7 && args[0].Trim().ToUpperInvariant() == "/LBS")
            {
                int commandType = 0;
                int.TryParse(args[1], out commandType);
                if (commandType == 2)
                {
                    result = true;
                }
            }
            return result;
        }

        private static string[] getArgArray(string commandArgs)
        {
            // The lookbehind and lookahead each require an even number of double quotes on their
            // side, so only spaces outside quoted sections split. Every such space splits, so two
            // adjacent spaces yield an empty element.
            string[] args = Regex.Split(commandArgs, "(?<=^[^\"]*(?:\"[^\"]*\"[^\"]*)*) (?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)");
            for (int i = 0; i < args.Length; i++)
            {
                // Quotes are removed only after splitting, so they group words but never reach the
                // arguments.
                args[i] = args[i].Replace("\"", "");
            }
            return args;
        }

        /// <summary>
        /// Returns as soon as the process starts, with no window and no shell. Exit is not
        /// observed and the Process object is released. A missing file throws to the caller.
        /// </summary>
        private static void ExecuteApp(string filePath, string args)
        {
            using (Process process = new Process
            {
                EnableRaisingEvents =
                    false,
                StartInfo =
                    {
                        UseShellExecute =
                            false,
                        CreateNoWindow =
                            true,
                        FileName =
                            filePath,
                        Arguments =
                            args
                    }
            })
            {
                process.Start();
            }
        }
    }
}
