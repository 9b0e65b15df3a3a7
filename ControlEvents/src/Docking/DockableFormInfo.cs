using System;
using System.Drawing;
using System.Windows.Forms;

namespace Crom.Controls.Docking
{
    /// <summary>
    /// One pane of a DockContainer: its form, identifier and where it is docked.
    /// </summary>
    public class DockableFormInfo
    {
        internal DockableFormInfo(Form form, Guid id)
        {
            DockableForm = form;
            Id = id;
            Dock = DockStyle.Fill;
            Mode = zDockMode.Fill;
            Size = form.Size;
        }

        public Guid Id { get; private set; }

        internal Form DockableForm { get; private set; }

        internal DockPane Pane { get; set; }

        internal DockStyle Dock { get; set; }

        internal zDockMode Mode { get; set; }

        /// <summary>
        /// The pane's wanted size: its width counts when docked left/right, its height when docked
        /// top/bottom. Starts as the form's size; a splitter drag or a loaded layout changes it.
        /// </summary>
        internal Size Size { get; set; }
    }
}
