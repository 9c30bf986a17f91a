/*
 * Declares COM queries that report, as bools, whether the Store method and the edit session can be
 * skipped. It repeats the Store query ahead of the edit session query.
 */
namespace ESRI.ArcObjects.Core
{
   using ESRI.ArcObjects;
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   
   [ComImport, TypeLibType(256), Guid("2840C37D-0513-11D4-9FA7-00C04F6BDF0C"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IObjectClassInfo2
   {
      /// <summary>
      /// This method must stay first so that its vtable slot comes before the edit session query.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      bool CanBypassStoreMethod();

      [MethodImpl(MethodImplOptions.InternalCall)]
      bool CanBypassEditSession();
   }
}
