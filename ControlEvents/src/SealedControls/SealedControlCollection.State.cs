using System.Windows.Forms;

namespace SealedControls
{
    partial class SealedControlCollection
    {
        // Stored as object; Owner() casts it back to ControlOwner.
        private object ownerControl;

        public SealedControlCollection(Control owner)
            : base(owner)
        {
            this.ownerControl = owner;
        }
    }
}
