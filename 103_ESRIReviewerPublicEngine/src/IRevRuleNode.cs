// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// Imported COM interface: casting a native object to it makes the runtime call QueryInterface
    /// with this GUID, and its members map to IUnknown vtable slots in declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0FA618A7-364D-492D-A279-A092CD335CCF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevRuleNode
    {
        /// <summary>
        /// Read-only getter whose result is marshalled back as a COM interface pointer and wrapped
        /// as IRevRule.
        /// </summary>
        IRevRule Rule { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
