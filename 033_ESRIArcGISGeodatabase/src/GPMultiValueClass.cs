// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Makes the COM class behind GPMultiValue creatable, implementing both IGPMultiValue and
    /// IGPValue. Each of its five extern methods is forwarded through COM interop to the registered
    /// component.
    /// </summary>
    [ComImport, Guid("13F78419-5F2E-4B34-A95A-3D857A293A4D"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GPMultiValueClass : GPMultiValue, IGPMultiValue, IGPValue
    {
        /// <summary>
        /// The added value is passed as a COM interface, and the call returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddValue([In, MarshalAs(UnmanagedType.Interface)] IGPValue Value);
        /// <summary>
        /// The emptiness test is answered by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEmpty();
        /// <summary>
        /// Takes nothing and returns nothing, so its work stays on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Empty();
        /// <summary>
        /// Returns the object's text, marshalled from a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAsText();
        /// <summary>
        /// Sends text as a BSTR, and the outcome returns as an IGPMessage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage SetAsText([In, MarshalAs(UnmanagedType.BStr)] string text);
    }
}
