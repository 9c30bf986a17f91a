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
    /// Gets and sets a layer's definition expression string through two COM slots, the getter
    /// followed by the setter.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3FC4AB8D-3AD7-4C7B-9249-A102140AE9C4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureLayerDefinition
    {
        /// <summary>
        /// The string has no MarshalAs, so it crosses as a BSTR, the COM interface default, and a
        /// null string becomes a null BSTR.
        /// </summary>
        string DefinitionExpression { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
