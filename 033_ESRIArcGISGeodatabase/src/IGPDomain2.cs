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
    /// Declares a COM interface with no members, known only by its GUID; a cast runs QueryInterface
    /// and fails with InvalidCastException when unsupported.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8DE4268B-02A2-4CFD-A29E-340D5334C4BE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPDomain2
    {
    }
}
