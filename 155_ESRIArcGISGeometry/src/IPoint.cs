// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Declares a point with M, X, Y and Z doubles and a two-coordinate setter. None carry interop
    /// attributes, so default COM marshaling applies and slots follow the listed order, with M
    /// first.
    /// </summary>
    [ComImport, Guid("DB037390-0042-4F3A-9A8E-2AD8BC79547B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPoint : IGeometry
    {
        double M { get; set; }
        void PutCoords(double X, double Y);
        double X { get; set; }
        double Y { get; set; }
        double Z { get; set; }
    }
}
