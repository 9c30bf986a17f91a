/*
 * Declares two COM-imported dual interfaces that managed code uses to call native objects: one
 * links a workspace to an ADO connection, the other builds a feature-class descriptor. Neither
 * interface holds state of its own. Each call goes through the runtime-callable wrapper to the COM
 * object. Members of a ComImport interface bind to vtable slots in declaration order, so
 * reordering or inserting members breaks calls.
 */
namespace ESRI.ArcObjects.Core {
    #region Types and Interfaces

    /// <summary>IFDOToADOConnection Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("7461DF2C-6389-11D2-AAAF-00C04FA37849")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IFDOToADOConnection {
        
        /// <summary>
        /// Connect takes an existing connection object along with the workspace, while
        /// CreateADOConnection returns a new one. The connection crosses as a bare IUnknown
        /// pointer, typed as object, so callers must cast it themselves.
        /// </summary>
        void Connect([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IWorkspace pWorkspace, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] System.Object pADOConnection);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        System.Object CreateADOConnection([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IWorkspace pWorkspace);
    }

    /// <summary>IFeatureClassDescriptor Interface</summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("3297E9CE-93A1-11D2-9F33-00C04F8ED1D7")]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(256))]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IFeatureClassDescriptor : ESRI.ArcObjects.Core.IGeoDataDescriptor {
        
        /// <summary>
        /// A selection set is one source for the descriptor; Create uses a whole feature class
        /// instead. Both also take a query filter and a field name marshaled as a BSTR.
        /// </summary>
        void CreateFromSelectionSet([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ISelectionSet SelectionSet, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter Filter, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String FieldName);
        
        void Create([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass FeatureClass, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter Filter, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String FieldName);
    }

    #endregion
}
