/*
 * Declares a COM interface for walking a set of features through a cursor and for updating,
 * deleting, inserting and flushing through it; each member forwards to native code by vtable slot,
 * so member order and attributes must match the native interface.
 */
using ESRI.ArcGIS;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
  [Guid("D4803EF8-79F4-11D0-97FC-0080C7F79481")]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IFeatureCursor
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    int FindField([MarshalAs(UnmanagedType.BStr), In] string Name);

    /// <summary>
    /// The getter of this read-only property occupies the vtable slot between FindField and
    /// NextFeature.
    /// </summary>
    [DispId(1610678273)]
    IFields Fields { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IFeature NextFeature();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void UpdateFeature([MarshalAs(UnmanagedType.Interface), In] IFeature Object);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void DeleteFeature();

    /// <summary>
    /// UnmanagedType.Struct on an object return means a COM VARIANT, so the result arrives boxed
    /// with a type chosen by the native side.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Struct)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    object InsertFeature([MarshalAs(UnmanagedType.Interface), In] IFeatureBuffer buffer);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Flush();
  }
}
