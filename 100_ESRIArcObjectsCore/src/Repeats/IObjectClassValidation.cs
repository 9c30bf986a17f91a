/*
 * Declares dual COM validation for an object class, either field by field or for a whole row.
 */
namespace ESRI.ArcObjects.Core
{
   using ESRI.ArcObjects;
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   
   [ComImport, TypeLibType(256), Guid("7AEE5F1A-A98B-11D2-AADA-00C04FA37B82"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IObjectClassValidation
   {
      /// <summary>
      /// Each method returns its result as a BSTR string rather than a bool. The field check takes
      /// both the row and the name of the field to check.
      /// </summary>
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      string ValidateField([In, MarshalAs(UnmanagedType.Interface)] IRow Row, [In, MarshalAs(UnmanagedType.BStr)] string FieldName);

      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      string ValidateRow([In, MarshalAs(UnmanagedType.Interface)] IRow Row);
   }
}
