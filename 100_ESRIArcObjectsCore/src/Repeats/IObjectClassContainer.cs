/*
 * Declares a dual COM container of object classes. Callers can look up a class by ID or by name,
 * read the count, or get an enumeration of all classes.
 */
namespace ESRI.ArcObjects.Core
{
   using ESRI.ArcObjects;
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   
   [ComImport, TypeLibType(256), Guid("F5625307-3565-4D1F-839E-3705E882DC48"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IObjectClassContainer
   {
      /// <summary>
      /// IndexerName exposes this read-only indexer under the name ObjectClassByID, with lookup by
      /// integer ID.
      /// </summary>
      [IndexerName("ObjectClassByID"), DispId(1610678272)]
      IObjectClass this[[In] int ID] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

      /// <summary>
      /// C# cannot declare a named property that takes a parameter. The name lookup is therefore
      /// written as a get_ accessor method marked SpecialName, and it keeps its own vtable slot
      /// between the indexer and the count.
      /// </summary>
      [return: MarshalAs(UnmanagedType.Interface)]
      [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
      IObjectClass get_ObjectClassByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

      [DispId(1610678274)]
      int ObjectClassCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

      [DispId(1610678275)]
      IEnumObjectClass ObjectClasses { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
   }
}
