/*
 * Relays five graphics-container notifications (one element added, several added, element deleted,
 * all deleted, element updated) to managed delegates, with one public field per notification. Each
 * method checks only its own field, so handlers can be attached to some notifications and not
 * others. A notification whose field is null is silently dropped.
 */
namespace ESRI.ArcGIS.Carto
{
	using System.Runtime.InteropServices;
	/// <summary>
	/// Managed sink implementation.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	#pragma warning disable 1591
	public sealed partial class IGraphicsContainerEvents_SinkHelper : IGraphicsContainerEvents
	{
		public IGraphicsContainerEvents_ElementAddedEventHandler m_ElementAddedDelegate;
		public IGraphicsContainerEvents_ElementsAddedEventHandler m_ElementsAddedDelegate;
		public IGraphicsContainerEvents_ElementDeletedEventHandler m_ElementDeletedDelegate;
		public IGraphicsContainerEvents_AllElementsDeletedEventHandler m_AllElementsDeletedDelegate;
		public IGraphicsContainerEvents_ElementUpdatedEventHandler m_ElementUpdatedDelegate;

		public void ElementAdded(IElement Element)
		{
			if (m_ElementAddedDelegate != null)
			{
				m_ElementAddedDelegate(Element);
				return;
			}
		}

		/// <summary>
		/// Hands the whole collection to the delegate in one call; it is not split into separate
		/// ElementAdded calls.
		/// </summary>
		public void ElementsAdded(IElementCollection collection)
		{
			if (m_ElementsAddedDelegate != null)
			{
				m_ElementsAddedDelegate(collection);
				return;
			}
		}

		public void ElementDeleted(IElement Element)
		{
			if (m_ElementDeletedDelegate != null)
			{
				m_ElementDeletedDelegate(Element);
				return;
			}
		}

		/// <summary>
		/// Carries no arguments, so the handler receives no list of the removed elements.
		/// </summary>
		public void AllElementsDeleted()
		{
			if (m_AllElementsDeletedDelegate != null)
			{
				m_AllElementsDeletedDelegate();
				return;
			}
		}

		public void ElementUpdated(IElement Element)
		{
			if (m_ElementUpdatedDelegate != null)
			{
				m_ElementUpdatedDelegate(Element);
				return;
			}
		}

		/// <summary>
		/// Every delegate starts null and the cookie starts at zero, so all notifications are
		/// ignored until fields are assigned.
		/// </summary>
		internal IGraphicsContainerEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ElementAddedDelegate = null;
			m_ElementsAddedDelegate = null;
			m_ElementDeletedDelegate = null;
			m_AllElementsDeletedDelegate = null;
			m_ElementUpdatedDelegate = null;
		}
	}
	#pragma warning restore 1591
}
