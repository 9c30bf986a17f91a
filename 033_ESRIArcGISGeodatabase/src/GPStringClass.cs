// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Backs GPString with a creatable COM class that implements IGPValue and IGPString. It adds a
    /// Value property to the four value methods. Every member is extern, so reads, writes and calls
    /// all go through COM interop to the registered component.
    /// </summary>
    [ComImport, Guid("3BB0025F-952F-4EC1-B921-6670FCEEA31E"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GPStringClass : GPString, IGPValue, IGPString
    {
        /// <summary>
        /// The string is marshalled as a BSTR both when read and when written, so each access is a
        /// separate COM call.
        /// </summary>
        public virtual extern string Value { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The emptiness result comes from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEmpty();
        /// <summary>
        /// Takes nothing and returns nothing, so its change stays inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Empty();
        /// <summary>
        /// Returns the text, converted from a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAsText();
        /// <summary>
        /// Sends the text as a BSTR, and the outcome returns as an IGPMessage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage SetAsText([In, MarshalAs(UnmanagedType.BStr)] string text);
    }
}
