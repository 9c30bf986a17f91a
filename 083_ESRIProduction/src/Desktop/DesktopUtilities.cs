/*
 * Static helpers for ArcMap desktop code: catalog browse dialogs, collecting a document's
 * workspaces, zooming and centering a display on a geometry, reading editor state, deleting
 * features in an edit session, and small string and symbol helpers. The browse calls convert the
 * window handle to int and pass it, with fixed titles, to CatalogUtilities. Display_ZoomToGeometry
 * projects the geometry, builds an envelope, centers through Display_CenterAt and then sets the
 * visible bounds. It uses the shared m_ipUtils object for angle conversion and envelope-to-polygon
 * work. The editor helpers find the editor extension by its ProgID, and several methods pass
 * exceptions to a handler and return a default value instead of rethrowing.
 */
namespace ESRI.Production.Desktop
{
  using System; 
  using System.Windows.Forms;
  using System.Collections.Generic;
  
  using System.Runtime.InteropServices;
  
  using System.Runtime.CompilerServices;
  using ESRI.ArcGIS.ArcMapUI;
  using ESRI.ArcGIS.Framework;
  using ESRI.ArcGIS.SystemUI;
  using ESRI.ArcGIS.CatalogUI;
  using ESRI.ArcGIS.Geodatabase;
  using ESRI.ArcGIS.Geometry;
  using ESRI.ArcGIS.esriSystem;
  using ESRI.ArcGIS.Catalog;
  using ESRI.ArcGIS.Display;
  using ESRI.Production.Engine;
  using ESRI.PLTS.Framework.COM;
  using ESRI.ArcGIS.Carto;
  using ESRI.ArcGIS.Editor;
  using ESRI.ArcGIS.DisplayUI;
    
  /// <summary>
  /// Summary description for DesktopUtilities.
  /// </summary>
  [ComVisibleAttribute(false)]
  public class DesktopUtilities
  {
    #region Member Variables

    /// <summary>
    /// Shared instance used by the zoom code for degree-to-radian and envelope-to-polygon
    /// conversion, and the target of Display_ZoomToGeometry2; being static, every caller uses the
    /// same object.
    /// </summary>
    public static IPLTSUtils m_ipUtils = new PLTSUtilsClass();

    /// <summary>
    /// Half-width in map units of the box built around a point that has no extent; a point at (100,
    /// 50) gets the box (99.99, 49.99)-(100.01, 50.01).
    /// </summary>
    private const double dDefaultEnvelopeSize = .01;
    
    #endregion

    public DesktopUtilities()
    {
    }
    
    #region  Browsing
    
    /// <summary>
    /// Converts the window handle to int and forwards every argument; the dialog that was used is
    /// handed back through ipDialog.
    /// </summary>
    public static IGxObject BrowseForObject(IntPtr hwnd, string strTitleBarText, string strButton, string strWorkspacePath, IGxObjectFilter ipFilter, out ESRI.ArcGIS.CatalogUI.IGxDialog ipDialog)
    {
      return CatalogUtilities.BrowseForObject(hwnd.ToInt32(), strTitleBarText, strButton, strWorkspacePath, ipFilter, out ipDialog);
    }
    
    public static IGxObject BrowseForObjectWithFilterCollection(IntPtr hwnd, string strTitleBarText, string strButton, string strWorkspacePath, IGxObjectFilterCollection ipFilterCollection)
    {
      return CatalogUtilities.BrowseForObjectWithFilterCollection(hwnd.ToInt32(), strTitleBarText, strButton, strWorkspacePath, ipFilterCollection);
    }
    
    /// <summary>
    /// Like the wrappers around it, this fixes the dialog title and button text and passes the
    /// handle as an int.
    /// </summary>
    public static IFeatureClass BrowseForFeatureClass(IntPtr HWND, string strWorkspacePath)
    {
      return CatalogUtilities.BrowseForFeatureClass(HWND.ToInt32(), "Select Feature Class", "Select", strWorkspacePath);
    }
    
