using esriGISClient;
using esriGeoDatabase;

namespace ESRI.ArcGISExplorer.Internal
{
    /// <summary>
    /// Wrapper for our version of smart COM pointer, used to wrap
    /// a pointer to a server connection.
    /// </summary>
    internal partial class ServerConnectionWrapper : IDisposableWrapper
    {
        #region Ivars

        /// <summary>
        /// Null until AssignFrom is called and again after release.
        /// </summary>
        private unsafe IAGSServerConnection2* _ptr;
        private bool _disposed;

        #endregion

        public unsafe ServerConnectionWrapper()
        {
            _ptr = null;
        }

        public unsafe ServerConnectionWrapper AssignFrom(IAGSServerConnection2* right)
        {
            // Assignment goes through the shared smart-pointer logic, which owns the reference
            // handling.
            Assign(right);
            return this;
        }

        #region IDisposableWrapper Members

        unsafe void IDisposableWrapper.OnReleased()
        {
            // Clearing the pointer on release stops the wrapper from reaching a released COM
            // object.
            _ptr = null;
            _disposed = true;
        }

        /// <summary>
        /// The descriptor names the wrapped interface, used to identify this wrapper.
        /// </summary>
        string IDisposableWrapper.GetDescriptor()
        {
            return typeof(IAGSServerConnection2).Name;
        }

        #endregion
    }

    /// <summary>
    /// Wrapper for our version of smart COM pointer, used to wrap
    /// a pointer to the subtypes of a table.
    /// </summary>
    internal partial class SubtypesHandle : IDisposableWrapper
    {
        #region Ivars

        private unsafe ISubtypes* _ptr;
        private bool _disposed;

        #endregion

        public unsafe SubtypesHandle()
        {
            _ptr = null;
        }

        /// <summary>
        /// Lets a handle be tested directly in a condition; true only while a subtypes pointer is
        /// held.
        /// </summary>
        public static unsafe implicit operator bool(SubtypesHandle handle)
        {
            return handle._ptr != null;
        }

        public unsafe SubtypesHandle AssignFrom(ISubtypes* right)
        {
            Assign(right);
            return this;
        }

        #region IDisposableWrapper Members

        unsafe void IDisposableWrapper.OnReleased()
        {
            _ptr = null;
            _disposed = true;
        }

        string IDisposableWrapper.GetDescriptor()
        {
            return typeof(ISubtypes).Name;
        }

        #endregion
    }
}
