/*
 * Wraps a creatable COM class, identified by the Guid on the class, as a .NET type. Each extern
 * member marked InternalCall has no managed body, so the runtime forwards the call to the matching
 * method of the underlying COM object. The members cover the result interfaces, some public and
 * some reachable only through an INAResult2 reference. The IPersistStream members write the
 * object's state to a COM stream and read it back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.NetworkAnalyst {
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM clients see only the
    /// interfaces listed after the colon.
    /// </summary>
    [ComImport()]
    [Guid("9927526F-D93F-4B07-97F8-F21E6607F0A3")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NAVRPResultClass : NAVRPResult, INAResult, INAResult2, INAVRPResult, IPersistStream {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] INAContext NAContext, [In] bool isScratch);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EmptyAll();
        /// <summary>
        /// Explicit implementation that is callable only through an INAResult2 reference, with the
        /// same arguments as the public Initialize above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void INAResult2.Initialize([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] INAContext NAContext, [In] bool isScratch);
        extern IPropertySet INAResult2.OutputProperties { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern bool INAResult2.HasValidResult { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void INAResult2.EmptyAll();
        extern string INAResult2.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern INAContext INAResult2.NAContext { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Create([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] INAContextHelper NAContextHelper, [In] bool isScratch);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitializeEx([In, MarshalAs(UnmanagedType.Interface)] INAContextHelper NAContextHelper);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is a COM BOOL passed as an int, so any nonzero value counts as true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }
}
