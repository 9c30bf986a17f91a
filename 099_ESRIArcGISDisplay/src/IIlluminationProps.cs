// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// It declares nothing, so a cast is its only use.
    /// </summary>
    [ComImport, Guid("252D4DBB-37F9-4FC8-BE44-509C834DE449"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IIlluminationProps
    {
    }
}
