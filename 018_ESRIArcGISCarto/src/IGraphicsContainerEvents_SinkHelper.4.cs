/*
 * Implements the graphics container event interface by passing each incoming callback, with its
 * element or collection argument, to a matching delegate field. The constructor starts with every
 * delegate null and the cookie at zero, so events do nothing until a delegate is assigned.
 */
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace ESRI.ArcGIS.Carto
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	
	public sealed partial class IGraphicsContainerEvents_SinkHelper : IGraphicsContainerEvents
	{
		public void ElementAdded(IElement A_1)
		{
			// A null delegate means no handler is attached, so the event is silently ignored
			// instead of throwing.
			if (m_ElementAddedDelegate != null)
			{
				m_ElementAddedDelegate(A_1);
			}
		}

		public void ElementsAdded(IElementCollection A_1)
		{
			if (m_ElementsAddedDelegate != null)
			{
				m_ElementsAddedDelegate(A_1);
			}
		}

		public void ElementDeleted(IElement A_1)
		{
			if (m_ElementDeletedDelegate != null)
			{
				m_ElementDeletedDelegate(A_1);
			}
		}

		public void AllElementsDeleted()
		{
			if (m_AllElementsDeletedDelegate != null)
			{
				m_AllElementsDeletedDelegate();
			}
		}

		public void ElementUpdated(IElement A_1)
		{
			if (m_ElementUpdatedDelegate != null)
			{
				m_ElementUpdatedDelegate(A_1);
			}
		}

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
}
