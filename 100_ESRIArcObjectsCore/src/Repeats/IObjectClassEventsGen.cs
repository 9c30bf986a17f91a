/*
 * Declares the COM event interface for changes to an object class, with calls for create, delete
 * and change. Each call receives the affected IObject. It also declares matching managed
 * delegates, each with the same single IObject parameter, so .NET handlers can subscribe to these
 * events.
 */
namespace ESRI.ArcObjects.Core
{
   using ESRI.ArcObjects;
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   
   /// <summary>
   /// The delegates are marked ComVisible(false), so they stay managed-only and never appear in the
   /// COM type information.
   /// </summary>
   [ComVisible(false)]
   public delegate void IObjectClassEvents_OnChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IObject obj);

   [ComVisible(false)]
   public delegate void IObjectClassEvents_OnCreateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IObject obj);

   [ComVisible(false)]
   public delegate void IObjectClassEvents_OnDeleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IObject obj);

   /// <summary>
   /// The implementer receives these calls. Keep the method order as written, because it sets the
   /// event vtable slots.
   /// </summary>
   [ComImport, TypeLibType(256), InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("E53AFB0E-E6D4-11D2-9F29-00C04F6BC979")]
   public interface IObjectClassEvents
   {
      [MethodImpl(MethodImplOptions.InternalCall)]
      void OnCreate([In, MarshalAs(UnmanagedType.Interface)] IObject obj);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void OnDelete([In, MarshalAs(UnmanagedType.Interface)] IObject obj);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void OnChange([In, MarshalAs(UnmanagedType.Interface)] IObject obj);
   }
}
