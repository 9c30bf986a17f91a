/*
 * Dual COM interface, since no InterfaceType attribute overrides the FDual flag, for a collection
 * of IUnitConversion objects: AddUnitConversion adds one and FindUnitConversion takes an integer
 * ID.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// IUnitConversionsCollection - a collection of UnitConversion objects
    /// </summary>
    [ComImport]
    [Guid("D05F3430-6CD7-4D4C-9B91-E84ED7AC9CD9")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IUnitConversionsCollection
    {
        [DispId(1)]
        void AddUnitConversion([In][MarshalAs(UnmanagedType.Interface)]IUnitConversion ipUnitConversion);
        /// <summary>
        /// DispIds 1 and 4 fix the late-bound identities; renumbering them breaks dispatch callers.
        /// </summary>
        [DispId(4)]
        [return:MarshalAs(UnmanagedType.Interface)]
        IUnitConversion FindUnitConversion([In]int lID);
    }
}
