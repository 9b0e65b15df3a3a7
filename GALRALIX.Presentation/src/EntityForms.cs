using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Localization;

namespace GALRALIX.Presentation
{
    /// <summary>
    /// What CompanyForm, DriverForm, TruckForm and TrailerForm share. Each keeps its fields in one
    /// array, in the order of the columns it reads from an edited row and of the list it saves.
    /// </summary>
    internal static class EntityForms
    {
        /// <summary>
        /// Sets the culture and opens the Localization resources as CrewForm_Load does, then gives
        /// the form its title and each control the text of the key at the same position.
        /// </summary>
        internal static ResourceManager Localize(Form form, string titleKey, Control[] controls, params string[] keys)
        {
            CultureInfo ci = new CultureInfo(ConfigurationManager.AppSettings["CultureInfo"]);
            ResourceManager rm = new ResourceManager("Localization.Localization", Assembly.GetAssembly(typeof(Class1)));
            Thread.CurrentThread.CurrentUICulture = ci;

            form.Text = rm.GetString(titleKey);
            for (int i = 0; i < controls.Length; i++)
                controls[i].Text = rm.GetString(keys[i]);
            return rm;
        }

        /// <summary>
        /// Shows an edited row: fields[i] gets the value of columns[i], the box its IsActive flag.
        /// A date picker takes a date value (its text is in its own format) and keeps its date
        /// when the row has none.
        /// </summary>
        internal static void Fill(DataRow row, Control[] fields, CheckBox activeChBox, params string[] columns)
        {
            for (int i = 0; i < fields.Length; i++)
            {
                object value = row[columns[i]];
                if (!(fields[i] is DateTimePicker))
                    fields[i].Text = value.ToString();
                else if (value is DateTime)
                    ((DateTimePicker)fields[i]).Value = (DateTime)value;
            }
            activeChBox.Checked = row["IsActive"].ToString().Equals("1");
        }

        internal static List<string> Texts(Control[] fields)
        {
            return fields.Select(f => f.Text).ToList();
        }

        internal static void Show(ResourceManager rm, string key, string captionKey)
        {
            MessageBox.Show(rm.GetString(key), rm.GetString(captionKey), MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Tells the result of a save; only a save that went through closes the form with OK.
        /// </summary>
        internal static void Saved(Form form, ResourceManager rm, bool status, string okKey, string failKey)
        {
            if (status)
            {
                Show(rm, okKey, "caption_status");
                form.DialogResult = DialogResult.OK;
            }
            else
                Show(rm, failKey, "caption_Error");
        }
    }
}
