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
    /// new FBFunctionSettings() creates an FBFunctionSettingsClass COM object through CoClass, and
    /// this interface adds nothing to IFBFunctionSettings.
    /// </summary>
    [ComImport, Guid("1B1A50DC-26C4-4A31-A15E-752169239C97"), CoClass(typeof(FBFunctionSettingsClass))]
    public interface FBFunctionSettings : IFBFunctionSettings
    {
    }
}
