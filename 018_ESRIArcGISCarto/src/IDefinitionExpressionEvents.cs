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
    /// Event interface with a single notification, invoked through the first vtable slot after
    /// IUnknown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BD1ADECA-CF6B-425F-9E61-4A8D10522865"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDefinitionExpressionEvents
    {
        /// <summary>
        /// sender has no MarshalAs, so it crosses as a VARIANT.
        /// </summary>
        void DefinitionExpressionChanged(object sender);
    }
}
