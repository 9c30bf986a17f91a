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
    /// Creatable COM class that holds two string arrays, three bool switches and a selection set;
    /// each is read and written through extern accessors that interop forwards to the COM object,
    /// and none of them has a C# body.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("DFB33098-D10A-4256-9728-CD90CAF89AD5")]
    public class ReplacePathsParametersClass : ReplacePathsParameters, IReplacePathsParameters, ISelectionParameters
    {
        /// <summary>
        /// Both string arrays are marshaled as interface pointers, and each setter passes its
        /// argument in the In direction only.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IStringArray IReplacePathsParameters.NewPaths { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern ESRI.ArcGIS.esriSystem.IStringArray IReplacePathsParameters.OldPaths { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// These bool properties carry no MarshalAs, so they use the default COM interop marshaling
        /// for bool.
        /// </summary>
        extern bool IReplacePathsParameters.ReplaceCatalogItemPaths { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IReplacePathsParameters.ReplaceItemURIPaths { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool IReplacePathsParameters.ReplaceMosaicDatasetPaths { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// SelectionSet is an explicit ISelectionParameters member, so it is reachable only through
        /// an ISelectionParameters reference, not through IReplacePathsParameters.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.ISelectionSet ISelectionParameters.SelectionSet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
