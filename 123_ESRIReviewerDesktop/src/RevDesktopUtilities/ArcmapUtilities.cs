using System;
using System.Collections.Generic;
using System.Text;

using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;

namespace ESRI.Reviewer.Desktop.RevDesktopUtilities
{
  public static class ArcmapUtilities
  {
    public static readonly string GeoFeatureLayerGUID = "{E156D7E5-22AF-11D3-9F99-00C04F6BC78E}";
    public static readonly string FeatureLayerGUID = "{40A9E885-5533-11D0-98BE-00805F7CED21}";
    public static readonly string AnnotationLayerGUID = "{5CEAE408-4C0A-437F-9DB3-054D83919850}";

    public static List<IFeatureLayer> VisibleFeatureLayersFromMap(IMap ipMap)
    {
      // Visible layers here are also required to be valid, i.e. to have a feature class.
      return FeatureLayersFromMap(ipMap, true, true);
    }

    /// <summary>
    /// Returns a list of feature layers from the map
    /// </summary>
    /// <param name="ipMap">The map containing the layers</param>
    /// <param name="validLayersOnly">Only valid layers i.e. layers that have a feature class</param>
    /// <param name="visibleOnly">Only layers that are visible</param>
    /// <returns></returns>
    public static List<IFeatureLayer> FeatureLayersFromMap(IMap ipMap, bool validLayersOnly,
      bool visibleOnly)
    {
      UID ipUID = new UIDClass();
      ipUID.Value = FeatureLayerGUID;

      List<IFeatureLayer> pList = new List<IFeatureLayer>();

      // A null map or a map with no layers returns an empty list, never null.
      if (ipMap == null)
        return pList;

      if (ipMap.LayerCount == 0)
        return pList;

      // The second argument makes the search recurse into group layers, so nested feature layers
      // are found too.
      IEnumLayer pEnumLayer = ipMap.get_Layers(ipUID, true);
      pEnumLayer.Reset();
      ILayer pLayer = pEnumLayer.Next() as IFeatureLayer;

      while (pLayer != null)
      {
        if (validLayersOnly)
        {
          // A layer counts as valid only when it has a feature class; invalid layers are dropped
          // before the visibility test.
          if (FeatureLayerIsValid(pLayer as IFeatureLayer))
          {
            if (visibleOnly)
            {
              // Only the layer's own Visible flag is checked, not the visibility of any group
              // layer above it.
              if (pLayer.Visible)
                pList.Add(pLayer as IFeatureLayer);
            }
            else
            {
              pList.Add(pLayer as IFeatureLayer);
            }
          }
        }
        else
        {
          if (visibleOnly)
          {
            if (pLayer.Visible)
              pList.Add(pLayer as IFeatureLayer);
          }
          else
          {
            pList.Add(pLayer as IFeatureLayer);
          }
        }

        pLayer = pEnumLayer.Next() as IFeatureLayer;
      }

      pEnumLayer = null;
      ipUID = null;

      return pList;
    }

    /// <summary>
    /// Returns a list a annotation feature layers from the map
    /// </summary>
    /// <param name="ipMap">The map containing the layers</param>
    /// <param name="validLayersOnly">Only valid layers i.e. layers that have a feature class</param>
    /// <param name="visibleOnly">Only layers that are visible</param>
    /// <returns></returns>
    public static List<IFeatureLayer> AnnotationLayersFromMap(IMap ipMap, bool validLayersOnly,
      bool visibleOnly)
    {
      UID ipUID = new UIDClass();
      // The same filtering as for feature layers applies, but the search is limited by the
      // annotation layer identifier.
      ipUID.Value = AnnotationLayerGUID;

      List<IFeatureLayer> pList = new List<IFeatureLayer>();

      if (ipMap == null)
        return pList;

      if (ipMap.LayerCount == 0)
        return pList;

      IEnumLayer pEnumLayer = ipMap.get_Layers(ipUID, true);
      pEnumLayer.Reset();
      ILayer pLayer = pEnumLayer.Next() as IFeatureLayer;

      while (pLayer != null)
      {
        if (validLayersOnly)
        {
          if (FeatureLayerIsValid(pLayer as IFeatureLayer))
          {
            if (visibleOnly)
            {
              if (pLayer.Visible)
              {
                pList.Add(pLayer as IFeatureLayer);
              }
            }
            else
            {
              pList.Add(pLayer as IFeatureLayer);
            }
          }
        }
        else
        {
          if (visibleOnly)
          {
            if (pLayer.Visible)
            {
              pList.Add(pLayer as IFeatureLayer);
            }
          }
          else
          {
            pList.Add(pLayer as IFeatureLayer);
          }
        }

        pLayer = pEnumLayer.Next() as IFeatureLayer;
      }

      pEnumLayer = null;
      ipUID = null;

      return pList;
    }

