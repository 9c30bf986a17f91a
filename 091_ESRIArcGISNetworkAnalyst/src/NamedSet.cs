// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// new NamedSet() creates NamedSetClass through the CoClass link; the object's whole surface is
    /// INamedSet.
    /// </summary>
    [ComImport, Guid("246BB619-2253-4258-AA66-55227234BC48"), CoClass(typeof(NamedSetClass))]
    public interface NamedSet : INamedSet
    {
    }
}
