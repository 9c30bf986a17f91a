using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using ESRI.ArcGIS.Client.Local.Internal;

namespace ESRI.ArcGIS.Client.Local
{
  /// <summary>Delete service response. Same as CreateServiceResponse but without endpoints.</summary>
// Ignore code analysis warnings due to the nature of the data structure.
#pragma warning disable 649, 169
  [System.Runtime.Serialization.DataContractAttribute]
  internal class DeleteServiceResponse
  {
    /// <summary>True to indicate success; false to indicate failure.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
    public bool success;
  }

  /// <summary>Error response details.</summary>
  [System.Runtime.Serialization.DataContractAttribute]
  internal class ErrorResponseInfo
  {
    /// <summary>Error code.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
    public int code;
    /// <summary>Error message text.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
    public string message;
    /// <summary>Error code details.</summary>
    [System.Runtime.Serialization.DataMemberAttribute]
    public string[] details;
  }

  /// <summary>Error response object.</summary>
  [System.Runtime.Serialization.DataContractAttribute]
  internal class ErrorResponse
  {
    /// <summary>An error occurred.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
    public ErrorResponseInfo error;
  }

  /// <summary>Layers in the Map Service.</summary>
  [System.Runtime.Serialization.DataContractAttribute]
  internal class LayersInfo
  {
    /// <summary>Layer IDs in the map document.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "layers")]
    public LayerInfo[] Layers { get; set; }

    /// <summary>Tables in the map document.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "tables")]
    public LayerInfo[] Tables { get; set; }
  }
  
  /// <summary>Layer in the Map Service.</summary>
  [System.Runtime.Serialization.DataContractAttribute]
  internal class LayerInfo
  {
    /// <summary>ID of this layer.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "id")]
    public int ID { get; set; }

    /// <summary>Layer description.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "description")]
    public string Description { get; set; }

    /// <summary>Copyright notice for this layer.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "copyrightText")]
    public string CopyrightText { get; set; }

    /// <summary>Layer extent.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "extent")]
    public ESRI.ArcGIS.Client.Geometry.Envelope Extent { get; set; }

    /// <summary>Geometry type name.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "geometryType")]
    public string GeometryType { get; set; }

    /// <summary>Whether this layer has attachments.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "hasAttachments")]
    public bool HasAttachments { get; set; }

    /// <summary>Layer capabilities.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "capabilities")]
    public string Capabilities { get; set; }

    /// <summary>Maximum number of features that can be returned per query.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "maxRecordCount")]
    public int MaxRecordCount { get; set; }
  }

  /// <summary>LOD definition.</summary>
  [System.Runtime.Serialization.DataContractAttribute]
  internal class LOD
  {
    /// <summary>LOD level.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "level")]
    public int Level { get; set; }

    /// <summary>LOD resolution in Map units.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "resolution")]
    public double Resolution { get; set; }

    /// <summary>LOD scale.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "scale")]
    public double Scale { get; set; }
  }

  /// <summary>Map service information.</summary>
  [System.Runtime.Serialization.DataContractAttribute]
  internal class MapServiceInfo
  {
    /// <summary>Service version.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "currentVersion")]
    public double CurrentVersion { get; set; }
    
    /// <summary>Service description.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "serviceDescription")]
    public string ServiceDescription { get; set; }

    /// <summary>Map name.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "mapName")]
    public string MapName { get; set; }

    /// <summary>Map description.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "description")]
    public string Description { get; set; }

    /// <summary>Copyright notice.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "copyrightText")]
    public string CopyrightText { get; set; }

    /// <summary>Whether this is a cached map service.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "singleFusedMapCache")]
    public bool SingleFusedMapCache { get; set; }

    /// <summary>Tile info (null for non-cached service).</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "tileInfo")]
    public TileInfo TileInfo { get; set; }

    /// <summary>Spatial reference.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "spatialReference")]
    public ESRI.ArcGIS.Client.Geometry.SpatialReference SpatialReference { get; set; }

    /// <summary>Initial extent.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "initialExtent")]
    public ESRI.ArcGIS.Client.Geometry.Envelope InitialExtent { get; set; }

    /// <summary>Full extent.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "fullExtent")]
    public ESRI.ArcGIS.Client.Geometry.Envelope FullExtent { get; set; }

    /// <summary>Name of map units.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "units")]
    public string Units { get; set; }

    /// <summary>Layers.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "layers")]
    public MapServiceLayerInfo[] Layers { get; set; }

    /// <summary>Service type.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "type")]
    public string Type { get; set; }

    /// <summary>True if this is a reference map service.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "isReference")]
    public bool IsReference { get; set; }

