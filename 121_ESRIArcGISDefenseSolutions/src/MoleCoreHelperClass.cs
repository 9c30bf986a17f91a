/*
 * Wraps a creatable COM helper object that serves IMoleCoreHelper, IEngineStatus,
 * ISymbologyOptions, IEngineOptions and IClassID from a single native instance. Its members cover
 * field lookup on features and feature classes by name, string loading by integer ID, releasing
 * renderer objects, clearing state, and reading or setting a dataset's symbology standard. Every
 * member is an extern InternalCall stub that the runtime forwards to the native object. That
 * object holds the workspace, counter and renderer array exposed by the getter-only properties at
 * the end, so calls through any of the listed interfaces act on the same state.
 */
namespace ESRI.ArcGIS.DefenseSolutions {
    /// <summary>
    /// The Guid attribute is the CLSID activated by `new MoleCoreHelperClass()`. Stubs without
    /// PreserveSig turn a failing HRESULT into an exception.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("E6A8BF5A-E4DE-41DA-8FEA-92EBA3247C6B")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class MoleCoreHelperClass : MoleCoreHelper, IMoleCoreHelper, IEngineStatus, ISymbologyOptions, IEngineOptions, ESRI.ArcGIS.esriSystem.IClassID {
        /// <summary>
        /// Looks up FieldName for one feature with the help of FieldNameSet, a property set passed
        /// as an interface pointer, and returns an int. GetFieldFromFeatureClass does the same
        /// lookup against a feature class instead of a single feature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetFieldFromFeature([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet FieldNameSet, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FieldName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetFieldFromFeatureClass([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass FeatureClass, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet FieldNameSet, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FieldName);

        /// <summary>
        /// Single-ID form: the integer is passed by value and the BSTR result becomes a managed
        /// string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string LoadDBString([System.Runtime.InteropServices.In] int StringID);

        /// <summary>
        /// Batch form. StringIDs is marshaled as a VARIANT (UnmanagedType.Struct), so a managed
        /// value such as an array is converted on the way in. The result is also a VARIANT surfaced
        /// as object, which callers must cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object LoadDBStrings([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object StringIDs);

        /// <summary>
        /// Neither release method takes arguments, so each acts only on objects the native helper
        /// already holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReleaseForceElementRenderer();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReleaseTacticalGraphicRenderers();

        /// <summary>
        /// Takes no arguments and returns nothing, so its effect is limited to the native helper's
        /// own state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        /// <summary>
        /// Keyed by an IGeoDataset interface pointer and returns a moleSymbologyStandardEnum.
        /// SetDatasetSymbologyStandard takes the same dataset type and enum to assign a standard.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern moleSymbologyStandardEnum GetDatasetSymbologyStandard([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGeoDataset GeoDataset);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDatasetSymbologyStandard([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGeoDataset GeoDataset, [System.Runtime.InteropServices.In] moleSymbologyStandardEnum Standard);
        /// <summary>
        /// IClassID member: the Guid comes back by value, and GetProgID returns a BSTR converted to
        /// a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Guid GetCLSID();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetProgID();
        /// <summary>
        /// Getter-only properties: managed code can read Number, MoleWorkspace and
        /// TacticalGraphicRenderers but cannot assign them.
        /// </summary>
        public virtual extern int Number { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspace MoleWorkspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Returned as an IArray interface pointer, so its elements must be read through IArray's
        /// own members.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IArray TacticalGraphicRenderers { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
