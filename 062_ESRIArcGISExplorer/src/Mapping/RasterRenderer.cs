using System;
using System.Runtime.InteropServices;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// This is the RasterRenderer Base class. Use derived classes to construct the desired RasterRenderer of needed type
    /// </summary>
    [InternalUseOnly]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class RasterRenderer
    {
        #region VIKING inproc threading
        /// <summary>
        /// The thread id from this call is what ties each instance to the thread that built it.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern UInt32 GetCurrentThreadId();

        // Cache the thread that creates this instance
        private protected UInt32 _threadId;
        /// <summary>
        /// Records the creating thread first so that EntryPoint can compare later calls against it,
        /// then makes sure the environment is ready and the caller is on an STA thread.
        /// </summary>
        private protected void OnConstruction() { _threadId = GetCurrentThreadId(); Internal.Environment.Init(); ComHelpers.CheckSTAThread(); }

        /// <summary>
        /// Should be used in Public entry points to make sure they are called on the right thread
        /// </summary> 
        private protected void EntryPoint() { if (GetCurrentThreadId() != _threadId) { if (_threadId == 0) throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR"); ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess(); } }

        /// <summary> Should be used by base classes that have Pure Virtual Methods in their entry point </summary>
        private protected void BaseClassOnly() { }

        #endregion // VIKING

        #region Fields

        private readonly RasterRendererHandle _iRasterRenderer = new RasterRendererHandle();
        #endregion


        /// <summary>
        /// Every constructor must call OnConstruction, or _threadId stays zero and EntryPoint
        /// throws an InternalException on the first call.
        /// </summary>
        internal RasterRenderer() { OnConstruction(); }


        internal unsafe void Init(esriCarto.IRasterRenderer* pRenderer)
        {
            EntryPoint();

            // The handle keeps the native renderer that later GetIRasterRenderer calls hand out.
            _iRasterRenderer.Assign(pRenderer);
        }

        /// <summary>
        /// This is a really hack and needed to sync the "separation of properties" between renderer and RasterLayer
        /// </summary>
        internal void RaiseRendererChanged()
        {
            EntryPoint();
            // The owning RasterLayer listens for this to push renderer changes to its native layer
            // and redraw.
            raise_RendererChanged(this, null);
        }

        internal event EventHandler RendererChanged;

        #region Event Helper


        protected void raise_RendererChanged(object value0, EventArgs value1)
        {
            // Copy to a temporary variable to be thread-safe.
            EventHandler MulticastDel = RendererChanged;
            // The handler list is copied before the null test so that an unsubscribe between the
            // test and the call cannot leave a null delegate.
            if (MulticastDel != null)
                MulticastDel(value0, value1);
        }

        #endregion

        #region INTERNAL
        internal unsafe void GetIRasterRenderer(esriCarto.IRasterRenderer** ppRasterRenderer)
        {
            _iRasterRenderer.GetInterface(ppRasterRenderer);
        }
        #endregion

    }
}
