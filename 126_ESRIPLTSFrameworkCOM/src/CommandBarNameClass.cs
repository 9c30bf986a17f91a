// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// Creatable COM class: new CommandBarNameClass() asks COM for the object registered under this
    /// CLSID, and ClassInterfaceType.None means it is reached only through ICommandBarName.
    /// </summary>
    [ComImport, Guid("59D1A873-BB6E-48A8-A4A2-0DBD43B79B04"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class CommandBarNameClass : ICommandBarName
    {
        /// <summary>
        /// ID and Name are both read-write; the UID crosses as a COM interface pointer and Name as
        /// a BSTR.
        /// </summary>
        public virtual extern UID ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
    }
}