    public static IFeatureClass BrowseForGDBFeatureClass(IntPtr HWND, string strWorkspacePath)
    {
      return CatalogUtilities.BrowseForGDBFeatureClass(HWND.ToInt32(), "Select Feature Class", "Select", strWorkspacePath);
    }
    
    public static ITable BrowseForTable(IntPtr HWND, string strWorkspacePath)
    {
      return CatalogUtilities.BrowseForTable(HWND.ToInt32(), "Select Table", "Select", strWorkspacePath);
    }
    
    public static IWorkspace BrowseForWorkspace(IntPtr HWND, string strWorkspacePath)
    {
      return CatalogUtilities.BrowseForWorkspace(HWND.ToInt32(), ProductionSolutionInternalDesktop.SelectWorkspace, ProductionSolutionInternalDesktop.Select, strWorkspacePath);
    }
    #endregion
  
    #region Document methods
      
    /// <summary>
    /// Gathers each distinct workspace behind the document's datasets; a null document returns
    /// null, and any exception goes to the handler and also yields null.
    /// </summary>
    public static ISet GetDocWorkspaces(IMxDocument ipMxDocument)
    {
      try
      {
        if (null == ipMxDocument)
          return null;
        
        IWorkspace ipFCWorkspace = null;
        // The cast relies on the map document also implementing IDocumentDatasets.
        ESRI.ArcGIS.CatalogUI.IDocumentDatasets ipDocDatasets = ipMxDocument as ESRI.ArcGIS.CatalogUI.IDocumentDatasets;
        IEnumDataset ipEnumDataset= ipDocDatasets.Datasets;
        
        ISet ipResultSet = new SetClass();
        
        bool bFound;
        object obj;
        
        ipEnumDataset.Reset();
        
        IDataset ipDataset = null;
        
        while ((ipDataset = ipEnumDataset.Next()) != null)
        {
          ipFCWorkspace = ipDataset.Workspace;
          
          obj = ipFCWorkspace;
          // Checking with Find before Add keeps one entry per workspace, so ten layers from one
          // geodatabase give a single set member.
          bFound = ipResultSet.Find(obj);
          
          if (!bFound)
          {
            ipResultSet.Add(obj);
          }
        }
        
        return ipResultSet;
      }
		  catch(System.Exception ex)
		  {
        PLTSExceptionHandler.HandleException(ex);
      }
      
      return null;
    }
    
    #endregion
    
    #region Misc
    
    public static string GetWindowsUsername()
    {
      string sUserName = Environment.UserName;
      
      return sUserName;
    }
    
    
    #endregion
      
    #region Display & UI
    
