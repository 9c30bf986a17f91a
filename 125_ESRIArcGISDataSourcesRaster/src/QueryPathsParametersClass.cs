// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Creatable COM class with no generated class interface; it carries a single
    /// ISelectionParameters member, which the runtime forwards to the underlying COM object.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("144F1DB8-DEB0-4A87-85B3-E0E269561CCA")]
    public class QueryPathsParametersClass : QueryPathsParameters, ISelectionParameters
    {
        /// <summary>
        /// SelectionSet is readable and writable; both accessors are extern internal calls with no
        /// managed body, and each passes an ISelectionSet across as a COM interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.ISelectionSet ISelectionParameters.SelectionSet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
