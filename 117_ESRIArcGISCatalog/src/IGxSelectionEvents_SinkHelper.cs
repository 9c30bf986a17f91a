/*
 * Forwards IGxSelectionEvents selection-change notifications to a single public delegate field and
 * does nothing when no delegate is assigned; the cookie starts at 0 and is otherwise untouched
 * here.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
namespace ESRI.ArcGIS.Catalog
{
	// Event Sink Helper Class between IGxSelectionEvents and the underlying coclass
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IGxSelectionEvents_SinkHelper : ESRI.ArcGIS.Catalog.IGxSelectionEvents
	{ 
        #region Class Event Handler delegates

        public IGxSelectionEvents_OnSelectionChangedEventHandler m_OnSelectionChangedDelegate;
        #endregion Class Event Handler delegates

        public int m_dwCookie;

        #region Class Constructor
		internal IGxSelectionEvents_SinkHelper() 
		{ 
            m_dwCookie = 0;
            m_OnSelectionChangedDelegate = null;
		} 
        #endregion Class Constructor

        #region Internal Class Event Firers
        /// <summary>
        /// A_2 is passed by reference, so any value the handler stores in it is visible to whoever
        /// raised the notification after the call returns.
        /// </summary>
        public void OnSelectionChanged(ESRI.ArcGIS.Catalog.IGxSelection A_1, ref object A_2)
        {
            if ((this.m_OnSelectionChangedDelegate != null))
                this.m_OnSelectionChangedDelegate(A_1, ref A_2);
            else
                return ;
        }

        #endregion Internal Class Event Firers
	} 

}