    /// <summary>
    /// Centers the display on a geometry and then zooms to its envelope padded by 10%; null
    /// arguments throw before anything changes.
    /// </summary>
    public static void Display_ZoomToGeometry(IDisplay ipDisplay, IGeometry ipGeometry)
    {
      // argument checks  
      if(null == ipGeometry)
        throw new Exception("Input Geometry is null");
  
      if(null == ipDisplay)
        throw new Exception("Display is null");
      
      // Project works on the geometry that was passed in, so the caller's object ends up in the
      // display's spatial reference; it is projected when it has no reference or when its
      // reference differs from the display's.
      if (ipDisplay.DisplayTransformation.SpatialReference != null)
      {
        if (ipGeometry.SpatialReference == null)
        {
          ipGeometry.Project(ipDisplay.DisplayTransformation.SpatialReference);
        }
        else
        {
          if (!((IClone)ipGeometry.SpatialReference).IsEqual((IClone)ipDisplay.DisplayTransformation.SpatialReference))
          {
            ipGeometry.Project(ipDisplay.DisplayTransformation.SpatialReference);
          }
        }
      }
    
      IEnvelope ipEnvelope = null;
  
      // check if its a point with zero width & height envelope
      if(esriGeometryType.esriGeometryPoint == ipGeometry.GeometryType && ipGeometry.Envelope.Width == 0 && ipGeometry.Envelope.Height == 0)
      {
        // A point has zero width and height, so a box measuring 2 × dDefaultEnvelopeSize per side
        // is built around it instead; any other geometry uses its own envelope.
        IPoint ipPoint = ipGeometry as IPoint;
        ipEnvelope = new EnvelopeClass();
        ipEnvelope.PutCoords(ipPoint.X - dDefaultEnvelopeSize, ipPoint.Y - dDefaultEnvelopeSize, ipPoint.X + dDefaultEnvelopeSize, ipPoint.Y + dDefaultEnvelopeSize);
      }
      else
        ipEnvelope = ipGeometry.Envelope;
  
      // The envelope's centroid is the pivot for the rotations below.
      IPoint ipCenter = (ipEnvelope as IArea).Centroid;
      
      // Rotating the envelope & geometry to zero degrees to avoid zoom to issues with rotated spatial reference
      if(ipDisplay.DisplayTransformation.Rotation != 0)
      {
        ((ipGeometry as IClone).Clone() as ITransform2D).Rotate(ipCenter, m_ipUtils.DegreesToRadians(ipDisplay.DisplayTransformation.Rotation));
      }
      
      // The envelope becomes a polygon so that it can be rotated; with a display rotation of 30
      // degrees it is turned by -30 degrees about the centroid, and the center of the rotated
      // polygon's envelope is the point the display is centered on.
      IPolygon ipPolygon = m_ipUtils.Envelope_GetPolygon(ipEnvelope);
      
      if (ipDisplay.DisplayTransformation.Rotation != 0)
      {
        // reverting back to original rotation angle
        (ipPolygon as ITransform2D).Rotate(ipCenter, m_ipUtils.DegreesToRadians(ipDisplay.DisplayTransformation.Rotation*(-1)));
      }

      IPoint ipNewCenter = (ipPolygon.Envelope as IArea).Centroid;

      // Centering moves the view first; the bounds set in the switch below then replace the
      // extent.
      Display_CenterAt(ipDisplay, ipNewCenter);

      // Only the listed geometry types get new bounds; for any other type the display stays
      // centered at its current scale.
      switch(ipGeometry.GeometryType)
      {
        case esriGeometryType.esriGeometryPoint:
        case esriGeometryType.esriGeometryMultipoint:
        case esriGeometryType.esriGeometryPolyline:
        case esriGeometryType.esriGeometryPolygon:
        case esriGeometryType.esriGeometryEnvelope:
        case esriGeometryType.esriGeometryPath:
        case esriGeometryType.esriGeometryMultiPatch:
        case esriGeometryType.esriGeometryRing:
        case esriGeometryType.esriGeometryLine:
        case esriGeometryType.esriGeometryCircularArc:
        case esriGeometryType.esriGeometryBezier3Curve:
        case esriGeometryType.esriGeometryEllipticArc:
        case esriGeometryType.esriGeometryTriangleStrip:
        case esriGeometryType.esriGeometryTriangleFan:
        case esriGeometryType.esriGeometrySphere:
        case esriGeometryType.esriGeometryTriangles:

          IEnvelope ipNewEnvelope = ipEnvelope;

          // With asRatio true the envelope is scaled about its center, so a 100 × 40 envelope
          // becomes 110 × 44 before it is made the visible bounds.
          ipNewEnvelope.Expand(1.1, 1.1, true);

          ipDisplay.DisplayTransformation.VisibleBounds = ipNewEnvelope;

          break;
      }
    }

    /// <summary>
    /// Delegates the whole operation, including the scale ratio, to the shared m_ipUtils object.
    /// </summary>
    public static void Display_ZoomToGeometry2(IDisplay ipDisplay, IGeometry ipGeometry, double dblScaleRatio)
    {
      m_ipUtils.Display_ZoomToGeometry2(ipDisplay, ipGeometry, dblScaleRatio);
    }

