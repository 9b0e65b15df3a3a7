using System.Windows.Forms;

namespace ReadOnlyControls
{
    partial class ReadOnlyControlCollection
    {
        // Host() casts the host to ControlHost. Nothing in this library fills the nine slots, so
        // they read back null.
        private Control host;
        private Control primary;
        private Control secondary;
        private Control tertiary;
        private Control quaternary;
        private Control quinary;
        private Control senary;
        private Control septenary;
        private Control octonary;
        private Control nonary;

        public ReadOnlyControlCollection(Control owner)
            : base(owner)
        {
            this.host = owner;
        }
    }
}
