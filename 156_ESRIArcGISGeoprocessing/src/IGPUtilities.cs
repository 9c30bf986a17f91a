// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// Converts between the forms a geoprocessing input can take: VARIANTs, plain COM objects,
    /// IGPValue, IDataElement, IName and open IDataset. Calls are dispatched by vtable slot in
    /// declaration order.
    /// </summary>
    [ComImport, Guid("F31F8AC6-4B9D-4E59-AE5A-ECE5370B2596"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPUtilities
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        IDataElement MakeDataElementFromNameObject([In, MarshalAs(UnmanagedType.Interface)] IName pName);
        /// <summary>
        /// Takes parameter definitions and their values as two IArrays plus two plain flags and an
        /// environment manager; any findings come back as an IGPMessages.
        /// </summary>
        IGPMessages InternalValidate([In, MarshalAs(UnmanagedType.Interface)] IArray paramInfo, [In, MarshalAs(UnmanagedType.Interface)] IArray paramValues, [In] bool updateValues, [In] bool checkDatasetExistence, [In, MarshalAs(UnmanagedType.Interface)] IGPEnvironmentManager envMgr);
        /// <summary>
        /// Value is marshaled as a VARIANT, so strings, numbers and COM objects can all be passed.
        /// </summary>
        IGPValue UnpackGPValue([In, MarshalAs(UnmanagedType.Struct)] object Value);
        void PackGPValue([In, MarshalAs(UnmanagedType.Interface)] IGPValue Value, [In, MarshalAs(UnmanagedType.Interface)] IGPParameter Param);
        IDataset OpenDataset([In, MarshalAs(UnmanagedType.Interface)] IGPValue Value);
        IGPValue MakeGPValueFromObject([In, MarshalAs(UnmanagedType.IUnknown)] object inputObject);
        IName GetNameObject([In, MarshalAs(UnmanagedType.Interface)] IDataElement DataElement);
        IName CreateParentFromCatalogPath([In, MarshalAs(UnmanagedType.BStr)] string catalogPath);
    }
}