    /// <summary>
    /// From a list of feature layers, return those with definition queries
    /// </summary>
    /// <param name="pListFeatLayers"></param>
    /// <returns></returns>
    public static List<IFeatureLayer> FeatureLayersWithDefQueries(
      List<IFeatureLayer> pListFeatLayers)
    {
      List<IFeatureLayer> pList = new List<IFeatureLayer>();

      if (pListFeatLayers.Count == 0)
        return pList;

      foreach (IFeatureLayer pFeatLayer in pListFeatLayers)
      {
        // The definition expression is read through IFeatureLayerDefinition on each layer; null
        // and zero-length expressions both count as no query.
        IFeatureLayerDefinition pFeatLayerDef = pFeatLayer as IFeatureLayerDefinition;
        if (pFeatLayerDef.DefinitionExpression != null && pFeatLayerDef.DefinitionExpression.Length > 0)
        {
          pList.Add(pFeatLayer);
        }
      }

      return pList;
    }

    /// <summary>
    /// From a list of feature layers, return those without definition queries
    /// </summary>
    /// <param name="pListFeatLayers"></param>
    /// <returns></returns>
    public static List<IFeatureLayer> FeatureLayersWithNoDefQueries(
      List<IFeatureLayer> pListFeatLayers)
    {

      List<IFeatureLayer> pList = new List<IFeatureLayer>();

      if (pListFeatLayers.Count == 0)
        return pList;

      foreach (IFeatureLayer pFeatLayer in pListFeatLayers)
      {
        IFeatureLayerDefinition pFeatLayerDef = pFeatLayer as IFeatureLayerDefinition;
        // This is the exact complement of the test in FeatureLayersWithDefQueries, so the two
        // lists together hold every layer passed in.
        if (pFeatLayerDef.DefinitionExpression == null ||
          pFeatLayerDef.DefinitionExpression.Length == 0)
        {
          pList.Add(pFeatLayer);
        }
      }

      return pList;
    }

    /// <summary>
    /// Returns only the feature layers from a map that have definition queries
    /// </summary>
    /// <param name="ipMap"></param>
    /// <param name="visibleOnly"></param>
    /// <returns></returns>
    public static List<IFeatureLayer> FeatureLayersWithDefQueries(IMap ipMap, bool visibleOnly)
    {
      // Only valid layers, those with a feature class, are considered before sorting by definition
      // query.
      List<IFeatureLayer> pList = FeatureLayersWithDefQueries(FeatureLayersFromMap(ipMap, true,
        visibleOnly));
      return pList;
    }

    /// <summary>
    /// Returns only the feature layers from a map that have no definition queries
    /// </summary>
    /// <param name="ipMap"></param>
    /// <param name="visibleOnly"></param>
    /// <returns></returns>
    public static List<IFeatureLayer> FeatureLayersWithNoDefQueries(IMap ipMap, bool visibleOnly)
    {
      List<IFeatureLayer> pList = FeatureLayersWithNoDefQueries(FeatureLayersFromMap(ipMap, true,
        visibleOnly));
      return pList;
    }

    /// <summary>
    /// Determine if a feature layer object (.FeatureClass) is valid
    /// </summary>
    /// <param name="ipFeatLayer"></param>
    /// <returns></returns>
    public static bool FeatureLayerIsValid(IFeatureLayer ipFeatLayer)
    {
      //Only process feature layers with a feature class
      if (ipFeatLayer.FeatureClass != null)
        return true;

      return false;
    }

