// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport, Guid("54D44612-EE07-482F-B1A2-5BACBB77196C"), CoClass(typeof(PointClass))]
    public interface Point : IPoint
    {
    }
}
