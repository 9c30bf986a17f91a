/*
 * Receives the BeforeDrawSketch callback of IEditEvents3 and passes its display argument to one
 * public delegate field, doing nothing when that delegate is null.
 */
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed class IEditEvents3_SinkHelper : IEditEvents3
	{
		
		public IEditEvents3_BeforeDrawSketchEventHandler m_BeforeDrawSketchDelegate;
		
		public int m_dwCookie;
		
		public void BeforeDrawSketch(IDisplay A_1)
		{
			if (this.m_BeforeDrawSketchDelegate != null)
			{
				this.m_BeforeDrawSketchDelegate(A_1);
				return;
			}
		}
		
		internal IEditEvents3_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_BeforeDrawSketchDelegate = null;
		}
	}
}
