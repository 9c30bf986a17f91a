/*
 * Receives the workspace edit callbacks of IWorkspaceEditEvents2 and forwards each one to a
 * matching public delegate field, which callers assign after construction. Each On method checks
 * only its own field and returns doing nothing when that field is null, so unassigned events are
 * silently dropped. OnBeginStopEditing has its own handler type, while the other seven callbacks
 * use the _2 handler types.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// ClassInterfaceType.None stops COM from generating a class interface, so only the implemented
	/// event interface is exposed, and FHidden hides the type in the type library.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IWorkspaceEditEvents2_SinkHelper : IWorkspaceEditEvents2
	{
		/// <summary>
		/// Internal, so only code in this assembly can create a helper; every delegate starts null
		/// and the cookie starts at 0.
		/// </summary>
		internal IWorkspaceEditEvents2_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnStartEditingDelegate = null;
			m_OnStopEditingDelegate = null;
			m_OnStartEditOperationDelegate = null;
			m_OnAbortEditOperationDelegate = null;
			m_OnStopEditOperationDelegate = null;
			m_OnUndoEditOperationDelegate = null;
			m_OnRedoEditOperationDelegate = null;
			m_OnBeginStopEditingDelegate = null;
		}

		//_IWorkspaceEditEvents
		public IWorkspaceEditEvents_OnStartEditingEventHandler_2 m_OnStartEditingDelegate;
		public IWorkspaceEditEvents_OnStopEditingEventHandler_2 m_OnStopEditingDelegate;
		public IWorkspaceEditEvents_OnStartEditOperationEventHandler_2 m_OnStartEditOperationDelegate;
		public IWorkspaceEditEvents_OnAbortEditOperationEventHandler_2 m_OnAbortEditOperationDelegate;
		public IWorkspaceEditEvents_OnStopEditOperationEventHandler_2 m_OnStopEditOperationDelegate;
		public IWorkspaceEditEvents_OnUndoEditOperationEventHandler_2 m_OnUndoEditOperationDelegate;
		public IWorkspaceEditEvents_OnRedoEditOperationEventHandler_2 m_OnRedoEditOperationDelegate;

		/// <summary>
		/// Not read by any method of this class.
		/// </summary>
		public int m_dwCookie;

		public void OnStartEditing(bool A_1) { if (!(m_OnStartEditingDelegate == null)) m_OnStartEditingDelegate(A_1); return; }
		
		public void OnStopEditing(bool A_1) { if (!(m_OnStopEditingDelegate == null)) m_OnStopEditingDelegate(A_1); return; }
		
		public void OnStartEditOperation() { if (!(m_OnStartEditOperationDelegate == null)) m_OnStartEditOperationDelegate(); return; }
		
		public void OnAbortEditOperation() {if (!(m_OnAbortEditOperationDelegate == null)) m_OnAbortEditOperationDelegate(); return; }

		public void OnStopEditOperation() {if (!(m_OnStopEditOperationDelegate == null)) m_OnStopEditOperationDelegate(); return; }

		public void OnUndoEditOperation() {if (!(m_OnUndoEditOperationDelegate == null)) m_OnUndoEditOperationDelegate(); return; }

		public void OnRedoEditOperation() {if (!(m_OnRedoEditOperationDelegate == null)) m_OnRedoEditOperationDelegate(); return; }
		//IWorkspaceEditEvents2

		public IWorkspaceEditEvents2_OnBeginStopEditingEventHandler m_OnBeginStopEditingDelegate;
		/// <summary>
		/// Passes the flag through unchanged; with no handler assigned the call is a no-op.
		/// </summary>
		public void OnBeginStopEditing(bool A_1) { if (!(m_OnBeginStopEditingDelegate == null)) m_OnBeginStopEditingDelegate(A_1); return; }

	}
}
