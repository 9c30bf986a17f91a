/*
 * Receives the five locator extension event callbacks through the ILocatorExtensionEvents
 * interface and forwards each one to its matching public delegate field. Each method checks its
 * own field for null first, so a callback with no handler attached does nothing. Handlers are
 * assigned to the public fields after construction.
 */
namespace ESRI.ArcObjects.Core
{

	/// <summary>
	/// ClassInterfaceType.None stops COM from generating a class interface, so COM clients reach
	/// this class only through the interfaces it implements.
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
			// Arguments pass through unchanged and in the same order.
			if(m_LocatorAddedDelegate != null) m_LocatorAddedDelegate(A_1, A_2, A_3);

			return ;
		}
		internal ILocatorExtensionEvents_SinkHelper()
		{
			// The cookie starts at zero and every delegate starts null, so no handler runs until
			// one is assigned.
			m_dwCookie = 0;
			m_CurrentLocatorChangedDelegate = null;
			m_AllLocatorsRemovedDelegate = null;
			m_CategoryRemovedDelegate = null;
			m_LocatorRemovedDelegate = null;
			m_LocatorAddedDelegate = null;
		}
	}
}
