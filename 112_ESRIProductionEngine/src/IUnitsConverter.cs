/*
 * Dual COM interface for converting doubles: Convert takes only a value, ConvertSpecial also takes
 * a conversion ID, and Initialize takes a conversion collection plus a default ID.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// UnitsConverter COM Interface
    /// </summary>
    [ComImport]
    [Guid("6D587923-C4DB-45CC-BD59-6E24B2837248")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IUnitsConverter
    {
        [DispId(1)]
        Double Convert([In]Double dValue);
        [DispId(2)]
        Double ConvertSpecial([In]int lConversionID, [In]Double dValue);
        /// <summary>
        /// Typed as the UnitConversionsCollection class, which still crosses as an interface
        /// pointer.
        /// </summary>
        [DispId(4)]
        void Initialize([In][MarshalAs(UnmanagedType.Interface)]UnitConversionsCollection ipUnitConversionsCollection, 
                        [In]int lDefaultConversionID);
    }
}
