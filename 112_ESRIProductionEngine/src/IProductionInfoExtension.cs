/*
 * COM interface that returns a path string for a given IMap and exposes readable and writable
 * properties holding a UID, a path string and an array of strings.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
namespace ESRI.Production.Engine
{
  [ComImport()]
  [Guid("4E0A95B8-4C00-425F-9191-98E976BFECE7")]
  [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IProductionInfoExtension
  {
    /// <summary>
    /// The path returns as a BSTR, which the marshaler turns into a managed string and then frees.
    /// </summary>
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetInstancePath([In][MarshalAs(UnmanagedType.Interface)] IMap ipMap);
        ESRI.ArcGIS.esriSystem.UID PCatEntryID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        string PCatEntryPath { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        IBSTRArray PCatInstancesList { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
  }
}
