// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// Declares nothing, so holding this interface only shows that the COM object supports this
    /// GUID; every call must go through other interfaces.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("56072FAE-68BF-4759-8579-ADC6A0137070"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IReverseGeocodingProperties
    {
    }
}
