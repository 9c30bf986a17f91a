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
    /// Adds nothing to IEnumCadastralFabricJob; the CoClass attribute makes new
    /// EnumCadastralFabricJob() create an EnumCadastralFabricJobClass typed as this interface.
    /// </summary>
    [ComImport, Guid("C23FA4E4-2152-40DC-8B4E-8F1C50CC98F0"), CoClass(typeof(EnumCadastralFabricJobClass))]
    public interface EnumCadastralFabricJob : IEnumCadastralFabricJob
    {
    }
}
