/*
 * Forwards the three IMapSurroundEvents callbacks to matching public delegate fields. AfterDraw
 * and BeforeDraw pass along the display being drawn, and ContentsChanged passes nothing. A
 * callback whose delegate is null is ignored.
 */
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed class IMapSurroundEvents_SinkHelper : IMapSurroundEvents
	{
		
		public IMapSurroundEvents_AfterDrawEventHandler m_AfterDrawDelegate;
		
		public IMapSurroundEvents_BeforeDrawEventHandler m_BeforeDrawDelegate;
		
		public IMapSurroundEvents_ContentsChangedEventHandler m_ContentsChangedDelegate;
		
		public int m_dwCookie;
		
		public void AfterDraw(IDisplay A_1)
		{
			if (this.m_AfterDrawDelegate != null)
			{
				this.m_AfterDrawDelegate(A_1);
				return;
			}
		}
		
		public void BeforeDraw(IDisplay A_1)
		{
			if (this.m_BeforeDrawDelegate != null)
			{
				this.m_BeforeDrawDelegate(A_1);
				return;
			}
		}
		
		public void ContentsChanged()
		{
			if (this.m_ContentsChangedDelegate != null)
			{
				this.m_ContentsChangedDelegate();
				return;
			}
		}
		
		/// <summary>
		/// Clears all three delegates and the cookie, so events are dropped until a caller assigns
		/// a handler.
		/// </summary>
		internal IMapSurroundEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_AfterDrawDelegate = null;
			this.m_BeforeDrawDelegate = null;
			this.m_ContentsChangedDelegate = null;
		}
	}
}
