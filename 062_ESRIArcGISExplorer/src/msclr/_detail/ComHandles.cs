/*
 * Five scoped holders each keep one raw COM interface pointer for a geoprocessing, server or
 * geodatabase object and hand it out through GetPointer. They follow the standard disposable
 * pattern: Dispose calls Dispose(true), which calls ReleasePointer, and then tells the garbage
 * collector to skip finalization. Dispose(false) releases nothing, so the pointer is released only
 * through an explicit Dispose call, such as at the end of a using block.
 */
using System;
using esriGeoprocessing;
using esriGISClient;
using esriGeoDatabase;

namespace msclr._detail
{
    /// <summary>
    /// Scoped holder of a geoprocessing parameter info pointer.
    /// </summary>
    internal partial class GPParameterInfoHandle : IDisposable
    {
        private unsafe IGPParameterInfo* ptr;

        /// <summary>
        /// Stores the pointer as passed, without checking it for null.
        /// </summary>
        public unsafe GPParameterInfoHandle(IGPParameterInfo* p)
        {
            ptr = p;
        }

        /// <summary>
        /// Returns the stored pointer without handing over ownership; the holder still releases it
        /// on Dispose.
        /// </summary>
        public unsafe IGPParameterInfo* GetPointer()
        {
            return ptr;
        }

        /// <summary>
        /// The false path, as used from a finalizer, skips the release.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleasePointer();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Runs after the release, so finalization is suppressed only once the pointer has gone
            // through ReleasePointer.
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Scoped holder of a server object name pointer.
    /// </summary>
    internal partial class ServerObjectNameHandle : IDisposable
    {
        private unsafe IAGSServerObjectName* ptr;

        public unsafe ServerObjectNameHandle(IAGSServerObjectName* p)
        {
            ptr = p;
        }

        public unsafe IAGSServerObjectName* GetPointer()
        {
            return ptr;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // This is the same release path as the other holders use, so a change to one
                // should be mirrored in all five.
                ReleasePointer();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Scoped holder of a geoprocessing tool info pointer.
    /// </summary>
    internal partial class GPToolInfoHandle : IDisposable
    {
        private unsafe IGPToolInfo* ptr;

        public unsafe GPToolInfoHandle(IGPToolInfo* p)
        {
            ptr = p;
        }

        public unsafe IGPToolInfo* GetPointer()
        {
            return ptr;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleasePointer();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Scoped holder of a server connection pointer.
    /// </summary>
    internal partial class ServerConnectionHandle : IDisposable
    {
        private unsafe IAGSServerConnection2* ptr;

        public unsafe ServerConnectionHandle(IAGSServerConnection2* p)
        {
            ptr = p;
        }

        public unsafe IAGSServerConnection2* GetPointer()
        {
            return ptr;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleasePointer();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Scoped holder of a table pointer.
    /// </summary>
    internal partial class TableHandle : IDisposable
    {
        private unsafe ITable* ptr;

        public unsafe TableHandle(ITable* p)
        {
            // Wraps a geodatabase table pointer; as with the other holders, no reference is taken
            // or checked here.
            ptr = p;
        }

        public unsafe ITable* GetPointer()
        {
            return ptr;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleasePointer();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
