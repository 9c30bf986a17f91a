/*
 * Declares a COM factory interface whose only method takes an IPropertySet and returns a
 * UnitConversionsCollection.
 */
using ESRI.Production.Engine;
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.PLTS.Framework.COM
{

    /// <summary>
    /// IUnitConversionsCollectionFactory - Returns an initialized UnitConversionsCollection
    /// to create the IUnitConversionsCollection.
    /// </summary>
    [ComImport]
    [Guid("955524E8-04C4-43AB-B699-3534EC633844")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUnitConversionsCollectionFactory
    {
        /// <summary>
        /// CreateInstance is the only member, so it occupies the first vtable slot after IUnknown's
        /// three methods.
        /// </summary>
        [return:MarshalAs(UnmanagedType.Interface)]
        UnitConversionsCollection CreateInstance(
            [In][MarshalAs(UnmanagedType.Interface)]IPropertySet ipPropertySet);
    }
}
