/*
 * Declares a COM collection of INgElementType items that can be added, removed by position and
 * cleared, and enumerated from managed code.
 */
namespace ESRI.ArcGIS.Schematic
{
   [System.Runtime.InteropServices.ComImport]
   [System.Runtime.InteropServices.Guid("9B334D66-D75F-11D4-8262-00500487CC1A")]
   [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
   public interface INgElementTypes : System.Collections.IEnumerable
   {
      /// <summary>
      /// The enumerator is obtained through dispatch member -4, and the custom marshaler adapts the
      /// unmanaged IEnumVARIANT to IEnumerator. This is why a foreach over the collection works.
      /// </summary>
      [System.Runtime.InteropServices.DispId(-4)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
      new System.Collections.IEnumerator GetEnumerator();
      [System.Runtime.InteropServices.DispId(2)]
      void Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
         INgElementType Item);
      /// <summary>
      /// Items are removed by index, not by reference, so the caller needs the item's position
      /// rather than the object itself.
      /// </summary>
      [System.Runtime.InteropServices.DispId(3)]
      void Remove([System.Runtime.InteropServices.In] int index);
      [System.Runtime.InteropServices.DispId(4)]
      void Clear();
   }
}
