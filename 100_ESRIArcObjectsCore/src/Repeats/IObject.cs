/*
 * Declares a dual COM interface for a stored object that extends IRow. It gives indexed field
 * values, the field set, the object ID, the owning table, and store and delete calls.
 */
namespace ESRI.ArcObjects.Core
{
   using ESRI.ArcObjects;
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   
   /// <summary>
   /// Extends IRow, whose members precede these in the vtable, so they are declared again here first.
   /// </summary>
   [ComImport, TypeLibType(256), Guid("1AFCDB34-AC09-11D2-8A1E-006097AFF44E"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IObject : IRow
   {
      /// <summary>
      /// IndexerName makes this indexer appear to COM and reflection as Value. Both the getter and
      /// the setter marshal the value as a VARIANT, so any type that fits in a VARIANT can pass
      /// through.
      /// </summary>
      [DispId(1610678272)]
      [IndexerName("Value")]
      object this[[In] int Index]
      {
         [return: MarshalAs(UnmanagedType.Struct)]
         get;
         [param: In]
         [param: MarshalAs(UnmanagedType.Struct)]
         set;
      }
      [DispId(1610678274)]
      IFields Fields { [return: MarshalAs(UnmanagedType.Interface)] get; }
      [DispId(1610743808)]
      bool HasOID { get; }
      /// <summary>
      /// HasOID is declared just before OID, so callers can check it before reading the ID.
      /// </summary>
      [DispId(1610743809)]
      int OID { get; }
      [DispId(1610743810)]
      ITable Table { [return: MarshalAs(UnmanagedType.Interface)] get; }
      /// <summary>
      /// Store and Delete take no arguments and return nothing, so they act on this object itself.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      void Store();
      [MethodImpl(MethodImplOptions.InternalCall)]
      void Delete();
   }
}
