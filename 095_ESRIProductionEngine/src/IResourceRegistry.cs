// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// The three members sit in consecutive vtable slots in this order. Reordering them breaks
    /// calls into the native object.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("39C97A09-E1CD-4E24-9EBE-D62F3D8C372D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IResourceRegistry
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        ISet GetUniqueResources();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] void ExportIntoOtherRegistry([In, MarshalAs(UnmanagedType.Interface)] IResourceRegistry ipOtherRegistry);
        /// <summary>
        /// The parameters carry no MarshalAs, so they fall back to default interface marshaling.
        /// </summary>
        void ReplaceUniqueResource(IRevResourceName ipResourceName, IRevResource ipResource);
    }
}