    /// <summary>
    /// Determine if feature layer has at least on feature if its definition query is applied
    /// </summary>
    /// <param name="ipFeatLayer"></param>
    /// <param name="bApplyDefQuery"></param>
    /// <returns></returns>
    public static bool FeatureLayerHasAtLeastOneFeature(IFeatureLayer ipFeatLayer, bool bApplyDefQuery)
    {
      IQueryFilter pQFilter = null;

      if (bApplyDefQuery)
      {
        IFeatureLayerDefinition pFeatLayerDef = ipFeatLayer as IFeatureLayerDefinition;
        if (pFeatLayerDef.DefinitionExpression != null && pFeatLayerDef.DefinitionExpression.Length > 0)
        {
          pQFilter = new QueryFilterClass();
          // The filter stays null unless a non-empty definition expression is present; null and
          // zero-length expressions are treated the same.
          pQFilter.WhereClause = pFeatLayerDef.DefinitionExpression;
        }
      }

      IFeatureSelection pFeatSelect = ipFeatLayer as IFeatureSelection;
      //get the selection set - all (filtered if there's a definition query) recs
      pFeatSelect.SelectFeatures(pQFilter, esriSelectionResultEnum.esriSelectionResultNew, true);
      if (pFeatSelect.SelectionSet.Count > 0)
        return true;

      return false;
    }

    /// <summary>
    /// Determine if feature layer has at least on feature if its definition query is applied
    /// </summary>
    /// <param name="ipFeatLayer"></param>
    /// <param name="bApplyDefQuery"></param>
    /// <returns></returns>
    public static bool FeatureLayerHasAtLeastOneFeatureInExtent(IFeatureLayer ipFeatLayer,
      IEnvelope ipExtent, bool bApplyDefQuery)
    {
      ISpatialFilter pSpatFilt = new SpatialFilterClass();

      pSpatFilt.Geometry = ipExtent;
      pSpatFilt.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;

      if (bApplyDefQuery)
      {
        IFeatureLayerDefinition pFeatLayerDef = ipFeatLayer as IFeatureLayerDefinition;
        if (pFeatLayerDef.DefinitionExpression != null &&
          pFeatLayerDef.DefinitionExpression.Length > 0)
        {
          // The where clause is only set when an expression exists; an empty where clause leaves
          // the spatial test as the sole condition.
          pSpatFilt.WhereClause = pFeatLayerDef.DefinitionExpression;
        }
      }

      IFeatureSelection pFeatSelect = ipFeatLayer as IFeatureSelection;
      //get the selection set - all (filtered if there's a definition query) recs - based on passed extent
      pFeatSelect.SelectFeatures(pSpatFilt, esriSelectionResultEnum.esriSelectionResultNew, true);
      if (pFeatSelect.SelectionSet.Count > 0)    //at least 1 feature
        return true;
      else
        return false;
    }

    public static List<IDataset> StandaloneTablesFromMap(IMap ipMap)
    {
      List<IDataset> list = new List<IDataset>();

      // The map is cast directly, so a null map throws here instead of returning an empty list.
      IStandaloneTableCollection pTableColl =
        (IStandaloneTableCollection)(object)ipMap;

      for (int i = 0; i < pTableColl.StandaloneTableCount; i++)
      {
        // The entry is added even when the cast gives null, so the list length always equals
        // StandaloneTableCount.
        list.Add(pTableColl.get_StandaloneTable(i) as IDataset);
      }

      return list;
    }

    public static List<IDataset> GeometricNetworksFromMap(IMap ipMap, bool validLayersOnly,
      bool visibleOnly)
    {
      List<IDataset> list = new List<IDataset>();

      UID ipUID = new UIDClass();
      ipUID.Value = GeoFeatureLayerGUID;

      if (ipMap == null)
        return list;

      if (ipMap.LayerCount == 0)
        return list;

      IEnumLayer pEnumLayer = ipMap.get_Layers(ipUID, true);
      pEnumLayer.Reset();
      ILayer pLayer = pEnumLayer.Next() as IFeatureLayer;

      while (pLayer != null)
      {
        // Only layers whose feature class belongs to a geometric network go on; for the rest the
        // flag stays false and the layer adds nothing.
        bool isGeometricNetwork = false;
        // The feature class is read before the validity test, so the layer is assumed to have a
        // feature class here.
        INetworkClass pNetClass = ((IFeatureLayer)pLayer).FeatureClass as INetworkClass;
        IGeometricNetwork ipGeoNet = null;
        if (pNetClass != null)
        {
          ipGeoNet = pNetClass.GeometricNetwork;
          if (ipGeoNet != null)
          {
            isGeometricNetwork = true;
            // A network is reached through each of its feature class layers, so the first layer
            // that yields it adds it and the later ones are skipped before the visibility and
            // validity tests.
            if (list.Contains(ipGeoNet as IDataset))
            {
              pLayer = pEnumLayer.Next() as IFeatureLayer;
              continue;
            }
          }
        }

        if (isGeometricNetwork)
        {
          if (validLayersOnly)
          {
            if (FeatureLayerIsValid((IFeatureLayer)pLayer))
            {
              if (visibleOnly)
              {
                if (pLayer.Visible)
                {
                  list.Add(ipGeoNet as IDataset);
                }
              }
              else
              {
                list.Add(ipGeoNet as IDataset);
              }
            }
          }
          else
          {
            if (visibleOnly)
            {
              if (pLayer.Visible)
              {
                list.Add(ipGeoNet as IDataset);
              }
            }
            else
            {
              list.Add(ipGeoNet as IDataset);
            }
          }

        }

        pLayer = pEnumLayer.Next() as IFeatureLayer;
      }

      pEnumLayer = null;
      ipUID = null;

      return list;
    }

