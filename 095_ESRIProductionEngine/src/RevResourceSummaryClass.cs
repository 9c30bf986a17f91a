// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Creatable COM class made of four read-write properties, each getter and setter forwarded to
    /// the component.
    /// </summary>
    [ComImport, Guid("C9DA4F1D-C665-4AB7-A8AF-31AE051FDBD2"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevResourceSummaryClass : RevResourceSummary, IRevResourceSummary
    {
        /// <summary>
        /// Both name properties are read and written as BSTR strings, and a null string is sent as
        /// a null BSTR.
        /// </summary>
        public virtual extern string ResourceName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        public virtual extern string ResourceFullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// TotalResults and TotalValidated are 32-bit signed ints, so on this side no value above
        /// 2,147,483,647 can be held.
        /// </summary>
        public virtual extern int TotalResults { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        public virtual extern int TotalValidated { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
