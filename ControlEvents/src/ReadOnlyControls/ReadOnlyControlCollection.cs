/*
 * A child-control collection that rejects changes and exposes stored references. Each of the six
 * mutating overrides throws NotSupportedException without calling the base method, so none of
 * these calls alters the contents. Host returns the host field cast to ControlHost. The nine
 * accessors return separate fields that these methods neither fill nor compare with the
 * collection's entries.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace ReadOnlyControls

{
    partial class ReadOnlyControlCollection: Control.ControlCollection

    {        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Add(Control value)
        
        {
            
            
            // The throw comes before any base call, so Count and order stay as they were when a
            // caller tries to add.
            throw new System.NotSupportedException(); 
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AddRange(Control[] controls)
        { 
            
            
            // The whole array is rejected at once; no element is added before the exception.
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
            
            
            // Remove and RemoveByKey both throw, so even a key or control that is not present
            // raises the exception rather than being ignored.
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
            
            
            // Reordering is rejected too, so index zero and every other position keep their place.
            throw new System.NotSupportedException(); 
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ControlHost Host()
        
        { 
            // The explicit cast fails at run time if host holds an object that is not a
            // ControlHost.
            return (ControlHost)this.host;}
        
        /// <summary>
        /// The nine accessors below return what their slot holds; a stored null returns null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Control PrimaryControl()
        
        { 
            return this.primary;}
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Control SecondaryControl()
        
        { 
            return this.secondary;}
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Control TertiaryControl()
        
        { 
            return this.tertiary;}
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Control QuaternaryControl()
        
        { 
            return this.quaternary;}
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Control QuinaryControl()
        
        { 
            return this.quinary;}
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Control SenaryControl()
        
        { 
            return this.senary;}
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Control SeptenaryControl()
        
        { 
            return this.septenary;}
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Control OctonaryControl()
        
        { 
            return this.octonary;}
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Control NonaryControl()
        
        { 
            return this.nonary;}
    }
}
