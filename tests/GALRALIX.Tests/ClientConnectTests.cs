/*
 * Checks which web-service address the client uses. A connection_string.txt in the
 * application-data folder takes precedence; once that file is gone, the
 * ClientSettingsProvider.ServiceURL value from the test assembly's configuration is used. Any file
 * already there is saved first and written back afterwards.
 */
using System;
using System.Configuration;
using System.IO;
using GALRALIX.Plugin;
using Xunit;

namespace GALRALIX.Tests
{
    public class ClientConnectTests
    {
        [Fact]
        public void ConnectionStringFileWinsOverServiceUrlSetting()
        {
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string file = Path.Combine(appData, "connection_string.txt");
            // Null means no file existed, and the finally block then deletes the file instead of
            // restoring it.
            string saved = File.Exists(file) ? File.ReadAllText(file) : null;
            try
            {
                Directory.CreateDirectory(appData);
                File.WriteAllText(file, "http://127.0.0.1:9/FromFile/DSWebService.asmx");
                Assert.Equal("http://127.0.0.1:9/FromFile/DSWebService.asmx", ClientConnect.GetDSMCFService().Url);

                File.Delete(file);
                // Opens the config file beside the test assembly, so the expected URL is whatever
                // that file holds rather than a literal.
                Configuration config = ConfigurationManager.OpenExeConfiguration(typeof(ClientConnectTests).Assembly.Location);
                Assert.Equal(config.AppSettings.Settings["ClientSettingsProvider.ServiceURL"].Value, ClientConnect.GetDSMCFService().Url);
            }
            finally
            {
                if (saved != null)
                    File.WriteAllText(file, saved);
                else
                    File.Delete(file);
            }
        }
    }
}
