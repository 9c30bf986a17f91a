// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Backs GPLong with a creatable COM class that implements IGPValue. None of its four methods
    /// has a managed body, so each one is dispatched through COM interop.
    /// </summary>
    [ComImport, Guid("3D849FD9-A3EB-4945-844F-49EBEAB93D0F"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GPLongClass : GPLong, IGPValue
    {
        /// <summary>
        /// The emptiness check runs in the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEmpty();
        /// <summary>
        /// Has no parameters or result, so its effect stays inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Empty();
        /// <summary>
        /// The value's text comes back as a BSTR, converted to a .NET string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAsText();
        /// <summary>
        /// Hands the text over as a BSTR and returns the COM side's outcome as an IGPMessage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage SetAsText([In, MarshalAs(UnmanagedType.BStr)] string text);
    }
}
