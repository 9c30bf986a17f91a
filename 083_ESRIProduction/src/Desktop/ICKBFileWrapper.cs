// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Every member is a read-write property, giving two vtable slots each.
    /// </summary>
    [Guid("275D720C-4E6A-4A2A-A813-914CA985EF10"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICKBFileWrapper
    {
        String Alias { get; set; }
        /// <summary>
        /// Holds the engine file object, while FilePath, Name, Alias, Filter and FileType are
        /// separate plain strings.
        /// </summary>
        ICKBFile CKBFile { get; set; }
        String FilePath { get; set; }
        String Filter { get; set; }
        String Name { get; set; }
        IProductLibrary ProductLibrary { get; set; }
        String FileType { get; set; }
    }
}
