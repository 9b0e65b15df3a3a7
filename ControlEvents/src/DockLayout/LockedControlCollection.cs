/*
 * Keeps a control's child list closed to outside edits and arranges the children in one of three
 * fixed layouts. The first layout is a single docked item that fills the owner. The second is a
 * left/right pair with a shared splitter between them, and the third is a top/bottom pair split
 * the same way. Children change only through DockItem, LayoutSideBySide, LayoutStacked and
 * RemoveAllControls, which call the base collection directly. Each layout first empties the
 * collection and clears all panel slots, then stores its panels and hooks their VisibleChanged
 * events, so that hiding one panel lets the other fill the space.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DockingModel;

namespace DockLayout
{
    internal class LockedControlCollection : Control.ControlCollection
    {
        #region Fields

        /// <summary>
        /// Only the docked item or one panel pair is set at a time, because every layout clears all
        /// five slots before filling its own.
        /// </summary>
        private IDockable _dockedItem;
        private Control _leftPanel;
        private Control _rightPanel;
        private Control _topPanel;
        private Control _bottomPanel;
        private Splitter _splitter;

        #endregion

        #region Events

        /// <summary>
        /// Raised when the docked item changes. The sender is this collection, and the args carry
        /// the previously docked control, which is null when nothing was docked before.
        /// </summary>
        public event EventHandler<ControlEventArgs> ChildChanged;

        #endregion

        #region Construction

        public LockedControlCollection(Control owner)
            : base(owner)
        {
        }

        #endregion

        #region Locked collection

        /// <summary>
        /// Outside callers cannot change the children; the layout methods below use base members
        /// instead.
        /// </summary>
        public override void Add(Control control)
        {
            throw new NotSupportedException();
        }

        public override void AddRange(Control[] controls)
        {
            throw new NotSupportedException();
        }

        public override void Clear()
        {
            throw new NotSupportedException();
        }

        public override void Remove(Control value)
        {
            throw new NotSupportedException();
        }

        public override void RemoveByKey(string key)
        {
            throw new NotSupportedException();
        }

        public override void SetChildIndex(Control child, int newIndex)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region Panels

        public IDockable GetDockedItem()
        {
            return _dockedItem;
        }

        private void SetDockedItem(IDockable item)
        {
            if (_dockedItem == item)
            {
                return;
            }

            // The args are built from the old item before the field is overwritten, so handlers
            // learn what was replaced. The cast means a stored item must be a Control or null.
            ControlEventArgs args = new ControlEventArgs((Control)_dockedItem);
            _dockedItem = item;

            if (ChildChanged != null)
            {
                ChildChanged(this, args);
            }
        }

        public Control GetLeftPanel()
        {
            return _leftPanel;
        }

        /// <summary>
        /// Unhooks the previous panel before hooking the new one. Each stored panel then has one
        /// VisibleChanged subscription from this class, and a dropped panel no longer triggers a
        /// relayout here.
        /// </summary>
        private void SetLeftPanel(Control panel)
        {
            if (_leftPanel == panel)
            {
                return;
            }

            if (_leftPanel != null)
            {
                _leftPanel.VisibleChanged -= OnLeftPanelVisibleChanged;
            }

            _leftPanel = panel;

            if (_leftPanel != null)
            {
                _leftPanel.VisibleChanged += OnLeftPanelVisibleChanged;
            }
        }

        public Control GetRightPanel()
        {
            return _rightPanel;
        }

        /// <summary>
        /// Same swap as SetLeftPanel, for the right slot.
        /// </summary>
        private void SetRightPanel(Control panel)
        {
            if (_rightPanel == panel)
            {
                return;
            }

            if (_rightPanel != null)
            {
                _rightPanel.VisibleChanged -= OnRightPanelVisibleChanged;
            }

            _rightPanel = panel;

            if (_rightPanel != null)
            {
                _rightPanel.VisibleChanged += OnRightPanelVisibleChanged;
            }
        }

        public Control GetTopPanel()
        {
            return _topPanel;
        }

        private void SetTopPanel(Control panel)
        {
            if (_topPanel == panel)
            {
                return;
            }

            if (_topPanel != null)
            {
                _topPanel.VisibleChanged -= OnTopPanelVisibleChanged;
            }

            _topPanel = panel;

            if (_topPanel != null)
            {
                _topPanel.VisibleChanged += OnTopPanelVisibleChanged;
            }
        }

        public Control GetBottomPanel()
        {
            return _bottomPanel;
        }

        private void SetBottomPanel(Control panel)
        {
            if (_bottomPanel == panel)
            {
                return;
            }

            if (_bottomPanel != null)
            {
                _bottomPanel.VisibleChanged -= OnBottomPanelVisibleChanged;
            }

            _bottomPanel = panel;

            if (_bottomPanel != null)
            {
                _bottomPanel.VisibleChanged += OnBottomPanelVisibleChanged;
            }
        }

        public Splitter GetSplitter()
        {
            // Created on first use and reused by both split layouts, so they share its Dock and
            // Visible state.
            if (_splitter == null)
            {
                _splitter = new Splitter();
                _splitter.BackColor = SystemColors.Control;
            }

            return _splitter;
        }

        #endregion

        #region Methods

        public void RemoveAllControls()
        {
            // Walks from the end because each removal shifts the later indices down. base.Remove
            // bypasses the locked override.
            for (int i = Count - 1; i >= 0; i--)
            {
                base.Remove(this[i]);
            }

            // Also clears every slot, which raises ChildChanged if an item was docked.
            ResetPanels();
        }

        public void DockItem(IDockable item)
        {
            // Throws InvalidCastException if the item is not a Control.
            Control control = (Control)item;

            // Resetting raises ChildChanged with the old item. Setting the new item then raises it
            // again, this time with null as the previous item. Emptied before the parent is
            // cleared, which for a child of this owner would go through the locked Remove.
            ResetPanels();
            RemoveAllControls();

            control.Parent = null;
            control.Dock = DockStyle.Fill;

            base.Add(control);

            SetDockedItem(item);
        }

        public void LayoutSideBySide(Control left, Control right)
        {
            // Emptied first, as in DockItem.
            RemoveAllControls();

            left.Parent = null;
            right.Parent = null;

            left.Dock = DockStyle.Left;
            right.Dock = DockStyle.Fill;

            Splitter splitter = GetSplitter();
            splitter.Dock = DockStyle.Left;
            base.Add(splitter);

            // Each size is half the owner width minus the splitter width. For example, an
            // 800-pixel owner with a 4-pixel splitter gives 396. Only the left width takes effect
            // under DockStyle.Left, because the right panel fills whatever remains.
            left.Width = Owner.Width / 2 - splitter.Width;
            right.Width = Owner.Width / 2 - splitter.Width;

            // After these calls, right is at index 0, the splitter is in the middle and left is
            // last. WinForms docks from the highest index down, so left takes the edge, the
            // splitter sits against it, and right fills the rest.
            base.Add(right);
            base.SetChildIndex(right, 0);
            base.Add(left);

            // RemoveAllControls already reset the slots; resetting again here happens just before
            // the new pair is stored and hooked.
            ResetPanels();
            SetLeftPanel(left);
            SetRightPanel(right);

            UpdateHorizontalLayout();
        }

        public void LayoutStacked(Control top, Control bottom)
        {
            // Emptied first, as in DockItem.
            RemoveAllControls();

            top.Parent = null;
            bottom.Parent = null;

            top.Dock = DockStyle.Top;
            bottom.Dock = DockStyle.Fill;

            Splitter splitter = GetSplitter();
            splitter.Dock = DockStyle.Top;
            base.Add(splitter);

            // The same split, applied to height: a 600-pixel owner with a 4-pixel splitter gives
            // 296 for each panel.
            top.Height = Owner.Height / 2 - splitter.Height;
            bottom.Height = Owner.Height / 2 - splitter.Height;

            // Uses the same ordering as the side-by-side layout, so top docks first, the splitter
            // sits below it, and bottom fills the rest.
            base.Add(bottom);
            base.SetChildIndex(bottom, 0);
            base.Add(top);

            ResetPanels();
            SetTopPanel(top);
            SetBottomPanel(bottom);

            UpdateVerticalLayout();
        }

        /// <summary>
        /// Each visibility handler reruns the layout for its orientation. Handlers are attached
        /// only to panels that are currently stored.
        /// </summary>
        private void OnLeftPanelVisibleChanged(object sender, EventArgs e)
        {
            UpdateHorizontalLayout();
        }

        private void OnRightPanelVisibleChanged(object sender, EventArgs e)
        {
            UpdateHorizontalLayout();
        }

        private void OnTopPanelVisibleChanged(object sender, EventArgs e)
        {
            UpdateVerticalLayout();
        }

        private void OnBottomPanelVisibleChanged(object sender, EventArgs e)
        {
            UpdateVerticalLayout();
        }

        private void ResetPanels()
        {
            // Clearing the docked item raises ChildChanged only if one was set. The panel setters
            // unhook their VisibleChanged handlers.
            SetDockedItem(null);
            SetLeftPanel(null);
            SetRightPanel(null);
            SetTopPanel(null);
            SetBottomPanel(null);
        }

        /// <summary>
        /// Expects both side panels to be set. When both show, they share the space with the
        /// splitter between them. When only one shows, it fills the owner and the splitter hides.
        /// When neither reads as visible, which also happens while an ancestor is hidden, docking
        /// is left unchanged.
        /// </summary>
        private void UpdateHorizontalLayout()
        {
            if (GetLeftPanel().Visible && GetRightPanel().Visible)
            {
                GetLeftPanel().Dock = DockStyle.Left;
                GetSplitter().Visible = true;
                GetRightPanel().Dock = DockStyle.Fill;
            }
            else if (GetLeftPanel().Visible)
            {
                GetLeftPanel().Dock = DockStyle.Fill;
                GetSplitter().Visible = false;
            }
            else if (GetRightPanel().Visible)
            {
                GetRightPanel().Dock = DockStyle.Fill;
                GetSplitter().Visible = false;
            }
        }

        /// <summary>
        /// Vertical counterpart of UpdateHorizontalLayout, applied to the top and bottom slots,
        /// with the same three cases.
        /// </summary>
        private void UpdateVerticalLayout()
        {
            if (GetTopPanel().Visible && GetBottomPanel().Visible)
            {
                GetTopPanel().Dock = DockStyle.Top;
                GetSplitter().Visible = true;
                GetBottomPanel().Dock = DockStyle.Fill;
            }
            else if (GetTopPanel().Visible)
            {
                GetTopPanel().Dock = DockStyle.Fill;
                GetSplitter().Visible = false;
            }
            else if (GetBottomPanel().Visible)
            {
                GetBottomPanel().Dock = DockStyle.Fill;
                GetSplitter().Visible = false;
            }
        }

        #endregion
    }
}
