/*
 * Tracks whether Excel's in-cell editor is in use by attaching to its window handle and watching
 * the messages that change the window's position or style. The Application constructor walks from
 * Excel's main window to its XLDESK child and then to that child's EXCEL6 child. Both constructors
 * pass the handle to InitObservation, which attaches the window and takes a first reading. Each
 * WM_WINDOWPOSCHANGED or WM_STYLECHANGED message runs CheckWindowState, which raises EditModeOn or
 * EditModeOff only when the visible-and-enabled state changes. When edit mode ends, work waiting
 * in QueuedActions runs before EditModeOff is raised, and Dispose or the finalizer detaches the
 * handle once.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{

    /// <summary>
    /// Derives from NativeWindow so that, once a handle is assigned, messages sent to Excel's
    /// editor window pass through WndProc before their default handling.
    /// </summary>
    public class ExcelEditorModeEventHelper : NativeWindow, IDisposable
    {
        #region Fields (5) 

        /// <summary>
        /// Set under _lock only after the handle is released, so a second Dispose call or a later
        /// finalizer run does nothing.
        /// </summary>
        private volatile bool _isDisposed;
        /// <summary>
        /// Last observed editor state; CheckWindowState compares against it so events fire only on
        /// transitions, not on every message.
        /// </summary>
        private bool _isEditorWindowActive;
        private object _lock = new object();

        /// <summary>
        /// Created lazily by the QueuedActions getter; its entries are invoked with a null sender
        /// and null args, then cleared, when edit mode ends.
        /// </summary>
        private List<EventHandler> queuedActions = null;
        public object QueuedActionsLock = new Object();

        #endregion Fields 

        #region Events (2) 

        /// <summary>
        /// Raised through OnRaiseSafetyEvent rather than directly, so a subscriber that throws
        /// cannot stop the others from running.
        /// </summary>
        protected event EventHandler _editModeOn;

        protected event EventHandler _editModeOff;

        #endregion Events 

        #region Constructors (3)

        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="editorWindow"><see cref="IntPtr"/> of the Excel's editor window.</param>
        internal ExcelEditorModeEventHelper(IntPtr editorWindow)
        {
            // A zero handle leaves the instance unattached: no messages arrive, so
            // IsExcelInEditMode stays false and no events fire.
            if (editorWindow == IntPtr.Zero)
            {
                return;
            }

            this.InitObservation(editorWindow);
        }


        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="excelApp">Excel application which editor window is to be observed.</param>
        internal ExcelEditorModeEventHelper(Microsoft.Office.Interop.Excel.Application excelApp)
        {
            if (excelApp == null)
            {
                throw new ArgumentNullException("excelApp");
            }

            #region Find Excel's editor window

            IntPtr mainWindow = new IntPtr(excelApp.Hwnd);

            // The editor is searched for as a grandchild: first the XLDESK child of the main
            // window, then the EXCEL6 child inside it, each matched by class name with an empty
            // window name.
            IntPtr childhWnd = Win32.FindWindowEx(mainWindow, IntPtr.Zero, "XLDESK", string.Empty);

            if (childhWnd != IntPtr.Zero)
            {
                IntPtr editorWindow = Win32.FindWindowEx(childhWnd, IntPtr.Zero, "EXCEL6", string.Empty);

                if (editorWindow != IntPtr.Zero)
                {
                    InitObservation(editorWindow);

                    return;
                }
            }

            #endregion

            // Reached when either lookup returns zero, so an instance built from an Application is
            // attached to a window or is never constructed.
            throw new Exception("Unfortunatelly, Excel editor window cannot be detected!");
        }

        private void InitObservation(IntPtr editorWindow)
        {
            // The handle must be assigned first because CheckWindowState reads this.Handle; the
            // immediate check records the current state and raises EditModeOn if Excel is already
            // editing.
            this.AssignHandle(editorWindow);

            this.CheckWindowState();
        }

        #endregion Constructors 

        #region Destructors (1) 

        /// <summary>
        /// Destructor.
        /// </summary>
        ~ExcelEditorModeEventHelper()
        {
            // Runs only when Dispose was not called, since Dispose suppresses finalization.
            this.Disposing();
        }

        #endregion Destructors 

        #region Methods (7) 

        // Public Methods (3) 

        /// <summary>
        /// Releases the instance and registered event handles.
        /// </summary>
        protected void Disposing()
        {
            lock (this._lock)
            {
                if (!this._isDisposed)
                {
                    this.ReleaseHandle();

                    this._isDisposed = true;
                }
            }
        }

        /// <summary>
        /// Releases the instance and registered event handles.
        /// </summary>
        public void Dispose()
        {
            this.Disposing();

            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Both messages only trigger a re-check; base.WndProc is called afterwards for every
        /// message so Excel still handles it normally.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case (int)Win32.WM.WM_WINDOWPOSCHANGED:
                    {
                        this.CheckWindowState();

                        break;
                    }
                case (int)Win32.WM.WM_STYLECHANGED:
                    {
                        this.CheckWindowState();

                        break;
                    }
            }

            base.WndProc(ref m);
        }

        // Private Methods (1) 

        private void CheckWindowState()
        {
            // Is the Excel's editor window used?
            if (Win32.IsWindowVisible(this.Handle) && Win32.IsWindowEnabled(this.Handle))
            {
                // The flag is updated before the event is raised, so handlers that read
                // IsExcelInEditMode see the new state.
                if (!this._isEditorWindowActive)
                {
                    this._isEditorWindowActive = true;

                    OnRaiseSafetyEvent(this._editModeOn, new object[] { this, EventArgs.Empty });
                }
            }
            else
            {
                if (this._isEditorWindowActive)
                {
                    this._isEditorWindowActive = false;

                    if (this.QueuedActions != null)
                    {
                        // Queued actions run and the list is cleared while holding this public
                        // lock, and all of this happens before EditModeOff is raised, so
                        // subscribers to that event see the work already done.
                        lock (this.QueuedActionsLock)
                        {
                            foreach (EventHandler action in this.QueuedActions)
                            {
                                action.Invoke(null, null);
                            }
                            this.QueuedActions.Clear();
                        }
                    }

                    OnRaiseSafetyEvent(this._editModeOff, new object[] { this, EventArgs.Empty });
                }

            }
        }

        // Protected Methods (2) 

        /// <summary>
        /// Raises the safe event, to ensure, that raised events will be catched.
        /// </summary>
        /// <param name="eventHandler">Event to be raised.</param>
        /// <param name="args">Raised event arguments.</param>
        protected static void OnRaiseSafetyEvent(Delegate eventHandler, object[] args)
        {
            if (eventHandler == null)
            {
                return;
            }

            // Each subscriber is called separately through DynamicInvoke with the given args
            // array, and any exception it throws is swallowed so the remaining subscribers still
            // run.
            Delegate[] invokedList = eventHandler.GetInvocationList();

            if (invokedList != null)
            {
                foreach (Delegate handler in invokedList)
                {
                    try
                    {
                        handler.DynamicInvoke(args);
                    }
                    catch
                    {
                    }
                }
            }
        }


        // Nested Classes (1) 

        private class Win32
        {
            #region Enumerations

            public enum WM : int
            {
                WM_WINDOWPOSCHANGED = 0x0047,
                WM_STYLECHANGED = 0x007D,
            }
            #endregion

            #region Methods (3) 

            // Public Methods (3) 

            [DllImport("user32.dll", CharSet = CharSet.Auto)]
            public static extern IntPtr FindWindowEx(IntPtr hWnd, IntPtr hChild, string strClassName, string strName);

            [DllImport("user32.dll", CharSet = CharSet.Auto)]
            public static extern bool IsWindowVisible(IntPtr hWnd);

            [DllImport("user32.dll", CharSet = CharSet.Auto)]
            public static extern bool IsWindowEnabled(IntPtr hWnd);

            #endregion Methods 
        }

        #endregion Methods 

        #region Properties (3) 

        /// <summary>
        /// Gets the status of Excel's editor window.
        /// </summary>
        /// <returns><see cref="bool"/> value, which represents it.</returns>
        public bool IsExcelInEditMode
        {
            get { return this._isEditorWindowActive; }
        }

        public List<EventHandler> QueuedActions
        {
            get 
            {
                // Created on first access, so the property never returns null; even the null check
                // in CheckWindowState creates the list.
                if (queuedActions == null)
                    queuedActions = new List<EventHandler>();

                return queuedActions; 
            }
        }

        /// <summary>
        /// Occurs, when the Excel enters its editor mode.
        /// </summary>
        public event EventHandler EditModeOn
        {
            // The public accessors forward to the protected events, which subclasses can also
            // raise directly.
            add
            {
                this._editModeOn += value;
            }
            remove
            {
                this._editModeOn -= value;
            }
        }

        /// <summary>
        /// Occurs, when the Excel's editor mode ends.
        /// </summary>
        public event EventHandler EditModeOff
        {
            add
            {
                this._editModeOff += value;
            }
            remove
            {
                this._editModeOff -= value;
            }
        }
        #endregion Properties 
    }
}
