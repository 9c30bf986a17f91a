/*
 * Declares a COM collection of INgFilterEffect items with add, remove-by-index and clear. It is
 * enumerable from managed code through the new-enum member.
 */
namespace ESRI.ArcGIS.Schematic
{
   /// <summary>
   /// Like INgElementTypeEffects, this interface omits FNonExtensible, so its dispatch members are
   /// not declared fixed.
   /// </summary>
   [System.Runtime.InteropServices.ComImport]
   [System.Runtime.InteropServices.Guid("9B334DBA-D75F-11D4-8262-00500487CC1A")]
   [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
   public interface INgFilterEffects : System.Collections.IEnumerable
   {
      /// <summary>
      /// DispId -4 marks the standard enumerator member. EnumeratorToEnumVariantMarshaler converts
      /// the returned IEnumVARIANT into IEnumerator for foreach.
      /// </summary>
      [System.Runtime.InteropServices.DispId(-4)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
      new System.Collections.IEnumerator GetEnumerator();
      [System.Runtime.InteropServices.DispId(2)]
      void Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
         INgFilterEffect Item);
      /// <summary>
      /// Remove takes an int position rather than the INgFilterEffect passed to Add.
      /// </summary>
      [System.Runtime.InteropServices.DispId(3)]
      void Remove([System.Runtime.InteropServices.In] int index);
      [System.Runtime.InteropServices.DispId(4)]
      void Clear();
   }
}
