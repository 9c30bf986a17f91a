/*
 * Maps esriFieldType values to display strings taken from the Resources class. The strings live in
 * one static dictionary that is filled lazily on the first GetTypeString call and then reused by
 * every later call and every instance. Any type without an entry gets the generic unknown-type
 * string instead of an exception. The public constructor does nothing, so callers only need the
 * static method.
 */
using System.Collections.Generic;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.ReportWriter.Core.Properties;

namespace ESRI.ArcGIS.ReportWriter.Core.Report
{
  /// <summary>
  /// Gives helper methods for the esriFieldType enum.
  /// </summary>
  internal class ESRIFieldTypeHelper
  {
    #region constructor

    public ESRIFieldTypeHelper()
    { }

    #endregion

    #region members

    /// <summary>
    /// Shared by all instances. An empty dictionary (Count == 0) is the only sign that
    /// LoadFieldTypeStrings has not run yet.
    /// </summary>
    static private Dictionary<esriFieldType, string> fieldTypeStrings = new Dictionary<esriFieldType, string>();

    #endregion

    #region methods

    /// <summary>
    /// Returns a string representation of the given <see cref="T:ESRI.ArcGIS.Geodatabase.esriFieldType"/> value.
    /// </summary>
    /// <param name="type">The esriFieldType to seek.</param>
    /// <returns>Returns a string.</returns>
    public static string GetTypeString(ESRI.ArcGIS.Geodatabase.esriFieldType type)
    {
      // load dictrionary of esriFieldTypes
      if (fieldTypeStrings.Count == 0) LoadFieldTypeStrings();

      // catch type
      string resultString;
      // TryGetValue keeps lookups from throwing. Any esriFieldType member not added in
      // LoadFieldTypeStrings returns Resources.fieldTypeUnknown.
      if (!fieldTypeStrings.TryGetValue(type, out resultString))
        return Resources.fieldTypeUnknown;

      // return string value
      return resultString;
    }

    /// <summary>
    /// Clear runs first because Dictionary.Add throws ArgumentException on a duplicate key. Without
    /// it, a second load into a filled dictionary would fail on the first Add. Thirteen field types
    /// are registered below.
    /// </summary>
    private static void LoadFieldTypeStrings()
    {
      // prepare dictionary
      fieldTypeStrings.Clear();

      // insert all types
      fieldTypeStrings.Add(esriFieldType.esriFieldTypeSmallInteger, Resources.fieldTypeSmallInteger);
      fieldTypeStrings.Add(esriFieldType.esriFieldTypeInteger, Resources.fieldTypeInteger);
      fieldTypeStrings.Add(esriFieldType.esriFieldTypeSingle, Resources.fieldTypeSingle);
      fieldTypeStrings.Add(esriFieldType.esriFieldTypeDouble, Resources.fieldTypeDouble);
      fieldTypeStrings.Add(esriFieldType.esriFieldTypeString, Resources.fieldTypeString);
      fieldTypeStrings.Add(esriFieldType.esriFieldTypeDate, Resources.fieldTypeDate);
      fieldTypeStrings.Add(esriFieldType.esriFieldTypeOID, Resources.fieldTypeOID);
      fieldTypeStrings.Add(esriFieldType.esriFieldTypeGeometry, Resources.fieldTypeGeometry);
      fieldTypeStrings.Add(esriFieldType.esriFieldTypeBlob, Resources.fieldTypeBlob);
      fieldTypeStrings.Add(esriFieldType.esriFieldTypeRaster, Resources.fieldTypeRaster);
      fieldTypeStrings.Add(esriFieldType.esriFieldTypeGUID, Resources.fieldTypeGuid);
      fieldTypeStrings.Add(esriFieldType.esriFieldTypeGlobalID, Resources.fieldTypeGlobalid);
      fieldTypeStrings.Add(esriFieldType.esriFieldTypeXML, Resources.fieldTypeXML);
    }

    #endregion
  }
}