    /// <summary>Name of this service.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "name")]
    public string Name { get; set; }

    /// <summary>Extent of the layer.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "extent")]
    public ESRI.ArcGIS.Client.Geometry.Envelope Extent { get; set; }

    /// <summary>Cell resolution of image X</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "pixelSizeX")]
    public double? PixelSizeX { get; set; }

    /// <summary>Cell resolution of image Y</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "pixelSizeY")]
    public double? PixelSizeY { get; set; }

    /// <summary>Band count of image.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "bandCount")]
    public int BandCount { get; set; }

    /// <summary>Data type of imagery.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "serviceDataType")]
    public string ServiceDataType { get; set; }

    /// <summary>Minimum best fit pixel size (pixel number, not resolution)</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "minPixelSize")]
    public int MinPixelSize { get; set; }

    /// <summary>Maximum best fit pixel size (pixel number, not resolution)</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "maxPixelSize")]
    public int MaxPixelSize { get; set; }

    /// <summary>Minimum data values for each band.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "minValues")]
    public double[] MinValues { get; set; }

    /// <summary>Maximum data values for each band.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "maxValues")]
    public double[] MaxValues { get; set; }

    /// <summary>Mean data values for each band.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "meanValues")]
    public double[] MeanValues { get; set; }

    /// <summary>Data standard deviation for each band.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "stdvValues")]
    public double[] StdvValues { get; set; }

    /// <summary>List of fields in the dataset.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "fields")]
    public ImageField[] Fields { get; set; }

    /// <summary>Object ID field name.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "objectIdField")]
    public string ObjectIdField { get; set; }

    /// <summary>Map service TimeInfo</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "timeInfo")]
    public TimeInfo TimeInfo { get; set; }
    
    /// <summary>ImageServer capabilities.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "capabilities")]
    public string Capabilities { get; set; }

    /// <summary>ImageServer supported formats.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "supportedImageFormatTypes")]
    public string SupportedImageFormatTypes { get; set; }

    /// <summary>Returns the list of document's standalone tables.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "tables")]
    public Table[] Tables { get; set; }
  }

  /// <summary>Standalone table in the document.</summary>
  [System.Runtime.Serialization.DataContractAttribute]
  sealed internal class Table
  {
    /// <summary>ID of the table.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "id")]
    public int ID { get; set; }

    /// <summary>Name of the table.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "name")]
    public string Name { get; set; }
  }

  /// <summary>Imagery field definition.</summary>
  [System.Runtime.Serialization.DataContractAttribute]
  sealed internal class ImageField
  {
    /// <summary>Field name.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "name")]
    public string Name { get; set; }

    /// <summary>Field type.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "type")]
    public string Type { get; set; }

    /// <summary>Field alias.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "alias")]
    public string Alias { get; set; }

    /// <summary>
    /// Nothing in the shown code calls this private method.
    /// </summary>
    private Dictionary<string, object> ToDictionary()
    {
      return new Dictionary<string, object>
                    {
                      { "name", Name},
                      { "alias", Alias},
                      { "type", Type}
                    };
    }
  }

  /// <summary>Time information.</summary>
  [System.Runtime.Serialization.DataContractAttribute]
  internal class TimeInfo
  {
    /// <summary>String that defines the field in the layer that stores start time values.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "startTimeField")]
    public string StartTimeField { get; set; }

    /// <summary>String that defines the field in the layer that stores end time values.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "endTimeField")]
    public string EndTimeField { get; set; }

    /// <summary>String that defines the field in the layer that stores track IDs.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "trackIdField")]
    public string TrackIdField { get; set; }

    /// <summary>The time extent for the layer</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "timeExtent")]
    public long[] TimeExtent { get; set; }

    /// <summary>Time reference.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "timeReference")]
    public TimeReference TimeReference { get; set; }

    /// <summary>The number of temporal type units (timeIntervalUnits)</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "timeInterval")]
    public int TimeInterval { get; set; }

    /// <summary>Service TimeExport options.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "exportOptions")]
    public ExportOptions ExportOptions { get; set; }
  }

  /// <summary>TimeReference definition.</summary>
  [System.Runtime.Serialization.DataContractAttribute]
  internal class TimeReference
  {
    /// <summary>Name of the service time zone.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "timeZone")]
    public string TimeZone { get; set; }

    /// <summary>True if time data check for daylight saving.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "respectsDaylightSaving")]
    public bool RespectsDaylightSaving { get; set; }
  }

  /// <summary>Service TimeExportOptions definition.</summary>
  [System.Runtime.Serialization.DataContractAttribute]
  internal class ExportOptions
  {
    /// <summary>TimeExport options.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "useTime")]
    public bool UseTime { get; set; }

