/*
 * Declares one COM query that reports, as a bool, whether the class allows the Store method to be
 * skipped.
 */
namespace ESRI.ArcObjects.Core
{
   using ESRI.ArcObjects;
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   
   [ComImport, TypeLibType(256), Guid("872E54F4-619F-11D3-9F7D-00C04F6BDF0C"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IObjectClassInfo
   {
      [MethodImpl(MethodImplOptions.InternalCall)]
      bool CanBypassStoreMethod();
   }
}
