using System.Windows.Forms;

namespace ReadOnlyControls
{
    /// <summary>
    /// The control whose children a ReadOnlyControlCollection holds.
    /// </summary>
    internal class ControlHost : Control
    {
    }
}
