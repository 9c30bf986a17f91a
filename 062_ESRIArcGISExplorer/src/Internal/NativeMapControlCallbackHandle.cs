/*
 * Wraps a native esriE3.IE3MapControlCallback interface pointer for the wrapper interface: the
 * pointer starts null, op_Assign hands a new pointer to Assign, and OnReleased clears the pointer
 * and marks the handle disposed.
 */
using System.Runtime.CompilerServices;

namespace ESRI.ArcGISExplorer.Internal
{
    /// <summary>
    /// Holds a native esriE3.IE3MapControlCallback interface pointer.
    /// </summary>
    internal unsafe partial class NativeMapControlCallbackHandle : IDisposableWrapper
    {
        private esriE3.IE3MapControlCallback* _ptr;
        private bool _disposed;

        public NativeMapControlCallbackHandle()
        {
            _ptr = null;
        }

        void IDisposableWrapper.OnReleased()
        {
            _ptr = null;
            _disposed = true;
        }

        string IDisposableWrapper.GetDescriptor()
        {
            return typeof(esriE3.IE3MapControlCallback).Name;
        }

        [SpecialName]
        public NativeMapControlCallbackHandle op_Assign(esriE3.IE3MapControlCallback* right)
        {
            Assign(right);
            // Returning this lets the assignment be used as an expression.
            return this;
        }
    }
}