    public static List<IDataset> RelationshipClassesFromMap(IMap ipMap, bool visibleOnly)
    {
      List<IDataset> list = new List<IDataset>();
      // Standalone tables are gathered first so relationship classes are found even when the map
      // has no layers but does hold tables.
      List<IDataset> pAllTables = ipMap == null ? new List<IDataset>() : TablesFromMap(ipMap);

      if (ipMap == null)
      {
        return list;
      }
      else if (ipMap.LayerCount == 0 && pAllTables.Count == 0)
      {
        return list;
      }

      UID ipUID = new UIDClass();
      ipUID.Value = GeoFeatureLayerGUID;

      IEnumLayer pEnumLayer = ipMap.get_Layers(ipUID, true);
      pEnumLayer.Reset();
      ILayer pLayer = pEnumLayer.Next() as IFeatureLayer;

      while (pLayer != null)
      {
        if (visibleOnly)
        {
          if (pLayer.Visible)
          {
            IDataset ds = ((IFeatureLayer)pLayer).FeatureClass as IDataset;
            if (ds != null)
            {
              // The same feature class can back several layers, and it may also already be in the
              // list from a table, so it is added only once.
              if (!pAllTables.Contains(ds))
              {
                pAllTables.Add(ds);
              }
            }
          }
        }
        else
        {
          IDataset ds = ((IFeatureLayer)pLayer).FeatureClass as IDataset;
          if (ds != null)
          {
            if (!pAllTables.Contains(ds))
            {
              pAllTables.Add(ds);
            }
          }
        }
        pLayer = pEnumLayer.Next() as IFeatureLayer;
      }

      pEnumLayer = null;
      ipUID = null;

      // Each table or feature class is asked for relationship classes in either role, and a
      // relationship class joining two listed datasets is found twice, hence the Contains check
      // before adding.
      foreach (IDataset ds in pAllTables)
      {
        // Every collected dataset is cast to IObjectClass here, so this relies on tables and
        // feature classes both implementing it.
        IEnumRelationshipClass pRelClasses =
          (ds as IObjectClass).get_RelationshipClasses(esriRelRole.esriRelRoleAny);
        pRelClasses.Reset();
        IRelationshipClass ipRelClass = null;
        while ((ipRelClass = pRelClasses.Next()) != null)
        {
          if (!list.Contains(ipRelClass as IDataset))
          {
            list.Add(ipRelClass as IDataset);
          }
        }
      }
      return list;
    }

    /// <summary>
    /// Given an IMxDocument, create a dictionary collection of the workspace connection
    /// string keys and their workspaces
    /// </summary>
    /// <param name="ipMxDocument"></param>
    /// <returns></returns>
    public static Dictionary<string, IWorkspace> WorkspacesFromDocument(IMxDocument ipMxDocument)
    {
      Dictionary<string, IWorkspace> dict = new Dictionary<string, IWorkspace>();

      // A document that cannot be seen as IDocumentDatasets yields an empty dictionary rather than
      // an exception.
      if (ipMxDocument == null || (ipMxDocument as IDocumentDatasets) == null)
      {
        return dict;
      }
      else
      {
        IDocumentDatasets pDocDatasets = (IDocumentDatasets)(object)ipMxDocument;

        IEnumDataset pEnumDSet = pDocDatasets.Datasets;
        pEnumDSet.Reset();
        IDataset pDataset = pEnumDSet.Next();
        while (pDataset != null)
        {
          // Datasets whose workspace has no IDataset view or whose full name is not an
          // IWorkspaceName2 are skipped without any entry.
          IDataset pDSWorkspace = pDataset.Workspace as IDataset;
          if (pDSWorkspace != null)
          {

            IWorkspaceName2 pWorkName = pDSWorkspace.FullName as
              IWorkspaceName2;

            if (pWorkName != null)
            {
              // The connection string is the key, so datasets sharing a workspace add it only once
              // and the first workspace seen for a given connection string is kept.
              if (!dict.ContainsKey(pWorkName.ConnectionString))
              {
                dict.Add(pWorkName.ConnectionString, pDataset.Workspace);
              }
            }
          }
          pDataset = pEnumDSet.Next();
        }

        return dict;
      }
    }

