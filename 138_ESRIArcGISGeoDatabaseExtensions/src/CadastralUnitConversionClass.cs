/*
 * Wraps a native COM coclass through ICadastralUnitConversion, whose two extern methods forward to
 * native code and each return a double. One takes its value as text, and the other takes it as a
 * double. Both take esriCadastralDistanceUnits values by value.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.GeoDatabaseExtensions {
  [
  ComImport, 
  Guid("C99A1138-F8B4-4113-862C-EC5407453301"),
  ClassInterface(ClassInterfaceType.None),
  TypeLibType(TypeLibTypeFlags.FCanCreate)
  ]
  public class CadastralUnitConversionClass : CadastralUnitConversion,
    ICadastralUnitConversion {
    #region Implementation for ICadastralUnitConversion
    /// <summary>
    /// val is marshaled as a BSTR, and defaultUnit and outputUnit are passed as their underlying
    /// enum integers.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual System.Double ConvertString(
      [In][MarshalAs(UnmanagedType.BStr)] System.String val, 
      [In()]ESRI.ArcGIS.GeoDatabaseExtensions.esriCadastralDistanceUnits defaultUnit, 
      [In()]ESRI.ArcGIS.GeoDatabaseExtensions.esriCadastralDistanceUnits outputUnit);
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public extern virtual System.Double ConvertDouble(
      [In()]System.Double val, 
      [In()]ESRI.ArcGIS.GeoDatabaseExtensions.esriCadastralDistanceUnits unit, 
      [In()]ESRI.ArcGIS.GeoDatabaseExtensions.esriCadastralDistanceUnits outputUnit);
    #endregion

  }
}
