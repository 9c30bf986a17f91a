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
    /// Inherits from IDEGdbUtilities3, so that interface's members are the whole contract; new
    /// DEGdbUtilities() creates DEGdbUtilitiesClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("0838FB3E-764A-4E06-AC47-1040B7E757AA"), CoClass(typeof(DEGdbUtilitiesClass))]
    public interface DEGdbUtilities : IDEGdbUtilities3
    {
    }
}
