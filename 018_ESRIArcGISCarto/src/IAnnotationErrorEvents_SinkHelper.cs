/*
 * Forwards annotation error callbacks from IAnnotationErrorEvents to delegate fields; the internal
 * constructor leaves every delegate null, so callbacks do nothing until one is assigned.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed partial class IAnnotationErrorEvents_SinkHelper : IAnnotationErrorEvents
	{
		public void ErrorAddingElements()
		{
			if (this.m_ErrorAddingElementsDelegate != null)
			{
				this.m_ErrorAddingElementsDelegate();
			}
		}
		public bool TooManyOverflow(int A_1)
		{
			if (this.m_TooManyOverflowDelegate != null)
			{
				return this.m_TooManyOverflowDelegate(A_1);
			}
			// With no handler assigned, the overflow query answers false.
			return default(bool);
		}
		internal IAnnotationErrorEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_ErrorAddingElementsDelegate = null;
			this.m_TooManyOverflowDelegate = null;
		}
	}
}
