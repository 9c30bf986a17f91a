/*
 * Declares a dual COM interface whose DoModal returns a bool and whose three read-only properties
 * return two BSTR strings and an esriVersionAccess value. Because it is dual, both the vtable
 * order and the dispatch binding must match the COM object.
 */
namespace ESRI.ArcGIS.GeoDatabaseUI
{
   using ESRI.ArcGIS.Geodatabase;
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   
   [ComImport, TypeLibType(256), Guid("FB895243-121E-11D3-80BA-0080C7625171"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface INewVersionDialog
   {
      [MethodImpl(MethodImplOptions.InternalCall)]
      bool DoModal();

      string VersionName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

      string VersionDescription { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

      esriVersionAccess VersionAccess { [MethodImpl(MethodImplOptions.InternalCall)] get; }
   }
}
