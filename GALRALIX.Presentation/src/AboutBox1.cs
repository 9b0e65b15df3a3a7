/*
 * Sets the UI thread's culture from the "CultureInfo" app setting, then fills the dialog's title,
 * labels and OK text from the executing assembly's attributes and strings in the Localization
 * assembly's resources.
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
    /// Help > About: the program's name, version, copyright and description, read from the
    /// assembly's attributes.
    /// </summary>
    public partial class AboutBox1 : Form
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private ResourceManager _rm;

        public AboutBox1()
        {
            InitializeComponent();
        }

        private void AboutBox1_Load(object sender, EventArgs e)
        {
            // A missing setting leaves this null, and the CultureInfo constructor then throws.
            string lngType = ConfigurationManager.AppSettings["CultureInfo"];
            CultureInfo ci = new CultureInfo(lngType);

            _rm = new ResourceManager("Localization.Localization", Assembly.GetAssembly(typeof(Class1)));
            // GetString without a culture argument reads CurrentUICulture, so this must run before
            // any lookup below.
            Thread.CurrentThread.CurrentUICulture = ci;

            Assembly assembly = Assembly.GetExecutingAssembly();
            string product = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;

            // The resource string is a format whose {0} receives the product name.
            this.Text = string.Format(_rm.GetString("about_title"), product);
            labelProductName.Text = product;
            labelVersion.Text = string.Format(_rm.GetString("about_version"), assembly.GetName().Version);
            labelCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute))).Copyright;
            textBoxDescription.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute))).Description;
            okButton.Text = _rm.GetString("okbtn");
            // Enter and Esc both press okButton, whose DialogResult of OK closes the dialog.
            AcceptButton = okButton;
            CancelButton = okButton;
        }
    }
}
