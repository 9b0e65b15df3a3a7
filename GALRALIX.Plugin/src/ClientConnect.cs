/*
 * Builds a WebService1 proxy whose address comes from a text file in the user's roaming
 * application data folder or, if that file is absent, from the executable's app settings. The
 * proxy is cached in the logical call context under the type's full name, so code sharing that
 * context reuses one instance.
 */
using System;
using System.Configuration;
using System.Runtime.Remoting.Messaging;
using GALRALIX.Plugin.DSMCFService;
using log4net;
using System.Reflection;
using System.IO;

namespace GALRALIX.Plugin
{
    public class ClientConnect
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static WebService1 GetDSMCFService()
        {
            string serverConfigAdress;
            string appDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            // The literal "\\\\" puts two backslash characters between the folder and the file
            // name.
            string clientConfigFilePath = appDataFolder + "\\\\connection_string.txt";

            if (File.Exists(clientConfigFilePath))
            {

                // The file's entire content, including any trailing newline, becomes the service
                // URL.
                serverConfigAdress = System.IO.File.ReadAllText(clientConfigFilePath);
                log.Info(serverConfigAdress);
            }
            else
            {

                Configuration serverConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                // If this key is absent, the indexer yields null and reading Value throws.
                serverConfigAdress = serverConfig.AppSettings.Settings["ClientSettingsProvider.ServiceURL"].Value;

                log.Info(serverConfigAdress);
            }
            WebService1 service = (WebService1)CallContext.GetData(typeof(WebService1).FullName);
            if (service == null)
            {
                service = new GALRALIX.Plugin.DSMCFService.WebService1();
                CallContext.SetData(typeof(WebService1).FullName, service);
                log.Info("Application get context");
                log.Info(service.ToString());
                
            }
            // The Url is set outside the null check, so a cached proxy always takes the address
            // just read.
            service.Url = serverConfigAdress;
            return service;
        }
    }
}
