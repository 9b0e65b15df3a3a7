using System;

namespace Crom.Controls.Docking
{
    /// <summary>
    /// Sides a pane may be docked on.
    /// </summary>
    [Flags]
    public enum zAllowedDock
    {
        Top = 1,
        Bottom = 2,
        Left = 4,
        Right = 8,
        Float = 16,
        TopBottom = Top | Bottom,
        TopLeftRightBottom = Top | Left | Right | Bottom
    }

    /// <summary>
    /// Where DockForm puts a pane: Outer docks it at one side of the whole container, Fill at one
    /// side of the centre that the Fill panes share (the Outer panes stay around it).
    /// </summary>
    public enum zDockMode
    {
        Outer,
        Fill
    }
}
