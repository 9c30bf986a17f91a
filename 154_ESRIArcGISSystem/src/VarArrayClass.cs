// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Variant list exposing only Count, get_Element and Add, so this class cannot remove or
    /// replace elements.
    /// </summary>
    [ComImport, Guid("36D7354B-B787-42CE-9E07-17DFBBAE81D1"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class VarArrayClass : VarArray, IVariantArray
    {
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Element([In] int Index);
        /// <summary>
        /// Elements cross as VARIANTs, so any value passed to Add must be one the marshaller can
        /// turn into a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Struct)] object Element);
    }
}
