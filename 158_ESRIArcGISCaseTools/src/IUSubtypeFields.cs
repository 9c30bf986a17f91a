// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.CaseTools
{
    /// <summary>
    /// Index-only collection of IUSubtypeField items, with SubtypeFieldCount giving the number and
    /// get_SubtypeField the item at an int position.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B777D414-95F9-4876-B1AE-31881A968A42"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUSubtypeFields
    {
        int SubtypeFieldCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// No lookup by field name is declared, so finding one field means looping over the count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUSubtypeField get_SubtypeField([In] int Index);
    }
}
