// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// A member-less IUnknown interface. References of this type are useful only for casting and
    /// for passing the object along.
    /// </summary>
    [ComImport, Guid("A614A640-295E-4D81-A2FB-6075340848FC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICalloutFeedback
    {
    }
}
