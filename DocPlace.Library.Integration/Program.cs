/*
 * Performs a one-time setup the first time Program is touched: it locates this assembly's folder,
 * checks marker files for debug logging and executable mode, validates the config file, and brings
 * a per-user copy of the application in the roaming profile folder up to date. A full copy runs
 * when that copy is missing or its executable's file version differs; otherwise only the config
 * file is resynced. Resolve and load handlers are installed and AppInitializedSuccessfully set
 * only when setup reaches its end, so every early return leaves the library disabled. The resolve
 * handler then serves dependencies from the profile folder and caches them.
 */
namespace DocPlace.Library.Integration
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;
    using System.Runtime.Serialization;

    /// <summary>
    /// The private constructor does all the work; every field is static, so the instance carries no
    /// state of its own.
    /// </summary>
    public sealed class Program
    {
        /// <summary>
        /// Folder holding this assembly and the source of every copy.
        /// </summary>
        public static string AppAssemblyPath;
        /// <summary>
        /// Per-user folder under the roaming application data folder; it receives the copies and is
        /// searched by the resolve handler.
        /// </summary>
        public static string AppApplicationDataApplication;
        public static string AppClientConfigFileName;
        public static string AppClientResourceFileName;

        /// <summary>
        /// Set when an Integration.App.dll marker sits next to this assembly.
        /// </summary>
        public static bool AppExeIntegrationMode;
        /// <summary>
        /// Stays false on every early return from setup.
        /// </summary>
        public static bool AppInitializedSuccessfully;
        private static string AppExeName;
        /// <summary>
        /// Assigned only after the config checks pass, so it is unset whenever
        /// AppInitializedSuccessfully is false.
        /// </summary>
        public static string AppDataExePath;

        private readonly static Program instance;
        /// <summary>
        /// Cache for the resolve handler, keyed by the full requested name.
        /// </summary>
        private static readonly IDictionary<string, Assembly> assemblyList;
        /// <summary>
        /// Set by an Integration.Debug marker file next to this assembly; WriteDebugLog writes only
        /// when it is true.
        /// </summary>
        private static bool debugMode;

        /// <summary>
        /// Used by UpdateFiles to give focus back to the window that had it before the splash form
        /// appeared.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll", EntryPoint = "GetForegroundWindow")]
        static extern IntPtr GetForegroundWindow();

        /// <summary>
        /// Runs once, on first access to any static member, and builds the instance, which performs
        /// the setup.
        /// </summary>
        static Program()
        {
            instance = new Program();
            assemblyList = new Dictionary<string, Assembly>();
        }

        private Program()
        {
            debugMode = false;
            // CodeBase is a URI; LocalPath turns it into a file system path before its folder is
            // taken.
            AppAssemblyPath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
            AppApplicationDataApplication = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"Dorravan\DocPlace\Application");
            AppClientConfigFileName = "DocPlace.Library.Config.dll";
            AppClientResourceFileName = "DocPlace.Library.Resource.dll";
            AppExeName = "DocPlace.exe";

            string clientConfigFilePath = Path.Combine(AppAssemblyPath, AppClientConfigFileName);
            // The marker checks run before the first log line, so debug logging already covers
            // setup.
            try
            {
                if (File.Exists(Path.Combine(AppAssemblyPath, "DocPlace.Library.Integration.Debug")))
                {
                    debugMode = true;
                }
            }
            catch
            {
            }

            try
            {
                if (File.Exists(Path.Combine(AppAssemblyPath, "DocPlace.Library.Integration.App.dll")))
                {
                    AppExeIntegrationMode = true;
                }
            }
            catch
            {
            }

            WriteDebugLog("Start Update");

            // A missing config shows a box and ends setup; nothing is copied or hooked up.
            if (!File.Exists(clientConfigFilePath))
            {
                ShowErrorMessageBox("Config file not found. " + clientConfigFilePath);
                return;
            }

            try
            {
                // A config whose text still contains {{SERVER}} is reported like a missing one. A
                // read error returns silently.
                if (File.ReadAllText(clientConfigFilePath).Contains("{{SERVER}}"))
                {
                    ShowErrorMessageBox("Config file not found. " + clientConfigFilePath);
                    return;
                }
            }
            catch
            {
                return;
            }

            string sourceExePath = Path.Combine(AppAssemblyPath, AppExeName);
            AppDataExePath = Path.Combine(AppApplicationDataApplication, AppExeName);

            // Full copy when the folder or the executable in it is absent.
            if (!Directory.Exists(AppApplicationDataApplication) || !File.Exists(AppDataExePath))
            {
                WriteDebugLog("AppData yok, kopyala");
                Directory.CreateDirectory(AppApplicationDataApplication);
                WriteDebugLog("UpdateFiles begin");
                UpdateFiles(AppAssemblyPath, AppApplicationDataApplication);
                WriteDebugLog("UpdateFiles end");
            }
            else
            {
                WriteDebugLog("AppData var");
                if (GetFileVersion(sourceExePath) != GetFileVersion(AppDataExePath))
                {
                    WriteDebugLog("UpdateFiles begin");
                    UpdateFiles(AppAssemblyPath, AppApplicationDataApplication);
                    WriteDebugLog("UpdateFiles end");
                }
                else
                {
                    WriteDebugLog("Versiyon aynı");
                    // With equal versions only the config file is synced, by comparing SHA-1
                    // hashes. The profile copy is overwritten when they differ but is not
                    // recreated if it is absent. Other files are not checked. A copy that can't
                    // be read or written, e.g. locked by the running application, is left as is.
                    SHA1CryptoServiceProvider sha = new SHA1CryptoServiceProvider();
                    string profileConfigPath = Path.Combine(AppApplicationDataApplication, AppClientConfigFileName);
                    try
                    {
                        if (File.Exists(profileConfigPath))
                        {
                            byte[] profileConfigBytes = File.ReadAllBytes(profileConfigPath);
                            string profileConfigHash = Convert.ToBase64String(sha.ComputeHash(profileConfigBytes));

                            byte[] configBytes = File.ReadAllBytes(clientConfigFilePath);
                            if (configBytes != null)
                            {
                                string configHash = Convert.ToBase64String(sha.ComputeHash(configBytes));
                                if (profileConfigHash != configHash)
                                {
                                    File.WriteAllBytes(profileConfigPath, configBytes);
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }

            // Hooked only after the copy so resolution finds updated files, and reached only when
            // every check above passed.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
            AppDomain.CurrentDomain.AssemblyLoad += new AssemblyLoadEventHandler(CurrentDomain_AssemblyLoad);

            AppInitializedSuccessfully = true;
        }

        /// <summary>
        /// Dynamic assemblies have no file location, so an empty string is logged for them instead
        /// of reading Location.
        /// </summary>
        void CurrentDomain_AssemblyLoad(object sender, AssemblyLoadEventArgs args)
        {
            WriteDebugLog(string.Format("AssemblyLoaded  - FullName:{0}, Location:{1}", args.LoadedAssembly.FullName, args.LoadedAssembly.IsDynamic ? string.Empty : args.LoadedAssembly.Location));
        }

        public static Program Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// Cached results are keyed by the requested name string, so a hit needs it to match
        /// exactly. Otherwise the top level of the profile folder is
        /// searched for "&lt;simple name&gt;.dll" with a case-sensitive name compare. The file is
        /// loaded whatever version was asked for. Returning null lets the load fail normally.
        /// </summary>
        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            WriteDebugLog(string.Format("AssemblyResolve - Name:{0}", args.Name));
            Assembly result;
            if (assemblyList.TryGetValue(args.Name, out result))
            {
                WriteDebugLog(string.Format("AssemblyListGet - Name:{0}, RequestingAssembly:{1}", args.Name, args.RequestingAssembly));
                return result;
            }
            string assemblyName = new AssemblyName(args.Name).Name;
            DirectoryInfo directoryInfo = new DirectoryInfo(AppApplicationDataApplication);
            FileInfo fileInfo = directoryInfo.GetFiles().FirstOrDefault<FileInfo>((FileInfo fi) => fi.Name == assemblyName + ".dll");
            if (fileInfo != null)
            {
                WriteDebugLog(string.Format("AssemblyLoad    - Name:{0}, RequestingAssembly:{1}", args.Name, args.RequestingAssembly));
                result = Assembly.LoadFile(fileInfo.FullName);
                assemblyList.Add(args.Name, result);
                WriteDebugLog(string.Format("AssemblyListAdd - FullName:{0}", result.FullName));
                return result;
            }
            return null;
        }

        private static Version GetFileVersion(string filePath)
        {
            Version result = null;
            if (File.Exists(filePath))
            {
                string[] versionParts = FileVersionInfo.GetVersionInfo(filePath).FileVersion.Split('.');
                result = new Version(int.Parse(versionParts[0]), int.Parse(versionParts[1]), int.Parse(versionParts[2]), int.Parse(versionParts[3]));
            }
            return result;
        }

        /// <summary>
        /// Shows a splash form while it refreshes targetPath from sourcePath, then restores focus.
        /// Every error is swallowed and true is returned in every case; the constructor ignores the
        /// result.
        /// </summary>
        private static bool UpdateFiles(string sourcePath, string targetPath)
        {
            IntPtr foregroundWindow = IntPtr.Zero;
            try
            {
                try
                {
                    foregroundWindow = GetForegroundWindow();
                }
                catch
                {
                }

                SplashForm.ShowSplashForm();

                // Files matching the two name patterns are deleted first, so after the copy only
                // those still present in the source remain; a file that can't be deleted stays.
                string[] files = Directory.GetFiles(targetPath, "Atalasoft*.*");
                for (int i = 0; i < files.Length; i++)
                {
                    string path = files[i];
                    try
                    {
                        File.Delete(path);
                    }
                    catch
                    {
                    }
                }

                files = Directory.GetFiles(targetPath, "DevExpress*.*");
                for (int i = 0; i < files.Length; i++)
                {
                    string path = files[i];
                    try
                    {
                        File.Delete(path);
                    }
                    catch
                    {
                    }
                }

                // Copies top-level files only, overwriting; subfolders are not copied, and a file
                // that fails to copy keeps its old content.
                files = Directory.GetFiles(sourcePath);
                for (int i = 0; i < files.Length; i++)
                {
                    string path = files[i];

                    try
                    {
                        File.Copy(path, Path.Combine(targetPath, Path.GetFileName(path)), true);
                    }
                    catch
                    {
                    }
                }

                bool create = true;

                string versionFileName = "DocPlace.Library.Version.dll";
                string versionFilePath = Path.Combine(sourcePath, versionFileName);
                // The version file's text is parsed as an EIntegrationType name or number;
                // unreadable or unparsable text leaves None. The shortcut is skipped only for the
                // four Starter and Basic values, so None, the Pro values, any other number and a
                // missing file all create it.
                if (File.Exists(versionFilePath))
                {
                    EIntegrationType integrationType = EIntegrationType.None;
                    try
                    {
                        integrationType = (EIntegrationType)Enum.Parse(typeof(EIntegrationType), File.ReadAllText(versionFilePath));
                    }
                    catch
                    {
                    }

                    if (integrationType == EIntegrationType.LBSStarter || integrationType == EIntegrationType.LBSBasic ||
                        integrationType == EIntegrationType.NETSISStarter || integrationType == EIntegrationType.NETSISBasic)
                    {
                        create = false;
                    }
                }

                if (create)
                {
                    CreateAppDesktopShortcut(targetPath, "DocPlace.exe", "Dorravan DocPlace");
                }
            }
            catch
            {
            }
            finally
            {
                // Runs even after an exception, so the splash always closes; focus returns to the
                // earlier window when one was recorded.
                SplashForm.CloseForm(false);
                try
                {
                    if (foregroundWindow != IntPtr.Zero)
                    {
                        SetForegroundWindow(foregroundWindow);
                    }
                }
                catch
                {
                }
            }
            return true;
        }

        private static void ShowErrorMessageBox(string message)
        {
            MessageBox.Show(message, "Dorravan DocPlace", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Appends a line stamped to the millisecond to a UTF-8 file named yyyyMMdd.log after the
        /// current day, in a DocPlace.Library.Integration folder under the temp path. Any failure
        /// is ignored.
        /// </summary>
        public static void WriteDebugLog(string message)
        {
            if (!debugMode)
            {
                return;
            }

            string logText = string.Format("[{0:dd'/'MM'/'yyyy HH:mm:ss:fff}] {1}", DateTime.Now, message);
            try
            {
                string logDirectory = Path.Combine(Path.GetTempPath(), "DocPlace.Library.Integration");
                if (!Directory.Exists(logDirectory))
                {
                    Directory.CreateDirectory(logDirectory);
                }
                string logFilePath = Path.Combine(logDirectory, string.Format("{0:yyyyMMdd}{1}", DateTime.Now, ".log"));
                using (StreamWriter sw = new StreamWriter(logFilePath, true, Encoding.UTF8))
                {
                    sw.WriteLine(logText);
                    sw.Flush();
                    sw.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes a .lnk named after caption on the current user's desktop, targeting filename in
        /// path with path as working folder; UpdateFiles passes the profile folder.
        /// </summary>
        private static void CreateAppDesktopShortcut(string path, string filename, string caption)
        {
            string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            ShellLink shellLink = new ShellLink();
            shellLink.Target = Path.Combine(path, filename);
            shellLink.WorkingDirectory = path;
            shellLink.ShortCutFile = Path.Combine(desktopPath, string.Format("{0}.lnk", caption));
            shellLink.Save();
        }
    }

    /// <summary>
    /// UpdateFiles matches the version file's text against these names. Values run 0 to 3, then 11
    /// to 13 from NETSISStarter on.
    /// </summary>
    enum EIntegrationType
    {
        [EnumMember]
            None,
        [EnumMember]
            LBSStarter,
        [EnumMember]
            LBSBasic,
        [EnumMember]
            LBSPro,
        [EnumMember]
            NETSISStarter = 11,
        [EnumMember]
            NETSISBasic,
        [EnumMember]
            NETSISPro
    }
}
