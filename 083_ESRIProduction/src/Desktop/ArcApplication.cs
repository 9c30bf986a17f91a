/*
 * Provides the current application: a value assigned through the setter is returned as is, and
 * otherwise each read creates a production desktop utility object and asks it for the current
 * application without storing the answer.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;
using Production = ESRI.Production.Desktop;
namespace ESRI.Production.Desktop
{
    [ComVisible(false)]
    public sealed class ArcApplication
    {
        private static IApplication m_ipApp;
        public static IApplication Application
        {
            get
            {
                if (m_ipApp != null)
                {
                    return m_ipApp;
                }
                else
                {
                    IPLTSDesktopUtils prodUtils = new PLTSDesktopUtilsClass();
                    return prodUtils.GetCurrentApplication();
                }
            }
            set
            {
                m_ipApp = value;
            }
        }
    }
}
