/*
 * Collects a free-text reason in a small dialog. Load sets the configured UI culture, gives the
 * title, label and buttons their Localization texts, and wires Enter and Esc to OK and Cancel. OK
 * copies the text box into mReasonText and closes with DialogResult.OK. Cancel closes through the
 * button's own DialogResult and leaves mReasonText untouched.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using log4net;
using Localization;

namespace GALRALIX.Presentation
{
    /// <summary>
    /// Asks for the reason of an order's cancel or suspend; OK leaves it in mReasonText.
    /// </summary>
    public partial class NotesDlg : Form
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private ResourceManager _rm;

        public string mReasonText;

        public NotesDlg()
        {
            InitializeComponent();
        }

        private void NotesDlg_Load(object sender, EventArgs e)
        {
            string lngType = ConfigurationManager.AppSettings["CultureInfo"];
            CultureInfo ci = new CultureInfo(lngType);

            _rm = new ResourceManager("Localization.Localization", Assembly.GetAssembly(typeof(Class1)));
            Thread.CurrentThread.CurrentUICulture = ci;

            this.Text = _rm.GetString("notes_title");
            reasonLbl.Text = _rm.GetString("notes_reason");
            okbtn.Text = _rm.GetString("okbtn");
            cancelbtn.Text = _rm.GetString("cancelbtn");

            AcceptButton = okbtn;
            CancelButton = cancelbtn;
        }

        private void okbtn_Click(object sender, EventArgs e)
        {
            // mReasonText is set only here, so it means something only after DialogResult.OK. An
            // empty box is accepted as an empty reason.
            mReasonText = reasonText.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
