/*
 * Checks the arrival-alert e-mail end to end. The test seeds a company with two addresses and an
 * alert naming it, then starts a local SMTP debugging server and collects its console output. It
 * drives the property pane and the modal alert dialog through their own controls, using a UI timer
 * that runs inside the modal loop to press Send and dismiss whatever appears. Afterwards the
 * collected server output is searched for the message headers. The server process is killed in
 * every case, so its port is free for the next run.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GALRALIX.Presentation;
using Xunit;
using static GALRALIX.Tests.TestSupport;

namespace GALRALIX.Tests
{
    /// <summary>
    /// Alert e-mail: an arrival alert from a driver's device, opened from the property pane's
    /// Alerts view and sent through ArrivalAlertForm's Send button to Debian's aiosmtpd, started on
    /// the test App.config's SmtpPort.
    /// </summary>
    [Collection(ServerCollection.Name)]
    public class AlertMailTests
    {
        private readonly ServerFixture _server;

        public AlertMailTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void ArrivalAlertIsMailedToTheSiteCompanysEmails()
        {
            // Six hex characters of a new GUID make the company name unique per run, so the Single
            // lookup below finds exactly one alert even when earlier runs left rows in the same
            // database.
            string site = "Site" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string alert = "Arrived at " + site;
            // Both addresses are stored here, and the expected To header later lists them primary
            // first, then secondary, separated by a comma.
            _server.Sql(string.Format("insert into company (name, address, city, country, primaryemail, secondaryemail, IsActive) values " +
                "('{0}', '12 Main St', 'Vancouver', 'Canada', 'ops@site.example', 'night@site.example', 1)", site));
            // The alert's site column names the company just inserted, and the assertions expect
            // that company's addresses as recipients and the alert name as the Subject.
            _server.Sql(string.Format("insert into alerts (alertname, stopid, site, ordernumber, stopnumber, driverid, truckid, timestamp, acknowledge, arrived_timestamp, arrived_comment, stopType) " +
                "values ('{0}', 1, '{1}', 'A100', '1', 'Dan Driver', 'T1', '2026-01-02 10:00:00', 0, '2026-01-02 10:00:00', 'At the dock', 'Pick Up')", alert, site));

            var output = new StringBuilder();
            // Started before the pane opens, so the server is already accepting connections when
            // Send runs.
            Process mail = StartMailServer(output);
            try
            {
                var pane = new PropertyForm();
                // Show followed by DoEvents lets the pane's load work and any queued messages run
                // before its grid is read.
                pane.Show();
                Application.DoEvents();
                DataGridView grid = Field<DataGridView>(pane, "propetiesGrid");
                // Single throws if the alert is missing or listed twice, so the test fails here
                // rather than at the mail check.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["AlertName"].Value.ToString() == alert);
                // The current cell is set to the same row the synthesized click event names, so
                // the selection and the event agree.
                grid.CurrentCell = row.Cells[1];
                Call(pane, "propetiesGrid_CellClick", grid, new DataGridViewCellEventArgs(1, row.Index));

                // The toolbar's e-mail button opens the dialog modally; a timer clicks its Send
                // button, and closes a message box (and then the dialog) if one comes up.
                string message = null;
                bool clicked = false;
                // A WinForms timer ticks on the UI thread, so it keeps firing while the modal
                // dialog's message loop runs inside PerformClick below.
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    // ToList copies OpenForms first, because closing a form inside the loop
                    // changes that collection.
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // A form with a private msgbox_text field is treated as a message box: its
                        // text is kept for the Null assertion, and it is closed so the modal call
                        // can return.
                        FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null)
                        {
                            message = (string)text.GetValue(open);
                            open.Close();
                        }
                        else if (open is ArrivalAlertForm && clicked)
                            open.Close();
                        else if (open is ArrivalAlertForm)
                        {
                            clicked = true;
                            // BeginInvoke queues the Send click rather than running it inside the
                            // tick handler, so the click runs on the dialog's own message loop
                            // after this tick returns.
                            open.BeginInvoke(new Action(Field<Button>(open, "btnSend").PerformClick));
                        }
                    }
                };
                timer.Start();
                // Blocks until the modal dialog closes, which the timer above brings about.
                Field<ToolStripButton>(pane, "toolSendEmail").PerformClick();
                timer.Stop();
                pane.Close();

                // Any message box, whether an error or a confirmation, fails the test here.
                Assert.Null(message);
                string received = "";
                // Polls up to 50 times at 100 ms (about five seconds) for the line the debugging
                // server prints after a received message; the read is under the same lock the
                // output handlers use.
                for (int i = 0; i < 50 && !received.Contains("END MESSAGE"); i++)
                {
                    Thread.Sleep(100);
                    lock (output)
                        received = output.ToString();
                }
                Assert.Contains("To: ops@site.example, night@site.example", received);
                Assert.Contains("Subject: " + alert, received);
            }
            finally
            {
                // Killed even when an assertion fails, so the next test can bind the same port.
                if (!mail.HasExited)
                    mail.Kill();
            }
        }

        /// <summary>Starts aiosmtpd on 127.0.0.1:SmtpPort and waits until it takes connections.</summary>
        private static Process StartMailServer(StringBuilder output)
        {
            // An absent SmtpPort setting converts to 0 here.
            int port = Convert.ToInt32(ConfigurationManager.AppSettings["SmtpPort"]);
            // -u makes Python unbuffered, so each printed line reaches the redirected stream at
            // once; -n keeps aiosmtpd from changing user, and -l binds it to loopback only.
            Process mail = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-u -m aiosmtpd -n -l 127.0.0.1:" + port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            // These handlers run on other threads, hence the lock shared with the polling loop in
            // the test; stdout and stderr land in one buffer.
            mail.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            mail.ErrorDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            mail.BeginOutputReadLine();
            mail.BeginErrorReadLine();
            // Retries a TCP connect every 100 ms. The exception filter lets the SocketException
            // escape after 50 failures or once the process has exited, so a server that never
            // starts fails the test instead of hanging.
            for (int i = 0; ; i++)
            {
                try
                {
                    // A successful connect shows the listener is up; the probe connection is
                    // disposed before the process is returned.
                    using (new TcpClient("127.0.0.1", port))
                        return mail;
                }
                catch (SocketException) when (i < 50 && !mail.HasExited)
                {
                    Thread.Sleep(100);
                }
            }
        }
    }
}
