/*
 * Declares a COM interface, imported by GUID and called through IUnknown vtable slots, for reading
 * and changing subtype codes, their names, the subtype field, and per-subtype, per-field domains
 * and default values.
 */
namespace ESRI.ArcGIS.Geodatabase
{
   using System.Runtime.InteropServices;
   using System.Runtime.CompilerServices;

   /// <summary>
   /// Because the interface is InterfaceIsIUnknown, members map to vtable slots in declaration
   /// order, so adding, removing or reordering any of them sends calls to the wrong native method.
   /// </summary>
   [Guid("AEF78514-848F-11D2-AABA-00C04FA37B82")]
   [ComImport]
   [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
   [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
   public interface ISubtypes
   {
      [return: MarshalAs(UnmanagedType.Interface)]
      IDomain get_Domain([In] int SubtypeCode, [In, MarshalAs(UnmanagedType.BStr)] string FieldName);
      void set_Domain([In] int SubtypeCode, [In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.Interface)] IDomain Domain);
      [return: MarshalAs(UnmanagedType.BStr)]
      string get_SubtypeName([In] int SubtypeCode);
      void AddSubtype([In] int SubtypeCode, [In, MarshalAs(UnmanagedType.BStr)] string SubtypeName);
      void DeleteSubtype([In] int SubtypeCode);
       bool HasSubtype { get; }
       int SubtypeFieldIndex { get; }
       string SubtypeFieldName { get; set; }
       IEnumSubtype Subtypes { get; }

        int DefaultSubtypeCode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_DefaultValue([In] int SubtypeCode, [In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
   }
}
