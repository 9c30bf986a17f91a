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
    /// Inherits ICadastralGroundToGridTools, which declares no members, so nothing is callable
    /// through it; new CadastralDataTools() creates a CadastralDataToolsClass.
    /// </summary>
    [ComImport, Guid("F5982855-2D02-4D35-BCCD-E695F09523D3"), CoClass(typeof(CadastralDataToolsClass))]
    public interface CadastralDataTools : ICadastralGroundToGridTools
    {
    }
}
