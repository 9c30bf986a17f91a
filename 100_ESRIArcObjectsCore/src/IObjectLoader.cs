/*
 * Declares one COM call that loads rows from an input table, filtered by a query filter, into an
 * output table with the given fields.
 */
namespace ESRI.ArcObjects.Core
{
   using ESRI.ArcObjects;
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   
   [ComImport, TypeLibType(256), Guid("0B760A57-12D2-11D3-9F91-00C04F6BDF0E"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IObjectLoader
   {
      /// <summary>
      /// The loaded rows come back as a selection set, and rejected rows come back through the out
      /// enumeration. SubtypeCode is passed along with the SetSubType flag, and all scalar options
      /// are passed by value.
      /// </summary>
      [return: MarshalAs(UnmanagedType.Interface)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      ISelectionSet LoadObjects([In, MarshalAs(UnmanagedType.Interface)] IEditor Editor, [In, MarshalAs(UnmanagedType.Interface)] ITable InputTable, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter InputQueryFilter, [In, MarshalAs(UnmanagedType.Interface)] ITable OutputTable, [In, MarshalAs(UnmanagedType.Interface)] IFields OutputFields, [In] bool SetSubType, [In] int SubtypeCode, [In] bool snapToFeatures, [In] bool applyValidation, [In] int FlushInterval, [MarshalAs(UnmanagedType.Interface)] out IEnumInvalidObject ppInvalidObjectEnum);
   }
}
