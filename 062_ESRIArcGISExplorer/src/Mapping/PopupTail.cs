/*
 * Wraps a native pop-up tail handle behind a thread check. OnConstruction records the creating
 * thread and readies the COM environment. EntryPoint throws when another thread calls in.
 * GetIE3PopupTail passes the underlying interface pointer out to the caller.
 */
using System;
using System.ComponentModel;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Mapping
{

    // --------------------------------------------------------------
    /// <summary>
    ///
    /// Defines a point that lead to a NOTE placement which can have a tail.
    /// </summary>
    ///
    // --------------------------------------------------------------
    [EditorBrowsable( EditorBrowsableState.Never )]
    [InternalUseOnly]
    public sealed partial class PopupTail
    {
        #region Internal member functions

        //
        private uint _threadId;
        private readonly PopupTailHandle _iPopupTail;

        private void OnConstruction()
        {
            // The id is captured once here, and EntryPoint compares every later call against this
            // value.
            _threadId = NativeMethods.GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        private void EntryPoint()
        {
            if (NativeMethods.GetCurrentThreadId() != _threadId)
            {
                if (_threadId == 0)
                {throw new InternalException( "ThreadId is uninititialized, Check if the class been created with XO_CTOR" );}
                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        /// <summary>
        /// Fills the caller's pointer from the wrapped handle and returns 0 whatever GetInterface
        /// does.
        /// </summary>
        internal unsafe int GetIE3PopupTail( esriE3.IE3PopupTail** ppPopupTail )
        {
            _iPopupTail.GetInterface( ppPopupTail );
            return 0;
        }
        #endregion
    }
}
