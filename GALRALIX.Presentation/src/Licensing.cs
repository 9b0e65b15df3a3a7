/*
 * Decides at start-up whether this machine may run the program. It reads the host name, the first
 * IPv4 address and the MAC of the first running non-loopback adapter, then looks for a company
 * registered with all three. With no match it opens RegistrationSetupForm on those values and
 * searches again after an OK. The company found stays in _companyid, and its expiry date from
 * AccessBD is checked against the current time. It returns false on a cancelled dialog, a second
 * miss or an expired licence.
 */
using System;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using log4net;
using Localization;
using GALRALIX.Database;

namespace GALRALIX.Presentation
{
    /// <summary>
    /// This machine's licence: the client company registered for its host name, DNS address and
    /// MAC, and that registration's expiry date.
    /// </summary>
    public static class Licensing
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>The id of this machine's client company, set by Check.</summary>
        public static string _companyid;

        /// <summary>
        /// Finds this machine's company, registering it through RegistrationSetupForm when none is
        /// found, and refuses an expired registration. Returns whether the program may go on.
        /// </summary>
        public static bool Check()
        {
            // The UI culture is set before any rm.GetString call so that messages come in the
            // configured language. A missing or unknown CultureInfo setting makes the CultureInfo
            // constructor throw.
            string cultureinfo = ConfigurationManager.AppSettings["CultureInfo"];
            ResourceManager rm = new ResourceManager("Localization.Localization", Assembly.GetAssembly(typeof(Class1)));
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(cultureinfo);

            string host = Dns.GetHostName();
            IPAddress ip = Dns.GetHostAddresses(host).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
            string dns = ip == null ? "" : ip.ToString();
            // When several adapters are up, the first one in GetAllNetworkInterfaces order gives
            // the MAC. With no such adapter mac is empty, just as dns is when the host has no IPv4
            // address.
            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n =>
                n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
            string mac = nic == null ? "" : nic.GetPhysicalAddress().ToString();

            _companyid = FindCompany(host, dns, mac);
            if (_companyid == null)
            {
                // The dialog gets the three values so that the registration it stores can be found
                // by the second FindCompany. Any result other than OK ends the check with no
                // message.
                using (RegistrationSetupForm registration = new RegistrationSetupForm(host, dns, mac))
                {
                    if (registration.ShowDialog() != DialogResult.OK)
                        return false;
                }
                _companyid = FindCompany(host, dns, mac);
                if (_companyid == null)
                {
                    MessageBox.Show(rm.GetString("registration_failed"), rm.GetString("caption_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // The expiry is compared with the current date and time, so an expiry stored at 00:00
            // already counts as expired for that whole day.
            DateTime expirationDate = AccessBD.GetExpirationDate(_companyid);
            if (expirationDate < DateTime.Now)
            {
                log.Info(string.Format("Licence of company {0} expired on {1}", _companyid, expirationDate));
                MessageBox.Show(string.Format(rm.GetString("licence_expired"), expirationDate.ToShortDateString()),
                    rm.GetString("caption_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The company whose registration holds this host name, DNS address and MAC, or null.
        /// </summary>
        private static string FindCompany(string host, string dns, string mac)
        {
            DataSet hosts = AccessBD.GetHostNames();
            DataSet dnsAddresses = AccessBD.GetHostDNSAddress();
            DataSet macs = AccessBD.GetMACAddresses();
            if (hosts.Tables.Count == 0 || dnsAddresses.Tables.Count == 0 || macs.Tables.Count == 0)
                return null;

            // A company matches when its host row has this host name and its CompanyId also
            // appears with this DNS address and with this MAC in the other two tables. The first
            // such host row wins.
            foreach (DataRow row in hosts.Tables[0].Rows)
            {
                string companyid = row["CompanyId"].ToString();
                if (row["HostName"].ToString() != host)
                    continue;
                bool dnsMatches = dnsAddresses.Tables[0].Rows.Cast<DataRow>().Any(r =>
                    r["CompanyId"].ToString() == companyid && r["DNSAddress"].ToString() == dns);
                bool macMatches = macs.Tables[0].Rows.Cast<DataRow>().Any(r =>
                    r["CompanyId"].ToString() == companyid && r["MAC"].ToString() == mac);
                if (dnsMatches && macMatches)
                    return companyid;
            }
            return null;
        }
    }
}
