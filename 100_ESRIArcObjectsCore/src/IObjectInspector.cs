/*
 * Declares a COM inspector with three calls: one that takes a set of rows and an editor to
 * inspect, one that clears it, and one that takes a source row.
 */
namespace ESRI.ArcObjects.Core
{
   using ESRI.ArcObjects;
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   
   [ComImport, TypeLibType(256), Guid("014EE841-A498-11D1-846B-0000F875B9C6"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IObjectInspector
   {
      /// <summary>
      /// Both arguments are marked [In], so the call reads them and never replaces the caller's
      /// references.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      void Inspect([In, MarshalAs(UnmanagedType.Interface)] IEnumRow Objects, [In, MarshalAs(UnmanagedType.Interface)] IEditor Editor);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void Clear();
      [MethodImpl(MethodImplOptions.InternalCall)]
      void Copy([In, MarshalAs(UnmanagedType.Interface)] IRow srcRow);
   }
}