    /// <summary>TimeExport options.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "timeDataCumulative")]
    public bool timeDataCumulative { get; set; }

    /// <summary>TimeExport options.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "timeOffset")]
    public int? timeOffset { get; set; }

    /// <summary>TimeExport options.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "timeOffsetUnits")]
    public string timeOffsetUnits { get; set; }
  }

  /// <summary>Map service layer information.</summary>
  [System.Runtime.Serialization.DataContractAttribute]
  internal class MapServiceLayerInfo
  {
    /// <summary>ID of the layer.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "id")]
    public int ID { get; set; }

    /// <summary>Name of the layer.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "name")]
    public string Name { get; set; }

    /// <summary>True if the layer's visible by default.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "defaultVisibility")]
    public bool DefaultVisibility { get; set; }

    /// <summary>IDs of the sublayers.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "subLayerIds")]
    public int[] SubLayerIds { get; set; }

    /// <summary>Minimum scale.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "minScale")]
    public double MinScale { get; set; }

    /// <summary>Maximum scale.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "maxScale")]
    public double MaxScale { get; set; }
  }

  /// <summary>Represents a service error.</summary>
  internal class ServiceError : Exception
  {
    /// <summary>
    /// Nothing in the shown code adds to this list, so Details is empty unless a caller fills it
    /// through the getter.
    /// </summary>
    private List<string> details = new List<string>();

    internal ServiceError(int code, string message)
      : base(message)
    {
      Code = code;
    }

    /// <summary>
    /// Returns null unless the text starts exactly with {"error, with no leading whitespace. A
    /// match always gives the fixed code 999 and a placeholder message; nothing from the JSON is
    /// parsed.
    /// </summary>
    internal static ServiceError CreateFromJSON(string json)
    {
      if (json.StartsWith("{\"error", StringComparison.Ordinal))
      {
        return new ServiceError(999, "Service error parsing not implemented.");
      }
      else
      {
        return null;
      }
    }

    public int Code { get; private set; }

    /// <summary>Details</summary>
    public List<string> Details
    {
      get { return details; }
    }

    /// <summary>Returns string value of this service error.</summary>
    public override string ToString()
    {
      var sb = new StringBuilder();
      // Gives the code and message first, then each detail on its own line, for example "Error
      // code 999: msg\nd1".
      sb.AppendFormat("Error code {0}: {1}",Code, Message);
      foreach (var v in Details)
      {
        sb.AppendFormat("\n{0}", v);
      }
      return sb.ToString();
    }
  }

  /// <summary>Tiling information.</summary>
  [System.Runtime.Serialization.DataContractAttribute]
  internal class TileInfo
  {
    /// <summary>Number of rows (height) of a tile in pixels.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "rows")]
    public int Rows { get; set; }

    /// <summary>Number of columns (width) of a tile in pixels.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "cols")]
    public int Cols { get; set; }

    /// <summary>Tile output resolution (dots per inch) e.g. 90.7 or 96 etc.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "dpi")]
    public int DPI { get; set; }

    /// <summary>Image format of a tile e.g. PNG, PNG8, PNG24, JPEG, DIB, TIFF, EMF, PS, PDF, GIF, SVG, SVGZ, or BMP.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "format")]
    public string Format { get; set; }

    /// <summary>Level of compression quality.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "compressionQuality")]
    public string CompressionQuality { get; set; }

    /// <summary>Tiling scheme origin.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "origin")]
    public ESRI.ArcGIS.Client.Geometry.MapPoint Origin { get; set; }

    /// <summary>Spatial reference of the tiles.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "spatialReference")]
    public ESRI.ArcGIS.Client.Geometry.SpatialReference SpatialReference { get; set; }

    /// <summary>LOD information.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "lods")]
    internal LOD[] LODs { get; set; }
  }

  /// <summary>CreateService response object.</summary>
  [System.Runtime.Serialization.DataContractAttribute]
  internal class CreateServiceResponse
  {
    /// <summary>Service name.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
    public string name;
    /// <summary>Service type.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
    public string type;
    /// <summary>List of service endpoints.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
    public ServiceEndpoint[] endpoints;
    /// <summary>Process ID.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
    public int processId;
  }

  /// <summary>Service endpoint definition.</summary>
  [System.Runtime.Serialization.DataContractAttribute]
  internal class ServiceEndpoint
  {
    /// <summary>Endpoint type ("rest" is the only valid value).</summary>
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
    public string type;
    /// <summary>URL of endpoint.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
    public string url;
  }

