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
    /// Empty COM interface. A cast to it fails with InvalidCastException unless the object supports
    /// this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("80F1AB95-5A69-471C-9D20-A1EB66A2BA23"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEDataset2
    {
    }
}
