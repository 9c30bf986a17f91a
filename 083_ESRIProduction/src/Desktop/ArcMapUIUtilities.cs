/*
 * Exposes ArcMap document and settings helpers as static methods. Each method forwards its
 * arguments unchanged to one shared IPLTSDesktopUtils instance and returns that instance's result.
 * The instance is created once in the static constructor, so every call goes through the same
 * object and no setup call is needed first. Null handling, errors and the meaning of each result
 * come from that instance, not from this class.
 */
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.ArcMapUI;



namespace ESRI.Production.Desktop
{
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class ArcMapUIUtilities
	{

        /// <summary>
        /// Public and writable, so assigning a new object here changes the target of every wrapper
        /// below.
        /// </summary>
        public static IPLTSDesktopUtils m_ipDesktopUtils;
		
		/// <summary>
		/// Runs before the first use of any static member, so no wrapper sees this field unset
		/// unless it is later overwritten.
		/// </summary>
		static ArcMapUIUtilities() 
		{
			m_ipDesktopUtils = new PLTSDesktopUtilsClass( );
		}

		public static ESRI.ArcGIS.esriSystem.ISet MxDocument_GetFeatureLayers( ESRI.ArcGIS.ArcMapUI.IMxDocument ipMxDoc )
		{
			return m_ipDesktopUtils.MxDocument_GetFeatureLayers( ipMxDoc );
		}

		public static ESRI.ArcGIS.esriSystem.ISet MxDocument_GetStandaloneTables( ESRI.ArcGIS.ArcMapUI.IMxDocument ipMxDoc )
		{
			return m_ipDesktopUtils.MxDocument_GetStandaloneTables( ipMxDoc );
		}

		public static ESRI.ArcGIS.Carto.IMap MxDocument_GetFocusMap( ESRI.ArcGIS.ArcMapUI.IMxDocument ipMxDoc )
		{
			return m_ipDesktopUtils.MxDocument_GetFocusMap( ipMxDoc );
		}

		public static void MxDocument_SwitchActiveViewToPageLayout( ESRI.ArcGIS.ArcMapUI.IMxDocument ipMxDoc )
		{
			m_ipDesktopUtils.MxDocument_SwitchActiveViewToPageLayout( ipMxDoc );
		}
		
		/// <summary>
		/// The data frame's position and size are passed through as given, and no check on the
		/// numbers is made here.
		/// </summary>
		public static void MxDoc_AddDataFrame( ESRI.ArcGIS.ArcMapUI.IMxDocument ipMxDoc, 
			string sMapName, 
			string sElementName, 
			double dblXMin, 
			double dblYMin, 
			double dblWidth, 
			double dblHeight )
		{
			m_ipDesktopUtils.MxDoc_AddDataFrame( ipMxDoc, sMapName, sElementName, dblXMin, dblYMin, dblWidth, dblHeight );
		}

        public static IMap MxDoc_GetMap(IMxDocument ipMxDoc, string sMapName, bool bCaseSensitive)
        {
            return m_ipDesktopUtils.MxDoc_GetMap(ipMxDoc, sMapName, bCaseSensitive);
        }
		
		public static IGroupElement MxDoc_GroupSelectedElements( ESRI.ArcGIS.ArcMapUI.IMxDocument ipMxDoc,
			bool bPageLayout,
			string sElementName )
		{
			return m_ipDesktopUtils.MxDoc_GroupSelectedElements( ipMxDoc, bPageLayout, sElementName );
		}

		public static ESRI.ArcGIS.esriSystem.ISet MxDoc_GetDocWorkspaces( ESRI.ArcGIS.ArcMapUI.IMxDocument ipMxDoc )
		{
			return m_ipDesktopUtils.MxDoc_GetDocWorkspaces( ipMxDoc );
		}

		public static bool ArcMapSettings_GetLayerVisibility( )
		{
			return m_ipDesktopUtils.ArcMapSettings_GetLayerVisibility( );
		}
	}
}
