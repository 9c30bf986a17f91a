/*
 * Does the same forwarding for the IGxCatalogEvents interface, with five notification methods each
 * paired with a public delegate field of the matching IGxCatalogEvents handler type. A
 * notification calls its delegate when one is assigned and otherwise returns, so an unhandled
 * event has no effect. The cookie field starts at 0 and is not used anywhere else in the class.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
namespace ESRI.ArcGIS.Catalog
{
	// Event Sink Helper Class between IGxCatalogEvents and the underlying coclass
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IGxCatalogEvents_SinkHelper : ESRI.ArcGIS.Catalog.IGxCatalogEvents
	{ 
        #region Class Event Handler delegates

        /// <summary>
        /// Assigning one of these fields replaces its handler, while combining delegates with +=
        /// lets several handlers receive the same notification in the order they were added.
        /// </summary>
        public IGxCatalogEvents_OnRefreshAllEventHandler m_OnRefreshAllDelegate;
        public IGxCatalogEvents_OnObjectAddedEventHandler m_OnObjectAddedDelegate;
        public IGxCatalogEvents_OnObjectDeletedEventHandler m_OnObjectDeletedDelegate;
        public IGxCatalogEvents_OnObjectChangedEventHandler m_OnObjectChangedDelegate;
        public IGxCatalogEvents_OnObjectRefreshedEventHandler m_OnObjectRefreshedDelegate;
        #endregion Class Event Handler delegates

        public int m_dwCookie;

        #region Class Constructor
		/// <summary>
		/// The constructor is internal, so only code in the same assembly can create a sink. It
		/// resets the fields to their defaults explicitly, even though C# would already zero them.
		/// </summary>
		internal IGxCatalogEvents_SinkHelper() 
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
            // The IGxObject reference goes to the handler unchanged, and a null A_1 is passed
            // along without being checked.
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
