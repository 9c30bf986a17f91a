/*
 * Ties an upload wrapper to the thread that constructed it: OnConstruction records that thread's
 * id and runs setup, EntryPoint rejects calls from any other thread, and Dispose releases the
 * wrapper.
 */
using System;
using System.ComponentModel;

namespace ESRI.ArcGISExplorer.Internal
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [InternalUseOnly]
    public sealed partial class UploadHelper
		: IDisposable
    {
        #region Internal Interface
        protected uint     _threadId;
        readonly UploaderWrapper _iUploadHelper;

		private unsafe void ReleaseWrapper()
		{
			this._iUploadHelper.op_Assign(null);
		}

        void OnConstruction()
        {
            // Must run before EntryPoint, which treats a zero id as never initialized.
            _threadId = Module1.GetCurrentThreadId();

			Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        void EntryPoint()
        {
            if (Module1.GetCurrentThreadId() != _threadId)
            {
                // A zero id means OnConstruction never ran, so this is reported apart from a call
                // made on a different thread.
                if (_threadId == 0)
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");

                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        void BaseClassOnly()
        {
        }
        #endregion

        protected void Dispose(bool disposing)
        {
            // Dispose() in this class passes true; a call with false releases nothing.
            if (disposing)
            {
                ReleaseWrapper();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
