/*
 * Declares COM access to the loader UI's list of data sources. It lets callers read a source name
 * by index, delete one source or all of them, and count them.
 */
namespace ESRI.ArcObjects.Core
{
   using ESRI.ArcObjects;
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   
   [ComImport, TypeLibType(256), Guid("BBB6B9DD-1F53-11D3-9FAA-00C04F6BDF0E"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IObjectLoaderUIProperties
   {
      /// <summary>
      /// The valid index range is bounded by DataSourceCount. Whether indexes start at zero is
      /// decided by the COM side.
      /// </summary>
      [return: MarshalAs(UnmanagedType.Interface)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      IName GetSourceFullName([In] int Index);
      /// <summary>
      /// The source to remove is identified by its IName, not by its index.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      void DeleteSourceFullName([In, MarshalAs(UnmanagedType.Interface)] IName SourceName);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void DeleteAllSources();
      [MethodImpl(MethodImplOptions.InternalCall)]
      int DataSourceCount();
   }
}
