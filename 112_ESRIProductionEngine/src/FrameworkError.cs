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
    /// new FrameworkError() creates a FrameworkErrorClass COM object through the CoClass attribute,
    /// and this interface adds no members to IFrameworkError.
    /// </summary>
    [ComImport, Guid("02AAA934-CF9F-4A04-876D-6E01D26AC6B9"), CoClass(typeof(FrameworkErrorClass))]
    public interface FrameworkError : IFrameworkError
    {
    }
}
