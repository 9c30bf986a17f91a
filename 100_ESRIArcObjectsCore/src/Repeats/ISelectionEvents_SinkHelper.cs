/*
 * Implements the selection event interface by forwarding SelectionChanged to a public delegate
 * field and doing nothing when that field is null. The constructor clears the delegate and zeroes
 * the cookie.
 */
namespace ESRI.ArcObjects.Core
{

	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)] 
	internal sealed class ISelectionEvents_SinkHelper : ISelectionEvents
	{
		public ISelectionEvents_SelectionChangedEventHandler m_SelectionChangedDelegate;
		public int m_dwCookie;
		public void SelectionChanged()
		{
			if (m_SelectionChangedDelegate != null) 
			{
				m_SelectionChangedDelegate();
			}

			return ;
		}
		internal ISelectionEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_SelectionChangedDelegate = null;
		}
	}
}