    public static string SpatialReferenceToString(ISpatialReference sr)
    {

      StringBuilder sb = new StringBuilder();

      #region Summary
      // Ok, this is a little convoluted! What we're trying to do (currently) is to get the
      // information that would be in a "left side" in a typical .PRJ file, but which doesn't have
      // a specific interface in ArcObjects (derived from ISpatialReference).
      //
      // The only interface in ArcObjects that handles spatial reference info outside of the 5
      // "sides" is ISpatialReferenceInfo, so we obtain an interface reference to this interface
      // for the site reference specified. There isn't a specific method or property that specifies
      // this spatial reference's left side (wkt), as is common in generalized GIS spatial
      // references.
      //
      // Normally coordinate systems have a "GeographicCS".. or, alterntively
      // stated, a transformation between spheriodial (or 3d lat/long) coordinates to cartesian
      // (or flat) coordinates. Most .PRJ's are of the Projected
      // variety. So our task in this function will be to first cast the ISpatialReference object to
      // an IProjectedCoordinateSystem interface object.
      //
      // Then we'll get a reference to the object's GeographicCS through the GeographicCS property,
      // of type IGeographicCoordinateSystem, and a info on the vertical coordinate system for the
      // spatial reference.
      //
      // Along the way we write out some of the more important properties of the ArcGIS
      // projected coordinate system which may be found in left-side WKT description, but which
      // only become apparent by trying to suck it out of the object directly (like most of
      // ArcObjects).
      #endregion

      ISpatialReferenceInfo ipSPRInfo = (ISpatialReferenceInfo)sr;

      // I like to mark each section with headers, so formatting the string a bit more convenient
      // to process here.
      sb.Append("Spatial Reference Information\r\n" + new string('=', 90));

      // Bail if the spref is NULL
      if (ipSPRInfo == null)
      {
        sb.Append("\r\nName:\t\t-- null --\r\n");
        return sb.ToString();
      }

      sb.Append("\r\nName:\t\t" + ipSPRInfo.Name + "\r\n");
      sb.Append("Remarks:\t" + ipSPRInfo.Remarks + "\r\n\r\n");

      // Many PRJ's are of the Projected Category...if we see one of these cast it to an
      // IProojectedCoordinateSystem (which we can then use to generate left side stuff...or in our
      // case projected ground units, etc)
      IProjectedCoordinateSystem ipPCS = sr as IProjectedCoordinateSystem;
      IGeographicCoordinateSystem ipGCS = sr as IGeographicCoordinateSystem;

      if (ipPCS != null)
      {
        sb.Append("Projection:\t" + ipPCS.Projection.Name + "\r\n");
        // These units are uses for X, Y, Offset, Snapping Tolerance and Resolution
        // Technically ArcGIS allows X,Y, Z (+offsets) to have different units, e.g. miles, meters,
        // fathoms, and lets convert them in the system. We won't worry about that right now.
        sb.Append("Linear Unit:\t" + ipPCS.CoordinateUnit.Name);
        // The conversion factor is written only when it is above double.Epsilon, so a zero factor
        // prints the unit name alone. With a factor of 0.3048 the text reads "Foot(0.3048)"; the
        // format keeps at least four decimals, e.g. 1 prints as 1.0000.
        if (ipPCS.CoordinateUnit.ConversionFactor > double.Epsilon)
          sb.Append(string.Format("({0:0.0000##})", ipPCS.CoordinateUnit.ConversionFactor));
        sb.Append("\r\n");

        // Get the underlying geographic coordinate system as well.

        ipGCS = ipPCS.GeographicCoordinateSystem;
        if (ipGCS != null)
          sb.Append("\r\n");
      }

      if (ipGCS != null)
      {
        sb.Append("Geographics Coordinate System: " + ipGCS.Name + "\r\n");
        sb.Append("Angular Unit:\t" + ipGCS.CoordinateUnit.Name);
        if (ipGCS.CoordinateUnit.ConversionFactor > double.Epsilon)
          sb.Append(string.Format("({0:0.0000##})", ipGCS.CoordinateUnit.ConversionFactor));
        sb.Append("\r\n");
        // The meridian's longitude is printed with the same four-to-six decimal format, e.g. 0
        // prints as 0.0000.
        sb.Append("Prime Meridian:\t" + ipGCS.PrimeMeridian.Name + string.Format("({0:0.0000##})\r\n",
          ipGCS.PrimeMeridian.Longitude));
        sb.Append("Datum:\t\t" + ipGCS.Datum.Name + ", Spheriod: " + ipGCS.Datum.Spheroid.Name + "\r\n");
      }

      // This cast assumes every non-null spatial reference also implements ISpatialReference3; the
      // vertical section is written only when one is defined.
      IVerticalCoordinateSystem ipVCS = ((ISpatialReference3)sr).VerticalCoordinateSystem;

      if (ipVCS != null)
      {
        sb.Append("\r\n");
        sb.Append("Vertical Coordinate System: " + ipVCS.Name + "\r\n");
        sb.Append("Linear Unit:\t" + ipVCS.CoordinateUnit.Name);
        if (ipVCS.CoordinateUnit.ConversionFactor > double.Epsilon)
          sb.Append(string.Format("({0:0.0000##})", ipVCS.CoordinateUnit.ConversionFactor));
        sb.Append("\r\n");
      }

      return sb.ToString();

    }

