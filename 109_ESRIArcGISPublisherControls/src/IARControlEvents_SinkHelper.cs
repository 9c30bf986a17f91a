/*
 * Forwards each IARControlEvents callback to a matching public delegate field, so managed code can
 * receive these events by assigning delegates instead of implementing the interface itself. Each
 * method checks its field and, when it is set, calls it with the same arguments in the same order.
 * When a field is null, the event is dropped and the method just returns. Delegate fields are
 * shared state that other code in the assembly assigns after construction.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls;

/// <summary>
/// FHidden marks the type as hidden in the type library, and ClassInterfaceType.None means no class
/// interface is generated, so COM callers reach the object only through IARControlEvents.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class IARControlEvents_SinkHelper : IARControlEvents {
    /// <summary>
    /// Each delegate field is null until assigned, and it is read only by the method of the same
    /// event name.
    /// </summary>
    public IARControlEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
    public IARControlEvents_OnBeforeScreenDrawEventHandler m_OnBeforeScreenDrawDelegate;
    public IARControlEvents_OnAfterScreenDrawEventHandler m_OnAfterScreenDrawDelegate;
    public IARControlEvents_OnDocumentLoadedEventHandler m_OnDocumentLoadedDelegate;
    public IARControlEvents_OnDocumentUnloadedEventHandler m_OnDocumentUnloadedDelegate;
    public IARControlEvents_OnFocusARMapChangedEventHandler m_OnFocusARMapChangedDelegate;
    public IARControlEvents_OnCurrentViewChangedEventHandler m_OnCurrentViewChangedDelegate;
    public IARControlEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
    public IARControlEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
    public IARControlEvents_OnDoubleClickEventHandler m_OnDoubleClickDelegate;
    public IARControlEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
    public IARControlEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
    public IARControlEvents_OnActionEventHandler m_OnActionDelegate;

    /// <summary>
    /// Set to 0 by the constructor; no member of this class reads or changes it afterwards.
    /// </summary>
    public int m_dwCookie;

    /// <summary>
    /// The four ints are passed through unchanged, with no range checks, in the order received.
    /// </summary>
    public void OnMouseDown(int A_1, int A_2, int A_3, int A_4) {
        if (m_OnMouseDownDelegate != null)
            m_OnMouseDownDelegate(A_1, A_2, A_3, A_4);
        return;
    }

    public void OnBeforeScreenDraw() {
        if (m_OnBeforeScreenDrawDelegate != null)
            m_OnBeforeScreenDrawDelegate();
        return;
    }

    public void OnAfterScreenDraw() {
        if (m_OnAfterScreenDrawDelegate != null)
            m_OnAfterScreenDrawDelegate();
        return;
    }

    /// <summary>
    /// The string goes to the handler as given, including null.
    /// </summary>
    public void OnDocumentLoaded(string A_1) {
        if (m_OnDocumentLoadedDelegate != null)
            m_OnDocumentLoadedDelegate(A_1);
        return;
    }

    public void OnDocumentUnloaded() {
        if (m_OnDocumentUnloadedDelegate != null)
            m_OnDocumentUnloadedDelegate();
        return;
    }

    public void OnFocusARMapChanged(ARMap A_1) {
        if (m_OnFocusARMapChangedDelegate != null)
            m_OnFocusARMapChangedDelegate(A_1);
        return;
    }

    public void OnCurrentViewChanged(object A_1) {
        if (m_OnCurrentViewChangedDelegate != null)
            m_OnCurrentViewChangedDelegate(A_1);
        return;
    }

    public void OnMouseUp(int A_1, int A_2, int A_3, int A_4) {
        if (m_OnMouseUpDelegate != null)
            m_OnMouseUpDelegate(A_1, A_2, A_3, A_4);
        return;
    }

    public void OnMouseMove(int A_1, int A_2, int A_3, int A_4) {
        if (m_OnMouseMoveDelegate != null)
            m_OnMouseMoveDelegate(A_1, A_2, A_3, A_4);
        return;
    }

    public void OnDoubleClick(int A_1, int A_2, int A_3, int A_4) {
        if (m_OnDoubleClickDelegate != null)
            m_OnDoubleClickDelegate(A_1, A_2, A_3, A_4);
        return;
    }

    public void OnKeyDown(int A_1, int A_2) {
        if (m_OnKeyDownDelegate != null)
            m_OnKeyDownDelegate(A_1, A_2);
        return;
    }

    public void OnKeyUp(int A_1, int A_2) {
        if (m_OnKeyUpDelegate != null)
            m_OnKeyUpDelegate(A_1, A_2);
        return;
    }

    /// <summary>
    /// A_3 is passed by ref, so a value the handler assigns reaches the caller. With no handler,
    /// the flag returns exactly as it came in.
    /// </summary>
    public void OnAction(esriARAction A_1, object A_2, ref bool A_3) {
        if (m_OnActionDelegate != null)
            m_OnActionDelegate(A_1, A_2, ref A_3);
        return;
    }

    /// <summary>
    /// Because the constructor is internal, only code in the same assembly can create the sink.
    /// </summary>
    internal IARControlEvents_SinkHelper() {
        m_dwCookie = 0;
        m_OnMouseDownDelegate = null;
        m_OnBeforeScreenDrawDelegate = null;
        m_OnAfterScreenDrawDelegate = null;
        m_OnDocumentLoadedDelegate = null;
        m_OnDocumentUnloadedDelegate = null;
        m_OnFocusARMapChangedDelegate = null;
        m_OnCurrentViewChangedDelegate = null;
        m_OnMouseUpDelegate = null;
        m_OnMouseMoveDelegate = null;
        m_OnDoubleClickDelegate = null;
        m_OnKeyDownDelegate = null;
        m_OnKeyUpDelegate = null;
        m_OnActionDelegate = null;
    }
}
