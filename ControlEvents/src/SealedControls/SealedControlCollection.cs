/*
 * A child-control collection whose six mutating overrides each throw NotSupportedException without
 * calling the base method, so adding, removing, clearing or reordering through it always fails.
 * Owner returns the ownerControl field cast to ControlOwner.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace SealedControls

{
    partial class SealedControlCollection: Control.ControlCollection

    {        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Add(Control value)
        
        {
            
            
            throw new System.NotSupportedException(); 
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AddRange(Control[] controls)
        { 
            
            
            throw new System.NotSupportedException(); 
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Clear()
        { 
            
            
            throw new System.NotSupportedException(); 
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Remove(Control value)
        { 
            
            
            throw new System.NotSupportedException(); 
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void RemoveByKey(string key)
        { 
            
            
            throw new System.NotSupportedException(); 
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetChildIndex(Control child, int newIndex)
        { 
            
            
            throw new System.NotSupportedException(); 
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ControlOwner Owner()
        
        { 
            // A null ownerControl returns null, and an object that is not a ControlOwner makes the
            // cast throw.
            return (ControlOwner)this.ownerControl;}
    }
}
