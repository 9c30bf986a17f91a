/*
 * Declares an indexed list of table fields: per-index getters return name, alias and type, and the
 * remaining calls add, insert, delete, find and swap fields by position.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("1CC4DADD-CC71-4958-8B26-715CB45B7963")]
    public interface IGteTableFields
    {
        /// <summary>
        /// Each getter is an indexed property exposed as a SpecialName get_ method; the name and
        /// alias strings cross the COM boundary as BSTR values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_fieldName([In] int nIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FieldAliasName([In] int nIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: ComAliasName("ESRI.Production.Engine.gteFieldType")]
        gteFieldType get_FieldType([In] int nIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddField([In, MarshalAs(UnmanagedType.Interface)] IGteTableField pField);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void InsertField([In] int nIndex, [In, MarshalAs(UnmanagedType.Interface)] IGteTableField pField);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteField([In] int nIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteAllFields();

        /// <summary>
        /// FindField maps a name back to the int index that the get_ methods and DeleteField,
        /// InsertField and SwapFields take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwapFields([In] int index1, [In] int index2);
    }
}
