/*
 * Declares a COM factory method that takes an identifier marshalled as a VARIANT. It returns the
 * new object as a raw IUnknown, which callers cast to the interface they need.
 */
namespace ESRI.ArcObjects.Core
{
   using ESRI.ArcObjects;
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   
   [ComImport, TypeLibType(256), Guid("60A1409B-9B67-431B-B428-E2C17BE36E9A"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IObjectFactory
   {
      [return: MarshalAs(UnmanagedType.IUnknown)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      object Create([In, MarshalAs(UnmanagedType.Struct)] object objectID);
   }
}
