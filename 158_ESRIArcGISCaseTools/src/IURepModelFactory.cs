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
    /// Opens models from a database: Connect takes database, user and password strings, ModelNames
    /// lists names as an esriSystem IEnumBSTR, ModelVersion and OpenModel take a model name, and
    /// Refresh takes no input.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("722A11B3-A65F-48D3-A56F-C1559D06C632"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IURepModelFactory
    {
        /// <summary>
        /// All three arguments are BSTR in-parameters; the bool result is a VARIANT_BOOL, while a
        /// failing HRESULT raises an exception instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Connect([In, MarshalAs(UnmanagedType.BStr)] string Database, [In, MarshalAs(UnmanagedType.BStr)] string User, [In, MarshalAs(UnmanagedType.BStr)] string Password);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IEnumBSTR ModelNames();
        [MethodImpl(MethodImplOptions.InternalCall)]
        esriUMLModelVersion ModelVersion([In, MarshalAs(UnmanagedType.BStr)] string ModelName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUModel OpenModel([In, MarshalAs(UnmanagedType.BStr)] string ModelName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
    }
}
