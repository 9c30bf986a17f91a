/*
 * Declares a COM class that acts as a feature dataset extension and as a dataset container. Every
 * member is an extern InternalCall, so each call goes straight to the COM object. That object does
 * the work of initialising, adding, creating, counting and looking up datasets by type, name,
 * index or ID. The explicit IDatasetContainer3 members can be reached only by casting to that
 * interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Unlike the evaluator and name classes, no TypeLibType flag is declared here, so this
    /// declaration does not mark the class as creatable.
    /// </summary>
    [ComImport]
    [Guid("E5631AE6-4C3D-4FB8-9E36-256FBFBB8C59")]
    [ClassInterface(ClassInterfaceType.None)]
    public class UtilityNetworkFDExtensionClass 
      : UtilityNetworkFDExtension, IFeatureDatasetExtension, IDatasetContainer3, IDatasetEdit
    {
        /// <summary>
        /// Receives the feature dataset that the extension is attached to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IFeatureDataset Dataset);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddDataset([In, MarshalAs(UnmanagedType.Interface)] IDataset datasetToAdd);
        
        /// <summary>
        /// SpecialName marks these get_ methods as property accessors, so the dataset-type argument
        /// works as the property's index.
        /// </summary>
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumDataset get_Datasets([In] esriDatasetType Type);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_DatasetCount([In] esriDatasetType Type);
        
        /// <summary>
        /// Lookup is keyed by both dataset type and name, and the name is marshaled as a BSTR.
        /// </summary>
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IDataset get_DatasetByName(
                        [In] esriDatasetType Type, 
                        [In, MarshalAs(UnmanagedType.BStr)] string Name);
        
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumDatasetName get_DatasetNames([In] esriDatasetType Type);
        
        /// <summary>
        /// Builds a dataset from the description carried by the data element and returns it as
        /// IDataset.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IDataset CreateDataset([In, MarshalAs(UnmanagedType.Interface)] IDEDataset DataElement);
        
        /// <summary>
        /// Same lookup as by name, but keyed by dataset type and numeric ID.
        /// </summary>
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IDataset get_DatasetByID(
                        [In] esriDatasetType Type, 
                        [In] int DatasetID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsBeingEdited();

        // IDatasetContainer3 members, as the interface declares them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Geodatabase.IDatasetContainer3.get_Dataset([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type, [System.Runtime.InteropServices.In] int Index);
        /// <summary>
        /// The interop attributes sit on the get accessor, because that accessor is the method
        /// actually called through COM. The property has no setter, so it is read-only.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumDatasetType ESRI.ArcGIS.Geodatabase.IDatasetContainer3.DatasetTypes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
