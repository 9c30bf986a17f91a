// Written from its callers; GUID generated here.
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// The framework's clone helper: copies and compares persistable objects through their streams
    /// (a COM class; not here).
    /// </summary>
    [ComImport]
    [Guid("735C5C1F-75D2-4C86-A683-E95699179560")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CloneHelperClass : CloneHelper, ICloneHelper
    {
        /// <summary>
        /// No managed body: the runtime forwards the call to the COM object, passes the argument in
        /// as an interface pointer and wraps the returned pointer; a failing HRESULT is raised as
        /// an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPersist Clone([In, MarshalAs(UnmanagedType.Interface)] IPersist ipCloner);
        /// <summary>
        /// Both arguments are marshaled in only, and nothing comes back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IPersist ipSource, [In, MarshalAs(UnmanagedType.Interface)] IPersist ipTarget);
        /// <summary>
        /// The bool comes back through the COM return slot, marshaled by default as a COM
        /// VARIANT_BOOL rather than a Win32 BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IPersist ipSource, [In, MarshalAs(UnmanagedType.Interface)] IPersist ipTarget);
        /// <summary>
        /// It takes the same in-only pair of arguments as IsEqual, but it is a separate native
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IPersist ipSource, [In, MarshalAs(UnmanagedType.Interface)] IPersist ipTarget);
    }
}
