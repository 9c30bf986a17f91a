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
    /// Carries two string properties of a COM object, each read and written through its vtable.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("40EEA672-E1A1-4F91-B6C6-E71A2460CE64"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPName
    {
        /// <summary>
        /// Declared without marshaling attributes, so the string takes the default COM form, a
        /// BSTR.
        /// </summary>
        string Name { get; set; }
        /// <summary>
        /// Its getter and setter follow Name's in the vtable, so reordering the two properties
        /// would misroute the calls.
        /// </summary>
        string DisplayName { get; set; }
    }
}
