using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DockingModel;
using DockLayout;

namespace Crom.Controls.Docking
{
    /// <summary>
    /// Holds forms as panes, each with a caption bar and a close button. The layout is rebuilt
    /// from the docked panes in order: the Fill panes first, each at its side of the ones before
    /// it, then every Outer pane at its side of all that. Each step is one DockArea laid out by
    /// LockedControlCollection (side by side for Left/Right, stacked otherwise).
    /// </summary>
    public class DockContainer : Control
    {
        // Panes in docking order; Save writes them in this order.
        private readonly List<DockableFormInfo> _forms = new List<DockableFormInfo>();
        private readonly List<DockArea> _areas = new List<DockArea>();

        private const int MinSize = 40;

        public event EventHandler<DockableFormClosingEventArgs> FormClosing;
        public event EventHandler<FormEventArgs> FormClosed;
        public event EventHandler<FormContextMenuEventArgs> ShowContextMenu;

        internal IList<DockableFormInfo> Forms
        {
            get { return _forms; }
        }

        protected override ControlCollection CreateControlsInstance()
        {
            return new LockedControlCollection(this);
        }

        /// <summary>
        /// Makes the form a pane; it shows once DockForm places it. Every pane here may dock on
        /// any side and none floats, so allowedDock restricts nothing.
        /// </summary>
        public DockableFormInfo Add(Form form, zAllowedDock allowedDock, Guid id)
        {
            DockableFormInfo info = new DockableFormInfo(form, id);
            info.Pane = new DockPane(this, info);
            _forms.Add(info);
            return info;
        }

        public void DockForm(DockableFormInfo info, DockStyle dock, zDockMode mode)
        {
            info.Dock = dock;
            info.Mode = mode;
            // The pane goes last, so an Outer pane docks around everything placed before it.
            _forms.Remove(info);
            _forms.Add(info);
            Relayout();
        }

        public DockableFormInfo GetFormInfo(Guid id)
        {
            return _forms.Find(info => info.Id == id);
        }

        public DockableFormInfo GetFormInfo(Form form)
        {
            return _forms.Find(info => info.DockableForm == form);
        }

        /// <summary>
        /// The user closes a pane: FormClosing may cancel; otherwise the pane goes and FormClosed
        /// hands its form to the caller, who decides whether to close it.
        /// </summary>
        internal void ClosePane(DockableFormInfo info)
        {
            DockableFormClosingEventArgs closing = new DockableFormClosingEventArgs(info.DockableForm);
            if (FormClosing != null)
            {
                FormClosing(this, closing);
            }
            if (closing.Cancel)
            {
                return;
            }
            Remove(info);
            if (FormClosed != null)
            {
                FormClosed(this, new FormEventArgs(info.DockableForm));
            }
        }

        internal void RaiseShowContextMenu(DockableFormInfo info)
        {
            if (ShowContextMenu != null)
            {
                ShowContextMenu(this, new FormContextMenuEventArgs(info.DockableForm));
            }
        }

        /// <summary>
        /// Takes the pane out of the layout and drops its caption; the form itself is left whole.
        /// </summary>
        internal void Remove(DockableFormInfo info)
        {
            _forms.Remove(info);
            Relayout();
            info.Pane.Controls.Remove(info.DockableForm);
            info.Pane.Dispose();
        }

        private void Relayout()
        {
            // The areas' collections refuse Remove, so all are emptied through their own
            // RemoveAllControls before a pane moves to a new area or an area is disposed (which
            // would remove it from its parent).
            ((LockedControlCollection)Controls).RemoveAllControls();
            foreach (DockArea area in _areas)
            {
                ((LockedControlCollection)area.Controls).RemoveAllControls();
            }
            foreach (DockArea area in _areas)
            {
                area.Dispose();
            }
            _areas.Clear();

            Control content = null;
            foreach (zDockMode mode in new zDockMode[] { zDockMode.Fill, zDockMode.Outer })
            {
                foreach (DockableFormInfo info in _forms)
                {
                    if (info.Mode == mode)
                    {
                        content = content == null ? (Control)info.Pane : NewArea(info, content);
                    }
                }
            }
            if (content != null)
            {
                ((LockedControlCollection)Controls).DockItem((IDockable)content);
            }
            ApplySizes();
        }

        private DockArea NewArea(DockableFormInfo info, Control rest)
        {
            DockArea area = new DockArea(info, rest);
            // LayoutSideBySide/LayoutStacked halve the owner's size; ApplySizes sets the real
            // sizes once the area is in place.
            area.Size = ClientSize;
            LockedControlCollection layout = (LockedControlCollection)area.Controls;
            Control first = area.PaneFirst ? info.Pane : rest;
            Control second = area.PaneFirst ? rest : info.Pane;
            if (area.Horizontal)
            {
                layout.LayoutSideBySide(first, second);
            }
            else
            {
                layout.LayoutStacked(first, second);
            }
            layout.GetSplitter().SplitterMoved += OnSplitterMoved;
            _areas.Add(area);
            return area;
        }

        private void OnSplitterMoved(object sender, SplitterEventArgs e)
        {
            DockArea area = (DockArea)((Control)sender).Parent;
            area.Info.Size = area.Info.Pane.Size;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            ApplySizes();
        }

        /// <summary>
        /// Gives each pane its wanted width (Left/Right) or height (Top/Bottom). The first child
        /// of an area keeps a fixed size and the second fills the rest, so for a Right or Bottom
        /// pane the rest is sized instead. Goes from the outside in: an area's size is known only
        /// once its parent has laid it out.
        /// </summary>
        private void ApplySizes()
        {
            DockArea area = ((LockedControlCollection)Controls).GetDockedItem() as DockArea;
            while (area != null)
            {
                DockableFormInfo info = area.Info;
                Splitter splitter = ((LockedControlCollection)area.Controls).GetSplitter();
                int total = area.Horizontal ? area.Width - splitter.Width : area.Height - splitter.Height;
                int pane = area.Horizontal ? info.Size.Width : info.Size.Height;
                // Both sides keep MinSize: under Mono a docked form that grows from zero size
                // recurses until the stack overflows.
                pane = Math.Max(Math.Min(pane, total - MinSize), MinSize);
                Control sized = area.PaneFirst ? info.Pane : area.Rest;
                int size = area.PaneFirst ? pane : total - pane;
                if (area.Horizontal)
                {
                    sized.Width = size;
                }
                else
                {
                    sized.Height = size;
                }
                area = area.Rest as DockArea;
            }
        }
    }
}
