/*
 * Wraps work on a workspace in an edit operation that is opened on construction and closed on
 * disposal. The constructor starts an editing session with undo/redo only when none is open, then
 * begins an operation. Callers set EditingErrors to make StopEditOperation abort the operation
 * instead of stopping it. Dispose ends the operation and, only for a session this object opened,
 * stops editing, either saving or discarding the edits. A workspace that is not an IWorkspaceEdit
 * turns every call into a no-op.
 */
using System;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Engine.Common;

namespace ESRI.Reviewer.Desktop.RevDesktopUtilities
{
    public class GDBStartStopEditing:DisposableObject
    {
        private IWorkspaceEdit _ipWksEdit = null;
        private bool _EditingErrors = false;
        private Boolean _AlreadyBeingEdited = false;

        public GDBStartStopEditing(IWorkspace ipWks)
        {
            _ipWksEdit = ipWks as IWorkspaceEdit;
            // Recorded so that Dispose leaves a session opened elsewhere running.
            _AlreadyBeingEdited = _ipWksEdit != null && _ipWksEdit.IsBeingEdited();
            if (_ipWksEdit != null)
            {
                if (!_AlreadyBeingEdited)
                {
                    _ipWksEdit.StartEditing(true);
                }
                _ipWksEdit.StartEditOperation();
            }
        }

        public bool EditingErrors
        {
            get {return _EditingErrors;}
            set{ _EditingErrors = value;}
        }

        public void StartEditOperation()
        {
            if(_ipWksEdit!=null)
            {
                _ipWksEdit.StartEditOperation();
            }
        }

        public void StopEditOperation()
        {
            if (_ipWksEdit != null)
            {
                // Acts only while a session is open. The flag decides between abort, which rolls
                // back the operation's changes, and stop, which keeps them.
                if (_ipWksEdit.IsBeingEdited())
                {
                    if(_EditingErrors)
                    {
                        _ipWksEdit.AbortEditOperation();
                    }
                    else
                    {
                        _ipWksEdit.StopEditOperation();
                    }
                }
            }
        }

        #region OverridenMethods
        protected override void Dispose(bool disposing)
        {
            if (!mbIsDisposed && disposing)
            {
                try
                {
                    if (_ipWksEdit != null)
                    {
                        StopEditOperation();
                        bool hasedits = false;
                        // StopEditing is called also when no edits remain, so a session this
                        // object started is never left open.
                        _ipWksEdit.HasEdits(ref hasedits);
                        if(!_AlreadyBeingEdited)
                        {
                            // Saves when edits remain and no errors were flagged and discards
                            // otherwise; a session that was already open is never stopped here.
                            _ipWksEdit.StopEditing(hasedits && !_EditingErrors);
                        }
                    }
                }
                finally
                {
                    // Cleared even if stopping editing throws, so the workspace is not reached
                    // again through this object.
                    _ipWksEdit = null;
                }
            }

            base.Dispose(disposing);
        }
        #endregion
    }

}
