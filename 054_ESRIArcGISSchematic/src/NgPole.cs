// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// A COM-imported interface for NgPoleClass. Writing new NgPole() creates that object, and
    /// callers reach it only through the members it inherits from INgPole.
    /// </summary>
    [ComImport, Guid("DE3058CB-E91B-4668-B62C-63B8E1778B10"), CoClass(typeof(NgPoleClass))]
    public interface NgPole : INgPole
    {
    }
}
