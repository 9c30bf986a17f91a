/*
 * Ties each helper instance to the thread that constructed it: construction records that thread's
 * id, and EntryPoint throws on any other thread, or when no id was recorded. Disposal follows the
 * standard IDisposable pattern.
 */
using System;
using System.ComponentModel;
using ESRI.ArcGISExplorer;
using System.Runtime.InteropServices;
using System.Windows;

namespace ESRI.ArcGISExplorer.Internal
{
    /// <summary>
    /// Server layer JSON helper.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [InternalUseOnly]
    public sealed partial class ServerLayerJSONHelper: IDisposable
	{
#pragma warning disable 168
        /// <summary>
        /// Id of the creating thread; it stays zero until OnConstruction runs, which EntryPoint
        /// reports as an error.
        /// </summary>
        private uint _threadId;

        private void OnConstruction()
        {
            _threadId = Module1.GetCurrentThreadId();
            Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        private void EntryPoint()
        {
            // A mismatch with a nonzero id means a cross-thread call.
            if (Module1.GetCurrentThreadId() != _threadId)
            {
                if (_threadId == 0)
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        private void BaseClassOnly()
        {
        }
#pragma warning restore 168

		/// \cond HIDE
        /// <summary>
        /// Constructor
        /// </summary>
        public ServerLayerJSONHelper()
		{
            this.OnConstruction();
		}

        void ReleaseManaged()
        {
        }

        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                this.ReleaseManaged();
        }

        public void Dispose()
        {
            // Passing true runs ReleaseManaged; GC.SuppressFinalize then skips finalization for
            // this instance.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
		/// \endcond

	}
}
