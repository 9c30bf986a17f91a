/*
 * Supplies the current ArcGIS application object. A value assigned through Application is returned
 * first, and reads made while none is assigned fall through to a Reviewer catalog utility.
 */
using System.Runtime.InteropServices;

using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Framework;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// Summary description for ArcApplication.
    /// </summary>
    [ComVisible(false)]
    public sealed class ArcApplication
    {
        static IApplication m_ipApp = null;

        public ArcApplication()
        {
            
        }

        public static IApplication Application
        {
            get
            {
                if (m_ipApp != null)
                    return m_ipApp;

                // Nothing is cached here: each read while no value is assigned creates a new
                // utility and asks it again.
                IRevCatalogUtils ipRevCatalogUtils = new RevCatalogUtilsClass();
                return ipRevCatalogUtils.GetCurrentApplication();
            }
            
            set { m_ipApp = value;}
        }

    }
}
