/*
 * Wraps a single COM row returned by RevTableClass.AddRow or by an IRevTableRowEnum. The row
 * carries its OID and its owning IRevTable, and its values are read and written by field index
 * through the IRowBuffer accessors.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("BA872003-9323-437A-A8B9-29201B49311D")]
    public class RevTableRowClass : RevTableRow, IRevTableRow, ESRI.ArcGIS.Geodatabase.IRowBuffer
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Store();

        /// <summary>
        /// get_Value and set_Value carry SpecialName because they are the accessors of IRowBuffer's
        /// indexed Value property, which C# cannot declare by name. Each value crosses as a
        /// VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Value([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        public virtual extern ESRI.ArcGIS.Geodatabase.IFields Fields
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        public virtual extern int OID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern IRevTable RevTable { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
