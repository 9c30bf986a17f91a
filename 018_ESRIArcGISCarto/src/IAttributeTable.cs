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
    /// An IUnknown-based COM interface whose only member is a read-only property.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("77A21F63-F140-4FEC-B2B7-23EDE2553FFF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAttributeTable
    {
        /// <summary>
        /// Returns object, which is marshaled by default as a VARIANT, so callers must cast the
        /// result to whatever type it actually holds.
        /// </summary>
        object AttributeTable { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
