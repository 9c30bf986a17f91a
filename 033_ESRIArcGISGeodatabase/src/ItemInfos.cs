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
    /// ItemInfos names IItemInfos and points at ItemInfosClass, so new ItemInfos() creates that COM
    /// class.
    /// </summary>
    [ComImport, Guid("EFE9E14F-85EF-4947-B40E-25B78F3CDDE1"), CoClass(typeof(ItemInfosClass))]
    public interface ItemInfos : IItemInfos
    {
    }
}
