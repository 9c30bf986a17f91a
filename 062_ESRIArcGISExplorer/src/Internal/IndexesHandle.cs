/*
 * Owns one native indexes pointer for the disposal framework. The pointer constructor stores it
 * through Assign, and the parameterless constructor starts empty. OnReleased clears the pointer
 * and sets the disposed flag when the framework releases the handle.
 */
using esriGeoDatabase;

namespace ESRI.ArcGISExplorer.Internal
{
    internal unsafe partial class IndexesHandle : IDisposableWrapper
    {
        void IDisposableWrapper.OnReleased()
        {
            _ptr = null; 
            _disposed = true; 
        }

        string IDisposableWrapper.GetDescriptor() 
        { 
            string descriptor = typeof(IIndexes).Name;
            return descriptor;
        }
        
        /// <summary>
        /// IndexCollection builds this handle from a null pointer.
        /// </summary>
        public IndexesHandle(IIndexes* p) 
        {
            this.Assign(p);
        }

        public IndexesHandle() 
        {
            _ptr = null;
        }

        /// <summary>
        /// Selects one of two marker strings according to whether a pointer is held.
        /// </summary>
        unsafe public string op_Implicit() 
        {
            string b = (_ptr != null) ? msclr._detail_class._safe_true : msclr._detail_class._safe_false;
            return b;
        }

        private IIndexes* _ptr; 
        bool _disposed;		
    }
}
