/*
 * Dual COM interface for a collection of rounders keyed by an integer ID: Add takes the ID and a
 * UnitsRounder, GetRounder works by index, and FindRounder works by ID.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// IUnitsRounderCollection - COM Interface description
    /// </summary>
    [ComImport]
    [Guid("3C2BC687-6F20-4F74-BE8C-3C787E1389A7")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IUnitsRounderCollection
    {
        [DispId(1)]
        void Add([In]int lID, [In][MarshalAs(UnmanagedType.Interface)] UnitsRounder ipRounder);
        /// <summary>
        /// Returns the rounder at lIndex and hands back its ID through the out parameter.
        /// </summary>
        [DispId(3)]
        [return:MarshalAs(UnmanagedType.Interface)]
        IUnitsRounder GetRounder([In]int lIndex, out int lID);
        [DispId(4)]
        [return:MarshalAs(UnmanagedType.Interface)]
        IUnitsRounder FindRounder([In]int lID);
    }
}
