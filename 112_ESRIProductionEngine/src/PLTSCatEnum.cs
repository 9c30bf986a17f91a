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
    /// Every member is inherited from IPLTSCatEnum; the CoClass attribute makes new PLTSCatEnum()
    /// create a PLTSCatEnumClass object.
    /// </summary>
    [ComImport, Guid("411E9B7F-9835-4E37-8CAA-F1F9691BC086"), CoClass(typeof(PLTSCatEnumClass))]
    public interface PLTSCatEnum : IPLTSCatEnum
    {
    }
}
