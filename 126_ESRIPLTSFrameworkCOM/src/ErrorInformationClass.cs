// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// Creatable COM class reached only through IErrorInformation; each extern member forwards
    /// straight to the COM object, with no managed state held here.
    /// </summary>
    [ComImport, Guid("DE9FE03E-27D1-4724-9E4B-FE22324913C1"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ErrorInformationClass : IErrorInformation
    {
        /// <summary>
        /// AddError takes a BSTR message, a pltsEnumErrorType and an IXMLSerialize item passed as a
        /// COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddError([In, MarshalAs(UnmanagedType.BStr)] string pBstrError, [In] pltsEnumErrorType ErrorType, [In, MarshalAs(UnmanagedType.Interface)] IXMLSerialize ipxmlItem);
        /// <summary>
        /// GetError takes a 32-bit int index and returns the entry as an IPLTSError interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPLTSError GetError([In] int pLngIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        /// <summary>
        /// The log target is typed as a raw IUnknown, so any object passes the compile-time check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetLogFile([In, MarshalAs(UnmanagedType.IUnknown)] object __MIDL_0011);
        /// <summary>
        /// FilePath goes to the COM object as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string FilePath);
        /// <summary>
        /// ErrorCount has only a getter, so callers can read it but never set it.
        /// </summary>
        public virtual extern int ErrorCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
