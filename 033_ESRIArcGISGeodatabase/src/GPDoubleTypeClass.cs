// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Makes the COM class behind GPDoubleType creatable. ClassInterfaceType.None means no class
    /// interface is generated, so its three bodiless methods are reached through IGPDataType. Each
    /// call is forwarded by COM interop to the registered component.
    /// </summary>
    [ComImport, Guid("54547DA4-1039-4350-B0CA-77CED76535F3"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GPDoubleTypeClass : GPDoubleType, IGPDataType
    {
        /// <summary>
        /// The text goes in as a BSTR, and the new value comes back as a wrapped COM interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPValue CreateValue([In, MarshalAs(UnmanagedType.BStr)] string text);
        /// <summary>
        /// Passes the other data type as a COM interface and returns the outcome as an IGPMessage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage ValidateDataType([In, MarshalAs(UnmanagedType.Interface)] IGPDataType Type);
        /// <summary>
        /// Both the value and the domain cross as COM interfaces, and the check's result returns as
        /// an IGPMessage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage ValidateValue([In, MarshalAs(UnmanagedType.Interface)] IGPValue Value, [In, MarshalAs(UnmanagedType.Interface)] IGPDomain Domain);
    }
}
