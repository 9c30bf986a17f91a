/*
 * Declares a COM collection of INgElementTypeEffect items with add, remove-by-position and clear,
 * and lets managed code enumerate it.
 */
namespace ESRI.ArcGIS.Schematic
{
   /// <summary>
   /// This interface lacks FNonExtensible, unlike most interfaces here, so its dispatch member set
   /// is not declared fixed.
   /// </summary>
   [System.Runtime.InteropServices.ComImport]
   [System.Runtime.InteropServices.Guid("9B334DBE-D75F-11D4-8262-00500487CC1A")]
   [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
   public interface INgElementTypeEffects : System.Collections.IEnumerable
   {
      /// <summary>
      /// DispId -4 is the standard new-enum identifier. The custom marshaler turns the returned
      /// IEnumVARIANT into an IEnumerator, which is what makes foreach work. new hides the
      /// inherited IEnumerable.GetEnumerator, so enumeration goes through this COM slot.
      /// </summary>
      [System.Runtime.InteropServices.DispId(-4)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
      new System.Collections.IEnumerator GetEnumerator();
      [System.Runtime.InteropServices.DispId(2)]
      void Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
         INgElementTypeEffect Item);
      /// <summary>
      /// Remove takes a position rather than the object that was passed to Add.
      /// </summary>
      [System.Runtime.InteropServices.DispId(3)]
      void Remove([System.Runtime.InteropServices.In] int index);
      [System.Runtime.InteropServices.DispId(4)]
      void Clear();
   }
}
