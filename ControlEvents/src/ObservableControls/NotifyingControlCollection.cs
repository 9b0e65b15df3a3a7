/*
 * Reports each change of the control at index zero in a Windows Forms child-control collection.
 * Add, Remove and SetChildIndex each record FirstControl, call the base method, then compare by
 * reference and raise the change with the old and new first controls. Listeners sit in one
 * multicast delegate, changedHandlers, which AddChangedHandler and RemoveChangedHandler update
 * with a compare-and-swap retry loop so that concurrent calls do not lose each other's changes.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using ControlEvents;

namespace ObservableControls

{
    partial class NotifyingControlCollection: Control.ControlCollection

    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddChangedHandler(EventHandler<ControlPairEventArgs> handler)
        {
            EventHandler<ControlPairEventArgs> current = changedHandlers;
            EventHandler<ControlPairEventArgs> previous;
            do
            {
                previous = current;
                var combined = (EventHandler<ControlPairEventArgs>)Delegate.Combine(previous, handler);
                // CompareExchange stores combined only if the field still holds previous, and
                // returns what the field held; if another thread changed it in between, the
                // returned delegate differs from previous and the loop combines onto that newer
                // value.
                current = Interlocked.CompareExchange(ref changedHandlers, combined, previous);
            }
            while ((object)current != (object)previous);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RemoveChangedHandler(EventHandler<ControlPairEventArgs> handler)
        {
            EventHandler<ControlPairEventArgs> current = changedHandlers;
            EventHandler<ControlPairEventArgs> previous;
            do
            {
                previous = current;
                // Delegate.Remove returns the list unchanged when handler is not subscribed, and
                // returns null when it removes the last entry, so a later raise finds no handlers.
                var reduced = (EventHandler<ControlPairEventArgs>)Delegate.Remove(previous, handler);
                current = Interlocked.CompareExchange(ref changedHandlers, reduced, previous);
            }
            while ((object)current != (object)previous);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Add(Control value)
        {
            // Example: on an empty collection, Add(a) moves FirstControl from null to a and raises
            // (null, a); a later Add(b) leaves a first and raises nothing.
            Control previousFirst = FirstControl;
            base.Add(value);
            if (FirstControl != previousFirst)
                RaiseFirstControlChanged(previousFirst, FirstControl);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AddRange(Control[] controls)
        {
            // The base adds each control through Add, which raises the change.
            base.AddRange(controls);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Clear()
        {
            // The base removes each control through Remove, which raises the change.
            base.Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Remove(Control value)
        {
            // Example: with a then b, Remove(a) shifts b to index zero and raises (a, b), while
            // Remove(b) leaves a first and raises nothing.
            Control previousFirst = FirstControl;
            base.Remove(value);
            if (FirstControl != previousFirst)
                RaiseFirstControlChanged(previousFirst, FirstControl);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void RemoveByKey(string key)
        {
            // The base removes the control through Remove, which raises the change.
            base.RemoveByKey(key);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetChildIndex(Control child, int newIndex)
        {
            // Moving a child to index 0, or moving the current first control away, changes
            // FirstControl and raises the change.
            Control previousFirst = FirstControl;
            base.SetChildIndex(child, newIndex);
            if (FirstControl != previousFirst)
                RaiseFirstControlChanged(previousFirst, FirstControl);
        }

        public Control FirstControl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // An empty collection has no first control, so this returns null rather than
                // indexing.
                if (Count == 0)
                    return null;
                return this[0];
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RaiseFirstControlChanged(Control oldControl, Control newControl)
        {
            // Reading the field once into a local means a concurrent removal cannot set it to null
            // between the check and the call.
            EventHandler<ControlPairEventArgs> handler = changedHandlers;
            if (handler == null)
                return;
            // Handlers run on the caller's thread after the base change has finished, so an
            // exception from a handler reaches the caller with the collection already changed.
            handler(this, new ControlPairEventArgs(oldControl, newControl));
        }
    }
}
