// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// ComImport wrapper; each method is extern InternalCall and is carried out by the native
    /// object. Several methods convert between the same types in opposite directions: IName to
    /// IDataElement here, and IDataElement to IName in GetNameObject.
    /// </summary>
    [ComImport, Guid("8F6A2E1E-54FF-43DB-B1F1-11A5F41856A3"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GPUtilitiesClass : GPUtilities, IGPUtilities
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataElement MakeDataElementFromNameObject([In, MarshalAs(UnmanagedType.Interface)] IName pName);
        /// <summary>
        /// Takes the parameter descriptions and their values as two separate IArray objects, plus
        /// the updateValues and checkDatasetExistence flags and an environment manager. The outcome
        /// comes back as an IGPMessages object, not as a bool or an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IGPMessages InternalValidate([In, MarshalAs(UnmanagedType.Interface)] IArray paramInfo, [In, MarshalAs(UnmanagedType.Interface)] IArray paramValues, [In] bool updateValues, [In] bool checkDatasetExistence, [In, MarshalAs(UnmanagedType.Interface)] IGPEnvironmentManager envMgr);
        /// <summary>
        /// The argument is marshalled as Struct, so any .NET object is passed as a COM VARIANT and
        /// an IGPValue is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IGPValue UnpackGPValue([In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// Returns nothing, so the packed value has to arrive through the IGPParameter argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PackGPValue([In, MarshalAs(UnmanagedType.Interface)] IGPValue Value, [In, MarshalAs(UnmanagedType.Interface)] IGPParameter Param);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IDataset OpenDataset([In, MarshalAs(UnmanagedType.Interface)] IGPValue Value);
        /// <summary>
        /// The argument is marshalled as IUnknown rather than as VARIANT, so it must be a COM
        /// object, not a boxed number or string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IGPValue MakeGPValueFromObject([In, MarshalAs(UnmanagedType.IUnknown)] object inputObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IName GetNameObject([In, MarshalAs(UnmanagedType.Interface)] IDataElement DataElement);
        /// <summary>
        /// Takes a catalog path string and returns an IName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IName CreateParentFromCatalogPath([In, MarshalAs(UnmanagedType.BStr)] string catalogPath);
    }
}
