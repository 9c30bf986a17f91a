// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// CoClass-linked interface: new ResourceTypeEnum() creates a ResourceTypeEnumClass.
    /// </summary>
    [ComImport, Guid("F55B9DEB-FE4F-4C4D-A950-3D69004B87B6"), CoClass(typeof(ResourceTypeEnumClass))]
    public interface ResourceTypeEnum : IResourceTypeEnum
    {
    }
}
