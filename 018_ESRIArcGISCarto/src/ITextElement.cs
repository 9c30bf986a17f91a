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
    /// A COM interface with one property, whose getter and setter take the first two slots after
    /// IUnknown's methods.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4A86595A-7153-4FF8-A463-A9A059A32FE0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITextElement
    {
        /// <summary>
        /// The symbol crosses as a COM interface pointer, and null passes as a null pointer.
        /// </summary>
        ITextSymbol Symbol { get; set; }
    }
}
