namespace ESRI.ArcObjects.Core
{

	/// <summary>
	/// Implements the event interface directly and exposes no class interface, so COM sees only
	/// that interface when this object is handed over as an event sink.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)] 
	internal sealed class ISelectionEvents_SinkHelper : ISelectionEvents
	{
		public ISelectionEvents_SelectionChangedEventHandler m_SelectionChangedDelegate;
		/// <summary>
		/// Starts at 0, meaning not registered; the sink's owner stores the value returned when it
		/// subscribes and needs it again to unsubscribe.
		/// </summary>
		public int m_dwCookie;
		public void SelectionChanged()
		{
			// The delegate stays null until a handler is assigned, so an event raised with no
			// handler attached is dropped instead of throwing.
			if (m_SelectionChangedDelegate != null) 
			{
				m_SelectionChangedDelegate();
			}

			return ;
		}
		/// <summary>
		/// Fields are reset explicitly so a new sink relays nothing and counts as unregistered
		/// until its owner fills them in.
		/// </summary>
		internal ISelectionEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_SelectionChangedDelegate = null;
		}
	}
	/// <summary>
	/// Each of the seven edit events has its own delegate field, so a handler set for one event is
	/// never called for another.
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
		/// <summary>
		/// The flag goes to the handler unchanged; this sink neither reads nor checks it.
		/// </summary>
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
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)] 
	internal sealed class ITopologyClassEvents_SinkHelper : ITopologyClassEvents
	{
		public ITopologyClassEvents_OnValidateEventHandler m_OnValidateDelegate;
		public int m_dwCookie;
		/// <summary>
		/// The geometry is handed on as received, and a null value reaches the handler as null.
		/// </summary>
		public void OnValidate(IGeometry A_1)
		{
			if (m_OnValidateDelegate != null)
				m_OnValidateDelegate(A_1);
		}
		internal ITopologyClassEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnValidateDelegate = null;
		}
	}
	/// <summary>
	/// Relays locator add, remove and switch events; the string and integer arguments go through
	/// unchanged, in the same order, to the matching delegate.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)] 
	internal sealed class ILocatorExtensionEvents_SinkHelper : ILocatorExtensionEvents
	{
		public ILocatorExtensionEvents_CurrentLocatorChangedEventHandler m_CurrentLocatorChangedDelegate;
		public ILocatorExtensionEvents_AllLocatorsRemovedEventHandler m_AllLocatorsRemovedDelegate;
		public ILocatorExtensionEvents_CategoryRemovedEventHandler m_CategoryRemovedDelegate;
		public ILocatorExtensionEvents_LocatorRemovedEventHandler m_LocatorRemovedDelegate;
		public ILocatorExtensionEvents_LocatorAddedEventHandler m_LocatorAddedDelegate;
		public int m_dwCookie;
		public void CurrentLocatorChanged(string A_1, int A_2)
		{
			if(m_CurrentLocatorChangedDelegate != null) m_CurrentLocatorChangedDelegate(A_1, A_2);

			return ;
		}
		public void AllLocatorsRemoved()
		{
			if(m_AllLocatorsRemovedDelegate != null) m_AllLocatorsRemovedDelegate();

			return ;
		}
		public void CategoryRemoved(string A_1)
		{
			if(m_CategoryRemovedDelegate != null) m_CategoryRemovedDelegate(A_1);

			return ;
		}
		public void LocatorRemoved(string A_1, int A_2)
		{
			if(m_LocatorRemovedDelegate != null) m_LocatorRemovedDelegate(A_1, A_2);

			return ;
		}
		public void LocatorAdded(string A_1, ILocator A_2, int A_3)
		{
			if(m_LocatorAddedDelegate != null) m_LocatorAddedDelegate(A_1, A_2, A_3);

			return ;
		}
		internal ILocatorExtensionEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_CurrentLocatorChangedDelegate = null;
			m_AllLocatorsRemovedDelegate = null;
			m_CategoryRemovedDelegate = null;
			m_LocatorRemovedDelegate = null;
			m_LocatorAddedDelegate = null;
		}
	}
}
