// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new MultiPartColorRamp() create a MultiPartColorRampClass object, exposed only through
    /// the members inherited from IMultiPartColorRamp.
    /// </summary>
    [ComImport, Guid("EA75E3E7-543F-434B-9DC1-8E31020A2AF7"), CoClass(typeof(MultiPartColorRampClass))]
    public interface MultiPartColorRamp : IMultiPartColorRamp
    {
    }
}
