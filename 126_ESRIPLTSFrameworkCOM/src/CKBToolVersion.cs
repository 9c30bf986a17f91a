// Written from its callers; GUID generated here.
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// Exposes only ICDBObject members; new creates a CKBToolVersionClass instance.
    /// </summary>
    [ComImport, Guid("B69736FB-AA18-4C2C-B170-9B158F45ED2F"), CoClass(typeof(CKBToolVersionClass))]
    public interface CKBToolVersion : ICDBObject
    {
    }
}
