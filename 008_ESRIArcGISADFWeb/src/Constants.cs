using System;

namespace ESRI.ArcGIS.ADF.Web
{
  /// <summary>
  /// This class contains some constants used in the system.
  /// </summary>
  public class Constants
  {
    /// <summary>
    /// Holds the name of the NameValuePair object in result sets for Identify operations that hold the geometry string for
    /// identified features.
    /// </summary>
    public const String ADFGeometry = "ADF Geometry";
    /// <summary>
    /// Holds visibility of a layer - a value defined in ESRI.ArcGIS.ADF.Web.VisibilityFlags.
    /// This value is used at the client side - for example to add the feature to the callout content if it is visible.
    /// </summary>
    public const String ADFVisibility = "ADF Visibility";
    /// <summary>
    /// Contains header of callout content, e.g. FID 0.
    /// </summary>
    public const String ADFHeader = "ADF Header";  // value must match the one used on the client
    /// <summary>
    /// Contains the content for the title wrapper
    /// </summary>
    public const String ADFTitleTemplate = "ADF Title";  // value must match the one used on the client
    /// <summary>
    /// Contains the template for the contents wrapper
    /// </summary>
    public const String ADFContentsTemplate = "ADF Contents";  // value must match the one used on the client
    /// <summary>
    /// Template fields of the callout content. These fields can be used by the client to construct a callout content.
    /// </summary>
    public const String ADFTemplateFields = "ADF Template Fields"; // value must match the one used on the client
    /// <summary>
    /// Holds the ID of a layer from which the feature comes.
    /// </summary>
    public const String ADFLayerID = "ADF Layer ID";
    /// <summary>
    /// Holds the name of a layer from which the feature comes.
    /// </summary>
    public const String ADFLayerName = "ADF Layer Name"; // value must match the one used on the client
    /// <summary>
    /// Returns true if the layer that returned this featur has a callout configured.
    /// </summary>    
    public const String ADFEnableCallout = "ADF Callout Enabled";
    /// <summary>
    /// Holds the name of ObjectID field.
    /// </summary>    
    public const String ADFObjectIdColumnName = "ADF ObjectId Column Name";
    /// <summary>
    /// A list of related records that were specified in configuration UI
    /// </summary>
    public const String ADFRelatedRecords = "ADF Relates";
  }
}
