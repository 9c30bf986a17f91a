// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Coclass implementation of <see cref="IUnitConverter" /> interface.
    /// </summary>
    [ComImport, Guid("42389A50-ED54-4876-AD1C-8AF2FD43E3BC"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class UnitConverterClass : UnitConverter, IUnitConverter
    {
        /// <summary>
        /// The value goes in and comes back as a double, and the two enum arguments name the source
        /// unit and the target unit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ConvertUnits([In] double dValue, [In] esriUnits inUnits, [In] esriUnits outUnits);
        /// <summary>
        /// esriCaseAppearanceUnchanged is the only esriCaseAppearance member declared here, so any
        /// other appearance value must be passed as a cast integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EsriUnitsAsString([In] esriUnits units, [In] esriCaseAppearance appearance, [In] bool bPlural);
    }
}
