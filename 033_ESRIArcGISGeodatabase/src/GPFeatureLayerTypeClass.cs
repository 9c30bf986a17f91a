// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Makes the COM class behind GPFeatureLayerType creatable. It has no generated class
    /// interface, so its extern methods are used through IGPDataType. Every call crosses COM
    /// interop to the registered component.
    /// </summary>
    [ComImport, Guid("01432D9A-36C5-45AD-A7A3-0EF515329B1C"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GPFeatureLayerTypeClass : GPFeatureLayerType, IGPDataType
    {
        /// <summary>
        /// Turns a BSTR text into a new IGPValue, which is returned as a wrapped COM interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPValue CreateValue([In, MarshalAs(UnmanagedType.BStr)] string text);
        /// <summary>
        /// The data type to check goes in as a COM interface, and the result is an IGPMessage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage ValidateDataType([In, MarshalAs(UnmanagedType.Interface)] IGPDataType Type);
        /// <summary>
        /// Sends the value and its domain as COM interfaces, and reports the check through an
        /// IGPMessage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage ValidateValue([In, MarshalAs(UnmanagedType.Interface)] IGPValue Value, [In, MarshalAs(UnmanagedType.Interface)] IGPDomain Domain);
    }
}
