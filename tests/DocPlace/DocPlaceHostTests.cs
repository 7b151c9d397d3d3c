/*
 * Each test gets a fresh temporary root, because xUnit builds a new instance per test and Dispose
 * deletes it. The root holds an install copy, a store with one record folder of two files, and a
 * home folder. Run drives the host under mono against that install and returns its standard output
 * followed by its standard error. Tests check output lines, the files copied into the profile
 * under that home, and the shortcut on its Desktop. Run's polling loop sets boxShown whenever a
 * window with the host's title appears.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace Tests.DocPlace
{
    /// <summary>
    /// Runs the example host (DocPlaceHost.exe) in a child process with its own HOME, since Program's
    /// static constructor runs once per process, on a copy of the built install folder whose config
    /// names a store made here. Message boxes (titled "Dorravan DocPlace") are closed with xdotool.
    /// </summary>
    public class DocPlaceHostTests : IDisposable
    {
        /// <summary>
        /// The quotes keep the two-word name together; with an unmatched quote, open fails, as
        /// OpenArgumentsDeleteSetOddQuotesAndOneRetry checks.
        /// </summary>
        private const string Record = "/LBS 1 PERSONEL \"Ali Veli\"";
        /// <summary>
        /// The test assembly's folder, from its CodeBase URI turned into a local path; Run starts
        /// DocPlaceHost.exe from here.
        /// </summary>
        private static readonly string TestBin = Path.GetDirectoryName(new Uri(typeof(DocPlaceHostTests).Assembly.CodeBase).LocalPath);
        private readonly string root = Path.Combine(Path.GetTempPath(), "docplace-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Never reset, so it reports whether any Run in the current test showed a box.
        /// </summary>
        private bool boxShown;

        static DocPlaceHostTests()
        {
            // Held open for the whole run: Xvfb resets when its last client leaves, and a host
            // connecting during a reset gets no display.
            XOpenDisplay(null);
        }

        public DocPlaceHostTests()
        {
            // Uses the same configuration folder name as the test build, taken from TestBin's
            // parent (for example Debug in bin/Debug/net48).
            string built = Path.Combine(TestBin, "..", "..", "..", "..", "stubs", "DocPlace", "bin", new DirectoryInfo(TestBin).Parent.Name, "net48");
            // The Desktop folder must exist for the tests to find the shortcut there.
            Directory.CreateDirectory(Path.Combine(Home, "Desktop"));
            Directory.CreateDirectory(Install);
            foreach (string file in Directory.GetFiles(built))
            {
                File.Copy(file, Path.Combine(Install, Path.GetFileName(file)));
            }
            // Matches Record and the "PERSONEL::Ali Veli" query; open is expected to list these
            // two files as "2 document(s) a.txt, b.txt".
            Directory.CreateDirectory(Path.Combine(Store, "PERSONEL", "Ali Veli"));
            File.WriteAllText(Path.Combine(Store, "PERSONEL", "Ali Veli", "a.txt"), "contract");
            File.WriteAllText(Path.Combine(Store, "PERSONEL", "Ali Veli", "b.txt"), "id card");
            // Despite its .dll name, this file holds the store path as plain text, and later
            // asserts compare the profile's copy with Store.
            File.WriteAllText(Path.Combine(Install, "DocPlace.Library.Config.dll"), Store);
        }

        private string Install => Path.Combine(root, "install");
        private string Store => Path.Combine(root, "store");
        private string Home => Path.Combine(root, "home");
        /// <summary>
        /// Run removes XDG_CONFIG_HOME, so the tests look under HOME/.config; on Linux the
        /// backslashes stay literal characters in a single folder name.
        /// </summary>
        private string Profile => Path.Combine(Home, ".config", @"Dorravan\DocPlace\Application");
        private string Shortcut => Path.Combine(Home, "Desktop", "Dorravan DocPlace.lnk");

        public void Dispose() => Directory.Delete(root, true);

        [Fact]
        public void OpenCopiesTheInstallIntoTheProfileAndShowsTheRecord()
        {
            // With this empty file in the install, the test expects one log file in
            // root/DocPlace.Library.Integration, which is reachable because Run points TMPDIR at
            // root.
            File.WriteAllText(Path.Combine(Install, "DocPlace.Library.Integration.Debug"), "");

            string output = Run("open", Record);

            Assert.Contains("DocPlace viewer: PERSONEL = Ali Veli: 2 document(s) a.txt, b.txt\nopen: True", output);
            Assert.Equal(Names(Install), Names(Profile));
            Assert.Contains("Execute Result: True", File.ReadAllText(Directory.GetFiles(Path.Combine(root, "DocPlace.Library.Integration"), "*.log").Single()));
            // Checks the shell link layout: a 0x4C-byte header, its class identifier, and flags
            // 0x92 = 0x80 Unicode + 0x10 working directory + 0x02 link info.
            byte[] link = File.ReadAllBytes(Shortcut);
            Assert.Equal(0x4C, BitConverter.ToInt32(link, 0));
            Assert.Equal(new Guid("00021401-0000-0000-C000-000000000046"), new Guid(link.Skip(4).Take(16).ToArray()));
            Assert.Equal(0x92, BitConverter.ToInt32(link, 0x14));
            // The link info block stores the target path as a NUL-terminated ANSI string.
            Assert.Contains(Path.Combine(Profile, "DocPlace.exe") + "\0", Encoding.Default.GetString(link));
            // The link info block starts at 0x4C and its first int is its own size, so the string
            // data follows it.
            int stringData = 0x4C + BitConverter.ToInt32(link, 0x4C);
            Assert.Equal(Profile.Length, BitConverter.ToUInt16(link, stringData));
            Assert.Equal(Profile, Encoding.Unicode.GetString(link, stringData + 2, Profile.Length * 2));
            // The working directory is a UTF-16 count followed by its characters, then 4 bytes end
            // the file; a 60-character profile gives 2 + 120 + 4 bytes after stringData.
            Assert.Equal(stringData + 2 + (Profile.Length * 2) + 4, link.Length);
        }

        [Fact]
        public void ExportCopiesTheQueriedRecordsDocuments()
        {
            string target = Directory.CreateDirectory(Path.Combine(root, "out")).FullName;

            Assert.Contains("export: True", Run("export", "PERSONEL::Ali Veli", target));
            Assert.Equal("contract", File.ReadAllText(Path.Combine(target, "a.txt")));
            Assert.Equal("id card", File.ReadAllText(Path.Combine(target, "b.txt")));
        }

        [Fact]
        public void ModeAndAutoTerminateReachTheNextConnectionsAndExportUsesItsOwn()
        {
            // The expected lines show the three connections: the first open with mode 3 and False,
            // the export with 1 and True, and the second open with 3 and False again, so close
            // does not clear the settings.
            string output = Run("mode", "3", "autoterminate", "false", "open", Record, "close", "export", "PERSONEL::Ali Veli", root, "open", Record);

            Assert.Equal(new[] { "mode 3, auto-terminate False", "mode 1, auto-terminate True", "mode 3, auto-terminate False" }, Regex.Matches(output, @"mode \d, auto-terminate \w+").Cast<Match>().Select(m => m.Value));
            Assert.Contains("DocPlace: connection closed\nclose: True", output);
        }

        [Fact]
        public void EqualVersionsSyncOnlyTheConfigDifferentVersionsCopyAll()
        {
            Run("open", Record);
            // A stale config and a missing pdb show which files the second run restores.
            File.WriteAllText(Path.Combine(Profile, "DocPlace.Library.Config.dll"), "stale");
            File.Delete(Path.Combine(Profile, "DocPlace.pdb"));

            Assert.Contains("open: True", Run("open", Record));
            Assert.Equal(Store, File.ReadAllText(Path.Combine(Profile, "DocPlace.Library.Config.dll")));
            Assert.False(File.Exists(Path.Combine(Profile, "DocPlace.pdb")));

            // Replacing the profile's executable with a different file is expected to make the
            // next run copy the whole install again.
            File.Copy(Path.Combine(TestBin, "DocPlaceHost.exe"), Path.Combine(Profile, "DocPlace.exe"), true);
            Run("open", Record);
            Assert.True(File.Exists(Path.Combine(Profile, "DocPlace.pdb")));
            Assert.Equal(File.ReadAllBytes(Path.Combine(Install, "DocPlace.exe")), File.ReadAllBytes(Path.Combine(Profile, "DocPlace.exe")));
        }

        /// <summary>
        /// A null case deletes the config file, and the other writes a config holding the unfilled
        /// placeholder.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData("{{SERVER}}")]
        public void MissingOrUnfilledConfigShowsABoxGivesFalseAndCopiesNothing(string config)
        {
            File.Delete(Path.Combine(Install, "DocPlace.Library.Config.dll"));
            if (config != null)
            {
                File.WriteAllText(Path.Combine(Install, "DocPlace.Library.Config.dll"), config);
            }

            Assert.Contains("open: False", Run("open", Record));
            Assert.True(boxShown);
            Assert.False(Directory.Exists(Profile));
        }

        /// <summary>
        /// LBSBasic and "12" are expected to give no shortcut, while LBSPro and an unknown value
        /// give one.
        /// </summary>
        [Theory]
        [InlineData("LBSBasic", false)]
        [InlineData("12", false)]
        [InlineData("LBSPro", true)]
        [InlineData("unknown", true)]
        public void TheVersionFilesIntegrationTypeDecidesTheShortcut(string integrationType, bool shortcut)
        {
            File.WriteAllText(Path.Combine(Install, "DocPlace.Library.Version.dll"), integrationType);

            Assert.Contains("open: True", Run("open", Record));
            Assert.Equal(shortcut, File.Exists(Shortcut));
        }

        [Fact]
        public void ExeModeStartsTheCopiedExecutableWithTheArguments()
        {
            File.WriteAllText(Path.Combine(Install, "DocPlace.Library.Integration.App.dll"), "");

            string output = Run("open", Record, "close");

            Assert.Contains("open: True\nclose: True", output);
            Assert.Contains("DocPlace viewer: PERSONEL = Ali Veli: 2 document(s)", output);
            // The executable is expected to get the config path exactly once.
            Assert.Single(Regex.Matches(output, @"\(config .*\.config.*DocPlace\.Library\.Config\.dll\)"));
        }

        /// <summary>
        /// The first case succeeds without creating the profile; the lowercase, extra-argument and
        /// odd-quote cases each connect twice, are not handled either time, and do create the
        /// profile.
        /// </summary>
        [Theory]
        [InlineData("/LBS 2 a b c d e", true, 0)]
        [InlineData("/lbs 2 a b c d e f", false, 2)]
        [InlineData("/LBS 1 PERSONEL \"Ali Veli", false, 2)]
        public void OpenArgumentsDeleteSetOddQuotesAndOneRetry(string args, bool result, int attempts)
        {
            string output = Run("open", args);

            Assert.Contains("open: " + result, output);
            Assert.Equal(attempts, Regex.Matches(output, "connected.*\n.*arguments not handled").Count);
            Assert.Equal(attempts > 0, Directory.Exists(Profile));
        }

        /// <summary>
        /// A query without "::" and a missing target folder fail with a box and no connection,
        /// while an unknown record connects twice without a box.
        /// </summary>
        [Theory]
        [InlineData("PERSONEL-Ali Veli", true, true, 0)]
        [InlineData("PERSONEL::Ali Veli", false, true, 0)]
        [InlineData("PERSONEL::Nobody", true, false, 2)]
        public void ExportReportsABadQueryOrMissingFolderAndRetriesOnce(string query, bool folderExists, bool box, int attempts)
        {
            string output = Run("export", query, folderExists ? root : Path.Combine(root, "missing"));

            Assert.Contains("export: False", output);
            Assert.Equal(box, boxShown);
            Assert.Equal(attempts, Regex.Matches(output, "connected.*\n.*exported to").Count);
        }

        /// <summary>
        /// With null, XOpenDisplay uses the DISPLAY environment variable.
        /// </summary>
        [DllImport("libX11.so.6")]
        private static extern IntPtr XOpenDisplay(string display);

        private static string[] Names(string folder) => Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n).ToArray();

        /// <summary>
        /// Doubles backslashes and escapes quotes, so Record reaches the host as a single argument.
        /// </summary>
        private static string Quote(string arg) => "\"" + arg.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";

        private string Run(params string[] commands)
        {
            // The host gets the install folder as its first argument, followed by the commands.
            var start = new ProcessStartInfo("mono", string.Join(" ", new[] { Path.Combine(TestBin, "DocPlaceHost.exe"), Install }.Concat(commands).Select(Quote)))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            start.EnvironmentVariables["HOME"] = Home;
            start.EnvironmentVariables["TMPDIR"] = root;
            start.EnvironmentVariables.Remove("XDG_CONFIG_HOME");
            using (Process host = Process.Start(start))
            {
                // Both streams are read asynchronously before waiting, so the host cannot block on
                // a full pipe.
                Task<string> output = host.StandardOutput.ReadToEndAsync();
                Task<string> errors = host.StandardError.ReadToEndAsync();
                Stopwatch watch = Stopwatch.StartNew();
                // Polls every 300 ms and presses Return on each window whose title matches
                // exactly.
                while (!host.WaitForExit(300))
                {
                    foreach (string box in Xdotool("search --name \"^Dorravan DocPlace$\"").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        boxShown = true;
                        Xdotool("key --window " + box + " Return");
                    }
                    // The host is killed after 60 seconds.
                    if (watch.Elapsed > TimeSpan.FromSeconds(60))
                    {
                        host.Kill();
                        throw new TimeoutException("DocPlaceHost did not end: " + output.Result);
                    }
                }
                // Standard error is appended after standard output, not interleaved with it.
                Assert.True(output.Wait(TimeSpan.FromSeconds(60)));
                return output.Result + errors.Result;
            }
        }

        /// <summary>
        /// A search with no matches prints nothing, so Run's split finds no window ids.
        /// </summary>
        private static string Xdotool(string arguments)
        {
            using (Process xdotool = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                string output = xdotool.StandardOutput.ReadToEnd();
                xdotool.WaitForExit();
                return output;
            }
        }
    }
}
