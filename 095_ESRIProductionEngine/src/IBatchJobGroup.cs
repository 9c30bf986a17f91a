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
    /// Holds a sequence of IRevCheckConfig objects with a cursor. AppendConfig adds one config,
    /// Reset returns the cursor to the start, and Next hands back the following config.
    /// InternalCall with MethodCodeType.Runtime means the runtime dispatches each call to the
    /// native vtable slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("773E65FF-96B0-4888-8909-2C57677A5EE6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBatchJobGroup
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AppendConfig([In][MarshalAs(UnmanagedType.Interface)] IRevCheckConfig iprevCheckConfig);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Reset();
        /// <summary>
        /// Call Reset before a walk so that Next starts from the first appended config and not from
        /// wherever an earlier walk stopped.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        IRevCheckConfig Next();
        /// <summary>
        /// Serialize and Deserialize write and read the group through an IXMLSerializeData supplied
        /// by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Serialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Deserialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
    }
}