    /// <summary>
    /// Recenters the visible extent on a point without changing its size; null arguments throw.
    /// </summary>
    public static void Display_CenterAt(IDisplay ipDisplay, IPoint ipPoint)
    {
      if(null == ipDisplay)
        throw new Exception("Null Display");
      
      if(null == ipPoint)
        throw new Exception("Null Point");
    
      IDisplayTransformation ipDT = ipDisplay.DisplayTransformation;
      
      // The point is projected only when both the point and the display have a spatial reference
      // and the two differ; a point with no reference is used as it is.
      if (ipDT.SpatialReference != null)
      {
        if (ipPoint.SpatialReference == null)
        {
          
        }
        else
        {
          if (!((IClone)ipPoint.SpatialReference).IsEqual((IClone)ipDT.SpatialReference))
          {
            ipPoint.Project(ipDT.SpatialReference);
          }
        }
      }
      
      // CenterAt keeps width and height, so a 200 × 100 extent moved to center (50, 20) spans
      // (-50, -30)-(150, 70).
      IEnvelope ipEnv = ipDT.VisibleBounds;
      ipEnv.CenterAt(ipPoint);
      // The bounds and the transformation are written back so the display takes the new extent.
      ipDT.VisibleBounds = ipEnv;
      ipDisplay.DisplayTransformation = ipDT;
    }

    /// <summary>
    /// Returns only the bare table part of a qualified dataset name, so an owner-qualified
    /// "OWNER.ROADS" gives "ROADS"; a null table returns null, and the table's workspace must
    /// implement ISQLSyntax.
    /// </summary>
    public static string GetTableName(ITable ipTable)
    {
      if (null == ipTable)
        return null;

      ISQLSyntax ipSQLSyntax = ((IDataset)ipTable).Workspace as ISQLSyntax;

      string sDbName = "", sOwnerName = "", sTableName = "";

      ipSQLSyntax.ParseTableName(((IDataset)ipTable).Name, out sDbName, out sOwnerName, out sTableName);

      return sTableName;
    }

    
    /// <summary>
    /// Opens the symbol selector on a single symbol, owned by the given window; the input symbol
    /// also comes back unchanged when it cannot be added to the selector.
    /// </summary>
    public static ISymbol Symbol_ShowEditSymbolDialog(IWin32Window ipOwnerWindow, ISymbol ipEditSymbol)
    {
      // returns input symbol if cancelled  

      ISymbolSelector ipSymbolSelector = new SymbolSelectorClass();
      
      if (ipSymbolSelector.AddSymbol(ipEditSymbol))
      {
        if (ipSymbolSelector.SelectSymbol(ipOwnerWindow.Handle.ToInt32()))
        {
          // The selector holds only the symbol added above, so index 0 is the edited result.
          return ipSymbolSelector.GetSymbolAt(0);
        }
      }
      
      return ipEditSymbol;
    }

    #endregion
    #region Documents
   
      
    /// <summary>
    /// True only when the editor extension is found and its state is esriStateEditing; a null
    /// application, a missing extension or an exception all give false.
    /// </summary>
    public static bool Application_InEditSession(IApplication application)
    {
      bool bInEditSession = false;
      
      try
      {
        if (null != application)
        {
          UID pUID = new UIDClass();
          pUID.Value = "esriEditor.Editor";
          IEditor ipEditor = application.FindExtensionByCLSID(pUID) as IEditor;
          if (null != ipEditor)
          {
            if (esriEditState.esriStateEditing ==  ipEditor.EditState)
            {
              bInEditSession = true;
            }
          }
        }
      }
      catch(System.Exception ex)
      {
                ExceptionHandler.HandleException("PLTS Desktop Uitlities", ex);
      }
      
      return bInEditSession;
    }
    
