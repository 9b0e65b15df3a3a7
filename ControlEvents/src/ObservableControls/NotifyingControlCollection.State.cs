using System;
using System.Windows.Forms;
using ControlEvents;

namespace ObservableControls
{
    /// <summary>
    /// Child list that tells its subscribers when the first child changes.
    /// </summary>
    partial class NotifyingControlCollection
    {
        // Subscribers, combined and swapped by AddChangedHandler/RemoveChangedHandler.
        private EventHandler<ControlPairEventArgs> changedHandlers;

        public NotifyingControlCollection(Control owner)
            : base(owner)
        {
        }
    }
}
