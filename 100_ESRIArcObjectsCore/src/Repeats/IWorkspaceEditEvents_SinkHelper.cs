/*
 * Implements IWorkspaceEditEvents by forwarding each of its seven event calls to a matching public
 * delegate field, so code holding the helper attaches handlers by assigning those fields. A call
 * whose delegate is null does nothing, and the two editing events pass their bool argument
 * straight through. The constructor sets every delegate to null and m_dwCookie to zero.
 */
namespace ESRI.ArcObjects.Core
{

	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so COM sees only the
	/// implemented IWorkspaceEditEvents.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)] 
	internal sealed class IWorkspaceEditEvents_SinkHelper : IWorkspaceEditEvents
	{
		public IWorkspaceEditEvents_OnRedoEditOperationEventHandler m_OnRedoEditOperationDelegate;
		public IWorkspaceEditEvents_OnUndoEditOperationEventHandler m_OnUndoEditOperationDelegate;
		public IWorkspaceEditEvents_OnStopEditOperationEventHandler m_OnStopEditOperationDelegate;
		public IWorkspaceEditEvents_OnAbortEditOperationEventHandler m_OnAbortEditOperationDelegate;
		public IWorkspaceEditEvents_OnStartEditOperationEventHandler m_OnStartEditOperationDelegate;
		public IWorkspaceEditEvents_OnStopEditingEventHandler m_OnStopEditingDelegate;
		public IWorkspaceEditEvents_OnStartEditingEventHandler m_OnStartEditingDelegate;
		public int m_dwCookie;
		/// <summary>
		/// Each handler checks for null first because having no delegate is the normal state after
		/// construction, and invoking a null delegate would throw NullReferenceException.
		/// </summary>
		public void OnRedoEditOperation()
		{
			if(m_OnRedoEditOperationDelegate != null) m_OnRedoEditOperationDelegate();

			return ;
		}
		public void OnUndoEditOperation()
		{
			if(m_OnUndoEditOperationDelegate != null) m_OnUndoEditOperationDelegate();

			return ;
		}
		public void OnStopEditOperation()
		{
			if(m_OnStopEditOperationDelegate != null) m_OnStopEditOperationDelegate();

			return ;
		}
		public void OnAbortEditOperation()
		{
			if(m_OnAbortEditOperationDelegate != null) m_OnAbortEditOperationDelegate();

			return ;
		}
		public void OnStartEditOperation()
		{
			if(m_OnStartEditOperationDelegate != null) m_OnStartEditOperationDelegate();

			return ;
		}
		public void OnStopEditing(bool A_1)
		{
			if(m_OnStopEditingDelegate != null) m_OnStopEditingDelegate(A_1);

			return ;
		}
		public void OnStartEditing(bool A_1)
		{
			if(m_OnStartEditingDelegate != null) m_OnStartEditingDelegate(A_1);

			return ;
		}
		internal IWorkspaceEditEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnRedoEditOperationDelegate = null;
			m_OnUndoEditOperationDelegate = null;
			m_OnStopEditOperationDelegate = null;
			m_OnAbortEditOperationDelegate = null;
			m_OnStartEditOperationDelegate = null;
			m_OnStopEditingDelegate = null;
			m_OnStartEditingDelegate = null;
		}
	}
}
