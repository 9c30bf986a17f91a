/*
 * Owns one native raster renderer pointer for the disposal framework. op_Assign stores a pointer
 * through Assign and returns the handle, while OnReleased clears the pointer and marks the handle
 * disposed.
 */
using esriCarto;

namespace ESRI.ArcGISExplorer.Internal
{
    internal unsafe partial class RasterRendererHandle : IDisposableWrapper
    {
        void IDisposableWrapper.OnReleased()
        {
            _ptr = null; 
            _disposed = true; 
        }

        string IDisposableWrapper.GetDescriptor() 
        { 
            string descriptor = typeof(IRasterRenderer).Name;
            return descriptor;
        }
        
        public RasterRendererHandle() 
        {
            _ptr = null;
        }

        /// <summary>
        /// Returns true exactly when no renderer pointer is held, including after release.
        /// </summary>
        unsafe public bool op_LogicalNot() 
        {
            bool b = (_ptr == null) ? true : false;
            return b;
        }

        public RasterRendererHandle op_Assign(IRasterRenderer* _right)
        {	
            this.Assign(_right);
            return this;
        }

        private IRasterRenderer* _ptr; 
        bool _disposed;		
    }
}
