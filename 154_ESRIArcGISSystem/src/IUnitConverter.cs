// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Declares a COM interface that converts a double between two esriUnits values and turns a
    /// unit into a BSTR name, with esriCaseAppearance and bPlural shaping that name.
    /// </summary>
    [ComImport, Guid("92E0A6C5-3C55-44BF-9FCA-E110C5D65AB9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUnitConverter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        double ConvertUnits([In] double dValue, [In] esriUnits inUnits, [In] esriUnits outUnits);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EsriUnitsAsString([In] esriUnits units, [In] esriCaseAppearance appearance, [In] bool bPlural);
    }
}
