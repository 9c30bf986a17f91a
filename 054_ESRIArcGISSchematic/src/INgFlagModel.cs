/*
 * Declares the COM interface of a flag model. It reads, sets, removes and tests model-level
 * effects keyed by esriNgFlagModelEffect, and can delete the model. Flag models reach an element
 * type through its AddFlagModel and RemoveFlagModel.
 */
namespace ESRI.ArcGIS.Schematic
{
   [System.Runtime.InteropServices.ComImport]
   [System.Runtime.InteropServices.Guid("9B334D1E-D75F-11D4-8262-00500487CC1A")]
   [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
   public interface INgFlagModel
   {
      /// <summary>
      /// The VARIANT result arrives as object. The caller casts it to the type of the requested
      /// effect.
      /// </summary>
      [System.Runtime.InteropServices.DispId(2)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
      object GetEffect([System.Runtime.InteropServices.In] esriNgFlagModelEffect effect);
      /// <summary>
      /// effValue is converted to a VARIANT on the way in, so it must be a type that interop can
      /// represent.
      /// </summary>
      [System.Runtime.InteropServices.DispId(3)]
      void SetEffect([System.Runtime.InteropServices.In] 
         esriNgFlagModelEffect effect, 
         [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
         object effValue);
      [System.Runtime.InteropServices.DispId(4)]
      void RemoveEffect([System.Runtime.InteropServices.In] esriNgFlagModelEffect effect);
      [System.Runtime.InteropServices.DispId(5)]
      bool IsEffectSet([System.Runtime.InteropServices.In] esriNgFlagModelEffect effect);
      [System.Runtime.InteropServices.DispId(6)]
      void Delete();
   }
}
