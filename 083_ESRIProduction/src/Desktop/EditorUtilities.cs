/*
 * Offers editor helpers as static methods that forward each call, with its arguments unchanged, to
 * one IPLTSDesktopUtils instance created in the static constructor. Layer and feature class
 * lookups, subtype and edit-state queries and feature deletion all return exactly what that
 * instance returns. Their handling of missing names or failed edits therefore belongs to that
 * instance.
 */
using ESRI.Production.Engine;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Carto;

namespace ESRI.Production.Desktop
{
	/// <summary>
	/// Summary description for EditorUtilities.
	/// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class EditorUtilities
    {
        /// <summary>
        /// Public and shared by all wrappers, so assigning it redirects every call.
        /// </summary>
        public static IPLTSDesktopUtils m_ipDesktopUtils;
		
        /// <summary>
        /// Runs once before any static member is used, so the field is set before the first wrapper
        /// call.
        /// </summary>
        static EditorUtilities() 
        {
            m_ipDesktopUtils = new PLTSDesktopUtilsClass( );
        }
		
        public static ILayer Editor_GetLayerFromName( IEditor ipEditor, string sLayerName, bool bCaseSensitive )
        {
            return m_ipDesktopUtils.Editor_GetLayerFromName( ipEditor, sLayerName, bCaseSensitive );
        }
		
        /// <summary>
        /// The integer argument is handed on as it is, with no conversion here.
        /// </summary>
        public static ILayer Editor_GetLayerFromObjectPointer( IEditor ipEditor, int iObjPtr )
        {
            return m_ipDesktopUtils.Editor_GetLayerFromObjectPointer( ipEditor, iObjPtr );
        }
		
        public static IFeatureClass Editor_GetFeatureClass( IEditor ipEditor, string sFeatureClassName )
        {
            return m_ipDesktopUtils.Editor_GetFeatureClass( ipEditor, sFeatureClassName );
        }
		
        public static int Editor_GetCurrentSubtypeCode( IEditor ipEditor )
        {
            return m_ipDesktopUtils.Editor_GetCurrentSubtypeCode( ipEditor );
        }

        public static bool Editor_IsEditing( IEditor ipEditor )
        {
            return m_ipDesktopUtils.Editor_IsEditing( ipEditor );
        }
	
        public static bool Editor_DeleteFeatures( IEditor ipEditor, IFeatureClass ipFeatureClass, IEnumFeature ipFeatures )
        {
            return m_ipDesktopUtils.Editor_DeleteFeatures( ipEditor, ipFeatureClass, ipFeatures );
        }

        public static bool Editor_UsingTemplates()
        {
            return m_ipDesktopUtils.Editor_UsingTemplates();
        }
    } // end of class EditorUtilities
} // end of namespace ESRI.Production.Desktop
