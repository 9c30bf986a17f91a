/*
 * Exposes one shared ArcApplicationPropertiesClass through static properties, so code can read and
 * set the extension manager, page layout, map names and focus map data without holding its own
 * instance. Each getter and setter passes straight through to that single object. Every caller in
 * the process therefore sees the values that any other caller last set.
 */
using ESRI.Production.Engine;
using ESRI.PLTS.Framework.COM;


using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Engine
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class DotNetArcApplicationProperties
  {
    /// <summary>
    /// Created once when the type is first used, and shared by every static property below.
    /// </summary>
    private static IArcApplicationProperties m_ipArcApplicationProperties = new ArcApplicationPropertiesClass();

    public DotNetArcApplicationProperties()
    {
    }

    public static IExtensionManager ExtensionManager  
    {       
      get{return m_ipArcApplicationProperties.ExtensionManager;}
      set{m_ipArcApplicationProperties.ExtensionManager = value;}
    }

    public static IPageLayout PageLayout 
    {
      get{return m_ipArcApplicationProperties.PageLayout;}
      set{m_ipArcApplicationProperties.PageLayout = value;}
    }

    /// <summary>
    /// This property and FocusMapVisibleBounds have no setter and only read what the shared object
    /// reports.
    /// </summary>
    public static IMap FocusMap 
    {
      get { return m_ipArcApplicationProperties.FocusMap; }
    }

    public static IEnvelope FocusMapVisibleBounds 
    {
      get { return m_ipArcApplicationProperties.FocusMapVisibleBounds; }
    }

    public static string CurrentMapProductName 
    {
      get{return m_ipArcApplicationProperties.CurrentMapProductName;}
      set{m_ipArcApplicationProperties.CurrentMapProductName =value;}
    }
    public static string CurrentMapSheetName 
    {
      get{return m_ipArcApplicationProperties.CurrentMapSheetName;}
      set{m_ipArcApplicationProperties.CurrentMapSheetName = value;}
    }
    public static string CurrentMapSeriesName 
    {
      get{return m_ipArcApplicationProperties.CurrentMapSeriesName;}
      set{m_ipArcApplicationProperties.CurrentMapSeriesName = value;}
    }
    public static string CurrentMapDocumentName 
    {
      get{return m_ipArcApplicationProperties.CurrentMapDocumentName;}
      set{m_ipArcApplicationProperties.CurrentMapDocumentName = value;}
    }

  }
}
