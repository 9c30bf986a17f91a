// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Declares no members of its own, so callers use only those of ICDBManager; new
    /// CKBSpatialRefManager() builds a CKBSpatialRefManagerClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("2C4152D9-8253-4A9C-928C-581C955E1FFE"), CoClass(typeof(CKBSpatialRefManagerClass))]
    public interface CKBSpatialRefManager : ICDBManager
    {
    }
}
