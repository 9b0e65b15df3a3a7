namespace DockingModel
{
    /// <summary>
    /// Marks a control that a docking area may hold (LockedControlCollection.DockItem); the
    /// implementer must be a Control.
    /// </summary>
    internal interface IDockable
    {
    }
}
