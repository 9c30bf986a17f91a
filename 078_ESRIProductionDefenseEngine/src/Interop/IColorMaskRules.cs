// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.Production.Defense.Engine.Interop
{
    /// <summary>
    /// IUnknown vtable layout, with explicit marshaling: strings are passed as BSTR, and results
    /// come back as COM interface pointers.
    /// </summary>
    [ComImport, Guid("91A20F19-1259-49A3-8A41-EF7E28246B3D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IColorMaskRules
    {
        void Initialize([In, MarshalAs(UnmanagedType.BStr)] string strRuleFile);
        [return: MarshalAs(UnmanagedType.Interface)]
        IStringArray GetDataFrames();
        /// <summary>
        /// A failed HRESULT from any of these calls surfaces as a .NET exception rather than a null
        /// return.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IArray GetRules([In, MarshalAs(UnmanagedType.BStr)] string strDataFrame);
        [return: MarshalAs(UnmanagedType.Interface)]
        IStringArray GetMaskingFeatureClasses();
    }
}
