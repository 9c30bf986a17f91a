/*
 * Declares a dual COM interface for turning normal awareness on or off, reading whether normals
 * are simple, and dropping normals. Members must stay in this order because their order sets the
 * vtable slots that calls go through.
 */
namespace ESRI.ArcObjects.Core
{
   using ESRI.ArcObjects;
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   
   [ComImport, TypeLibType(256), Guid("E433A194-CEB0-11D3-9F50-00C04F6BDF0D"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface INormalAware
   {
      [DispId(1610678272)]
      bool NormalAware { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

      /// <summary>
      /// Only a getter is declared, so managed code can read this flag but cannot set it.
      /// </summary>
      [DispId(1610678274)]
      bool NormalSimple { [MethodImpl(MethodImplOptions.InternalCall)] get; }

      [MethodImpl(MethodImplOptions.InternalCall)]
      void DropNormals();
   }
}
