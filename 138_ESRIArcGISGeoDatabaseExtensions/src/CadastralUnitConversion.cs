// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// Adds nothing to ICadastralUnitConversion; through CoClass, new CadastralUnitConversion()
    /// creates a CadastralUnitConversionClass and returns it as this interface.
    /// </summary>
    [ComImport, Guid("22CE6CAA-A035-47FC-898C-DB9D6FC7E8B8"), CoClass(typeof(CadastralUnitConversionClass))]
    public interface CadastralUnitConversion : ICadastralUnitConversion
    {
    }
}
