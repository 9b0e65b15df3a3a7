using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using GALRALIX.Database;
using Xunit;

// The program keeps its server client in statics (AccessBD.mClient, ClientConnect's cache), so
// tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GALRALIX.Tests
{
    /// <summary>
    /// Tests that talk to the server put [Collection(ServerCollection.Name)] on their class and
    /// take a ServerFixture in their constructor.
    /// </summary>
    [CollectionDefinition(Name)]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
        public const string Name = "Server stand-in";
    }

    /// <summary>
    /// Starts the built server stand-in (stubs/DSMCFService, which the test project's build puts
    /// in DSMCFService/ beside the test assembly) on a free 127.0.0.1 port with a fresh database,
    /// points the program at it (application data goes to a temporary folder whose
    /// connection_string.txt names the stand-in, and AccessBD.mClient.Url), and stops it at the end.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "galralix-tests-" + Guid.NewGuid().ToString("N"));
        private readonly string _savedConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        private readonly StringBuilder _output = new StringBuilder();
        private readonly Process _server;

        /// <summary>The service's address, e.g. http://127.0.0.1:PORT/DSMCFService/DSWebService.asmx.</summary>
        public string Url { get; }

        /// <summary>The stand-in's SQLite file, for rows that come from devices (positions, alerts).</summary>
        public string DatabaseFile { get; }

        public ServerFixture()
        {
            Directory.CreateDirectory(_folder);
            DatabaseFile = Path.Combine(_folder, "DSMCFService.db");
            int port = FreePort();
            Url = string.Format("http://127.0.0.1:{0}/DSMCFService/DSWebService.asmx", port);

            string testFolder = Path.GetDirectoryName(new Uri(typeof(ServerFixture).Assembly.CodeBase).LocalPath);
            var start = new ProcessStartInfo("dotnet", string.Format("\"{0}\" --urls http://127.0.0.1:{1} --Database \"{2}\" --Logging:LogLevel:Default=Warning",
                Path.Combine(testFolder, "DSMCFService", "DSMCFService.dll"), port, DatabaseFile))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            _server = Process.Start(start);
            _server.OutputDataReceived += (s, e) => { lock (_output) _output.AppendLine(e.Data); };
            _server.ErrorDataReceived += (s, e) => { lock (_output) _output.AppendLine(e.Data); };
            _server.BeginOutputReadLine();
            _server.BeginErrorReadLine();
            WaitUntilServing();

            // Application data: Mono takes it from XDG_CONFIG_HOME; its connection_string.txt wins
            // over the settings in every ClientConnect.GetDSMCFService().
            string appData = Path.Combine(_folder, "appdata");
            Directory.CreateDirectory(appData);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", appData);
            File.WriteAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "connection_string.txt"), Url);

            AccessBD.mClient.Url = Url;

            // Mono's System.Web (loaded with the web request and the SOAP proxy) puts its own
            // configuration system in place, which under the test runner reads no appSettings (the
            // forms' CultureInfo); the program itself is not affected. Put the client one back.
            typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null,
                Activator.CreateInstance(typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem"), true));

            // Every test begins behind this machine's licence check, registered as a new user would.
            Register();
        }

        /// <summary>Removes this machine's registration and registers it again through RegistrationSetupForm.</summary>
        public void Register()
        {
            Sql("delete from ClientComanyInfo");
            if (!Dialogs.RegisterAndCheck())
                throw new InvalidOperationException("This machine could not be registered.");
        }

        /// <summary>Runs SQLite SQL on the stand-in's database (Debian's sqlite3).</summary>
        public void Sql(string sql)
        {
            var run = new ProcessStartInfo("sqlite3", string.Format("\"{0}\" \"{1}\"", DatabaseFile, sql.Replace("\"", "\\\"")))
            {
                UseShellExecute = false,
                RedirectStandardError = true,
            };
            using (Process p = Process.Start(run))
            {
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new InvalidOperationException("sqlite3: " + error);
            }
        }

        public void Dispose()
        {
            if (!_server.HasExited)
                _server.Kill();
            _server.WaitForExit();
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _savedConfigHome);
            Directory.Delete(_folder, true);
        }

        private void WaitUntilServing()
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (true)
            {
                try
                {
                    var request = (HttpWebRequest)WebRequest.Create(Url);
                    request.Timeout = 2000;
                    using (request.GetResponse())
                        return;
                }
                catch (WebException) when (!_server.HasExited && watch.Elapsed < TimeSpan.FromSeconds(60))
                {
                    Thread.Sleep(200);
                }
                catch (WebException e)
                {
                    lock (_output)
                        throw new InvalidOperationException("The server stand-in did not start: " + _output, e);
                }
            }
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
