/*
 * Pairs a native-pointer wrapper for the zip archive interface with a ZipArchive class that owns
 * one. When released, the wrapper clears its pointer and marks itself disposed, and it reports the
 * interface name as its descriptor. ZipArchive uses the same thread binding as the other wrapped
 * classes: construction records the thread, and EntryPoint rejects calls from any other thread.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace ESRI.ArcGISExplorer.Internal
{
    internal partial class ZipArchiveRef : IDisposableWrapper
    {
        private IntPtr _ptr;
        private bool _disposed;

        public ZipArchiveRef(IntPtr p)
        {
            Assign(p);
        }

        public ZipArchiveRef()
        {
            _ptr = IntPtr.Zero;
        }

        void IDisposableWrapper.OnReleased()
        {
            _ptr = IntPtr.Zero;
            _disposed = true;
        }

        string IDisposableWrapper.GetDescriptor()
        {
            return typeof(IZipArchive).Name;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [InternalUseOnly]
    public partial class ZipArchive
    {
        private protected uint _threadId;
        private protected readonly ZipArchiveRef _iZipArchive;

        [DllImport("kernel32.dll")]
        private static extern uint GetCurrentThreadId();

        private protected void OnConstruction()
        {
            _threadId = GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        private protected void EntryPoint()
        {
            if (GetCurrentThreadId() != _threadId)
            {
                if (0 == _threadId)
                {
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                }
                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        private protected void BaseClassOnly()
        {
        }

        /// <summary>
        /// Wraps the pointer before OnConstruction runs, so the thread id is recorded only after
        /// the wrapper exists.
        /// </summary>
        private protected ZipArchive(IntPtr pZipArchive)
        {
            _iZipArchive = new ZipArchiveRef(pZipArchive);
            OnConstruction();
        }

        /// <summary>
        /// Runs environment setup and the STA check on the calling thread, then constructs the
        /// archive from the path. Any exception during construction is swallowed and null is
        /// returned, so callers must test for null.
        /// </summary>
        public static ZipArchive Open(System.String path)
        {

            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();

            try
            {
                ZipArchive obj = new ZipArchive(path);
                return obj;
            }
            catch (Exception)
            {

                return null;
            }

        }
    }
}
