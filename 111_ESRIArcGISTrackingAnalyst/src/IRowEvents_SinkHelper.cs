/*
 * Implements IRowEvents as a hidden COM sink: each of the five notification methods calls the
 * delegate in its matching public field when one is set and otherwise returns silently, so
 * handlers are wired up by assigning fields rather than through events.
 */
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.TrackingAnalyst {
	#region IRowEvents_SinkHelper 
	/// <summary>
	/// ClassInterfaceType.None exposes only the implemented IRowEvents to COM, with no generated
	/// class interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None),TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class  IRowEvents_SinkHelper:ESRI.ArcGIS.Geodatabase.IRowEvents
	{
		
		public IRowEvents_OnChangedEventHandler m_OnChangedDelegate;
		
		public IRowEvents_OnDeleteEventHandler m_OnDeleteDelegate;
		
		public IRowEvents_OnInitializeEventHandler m_OnInitializeDelegate;
		
		public IRowEvents_OnNewEventHandler m_OnNewDelegate;
		
		public IRowEvents_OnValidateEventHandler m_OnValidateDelegate;
		
		public int m_dwCookie=0;
		
		public void OnChanged(){
			if ( m_OnChangedDelegate!=null) {
				m_OnChangedDelegate();
				return;
			}
			
		}
		
		
		public void OnDelete(){
			if ( m_OnDeleteDelegate!=null) {
				m_OnDeleteDelegate();
				return;
			}
			
		}
		
		
		public void OnInitialize(){
			if ( m_OnInitializeDelegate!=null) {
				m_OnInitializeDelegate();
				return;
			}
			
		}
		
		
		public void OnNew(){
			if ( m_OnNewDelegate!=null) {
				m_OnNewDelegate();
				return;
			}
			
		}
		
		
		public void OnValidate(){
			if ( m_OnValidateDelegate!=null) {
				m_OnValidateDelegate();
				return;
			}
			
		}
		
		/// <summary>
		/// Internal, so only code in this assembly can create the sink; every delegate starts null.
		/// </summary>
		internal IRowEvents_SinkHelper()
		{
			
			m_OnChangedDelegate=null;
			m_OnDeleteDelegate=null;
			m_OnInitializeDelegate=null;
			m_OnNewDelegate=null;
			m_OnValidateDelegate=null;
		}
	}
	#endregion
}
