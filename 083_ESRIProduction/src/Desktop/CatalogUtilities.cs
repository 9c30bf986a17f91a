/*
 * Opens catalog browse dialogs and turns the chosen item into a usable object. The dialogs are
 * shown through the shared IPLTSDesktopUtils instance built in the static constructor. The typed
 * helpers then read the chosen object's InternalObjectName, open it and cast the result with as,
 * so a result of the wrong type becomes null. Every typed helper also returns null when the dialog
 * gives back no object or the object has no name. Text file and directory browsing return strings
 * straight from the shared instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Geometry;

using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;


namespace ESRI.Production.Desktop
{
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public partial class CatalogUtilities
	{

        /// <summary>
        /// Shared by every browse method, and public, so replacing it redirects all of them.
        /// </summary>
        public static IPLTSDesktopUtils m_ipDesktopUtils;

		static CatalogUtilities() 
		{
			m_ipDesktopUtils = new PLTSDesktopUtilsClass( );
		}

		public static ESRI.ArcGIS.Catalog.IGxObject BrowseForObject( 
			int hWnd, 
			string sTitle, 
			string sButtonCaption, 
			string sStartingLocation,
			ESRI.ArcGIS.Catalog.IGxObjectFilter ipGxFilter,
			out ESRI.ArcGIS.CatalogUI.IGxDialog ipDialog )
		{
			return m_ipDesktopUtils.BrowseForObject( hWnd, sTitle, sButtonCaption, sStartingLocation, ipGxFilter, out ipDialog );
		}

		/// <summary>
		/// Returns the chosen catalog object; the dialog used is not handed back.
		/// </summary>
		public static ESRI.ArcGIS.Catalog.IGxObject BrowseForObject( 
			int hWnd, 
			string sTitle, 
			string sButtonCaption, 
			string sStartingLocation,
			ESRI.ArcGIS.Catalog.IGxObjectFilter ipGxFilter )
		{
			ESRI.ArcGIS.CatalogUI.IGxDialog ipDialog;
			// The overload being called requires the out dialog, which is then dropped.
			return BrowseForObject( hWnd, sTitle, sButtonCaption, sStartingLocation, ipGxFilter, out ipDialog );
		}

		public static ESRI.ArcGIS.Geodatabase.IFeatureClass BrowseForFeatureClass( 
			int hWnd, 
			string sTitle, 
			string sButtonCaption, 
			string sStartingLocation )
		{
			ESRI.ArcGIS.CatalogUI.IGxDialog ipDialog;
			// The feature class filter limits what the user can pick, and the dialog handed back
			// through out is not used further.
			ESRI.ArcGIS.Catalog.IGxObject ipGxObject = 
				BrowseForObject( hWnd, sTitle, sButtonCaption, sStartingLocation, 
				new GxFilterFeatureClassesClass( ), out ipDialog );

			// A null object is treated as no pick, so nothing is opened and null is returned.
			if ( null == ipGxObject ) 
			{
				return null;
			}

			ESRI.ArcGIS.esriSystem.IName ipName=null;
			ipName = (ESRI.ArcGIS.esriSystem.IName)ipGxObject.InternalObjectName;
			if ( null != ipName )
			{
				// Open connects to the data source the name points at, and any result that is not
				// a feature class becomes null through the as cast. An exception from Open is not
				// caught in this method.
				object oObject = ipName.Open( );
				return ( oObject as ESRI.ArcGIS.Geodatabase.IFeatureClass );
			}
			return null;
		
		}

		public static ESRI.ArcGIS.Geodatabase.IFeatureClass BrowseForGDBFeatureClass( 
			int hWnd, 
			string sTitle, 
			string sButtonCaption, 
			string sStartingLocation )
		{
			// Instantiate GxObjectFilterCollection object
			ESRI.ArcGIS.CatalogUI.IGxObjectFilterCollection ipGxOFC = new ESRI.ArcGIS.CatalogUI.GxDialogClass();

			IGxObjectFilter ipGxFilterPGDBs = new GxFilterPGDBFeatureClassesClass();
			// The second argument marks the personal geodatabase filter as the default, so the
			// dialog opens with it chosen.
			ipGxOFC.AddFilter(ipGxFilterPGDBs, true);

			IGxObjectFilter ipGxFilterSDEs = new GxFilterSDEFeatureClassesClass();
			// Added as a non-default choice the user can switch to.
			ipGxOFC.AddFilter(ipGxFilterSDEs, false);

			// Bring up the dlg 
			ESRI.ArcGIS.Catalog.IGxObject ipGxObject = 
				BrowseForObjectWithFilterCollection( hWnd, sTitle, sButtonCaption, sStartingLocation, ipGxOFC );

			if ( null == ipGxObject ) 
			{
				return null;
			}

			ESRI.ArcGIS.esriSystem.IName ipName=null;
			ipName = (ESRI.ArcGIS.esriSystem.IName)ipGxObject.InternalObjectName;
			if ( null != ipName )
			{
				// Opened and cast the same way as in BrowseForFeatureClass, so a result that is
				// not a feature class becomes null.
				object oObject = ipName.Open( );
				return ( oObject as ESRI.ArcGIS.Geodatabase.IFeatureClass );
			}
			return null;
		
		}

		public static ESRI.ArcGIS.Geodatabase.IWorkspace BrowseForWorkspace( 
			int hWnd, 
			string sTitle, 
			string sButtonCaption, 
			string sStartingLocation )
		{
			ESRI.ArcGIS.CatalogUI.IGxDialog ipDialog;
			ESRI.ArcGIS.Catalog.IGxObject ipGxObject = 
				BrowseForObject( hWnd, sTitle, sButtonCaption, sStartingLocation, 
				new GxFilterWorkspacesClass( ), out ipDialog );

			if ( null == ipGxObject ) 
			{
				return null;
			}

			ESRI.ArcGIS.esriSystem.IName ipName=null;
			ipName = (ESRI.ArcGIS.esriSystem.IName)ipGxObject.InternalObjectName;
			if ( null != ipName )
			{
				object oObject=null;
				// Any exception from opening the workspace is caught and turned into null, so
				// callers cannot tell a failed open from a cancelled dialog.
				try
				{
					oObject = ipName.Open( );
				}
				catch(System.Exception )
				{
					return null;
				}
				return ( oObject as ESRI.ArcGIS.Geodatabase.IWorkspace );
			}
			return null;
		}

		public static ESRI.ArcGIS.Geodatabase.ITable BrowseForTable( 
			int hWnd, 
			string sTitle, 
			string sButtonCaption, 
			string sStartingLocation )
		{
			ESRI.ArcGIS.CatalogUI.IGxDialog ipDialog;
			ESRI.ArcGIS.Catalog.IGxObject ipGxObject = 
				BrowseForObject( hWnd, sTitle, sButtonCaption, sStartingLocation, 
				new GxFilterTablesClass( ), out ipDialog );

			if ( null == ipGxObject ) 
			{
				return null;
			}

			ESRI.ArcGIS.esriSystem.IName ipName=null;
			ipName = (ESRI.ArcGIS.esriSystem.IName)ipGxObject.InternalObjectName;
			if ( null != ipName )
			{
				// The tables filter decides what can be picked, and the opened object is cast to
				// ITable, giving null for any other type.
				object oObject = ipName.Open( );
				return ( oObject as ITable );
			}
			return null;
		}

		public static string BrowseForTextFile( 
			int hWnd, 
			string sTitle, 
			string sButtonCaption, 
			string sStartingLocation )
		{
			// Returns whatever the shared instance gives back, with no null or empty check here.
			return m_ipDesktopUtils.BrowseForTextFile( hWnd, sTitle, sButtonCaption, sStartingLocation );
			
		}

		/// <summary>
		/// Browses with the filters of the collection (the collection is the browse dialog).
		/// </summary>
		public static ESRI.ArcGIS.Catalog.IGxObject BrowseForObjectWithFilterCollection( 
			int hWnd, 
			string sTitle, 
			string sButtonCaption, 
			string sStartingLocation,
			ESRI.ArcGIS.CatalogUI.IGxObjectFilterCollection ipGxFilterCollection )
		{
			return m_ipDesktopUtils.BrowseForObjectWithFilterCollection( hWnd, sTitle, sButtonCaption, sStartingLocation, ipGxFilterCollection );
		}

		public static string BrowseForDirectory( 
			int hWnd, 
			string sTitle, 
			string sButtonCaption, 
			string sStartingLocation )
		{
			return m_ipDesktopUtils.BrowseForDirectory( hWnd, sTitle, sButtonCaption, sStartingLocation );
		}		

	}
}
