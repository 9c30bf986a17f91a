// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Adds nothing to IEnumVersionInfo; its CoClass attribute lets C# code write new
    /// EnumVersionInfo() to create an EnumVersionInfoClass object.
    /// </summary>
    [ComImport, Guid("B6B34D24-7AA9-4C2A-9F72-6788CA7F5C55"), CoClass(typeof(EnumVersionInfoClass))]
    public interface EnumVersionInfo : IEnumVersionInfo
    {
    }
}
