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
    /// CoClass interface: new PLTSUtils() creates a PLTSUtilsClass COM object, exposing the
    /// IPLTSUtils members it inherits.
    /// </summary>
    [ComImport, Guid("87A67212-37CD-428C-81D9-15F1C5A4BED1"), CoClass(typeof(PLTSUtilsClass))]
    public interface PLTSUtils : IPLTSUtils
    {
    }
}
