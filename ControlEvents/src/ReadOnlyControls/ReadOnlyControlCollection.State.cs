using System.Windows.Forms;

namespace ReadOnlyControls
{
    partial class ReadOnlyControlCollection
    {
        // Stored as object; the accessors cast them back (Host() to ControlHost, the rest to
        // Control). Nothing in this library fills the nine slots, so they read back null.
        private object host;
        private object primary;
        private object secondary;
        private object tertiary;
        private object quaternary;
        private object quinary;
        private object senary;
        private object septenary;
        private object octonary;
        private object nonary;

        public ReadOnlyControlCollection(Control owner)
            : base(owner)
        {
            this.host = owner;
        }
    }
}
