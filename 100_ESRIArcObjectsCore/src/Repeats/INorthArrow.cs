/*
 * Declares a dual COM interface for a north arrow. It extends IMapSurround with calls for bounds,
 * event delay, refresh and drawing. In a ComImport interface, base members do not take slots in
 * this vtable layout, and members must stay in this order.
 */
namespace ESRI.ArcObjects.Core
{
   using ESRI.ArcObjects;
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   
   [ComImport, TypeLibType(256), Guid("7A3F91F1-B9E3-11D1-8756-0000F8751720"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface INorthArrow : IMapSurround
   {
      /// <summary>
      /// The method returns void and neither envelope is marked out. Any result therefore reaches
      /// the caller only through changes made to the envelope objects the caller supplies.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope oldBounds, [MarshalAs(UnmanagedType.Interface)] IEnvelope newBounds);
      /// <summary>
      /// Changed is an out parameter, so the caller gets a fresh value back from every call.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      void FitToBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds, out bool Changed);
      /// <summary>
      /// The flag is passed by value; the COM side decides what delaying means.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      void DelayEvents([In] bool delay);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void Refresh();
      /// <summary>
      /// Drawing receives a cancel tracker alongside the display and bounds, so the COM side can
      /// check for cancellation while it draws.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
   }
}
