// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// An IUnknown-based COM interface: members take vtable slots in declaration order after
    /// IUnknown's three methods, so reordering them changes which native method each call reaches.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CBFBD679-ACFD-4E43-9DE7-4C0DE445FCA6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITableDefinition
    {
        /// <summary>
        /// Both accessors pass strings as BSTRs. The setter's managed string is converted for the
        /// call, and the getter's returned BSTR becomes a managed string.
        /// </summary>
        string DefinitionExpression { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }

        /// <summary>
        /// This property has a getter only. The returned interface pointer is wrapped for managed
        /// use, and a null pointer comes back as null.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.ISelectionSet DefinitionSelectionSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
