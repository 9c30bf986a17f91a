namespace ESRI.ArcGIS.SOESupport.SOI
{
  using System.Collections.Generic;
  using System;
  using ESRI.ArcGIS.esriSystem;
  using ESRI.ArcGIS.Server;

  /// <summary>
  /// A easy to use helper class for REST SOIs. Provides routines to manage and extend REST SOIs.
  /// </summary>
  public class RestSOIHelper : SOIBase
  {
    private Dictionary<RestHandlerOpCode, RestFilter> _filterMap;

    public RestSOIHelper(IServerObjectHelper soHelper)
      : base(soHelper)
    {
      _filterMap = new Dictionary<RestHandlerOpCode, RestFilter>();
    }

    /// <summary>
    /// A set of filter operations and the code to execute before or after that operation.
    /// </summary>
    public Dictionary<RestHandlerOpCode, RestFilter> FilterMap
    {
      get { return _filterMap; }
      set { _filterMap = value; }
    }

    /// <summary>
    /// Return the configured <see cref="RestFilter"/> object for the given operation.
    /// </summary>
    /// <param name="opCode">The <see cref="RestHandlerOpCode"/> to interrogate</param>
    /// <returns>A <see cref="RestFilter"/></returns>
    public RestFilter GetFilter(RestHandlerOpCode opCode)
    {
      // make sure we have a item in the dictionary for this method
      if (!_filterMap.ContainsKey(opCode))
      {
        // A missing entry gives null rather than an exception.
        return null;
      }

      return _filterMap[opCode];
    }

    /// <summary>
    /// Converts parameters to a <see cref="RestHandlerOpCode"/>.
    /// </summary>
    /// <param name="resourceName">Name of the resource to process, as provided to <see cref="IRESTRequestHandler.HandleRESTRequest(string, string, string, string, string, string, out string)"/>.</param>
    /// <param name="operationName">Name of the operation to perform, as provided to <see cref="IRESTRequestHandler.HandleRESTRequest(string, string, string, string, string, string, out string)"/>.</param>
    /// <returns>A <see cref="RestHandlerOpCode"/>.</returns>
    public static RestHandlerOpCode GetHandlerOpCode(string resourceName, string operationName)
    {
      // It should start with a slash - remove it if it is present
      // when we trim it off everything else is the resource name
      string[] resourceNameFragments = (resourceName ?? "").TrimStart('/').ToLower().Split('/');

      // Both names are lowercased, so "/Layers/2" with "Query" splits to ["layers","2"] and
      // "query". A null or empty resource name still yields one fragment, "", so index 0 always
      // exists.
      string operation = (operationName ?? "").ToLower();
      switch (resourceNameFragments[0])
      {
        case "":
          switch (operation)
          {
            case "":
              return RestHandlerOpCode.Root;
            case "export":
              return RestHandlerOpCode.RootExport;
            case "find":
              return RestHandlerOpCode.RootFind;
            case "identify":
              return RestHandlerOpCode.RootIdentify;
            case "generatekml":
              return RestHandlerOpCode.RootGenerateKml;
          }
          // A root operation not listed falls out here and ends as DefaultNoOp, since the root has
          // only one fragment.
          break;
        case "layers":
          var len = resourceNameFragments.GetLength(0);
          // "layers" alone is RootLayers whatever the operation, while "layers/2" continues to the
          // per-layer checks below.
          if (1 == len)
          {
            return RestHandlerOpCode.RootLayers;
          }
          break;
        case "legend":
          // Anything under legend maps to RootLegend, regardless of further path or operation.
          return RestHandlerOpCode.RootLegend;
        default:
          return RestHandlerOpCode.DefaultNoOp;
      }

      // Only single-layer paths are recognised; "layers/2/query" or deeper has three or more
      // fragments and gets DefaultNoOp.
      if (2 == resourceNameFragments.GetLength(0))
      {
        switch (operation)
        {
          case "":
            return RestHandlerOpCode.LayerRoot;
          case "query":
            return RestHandlerOpCode.LayerQuery;
          case "queryrelatedrecords":
            return RestHandlerOpCode.LayerQueryRelatedRecords;
        }
      }

      return RestHandlerOpCode.DefaultNoOp;
    }
  }
}
