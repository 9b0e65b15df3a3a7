using System.Drawing;
using System.Windows.Forms;
using DockingModel;

namespace Crom.Controls.Docking
{
    /// <summary>
    /// A form shown inside the container under a caption bar with its title and a close button.
    /// A right click on the caption asks the container for the context menu.
    /// </summary>
    internal class DockPane : Control, IDockable
    {
        public DockPane(DockContainer container, DockableFormInfo info)
        {
            Form form = info.DockableForm;
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            // Starts at the form's size, so the form is never docked at zero size (see
            // DockContainer.ApplySizes).
            Size = form.Size;

            Label caption = new Label();
            caption.Text = form.Text;
            caption.Dock = DockStyle.Top;
            caption.Height = 20;
            caption.TextAlign = ContentAlignment.MiddleLeft;
            caption.BackColor = SystemColors.ActiveCaption;
            caption.ForeColor = SystemColors.ActiveCaptionText;
            caption.MouseUp += (sender, e) =>
            {
                if (e.Button == MouseButtons.Right)
                {
                    container.RaiseShowContextMenu(info);
                }
            };

            Button close = new Button();
            close.Text = "X";
            close.Dock = DockStyle.Right;
            close.Width = 20;
            close.Font = new Font(close.Font.FontFamily, 6.75f);
            close.BackColor = SystemColors.Control;
            close.ForeColor = SystemColors.ControlText;
            close.Click += (sender, e) => container.ClosePane(info);
            caption.Controls.Add(close);

            // Docking runs from the last child to the first: the caption takes the top, the form
            // fills the rest.
            Controls.Add(form);
            Controls.Add(caption);
            form.Show();
        }
    }
}
