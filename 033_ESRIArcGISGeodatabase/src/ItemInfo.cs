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
    /// CoClass lets C# write new ItemInfo(), which creates ItemInfoClass and returns it through the
    /// IItemInfo interface.
    /// </summary>
    [ComImport, Guid("37711E4D-4CDC-4C39-9A08-183A255EEC46"), CoClass(typeof(ItemInfoClass))]
    public interface ItemInfo : IItemInfo
    {
    }
}