  /// <summary>JSON property names corresponding to WorkspaceInfo object</summary>
  [System.Runtime.Serialization.DataContractAttribute]
  internal class SerializableWorkspaceInfo
  {
    /// <summary>Workspace ID.</summary>
    [System.Runtime.Serialization.DataMemberAttribute]
    public string Id { get; set; }

    /// <summary>Workspace connection, or .sde filename.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
    public string WorkspaceConnection { get; set; }

    /// <summary>Workspace connection, or .sde folder path.</summary>
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
    public string WorkspaceConnectionPath { get; set; }

    /// <summary>Workspace factory.</summary>
    [System.Runtime.Serialization.DataMemberAttribute]
    public string WorkspaceFactory { get; set; }

    /// <summary>Lock version.</summary>
    [System.Runtime.Serialization.DataMemberAttribute]
    public bool LockVersion { get;set; }

    /// <summary>Updates any relative paths in the DATABASE connection property.</summary>
    public string FixRelativeDatabasePathsInWorkspaceConnection(string input)
    {
      // Returned unchanged when the input is null, empty, has no DATABASE= token, or its database
      // path is already absolute.
      var workspaceConnection = input;
      if (!String.IsNullOrEmpty(input))
      {
        // Format the DATABASE portion of the connection
        string dbToken = "DATABASE=";
        // Ordinal-free, case-sensitive search; only the first DATABASE= is rewritten, and a
        // lowercase token is not matched.
        int ndbToken = input.IndexOf(dbToken);
        if (ndbToken >= 0)
        {
          int nstart = ndbToken + dbToken.Length;

          // Example: "A=1;DATABASE=x.gdb;B=2" gives nstart 13 and nend 18, so the database is
          // "x.gdb".
          int nend = input.IndexOf(";", nstart);
          // if at end of string, end of database is length of string
          if (nend == -1)
            nend = input.Length;
          int nlen = nend - nstart;
          string database = input.Substring(nstart, nlen);

          // Make sure first part is full path
          if (FileUtils.IsRelativePath(database))
          {
            database = FileUtils.MakeFullPath(database);
            // The text before and after the database value is kept exactly as it was; only the
            // path itself is replaced.
            workspaceConnection = input.Substring(0, nstart) + database;
            if (nend < input.Length)
              workspaceConnection += input.Substring(nend);
          }
        }
      }
      return workspaceConnection;
    }

    /// <summary>Constructor</summary>
    public SerializableWorkspaceInfo() { }

    /// <summary>Constructor</summary>
    public SerializableWorkspaceInfo(WorkspaceInfo wi)
    {
      Id = wi.Id;
      // SQL Server strings go through unchanged because a relative-path rewrite could alter them.
      if (wi.FactoryType != WorkspaceFactoryType.SqlServer)
      {
        WorkspaceConnection = FixRelativeDatabasePathsInWorkspaceConnection(wi.ConnectionString);
      }
      else  // required for support of SQLServer local database (ie..DBQ=C:\\local\\db\\gdb.mdf)
      {
        WorkspaceConnection = wi.ConnectionString;
      }
      WorkspaceConnectionPath = FileUtils.MakeFullPath(wi.SDEConnectionFilePath);
      // The enum member name is sent, not its numeric value, so renaming a WorkspaceFactoryType
      // member changes what the server receives.
      WorkspaceFactory = System.Enum.GetName(typeof(WorkspaceFactoryType), wi.FactoryType);
      LockVersion = wi.LockVersion;
    }
  }

  /// <summary>ServerLaunchConfig definition.</summary>
  [System.Runtime.Serialization.DataContractAttribute]
  internal class ServerLaunchConfig
  {
    /// <summary>Name of the server executable (optional).</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "serverExe")]
    public string ServerExe { get; set; }

    /// <summary>Arguments for the server executable (optional).</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "args")]
    public string[] Args { get; set; }

    /// <summary>
    /// Environment variable containing the server location (optional).
    /// Alternative to setting the ServerArgs with the server location.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "serverLocationEnvironmentVariable")]
    public string ServerLocationEnvironmentVariable { get; set; }
  }

  /// <summary>ServiceExitMessage definition.</summary>
  [DataContractAttribute]
  internal class ServiceExitMessage
  {
    /// <summary>Process ID.</summary>
    [DataMemberAttribute(IsRequired = true)]
    public int processId { get; set; }
    
    /// <summary>Name of service.</summary>
    [DataMemberAttribute(IsRequired = true)]
    public string name { get; set; }

    /// <summary>Error used as a reason for the service exit, or null if not due to error.</summary>
    [DataMemberAttribute(IsRequired = true)]
    public string error { get; set; }
  }
#pragma warning restore 649, 169
}
