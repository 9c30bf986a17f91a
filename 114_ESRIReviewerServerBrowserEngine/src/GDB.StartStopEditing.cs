/*
 * Opens an edit session on a Reviewer workspace when constructed and closes it when disposed, so
 * callers can wrap their writes in a using block. The constructor calls StartEditing, which takes
 * one of two paths. A workspace that is not versioned gets a plain edit session. A versioned
 * workspace, or the named version found in it, gets a multiuser edit session. Dispose calls
 * StopEditing, which saves only when an open edit operation has edits and EditingErrors is false.
 * When StopEditing fails with FDO_E_VERSION_REDEFINED, it reconciles and retries with growing
 * waits.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ReviewerServer.Framework.Container;

namespace ESRI.ReviewerServer.Browser.Engine
{
    /// <summary>
    /// Starts and stops editing on a Reviewer workspace, handling both Enterprise and File Gdbs
    /// </summary>
    internal class GDBStartStopEditing : IDisposable
    {
        protected bool _isDisposed = false;

        // References
        private IWorkspaceEdit _ipWksEdit = null;
        /// <summary>
        /// An empty name means the workspace itself is edited as the version; a non-empty name is
        /// looked up with FindVersion.
        /// </summary>
        private String _versionName = "";
        /// <summary>
        /// When true, StopEditing discards edits even if some exist.
        /// </summary>
        private bool _editingErrors = false;
        private ILoggerModule _logger;
        /// <summary>
        /// Prefixes every log line, so entries from several processes writing to one log can be
        /// told apart.
        /// </summary>
        private int _pid = System.Diagnostics.Process.GetCurrentProcess().Id;

        // Version and Edit Retry
        private bool _revTableIsVersioned = false;
        /// <summary>
        /// Upper bound on reconcile-and-save attempts in StopEditing; the wait cap below is in
        /// milliseconds.
        /// </summary>
        private int m_iMaxRetryAttempts = 19;
        private int m_iMaxWaitTime = 3000;

        // Mutex
        public Boolean _hasHandle = false;
        private Mutex _mutex = null;

        // Constructors

        public GDBStartStopEditing(IWorkspace wks, string versionName, bool revTableIsVersioned, int waitTimeMs, ILoggerModule logger)
        {
            // A failed cast throws InvalidCastException here, before any editing starts.
            _ipWksEdit = (IWorkspaceEdit)wks;
            _versionName = versionName;
            _logger = logger;
            _revTableIsVersioned = revTableIsVersioned;

            try
            {
                // Do not use mutex
                StartEditing();
            }
            catch (Exception e)
            {
                // Clearing the reference before rethrowing keeps a later Dispose from calling
                // StopEditing on a session that never started.
                _ipWksEdit = null;
                throw e;
            }


        }
        private void InitMutex()
        {
            String sMutexName = "ReviewerSOE";
            // The doubled braces are escapes, so the resulting name is Global\{ReviewerSOE}, which
            // lives in the machine-wide namespace.
            String sCompleteName = String.Format(@"Global\{{{0}}}", sMutexName);
            _mutex = new Mutex(false, sCompleteName);
            // The access rule grants full control to the world SID, so processes running under
            // other accounts can open the same mutex.
            System.Security.AccessControl.MutexAccessRule rule = new System.Security.AccessControl.MutexAccessRule(new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.WorldSid, null), System.Security.AccessControl.MutexRights.FullControl, System.Security.AccessControl.AccessControlType.Allow);
            System.Security.AccessControl.MutexSecurity secSettings = new System.Security.AccessControl.MutexSecurity();
            secSettings.AddAccessRule(rule);
            _mutex.SetAccessControl(secSettings);
        }

        private void StartEditing()
        {
            // A session left open is ended without saving, so the new session starts from a clean
            // state.
            if (_ipWksEdit.IsBeingEdited())
            {
                _logger.Log(ReviewerLogLevel.esriLogLevelDebug, String.Format("[{0}] StartEditing: Reviewer workspace was already being edited",_pid));
                _ipWksEdit.StopEditing(false);
            }

            IVersionedWorkspace ipVWksp = _ipWksEdit as IVersionedWorkspace;

            if (ipVWksp == null)
            {
                // Passing true starts the session with undo/redo enabled; an edit operation is
                // opened right away, and StopEditing closes it.
                _ipWksEdit.StartEditing(true);
                _ipWksEdit.StartEditOperation();
                return;
            }

            // Reviewer is Versioned scenario:

            IMultiuserWorkspaceEdit ipMultiuserWorkspaceEdit = null;
            IVersion ipVersion = null;

            // starts editing with version (if any)
            if (_versionName.Length > 0)
            {
                ipVersion = ipVWksp.FindVersion(_versionName);

                // From here on _ipWksEdit refers to the version object, so StartEditOperation and
                // every call in StopEditing act on that version rather than on the parent
                // workspace.
                _ipWksEdit = null;
                _ipWksEdit = (IWorkspaceEdit)ipVersion;
                ipMultiuserWorkspaceEdit = (IMultiuserWorkspaceEdit)ipVersion;
            }
            else
            {
                ipVersion = (IVersion)_ipWksEdit;
                ipMultiuserWorkspaceEdit = (IMultiuserWorkspaceEdit)_ipWksEdit;
            }

            try
            {
                // A failed refresh is only logged; editing still goes ahead on the version as it
                // was last read.
                ipVersion.RefreshVersion();
            }
            catch (COMException cex)
            {
                _logger.Log(ReviewerLogLevel.esriLogLevelFatal,
                    string.Format("[{3}] Cannot refresh database version '{0}' for the reviewer session. Code {1}, {2}",
                    _versionName, cex.ErrorCode, cex.ToString(), _pid));
            }

            try
            {
                // The mode follows the revTableIsVersioned flag passed to the constructor, not any
                // property read from the workspace.
                esriMultiuserEditSessionMode editmode = _revTableIsVersioned ?
                                                            esriMultiuserEditSessionMode.esriMESMVersioned :
                                                            esriMultiuserEditSessionMode.esriMESMNonVersioned;

                // Reviewer Workspace and Results are Versioned or NonVersioned
                // edit results only
                ipMultiuserWorkspaceEdit.StartMultiuserEditing(editmode);

                _logger.Log(ReviewerLogLevel.esriLogLevelDebug,
                        String.Format("[{1}] StartEditing: Reviewer workspace mode {0}", editmode.ToString(), _pid));
                _ipWksEdit.StartEditOperation();
            }
            catch (COMException cex)
            {
                _logger.Log(ReviewerLogLevel.esriLogLevelFatal,
                    String.Format("[{3}] Cannot start editing database version '{0}' for the reviewer session. Code {1}, {2}",
                        _versionName, cex.ErrorCode, cex.ToString(), _pid));
                // Any failure here propagates to the constructor, which then nulls _ipWksEdit.
                throw cex;

            }
        }

        // Retry with reconcile if FDO_E_VERSION_REDEFINED exception is thrown
        private void StopEditing()
        {
            try
            {
                bool bWkspHasEdits = false;
                // bWkspHasEdits stays false unless an edit operation is open, so a session with no
                // open operation is always stopped without saving.
                if (((IWorkspaceEdit2)_ipWksEdit).IsInEditOperation)
                {
                    _ipWksEdit.StopEditOperation();
                    _ipWksEdit.HasEdits(ref bWkspHasEdits);
                }

                if (bWkspHasEdits)
                {
                    // Edits are saved only when no editing errors were flagged through
                    // EditingErrors.
                    _ipWksEdit.StopEditing(!_editingErrors);
                }
                else
                {
                    _logger.Log(ReviewerLogLevel.esriLogLevelInformation, String.Format("[{0}] StopEditing: No edits to save", _pid));
                    _ipWksEdit.StopEditing(false);
                }
            }
            catch (COMException cex)
            {
                int iAttempt = 0;
                int iWaitTime = 64;
                int FDO_E_VERSION_REDEFINED = -2147217147;
                int iErrorCode = cex.ErrorCode;

                // Only FDO_E_VERSION_REDEFINED leads to a retry; any other code skips the loop,
                // leaving iAttempt at 0.
                while (iErrorCode == FDO_E_VERSION_REDEFINED && iAttempt < m_iMaxRetryAttempts)
                {
                    iAttempt++;

                    // wait before retrying
                    if (iWaitTime < m_iMaxWaitTime / 2)
                        iWaitTime = iWaitTime * 2;
                    else
                        iWaitTime = m_iMaxWaitTime;

                    System.Threading.Thread.Sleep(iWaitTime);

                    _logger.Log(ReviewerLogLevel.esriLogLevelInformation, String.Format("[{0}] StopEditing: FDO_E_VERSION_REDEFINED Exception on stoping edit operation. Attempt {1} to Reconcile", _pid, iAttempt));
                    try
                    {
                        ((IVersionEdit4)_ipWksEdit).Reconcile4(((IVersion)_ipWksEdit).VersionName, false, false, true, true);
                    }
                    catch
                    {
                        // A failed reconcile moves on to the next attempt and leaves iErrorCode
                        // unchanged, so the loop keeps going until the attempt limit.
                        continue;
                    }
                    // If we get to here, the Reconcile did not produce an error and 
                    //  we can Stop Editing without an exception being thrown.

                    try
                    {
                        // After a successful reconcile the session is stopped with saving,
                        // whatever EditingErrors holds.
                        _ipWksEdit.StopEditing(true);
                        _logger.Log(ReviewerLogLevel.esriLogLevelInformation, String.Format("[{0}] StopEditing: Version reconciled successfully. Record saved on attempt {1}", _pid, iAttempt));
                        return;
                    }
                    catch (COMException cex2)
                    {
                        iErrorCode = cex2.ErrorCode;
                        // Any other error code ends the loop on its next check; the same FDO code
                        // keeps it going.
                        if (iErrorCode != FDO_E_VERSION_REDEFINED)
                        {
                            _logger.Log(ReviewerLogLevel.esriLogLevelFatal,
                                String.Format("[{0}] StopEditing: COM Exception on stoping editing after reconcile. Edits not saved. {1}, {2}",
                                _pid, cex.ErrorCode, cex.ToString()));
                        }
                    }
                }
                // Cannout reconcile - Load error

                if (iAttempt == 0)
                {
                    _logger.Log(ReviewerLogLevel.esriLogLevelFatal,
                                String.Format("[{0}] StopEditing: COM Exception on stoping editing. Edits not saved. {1}, {2}",
                                _pid, cex.ErrorCode, cex.ToString()));
                }

                // Cleanup
                if (((IWorkspaceEdit2)_ipWksEdit).IsInEditOperation)
                {
                    // The cleanup aborts any open operation, then ends the session without saving
                    // and ignores errors from that step. The original exception is then rethrown,
                    // so the caller sees the first failure even after every retry has run.
                    _ipWksEdit.AbortEditOperation();
                }
                if (_ipWksEdit.IsBeingEdited())
                {
                    try
                    {
                        _ipWksEdit.StopEditing(false);
                    }
                    catch
                    {
                    }
                }

                throw cex;
            }
            catch (Exception ex)
            {
                // Non-COM failures get no retry, only the same cleanup and a rethrow.
                _logger.Log(ReviewerLogLevel.esriLogLevelFatal,
                      String.Format("[{0}] StopEditing: Exception on stoping editing. Edits not saved. {1}",
                      _pid, ex.Message));

                // Cleanup
                if (((IWorkspaceEdit2)_ipWksEdit).IsInEditOperation)
                {
                    _ipWksEdit.AbortEditOperation();
                }
                if (_ipWksEdit.IsBeingEdited())
                {
                    try
                    {
                        _ipWksEdit.StopEditing(false);
                    }
                    catch
                    {
                    }
                }
                throw ex;
            }
        }
        /// <summary>
        /// Set this before Dispose to make StopEditing discard the session's edits instead of
        /// saving them.
        /// </summary>
        public bool EditingErrors
        {
            get
            {
                return _editingErrors;
            }
            set
            {

                _editingErrors = value;
            }
        }
        /// <summary>
        /// Dispose(false) does nothing, so a finalized object never stops its edit session.
        /// </summary>
        ~GDBStartStopEditing()
        {
            // Do not re-create this object. Code should not reach here
            this.Dispose(false);
        }
        /// <summary>
        /// Each Dispose after the first does nothing, because _isDisposed is already set.
        /// </summary>
        public void Dispose()
        {
            // This object will be deterministically disposed
            this.Dispose(true);
            GC.SuppressFinalize(this);  // Instruct the garbage collector that the object has already been Disposed and does not have to be finalized.
        }

        private void Dispose(bool disposing)
        {
            if (disposing && !this._isDisposed)
            {
                // dispose managed resources
                try
                {
                    if (_ipWksEdit != null)
                    {
                        StopEditing();
                    }
                }
                finally
                {
                    // These run even when StopEditing throws, so the object is marked disposed and
                    // a second Dispose does not try to stop editing again.
                    _ipWksEdit = null;
                    _logger = null;
                    _isDisposed = true;
                }
            }
        }

    }
}
