/*
 * Declares a COM interface that derives from INetworkSource and redeclares the members it uses.
 * COM interop lays out a derived interface's vtable only from members declared on it, so the slot
 * order here must match the native interface. A property with a setter takes two slots, and a
 * getter-only property takes one.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

namespace ESRI.ArcGIS.Geodatabase
{
  [Guid("A5C54FA2-0BB6-43F5-9017-1244A6CC7725")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [ComImport]
  public interface IUtilityNetworkSource : INetworkSource
  {
    [DispId(1610678272)]
    int ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [DispId(1610678273)]
    esriNetworkElementType ElementType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

    /// <summary>
    /// Name crosses the boundary as a BSTR in both directions.
    /// </summary>
    [DispId(1610678275)]
    string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

    /// <summary>
    /// Properties is exchanged as an IPropertySet interface pointer through both the getter and the
    /// setter.
    /// </summary>
    [DispId(1610678277)]
    IPropertySet Properties { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

    [DispId(1610678279)]
    bool UsesGeometryInConnectivity { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

    [DispId(1610678281)]
    esriNetworkSourceType SourceType { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [DispId(1610678282)]
    INetworkSourceDirections NetworkSourceDirections { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

    [DispId(1610678284)]
    esriGeometryType GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    /// <summary>
    /// SpecialName makes this a parameterized property getter called as a method. It takes the
    /// property to test and returns the native bool retval.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    bool get_SupportedProperty([In] esriNetworkSourceSupportedProperty Property);
  }
}
