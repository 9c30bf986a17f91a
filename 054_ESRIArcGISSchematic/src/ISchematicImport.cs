// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Declares a COM interface on the IUnknown layout with five methods in fixed vtable order. The
    /// first two import an object class or a feature layer into a schematic dataset under a diagram
    /// class name. The next two export symbols to a destination path and import symbols from a file
    /// name list. The last imports an INgProject. Every argument is input-only, and a failing
    /// HRESULT surfaces as an exception rather than a return code.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("535A4108-984A-4BFB-92E4-70D2A9AC95A4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicImport
    {
        /// <summary>
        /// The two trailing defaults are filled in by the C# compiler at each call site, so
        /// changing them has no effect on callers until they are recompiled. A call that omits both
        /// passes false and esriNgElementNode to the native method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ImportObjectClass([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObjectClass ObjectClass, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISchematicDataset SchematicDataset, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DiagramClassName, [System.Runtime.InteropServices.In()] bool ForceElementType = false, [System.Runtime.InteropServices.In()] esriNgElementTypeEnum ngType = esriNgElementTypeEnum.esriNgElementNode);

        /// <summary>
        /// Unlike ImportObjectClass, all three trailing bools are required here. Each marshals as a
        /// COM boolean and must be supplied explicitly in the order symbology, overwriteSymbols,
        /// staticStorage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ImportFeatureLayer([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IFeatureLayer featureLayer, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISchematicDataset SchematicDataset, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DiagramClassName, [System.Runtime.InteropServices.In()] bool symbology, [System.Runtime.InteropServices.In()] bool overwriteSymbols, [System.Runtime.InteropServices.In()] bool staticStorage);

        /// <summary>
        /// The destination path crosses as a BSTR, and the marshaller frees the native copy after
        /// the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ExportSymbols([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISchematicDataset SchematicDataset, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string destPathName);

        /// <summary>
        /// The first parameter keeps the name __MIDL_0011 and takes an IFileNames list. The dataset
        /// comes second, which is the reverse of ExportSymbols, where the dataset comes first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ImportSymbols([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IFileNames __MIDL_0011, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISchematicDataset SchematicDataset);

        /// <summary>
        /// Declared last, so this method occupies the final vtable slot. It takes the project and
        /// target dataset as input-only interface pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ImportNgProject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgProject NgProject, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISchematicDataset SchematicDataset);
    }
}
