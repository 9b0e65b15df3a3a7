using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Crom.Controls.Docking
{
    public class FormEventArgs : EventArgs
    {
        public FormEventArgs(Form form)
        {
            Form = form;
        }

        public Form Form { get; private set; }
    }

    /// <summary>
    /// Raised before a pane closes; setting Cancel keeps it open.
    /// </summary>
    public class DockableFormClosingEventArgs : CancelEventArgs
    {
        public DockableFormClosingEventArgs(Form form)
        {
            Form = form;
        }

        public Form Form { get; private set; }
    }

    /// <summary>
    /// Raised when the user right-clicks a pane's caption.
    /// </summary>
    public class FormContextMenuEventArgs : FormEventArgs
    {
        public FormContextMenuEventArgs(Form form)
            : base(form)
        {
        }
    }
}
