/*
 * Declares a COM interface that describes a tracking service definition through read-write
 * properties. These cover its name and metadata, the object and observation definition names,
 * where objects come from along with a connection string, and the source of geometry. Each getter
 * and setter is a call on the native object. Strings travel as BSTRs, and the two enum properties
 * pass enumObjectSource and enumShapeSource values directly.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.GeoDatabaseExtensions {
    [ComImport]
    [Guid("1B9C2538-3B1D-11D5-B7E4-00010265ADC5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITrackingServiceDef {
        [DispId(1610678272)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(1610678274)]
        string MetaData { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(1610678276)]
        string ObjectDefinitionName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(1610678278)]
        string ObservationDefinitionName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// An enum passes as its underlying integer, so it needs no MarshalAs.
        /// </summary>
        [DispId(1610678280)]
        enumObjectSource ObjectSource { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Marshaled as a BSTR like the other strings, and read and written separately from
        /// ObjectSource.
        /// </summary>
        [DispId(1610678282)]
        string ObjectSourceConnectionString { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(1610678284)]
        enumShapeSource SourceOfGeometry { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
