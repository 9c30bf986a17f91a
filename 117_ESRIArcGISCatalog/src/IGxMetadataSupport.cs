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
    /// Declares no members, so nothing can be called through it. It serves only as a QueryInterface
    /// target under this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("AFA8FD2E-C181-4FF8-A443-17CBF293877F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxMetadataSupport
    {
    }
}
