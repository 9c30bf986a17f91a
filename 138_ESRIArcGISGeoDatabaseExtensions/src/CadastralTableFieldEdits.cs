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
    /// Inherits ICadastralTableFieldEdits, which declares no members, so nothing is callable here;
    /// new CadastralTableFieldEdits() creates a CadastralTableFieldEditsClass.
    /// </summary>
    [ComImport, Guid("A456A885-F3B4-4997-B261-AEA796D32855"), CoClass(typeof(CadastralTableFieldEditsClass))]
    public interface CadastralTableFieldEdits : ICadastralTableFieldEdits
    {
    }
}
