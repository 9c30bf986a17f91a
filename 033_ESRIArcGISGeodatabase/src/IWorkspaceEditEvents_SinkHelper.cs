/*
 * Receives the callbacks of IWorkspaceEditEvents and relays each one to a matching public delegate
 * field, invoking it only when that field is not null. The seven callbacks map one to one onto
 * seven fields: the two editing callbacks pass their bool argument through, and the five
 * edit-operation callbacks take none. Nothing is forwarded until a caller assigns a delegate.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.InteropServices;
	
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IWorkspaceEditEvents_SinkHelper : IWorkspaceEditEvents
	{
		/// <summary>
		/// Internal, so only this assembly can create the helper; each delegate left null turns its
		/// callback into a no-op.
		/// </summary>
		internal IWorkspaceEditEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnStartEditingDelegate = null;
			m_OnStopEditingDelegate = null;
			m_OnStartEditOperationDelegate = null;
			m_OnAbortEditOperationDelegate = null;
			m_OnStopEditOperationDelegate = null;
			m_OnUndoEditOperationDelegate = null;
			m_OnRedoEditOperationDelegate = null;
		}
		
		//_IWorkspaceEditEvents
		public IWorkspaceEditEvents_OnStartEditingEventHandler m_OnStartEditingDelegate;
		public IWorkspaceEditEvents_OnStopEditingEventHandler m_OnStopEditingDelegate;
		public IWorkspaceEditEvents_OnStartEditOperationEventHandler m_OnStartEditOperationDelegate;
		public IWorkspaceEditEvents_OnAbortEditOperationEventHandler m_OnAbortEditOperationDelegate;
		public IWorkspaceEditEvents_OnStopEditOperationEventHandler m_OnStopEditOperationDelegate;
		public IWorkspaceEditEvents_OnUndoEditOperationEventHandler m_OnUndoEditOperationDelegate;
		public IWorkspaceEditEvents_OnRedoEditOperationEventHandler m_OnRedoEditOperationDelegate;

		
		
		/// <summary>
		/// Starts at 0 and is not read by any method of this class.
		/// </summary>
		public int m_dwCookie;
		
		//IWorkspaceEditEvents
		public void OnStartEditing(bool A_1) { if (!(m_OnStartEditingDelegate == null)) m_OnStartEditingDelegate(A_1); return; }

		public void OnStopEditing(bool A_1) { if (!(m_OnStopEditingDelegate == null)) m_OnStopEditingDelegate(A_1); return; }
		
		public void OnStartEditOperation() { if (!(m_OnStartEditOperationDelegate == null)) m_OnStartEditOperationDelegate(); return; }
		
		public void OnAbortEditOperation() { if (!(m_OnAbortEditOperationDelegate == null)) m_OnAbortEditOperationDelegate(); return; }

		public void OnStopEditOperation() { if (!(m_OnStopEditOperationDelegate == null)) m_OnStopEditOperationDelegate(); return; }

		public void OnUndoEditOperation() { if (!(m_OnUndoEditOperationDelegate == null)) m_OnUndoEditOperationDelegate(); return; }

		public void OnRedoEditOperation() { if (!(m_OnRedoEditOperationDelegate == null)) m_OnRedoEditOperationDelegate(); return; }
	}
}