    /// <summary>
    /// Gives the name of the editor's current target layer, or an empty string when there is no
    /// application or no current layer; a handled exception also leaves the empty string.
    /// </summary>
    public static string Application_TargetLayerName(IApplication application)
    {
      string sTargetLayerName = "";
      
      try
      {
        if (null != application)
        {
          IEditLayers ipEditLayers = Application_GetEditor(application) as IEditLayers;
  
          if (null != ipEditLayers.CurrentLayer)
            sTargetLayerName = ipEditLayers.CurrentLayer.Name;
        }
      }
      catch (System.Exception ex)
			{
                ExceptionHandler.HandleException("PLTS Desktop Uitlities", ex);
      }
      
      return sTargetLayerName;
       
  }
    
    /// <summary>
    /// Does the same lookup as Application_InEditSession but returns the editor itself; the result
    /// is null when the application is null, the extension is not found or the lookup throws.
    /// </summary>
    public static IEditor Application_GetEditor(IApplication application)
    {
      IEditor ipEditor = null;

      try
      {
        if (null != application)
        {
          UID pUID = new UIDClass();
          pUID.Value = "esriEditor.Editor";
          ipEditor = application.FindExtensionByCLSID(pUID) as IEditor;
        }
      }
      catch (System.Exception ex)
			{
                ExceptionHandler.HandleException("PLTS Desktop Uitlities", ex);
      }
      
      return ipEditor;

		}
      
    /// <summary>
    /// Deletes every feature in the enumeration as one set, clears the map selection and redraws
    /// the area the features covered; returns true only when all of these steps complete.
    /// </summary>
    public static bool Application_DeleteFeatures(IEditor pEditor, IFeatureClass featureCls, IEnumFeature enumFtrs)
    {
      bool retValue = false;
      IFeature ipFeature = null;
      ISet ipFeatureSet = null;
      IInvalidArea ipInvalidArea = null;
      IFeatureEdit ipFeatureEdit = null;
      
      try
      {
        ipFeatureSet = new SetClass();
        ipInvalidArea = new InvalidAreaClass();
        ipInvalidArea.Display = pEditor.Display;
        
        enumFtrs.Reset();
        
        ipFeature = enumFtrs.Next();
        
        while (ipFeature != null)
        {
          // Each feature goes both into the invalid area, which marks the screen region to redraw,
          // and into the set to delete.
          ipInvalidArea.Add(ipFeature);
          ipFeatureSet.Add(ipFeature);
          
          ipFeature = enumFtrs.Next();
        }
        
        ipFeatureSet.Reset();
        // DeleteSet is called through the first feature's IFeatureEdit and receives the whole set
        // in one call.
        ipFeatureEdit = ipFeatureSet.Next() as IFeatureEdit;
        ipFeatureEdit.DeleteSet(ipFeatureSet);
        pEditor.Map.ClearSelection();
        
        // Redraws the collected area in every screen cache so the removed features leave the
        // display.
        ipInvalidArea.Invalidate((short)esriScreenCache.esriAllScreenCaches);
        
        retValue = true;
      }
      catch (System.Exception ex)
			{
                ExceptionHandler.HandleException("PLTS Desktop Uitlities", ex);
      }
      
      return retValue;
    }
    
    #endregion
    #region Miscellaneous
        
    /// <summary>
    /// Splits on single spaces only, so consecutive spaces produce empty entries: "a  b" gives
    /// {"a", "", "b"}; a null string throws, the exception is handled and null is returned.
    /// </summary>
    public static string[] TokensInString(string sString)
    {
      try
      {
        char[] cArray = new char[1];
        cArray[0]=' ';
        
        string[] strArr = sString.Split(cArray);
        
        return strArr;
      }
      catch (System.Exception ex)
      {
                ExceptionHandler.HandleException("PLTS Advanced Query", ex);
      }
      
      return null;
    }
  
    #endregion

  }

}
