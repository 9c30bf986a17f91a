/*
 * Receives edit-session callbacks through the IEditEvents2 interface and relays each one to its
 * own delegate field, passing any arguments through unchanged. Code outside the class assigns
 * those public delegate fields, and a callback whose delegate is null does nothing. The
 * constructor starts every delegate at null and the cookie at zero, so no callback reaches a
 * handler until its delegate is assigned.
 */
namespace ESRI.ArcObjects.Core {
    using System.Runtime.InteropServices;

    /// <summary>
    /// No class interface is generated, so COM callers reach this object only through the
    /// IEditEvents2 interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class IEditEvents2_SinkHelper : IEditEvents2 {
        /// <summary>
        /// Each delegate field can hold a multicast chain, so one callback can reach several
        /// handlers in order; assigning the field replaces any handlers it held before.
        /// </summary>
        public IEditEvents2_OnSaveEditsEventHandler m_OnSaveEditsDelegate;
        public IEditEvents2_OnStopOperationEventHandler m_OnStopOperationDelegate;
        public IEditEvents2_BeforeStopOperationEventHandler m_BeforeStopOperationDelegate;
        public IEditEvents2_OnStartOperationEventHandler m_OnStartOperationDelegate;
        public IEditEvents2_OnAbortEventHandler m_OnAbortDelegate;
        public IEditEvents2_BeforeStopEditingEventHandler m_BeforeStopEditingDelegate;
        public IEditEvents2_OnVertexDeletedEventHandler m_OnVertexDeletedDelegate;
        public IEditEvents2_OnVertexAddedEventHandler m_OnVertexAddedDelegate;
        public IEditEvents2_OnVertexMovedEventHandler m_OnVertexMovedDelegate;
        public IEditEvents2_OnCurrentZChangedEventHandler m_OnCurrentZChangedDelegate;
        /// <summary>
        /// Set to zero by the constructor and otherwise left to code outside this class.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The null check turns a callback with no handler into a silent no-op; an exception thrown
        /// by a handler is not caught here and reaches the caller of this method.
        /// </summary>
        public void OnSaveEdits() {
            if (m_OnSaveEditsDelegate != null) {
                this.m_OnSaveEditsDelegate();
                return;
            }
        }

        public void OnStopOperation() {
            if (m_OnStopOperationDelegate != null) {
                this.m_OnStopOperationDelegate();
                return;
            }
        }

        public void BeforeStopOperation() {
            if (m_BeforeStopOperationDelegate != null) {
                this.m_BeforeStopOperationDelegate();
                return;
            }
        }

        public void OnStartOperation() {
            if (m_OnStartOperationDelegate != null) {
                this.m_OnStartOperationDelegate();
                return;
            }
        }

        public void OnAbort() {
            if (m_OnAbortDelegate != null) {
                this.m_OnAbortDelegate();
                return;
            }
        }

        /// <summary>
        /// The flag is passed by value, so nothing a handler does to it is seen by the caller.
        /// </summary>
        public void BeforeStopEditing(bool A_1) {
            if (m_BeforeStopEditingDelegate != null) {
                this.m_BeforeStopEditingDelegate(A_1);
                return;
            }
        }

        /// <summary>
        /// The point object goes to the handler exactly as received, with no copy made and no null
        /// check on it here.
        /// </summary>
        public void OnVertexDeleted(IPoint A_1) {
            if (m_OnVertexDeletedDelegate != null) {
                this.m_OnVertexDeletedDelegate(A_1);
                return;
            }
        }

        public void OnVertexAdded(IPoint A_1) {
            if (m_OnVertexAddedDelegate != null) {
                this.m_OnVertexAddedDelegate(A_1);
                return;
            }
        }

        public void OnVertexMoved(IPoint A_1) {
            if (m_OnVertexMovedDelegate != null) {
                this.m_OnVertexMovedDelegate(A_1);
                return;
            }
        }

        public void OnCurrentZChanged() {
            if (m_OnCurrentZChangedDelegate != null) {
                this.m_OnCurrentZChangedDelegate();
                return;
            }
        }

        internal IEditEvents2_SinkHelper() {
            m_dwCookie = 0;
            m_OnSaveEditsDelegate = null;
            m_OnStopOperationDelegate = null;
            m_BeforeStopOperationDelegate = null;
            m_OnStartOperationDelegate = null;
            m_OnAbortDelegate = null;
            m_BeforeStopEditingDelegate = null;
            m_OnVertexDeletedDelegate = null;
            m_OnVertexAddedDelegate = null;
            m_OnVertexMovedDelegate = null;
            m_OnCurrentZChangedDelegate = null;
        }
    }
}