    public static List<IDataset> TablesFromMap(IMap ipMap)
    {
      List<IDataset> list = new List<IDataset>();

      IStandaloneTableCollection pTableColl =
        (IStandaloneTableCollection)(object)ipMap;

      for (int i = 0; i < pTableColl.StandaloneTableCount; i++)
      {
        IStandaloneTable pStdAloneTable = pTableColl.get_StandaloneTable(i);
        // Standalone tables whose table cannot be opened are left out, unlike
        // StandaloneTablesFromMap, which adds every entry cast to IDataset, null or not.
        if (pStdAloneTable != null && pStdAloneTable.Table != null)
        {
          list.Add(pStdAloneTable.Table as IDataset);
        }
      }

      return list;
    }

    public static List<ITopology> TopologiesFromMap(IMap ipMap, bool visibleOnly)
    {
      List<ITopology> list = new List<ITopology>();

      if (ipMap == null)
      {
        return list;
      }

      UID ipUID = new UIDClass();
      ipUID.Value = "{FB6337E3-610A-4BC2-9142-760D954C22EB}";

      IEnumLayer pEnumLayer = ipMap.get_Layers(ipUID, true);
      pEnumLayer.Reset();
      ILayer pLayer = pEnumLayer.Next();

      while (pLayer != null)
      {
        ITopologyLayer pTopoLayer = pLayer as ITopologyLayer;
        if (pTopoLayer != null)
        {
          if (pTopoLayer.Topology != null)
          {
            if (visibleOnly)
            {
              // Visibility is checked on the layer, and a topology seen through several layers is
              // added once.
              if (pLayer.Visible && !list.Contains(pTopoLayer.Topology))
              {
                list.Add(pTopoLayer.Topology);
              }
            }
            else
            {
              if (!list.Contains(pTopoLayer.Topology))
              {
                list.Add(pTopoLayer.Topology);
              }
            }
          }
        }

        pLayer = pEnumLayer.Next();
      }

      // Topologies are also reached through feature classes that take part in one, so a topology
      // appears even when no layer of its own is in the map. Only valid feature layers are used,
      // and visibility follows the same flag.
      List<IFeatureLayer> list2 = FeatureLayersFromMap(ipMap, true, visibleOnly);
      foreach (IFeatureLayer pFeatLayer in list2)
      {
        IFeatureClass featureClass = pFeatLayer.FeatureClass;
        if (featureClass != null)
        {
          ITopologyClass pTopoClass = featureClass as ITopologyClass;
          if (pTopoClass != null)
          {
            ITopology pTopo = pTopoClass.Topology;
            // A topology already found from its own layer or from another feature class is not
            // added again.
            if (pTopo != null && !list.Contains(pTopo))
            {
              list.Add(pTopo);
            }
          }
        }
      }

      return list;
    }
  }
}
