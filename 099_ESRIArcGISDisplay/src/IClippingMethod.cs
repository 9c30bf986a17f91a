// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares no methods, so holding this type only shows that the object answered QueryInterface
    /// for this GUID.
    /// </summary>
    [ComImport, Guid("C1806FC1-C8DD-4DEA-86C0-C45EBAF6C73E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClippingMethod
    {
    }
}
