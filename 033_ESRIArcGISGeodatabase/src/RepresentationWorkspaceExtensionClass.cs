/*
 * Declares a runtime-callable wrapper for a COM coclass. The Guid attribute names the class ID,
 * and ComImport makes the runtime create the native object when the class is constructed. Each
 * member is an extern stub that the runtime forwards to the matching COM interface method: strings
 * cross as BSTRs, interfaces as COM pointers, and a failing HRESULT comes back as a COMException.
 * Some interfaces declare methods with the same name, so a few members appear twice, once public
 * and once as an explicit implementation. No managed state is kept; the native object holds it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// FCanCreate marks the coclass as creatable, and ClassInterface None means no class interface
	/// is generated, so callers reach the native members through the listed interfaces.
	/// </summary>
	[Guid("FD05270A-8E0B-4823-9DEE-F149347C32B6")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class RepresentationWorkspaceExtensionClass : RepresentationWorkspaceExtension, IRepresentationWorkspaceExtension, IWorkspaceExtension, IWorkspaceExtension2, IDatasetContainer, IDatasetContainer2, IDatasetContainer3, IWorkspaceExtensionControl, IWorkspaceEvents, ISupportErrorInfo
	{
		/// <summary>
		/// A null native pointer arrives as null, because the result is marshaled as a COM
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRepresentationClass OpenRepresentationClass([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// The two field names go as separate BSTRs, RequireShapeOverride as the COM default
		/// VARIANT_BOOL, and Rules and ClassAttributes as interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRepresentationClass CreateRepresentationClass([In] [MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass, [In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.BStr)] string ruleIDFldName, [In] [MarshalAs(UnmanagedType.BStr)] string overrideFldName, [In] bool RequireShapeOverride, [In] [MarshalAs(UnmanagedType.Interface)] IRepresentationRules Rules, [In] [MarshalAs(UnmanagedType.Interface)] IGraphicAttributes ClassAttributes);

		/// <summary>
		/// SpecialName with the get_ prefix exposes a COM property that takes an argument; C#
		/// cannot declare that indexed property by name, so callers invoke it as a method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumDatasetName get_FeatureClassRepresentationNames([In] [MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OwnsDatasetType([In] esriDatasetType DatasetType);

		/// <summary>
		/// This public AddDataset and the explicit IDatasetContainer2 and IDatasetContainer3
		/// versions below are separate slots, so which one runs depends on the interface reference
		/// the caller holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddDataset([In] [MarshalAs(UnmanagedType.Interface)] IDataset datasetToAdd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDatasetContainer2.AddDataset([In] [MarshalAs(UnmanagedType.Interface)] IDataset datasetToAdd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumDataset get_Datasets([In] esriDatasetType Type);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_DatasetCount([In] esriDatasetType Type);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataset get_DatasetByName([In] esriDatasetType Type, [In] [MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumDatasetName get_DatasetNames([In] esriDatasetType Type);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataset CreateDataset([In] [MarshalAs(UnmanagedType.Interface)] IDEDataset DataElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDatasetContainer3.AddDataset([In] [MarshalAs(UnmanagedType.Interface)] IDataset datasetToAdd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IDataset IDatasetContainer3.CreateDataset([In] [MarshalAs(UnmanagedType.Interface)] IDEDataset DataElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataset get_DatasetByID([In] esriDatasetType Type, [In] int DatasetID);

		/// <summary>
		/// Init receives the workspace helper as an interface pointer; Shutdown takes no arguments,
		/// so any teardown state lives in the native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceHelper WorkspaceHelper);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreateDataset([In] [MarshalAs(UnmanagedType.Interface)] IDataset Dataset);

		/// <summary>
		/// The dataset is passed together with both the old and new names, each as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnRenameDataset([In] [MarshalAs(UnmanagedType.Interface)] IDataset Dataset, [In] [MarshalAs(UnmanagedType.BStr)] string oldName, [In] [MarshalAs(UnmanagedType.BStr)] string newName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnDeleteDataset([In] [MarshalAs(UnmanagedType.Interface)] IDataset Dataset);

		/// <summary>
		/// riid goes by reference; the void return means only a failing HRESULT is visible, as an
		/// exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

		// IDatasetContainer3 members, as the interface declares them.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Geodatabase.IDatasetContainer3.get_Dataset([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type, [System.Runtime.InteropServices.In] int Index);
		/// <summary>
		/// DatasetTypes is explicit, so it can only be read through an IDatasetContainer3
		/// reference.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IEnumDatasetType ESRI.ArcGIS.Geodatabase.IDatasetContainer3.DatasetTypes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

		/// <summary>
		/// IWorkspaceExtension2 members are explicit, so reading Name, GUID or the name lists needs
		/// a cast to that interface.
		/// </summary>
		extern string IWorkspaceExtension2.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		extern ESRI.ArcGIS.esriSystem.UID IWorkspaceExtension2.GUID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// The names come back as an IEnumBSTR enumerator rather than a managed collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.esriSystem.IEnumBSTR IWorkspaceExtension2.get_PrivateDatasetNames([In] esriDatasetType dtype);
		extern ESRI.ArcGIS.esriSystem.IEnumBSTR IWorkspaceExtension2.DataDictionaryTableNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The feature class uses default interface marshaling, and the bool result uses the COM
        /// default, VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_FeatureClassHasRepresentations(IFeatureClass FeatureClass);
	}
}
