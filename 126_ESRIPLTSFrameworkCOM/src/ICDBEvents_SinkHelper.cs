/*
 * The COM-facing sink that the event provider advises. Each instance holds one delegate and
 * forwards only the matching callback, ignoring the other, and it keeps the cookie the provider
 * needs to Unadvise it.
 */
using System.Runtime.InteropServices;
namespace ESRI.PLTS.Framework.COM
{
	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed class ICDBEvents_SinkHelper : ICDBEvents
	{
		public ICDBEvents_OnCKBChangeEventHandler m_OnCKBChangeDelegate;
		public ICDBEvents_OnCDRChangeEventHandler m_OnCDRChangeDelegate;
		public int m_dwCookie;
		public void OnCKBChange()
		{
			if (this.m_OnCKBChangeDelegate != null)
			{
				this.m_OnCKBChangeDelegate();
			}
		}
		public void OnCDRChange()
		{
			if (this.m_OnCDRChangeDelegate != null)
			{
				this.m_OnCDRChangeDelegate();
			}
		}
		/// <summary>
		/// Internal, so only this assembly creates sinks; the fields stay empty until the provider
		/// fills them after Advise.
		/// </summary>
		internal ICDBEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnCKBChangeDelegate = null;
			this.m_OnCDRChangeDelegate = null;
		}
	}
}
