/*
 * Owns one native cursor pointer for the disposal framework. Both the pointer constructor and
 * op_Assign store the pointer through Assign, and op_Assign returns the handle so calls can be
 * chained. When the framework releases the handle, OnReleased clears the pointer and sets the
 * disposed flag.
 */
using esriGeoDatabase;

namespace ESRI.ArcGISExplorer.Internal
{
    internal unsafe partial class CursorHandle : IDisposableWrapper
    {
        void IDisposableWrapper.OnReleased()
        {
            _ptr = null; 
            _disposed = true; 
        }

        string IDisposableWrapper.GetDescriptor() 
        { 
            string descriptor = typeof(ICursor).Name;
            return descriptor;
        }
        
        public CursorHandle() 
        {
            _ptr = null;
        }

        /// <summary>
        /// Picks one of two marker strings depending on whether a pointer is held; the pointer
        /// itself is not exposed.
        /// </summary>
        unsafe public string op_Implicit() 
        {
            string b = (_ptr != null) ? msclr._detail_class._safe_true : msclr._detail_class._safe_false;
            return b;
        }

        public CursorHandle op_Assign(ICursor* _right)
        {	
            this.Assign(_right);
            return this;
        }

        public CursorHandle(ICursor* p) 
        {
            this.Assign(p);
        }

        /// <summary>
        /// Null means no cursor is held, either because none was assigned or because the handle was
        /// released.
        /// </summary>
        private ICursor* _ptr; 
        bool _disposed;		
    }
}
