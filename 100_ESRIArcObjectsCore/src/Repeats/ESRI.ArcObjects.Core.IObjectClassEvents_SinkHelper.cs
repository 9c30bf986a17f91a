/*
 * Relays object-class create, change and delete callbacks to delegates held in public fields,
 * passing the affected object on unchanged. Each callback checks only its own delegate, so any
 * subset of handlers can be assigned independently.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// IObjectClassEvents_SinkHelper
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	internal sealed class IObjectClassEvents_SinkHelper : IObjectClassEvents
	{
		
		public IObjectClassEvents_OnChangeEventHandler m_OnChangeDelegate;
		public IObjectClassEvents_OnDeleteEventHandler m_OnDeleteDelegate;
		public IObjectClassEvents_OnCreateEventHandler m_OnCreateDelegate;
		/// <summary>
		/// The constructor sets this to zero and this class never reads it, so outside code manages
		/// its value.
		/// </summary>
		public int m_dwCookie;
		
		public void OnChange(IObject obj)
		{
			if (m_OnChangeDelegate != null)
			{
				this.m_OnChangeDelegate.Invoke(obj);
			}
		}
		
		public void OnDelete(IObject obj)
		{
			if (m_OnDeleteDelegate != null)
			{
				this.m_OnDeleteDelegate.Invoke(obj);
			}
		}
		
		public void OnCreate(IObject obj)
		{
			if (m_OnCreateDelegate != null)
			{
				this.m_OnCreateDelegate.Invoke(obj);
			}
		}
		
		internal IObjectClassEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnChangeDelegate = null;
			m_OnDeleteDelegate = null;
			m_OnCreateDelegate = null;
		}
		
	}
	
}
