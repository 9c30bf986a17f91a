/*
 * Declares a vtable-bound COM interface for an ordered list of sort fields, each a field name
 * paired with an ascending flag. Callers edit the list by position or look up a field's position
 * by name.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("7DB7C58B-7ABB-4284-9662-FEB156F5CC86")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGteDataContentSortOptions
    {
        /// <summary>
        /// These are declared as explicit get_ and set_ methods rather than an indexed property, so
        /// they take two consecutive vtable slots ahead of AddSortField.
        /// </summary>
        bool get_SortAscending([In] int index);

        void set_SortAscending([In] int index, [In] bool ascending);

        void AddSortField([In, MarshalAs(UnmanagedType.BStr)] string fieldName, [In] bool ascending);

        void InsertSortField([In] int index, [In, MarshalAs(UnmanagedType.BStr)] string fieldName, [In] bool ascending);

        void RemoveSortField([In] int index);

        void RemoveAllSortFields();

        int FindSortField([In, MarshalAs(UnmanagedType.BStr)] string fieldName);

        void SwapSortFields([In] int index1, [In] int index2);
    }
}
