using System.Windows.Forms;

namespace SealedControls
{
    /// <summary>
    /// The control whose children a SealedControlCollection holds.
    /// </summary>
    internal class ControlOwner : Control
    {
    }
}
