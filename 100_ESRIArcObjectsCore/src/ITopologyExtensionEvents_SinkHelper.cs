/*
 * Implements ITopologyExtensionEvents by forwarding each of its five callbacks to a matching
 * public delegate field. Each method checks its delegate for null first, so an event with no
 * assigned handler is dropped, and any argument passes through unchanged. Callers attach handlers
 * by assigning the fields after construction.
 */
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed class ITopologyExtensionEvents_SinkHelper : ITopologyExtensionEvents
	{
		
		public ITopologyExtensionEvents_OnTopologySelectionChangedEventHandler m_OnTopologySelectionChangedDelegate;
		
		public ITopologyExtensionEvents_OnErrorDeletedEventHandler m_OnErrorDeletedDelegate;
		
		public ITopologyExtensionEvents_OnActiveErrorsChangedEventHandler m_OnActiveErrorsChangedDelegate;
		
		public ITopologyExtensionEvents_OnCurrentTopologyChangedEventHandler m_OnCurrentTopologyChangedDelegate;
		
		public ITopologyExtensionEvents_OnValidateEventHandler m_OnValidateDelegate;
		
		/// <summary>
		/// Set to zero at construction; nothing in this class reads or changes it.
		/// </summary>
		public int m_dwCookie;
		
		public void OnTopologySelectionChanged()
		{
			// Checking for null before the call avoids a NullReferenceException when no handler is
			// attached.
			if (this.m_OnTopologySelectionChangedDelegate != null)
			{
				this.m_OnTopologySelectionChangedDelegate();
				return;
			}
		}
		
		public void OnErrorDeleted(ITopologyErrorFeature A_1)
		{
			if (this.m_OnErrorDeletedDelegate != null)
			{
				this.m_OnErrorDeletedDelegate(A_1);
				return;
			}
		}
		
		/// <summary>
		/// The hint value reaches the handler exactly as the event source sent it.
		/// </summary>
		public void OnActiveErrorsChanged(esriTEEventHint A_1)
		{
			if (this.m_OnActiveErrorsChangedDelegate != null)
			{
				this.m_OnActiveErrorsChangedDelegate(A_1);
				return;
			}
		}
		
		public void OnCurrentTopologyChanged()
		{
			if (this.m_OnCurrentTopologyChangedDelegate != null)
			{
				this.m_OnCurrentTopologyChangedDelegate();
				return;
			}
		}
		
		public void OnValidate()
		{
			if (this.m_OnValidateDelegate != null)
			{
				this.m_OnValidateDelegate();
				return;
			}
		}
		
		/// <summary>
		/// Starts with every handler null and the cookie at zero, so no event reaches user code
		/// until a field is assigned.
		/// </summary>
		internal ITopologyExtensionEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnTopologySelectionChangedDelegate = null;
			this.m_OnErrorDeletedDelegate = null;
			this.m_OnActiveErrorsChangedDelegate = null;
			this.m_OnCurrentTopologyChangedDelegate = null;
			this.m_OnValidateDelegate = null;
		}
	}
}
