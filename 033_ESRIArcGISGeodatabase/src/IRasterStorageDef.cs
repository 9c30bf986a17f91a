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
    /// A COM interface reached through IUnknown holding a compression type and a compression
    /// quality; their accessors take slots in declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("276E1AC5-E4D0-4222-A732-820822BE388B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterStorageDef
    {
    /// <summary>
    /// The type comes first in the slot order, getter before setter.
    /// </summary>
    esriRasterCompressionType CompressionType { get; set; }
    /// <summary>
    /// The quality is passed as a 32-bit integer.
    /// </summary>
    int CompressionQuality { get; set; }
    }
}
