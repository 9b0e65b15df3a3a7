/*
 * Stores the constructor's owner control in a field of its own and also passes it to the base
 * collection.
 */
using System.Windows.Forms;

namespace SealedControls
{
    partial class SealedControlCollection
    {
        // Owner() casts it to ControlOwner.
        private Control ownerControl;

        public SealedControlCollection(Control owner)
            : base(owner)
        {
            this.ownerControl = owner;
        }
    }
}
