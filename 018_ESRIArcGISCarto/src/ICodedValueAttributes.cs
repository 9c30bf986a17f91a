// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// FOleAutomation marks the interface as using only automation-compatible types, which lets the
    /// standard type-library marshaler carry it between apartments.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8775C94D-CDC4-49F6-BEF1-8CA13B8C36C9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICodedValueAttributes
    {
    }
}
