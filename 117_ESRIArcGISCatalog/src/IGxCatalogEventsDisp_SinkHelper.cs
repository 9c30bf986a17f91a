/*
 * Routes catalog notifications arriving through IGxCatalogEventsDisp to delegates stored in public
 * fields. Outside code assigns the delegates it wants handled, and the constructor starts all five
 * as null and the cookie at 0. Each notification method checks its own delegate and either
 * forwards the call, passing the IGxObject argument on as is, or returns without doing anything.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
namespace ESRI.ArcGIS.Catalog
{
	// Event Sink Helper Class between IGxCatalogEventsDisp and the underlying coclass
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IGxCatalogEventsDisp_SinkHelper : ESRI.ArcGIS.Catalog.IGxCatalogEventsDisp
	{ 
        #region Class Event Handler delegates

        /// <summary>
        /// These are public fields rather than events, so a plain assignment replaces any handler
        /// already set, while += chains several handlers into one invocation list.
        /// </summary>
        public IGxCatalogEventsDisp_OnRefreshAllEventHandler m_OnRefreshAllDelegate;
        public IGxCatalogEventsDisp_OnObjectAddedEventHandler m_OnObjectAddedDelegate;
        public IGxCatalogEventsDisp_OnObjectDeletedEventHandler m_OnObjectDeletedDelegate;
        public IGxCatalogEventsDisp_OnObjectChangedEventHandler m_OnObjectChangedDelegate;
        public IGxCatalogEventsDisp_OnObjectRefreshedEventHandler m_OnObjectRefreshedDelegate;
        #endregion Class Event Handler delegates

        /// <summary>
        /// The constructor sets this to 0 and nothing in this class reads it, so any other value is
        /// set by outside code.
        /// </summary>
        public int m_dwCookie;

        #region Class Constructor
		internal IGxCatalogEventsDisp_SinkHelper() 
		{ 
            m_dwCookie = 0;
            m_OnRefreshAllDelegate = null;
            m_OnObjectAddedDelegate = null;
            m_OnObjectDeletedDelegate = null;
            m_OnObjectChangedDelegate = null;
            m_OnObjectRefreshedDelegate = null;
		} 
        #endregion Class Constructor

        #region Internal Class Event Firers
        public void OnRefreshAll()
        {
            // With no handler assigned, the notification is dropped silently, so a handler
            // attached late misses every earlier call.
            if ((this.m_OnRefreshAllDelegate != null))
                this.m_OnRefreshAllDelegate();
            else
                return ;
        }


        public void OnObjectAdded(ESRI.ArcGIS.Catalog.IGxObject A_1)
        {
            if ((this.m_OnObjectAddedDelegate != null))
                this.m_OnObjectAddedDelegate(A_1);
            else
                return ;
        }


        public void OnObjectDeleted(ESRI.ArcGIS.Catalog.IGxObject A_1)
        {
            if ((this.m_OnObjectDeletedDelegate != null))
                this.m_OnObjectDeletedDelegate(A_1);
            else
                return ;
        }


        public void OnObjectChanged(ESRI.ArcGIS.Catalog.IGxObject A_1)
        {
            if ((this.m_OnObjectChangedDelegate != null))
                this.m_OnObjectChangedDelegate(A_1);
            else
                return ;
        }


        public void OnObjectRefreshed(ESRI.ArcGIS.Catalog.IGxObject A_1)
        {
            if ((this.m_OnObjectRefreshedDelegate != null))
                this.m_OnObjectRefreshedDelegate(A_1);
            else
                return ;
        }

        #endregion Internal Class Event Firers
	} 

}
