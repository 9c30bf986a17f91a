// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// CoClass makes new EnumGxObject() create EnumGxObjectClass, used through the IEnumGxObject
    /// members it inherits.
    /// </summary>
    [ComImport, Guid("ABA37CD5-1EE5-49E5-8E54-E317BDE4B1E7"), CoClass(typeof(EnumGxObjectClass))]
    public interface EnumGxObject : IEnumGxObject
    {
    }
}
