/*
 * Receives the two IAnnotationErrorEvents callbacks and forwards each to the delegate field stored
 * for it, doing nothing when that field is null. The constructor starts with both delegate fields
 * null and m_dwCookie at zero.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed partial class IAnnotationErrorEvents_SinkHelper : IAnnotationErrorEvents
	{
		public void ErrorAddingElements()
		{
			IAnnotationErrorEvents_ErrorAddingElementsEventHandler _ErrorAddingElementsEvent = m_ErrorAddingElementsDelegate;
			if (_ErrorAddingElementsEvent != null)
			{
				_ErrorAddingElementsEvent();
				return;
			}
		}

		public bool TooManyOverflow(int A_1)
		{
			IAnnotationErrorEvents_TooManyOverflowEventHandler _TooManyOverflowEvent = m_TooManyOverflowDelegate;
			if (_TooManyOverflowEvent != null)
			{
				return _TooManyOverflowEvent(A_1);
			}
			// With no handler attached, the overflow query answers false.
			return false;
		}

		internal IAnnotationErrorEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ErrorAddingElementsDelegate = null;
			m_TooManyOverflowDelegate = null;
		}
	}
}
