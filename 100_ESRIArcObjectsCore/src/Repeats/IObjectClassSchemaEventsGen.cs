/*
 * Declares the COM event interface for schema changes to an object class, with calls for field
 * added, field deleted and behavior changed. It also declares matching managed delegates so .NET
 * handlers can subscribe.
 */
namespace ESRI.ArcObjects.Core
{
   using ESRI.ArcObjects;
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   
   [ComVisible(false)]
   public delegate void IObjectClassSchemaEvents_OnAddFieldEventHandler([In, MarshalAs(UnmanagedType.BStr)] string FieldName);

   /// <summary>
   /// The behavior-changed event has no parameters, unlike the two field events, which pass the
   /// field name as a BSTR.
   /// </summary>
   [ComVisible(false)]
   public delegate void IObjectClassSchemaEvents_OnBehaviorChangedEventHandler();

   [ComVisible(false)]
   public delegate void IObjectClassSchemaEvents_OnDeleteFieldEventHandler([In, MarshalAs(UnmanagedType.BStr)] string FieldName);

   /// <summary>
   /// The ComVisible(false) delegates above match these three methods signature for signature.
   /// </summary>
   [ComImport, TypeLibType(256), InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("F1E8911B-6BC5-11D3-A021-00C04F6BDF0E")]
   public interface IObjectClassSchemaEvents
   {
      [MethodImpl(MethodImplOptions.InternalCall)]
      void OnAddField([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void OnDeleteField([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void OnBehaviorChanged();
   }
}
