/*
 * Pairs one docked pane with the rest it sits beside; DockContainer reads Horizontal to lay them
 * side by side or stacked, and PaneFirst to order them.
 */
using System.Windows.Forms;
using DockingModel;
using DockLayout;

namespace Crom.Controls.Docking
{
    /// <summary>
    /// One step of a DockContainer's layout: a pane docked at one side of the rest.
    /// </summary>
    internal class DockArea : Control, IDockable
    {
        public DockArea(DockableFormInfo info, Control rest)
        {
            Info = info;
            Rest = rest;
        }

        public DockableFormInfo Info { get; private set; }

        public Control Rest { get; private set; }

        public bool Horizontal
        {
            get { return Info.Dock == DockStyle.Left || Info.Dock == DockStyle.Right; }
        }

        public bool PaneFirst
        {
            // Left or Top puts the pane first, so ApplySizes sizes the pane; Right or Bottom sizes
            // Rest.
            get { return Info.Dock == DockStyle.Left || Info.Dock == DockStyle.Top; }
        }

        protected override ControlCollection CreateControlsInstance()
        {
            return new LockedControlCollection(this);
        }
    }
}
