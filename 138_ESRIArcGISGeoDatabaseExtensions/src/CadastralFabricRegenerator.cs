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
    /// Adds nothing to ICadastralFabricRegeneration; the CoClass attribute makes new
    /// CadastralFabricRegenerator() create a CadastralFabricRegeneratorClass and return this
    /// interface.
    /// </summary>
    [ComImport, Guid("96486B70-2877-4FCE-92A8-EF9B602EBE2D"), CoClass(typeof(CadastralFabricRegeneratorClass))]
    public interface CadastralFabricRegenerator : ICadastralFabricRegeneration
    {
    }
}
