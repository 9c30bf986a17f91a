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
    /// A separate COM interface with its own IID, not derived from the single-member label
    /// interface. Its seven properties map to vtable slots in declaration order, getter before
    /// setter, so reordering or inserting members changes which native method each call reaches.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CC37A8D4-6FBA-480A-AFD1-E731535FD7A6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILabelEngineLayerProperties2
    {
        /// <summary>
        /// The text symbol is passed as a COM interface pointer in both directions. The setter
        /// marks it In only, so native code receives the reference but writes nothing back.
        /// </summary>
        ESRI.ArcGIS.Display.ITextSymbol Symbol { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }

        /// <summary>
        /// A plain 32-bit integer, passed with no marshaling conversion.
        /// </summary>
        int SymbolID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] set; }

        /// <summary>
        /// A double passed by value. No range is enforced on the managed side.
        /// </summary>
        double Offset { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] set; }

        /// <summary>
        /// An interface pointer, marshaled with UnmanagedType.Interface in both directions, like
        /// Symbol.
        /// </summary>
        ESRI.ArcGIS.Carto.IBasicOverposterLayerProperties BasicOverposterLayerProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }

        /// <summary>
        /// Uses the same BSTR marshaling as the single-member interface's Expression, but sits in a
        /// different IID and slot, so one cannot be reached by casting to the other.
        /// </summary>
        string Expression { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }

        /// <summary>
        /// With no MarshalAs, COM interop marshals this bool as a two-byte VARIANT_BOOL. Native
        /// true arrives as -1, and any nonzero value maps to .NET true.
        /// </summary>
        bool IsExpressionSimple { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] set; }

        /// <summary>
        /// The expression engine crosses as an interface pointer in both directions, with the
        /// setter marked input-only.
        /// </summary>
        ESRI.ArcGIS.Carto.IAnnotationExpressionEngine ExpressionParser { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
    }
}
