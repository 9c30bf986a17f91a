/*
 * Declares the COM interface of a single flag. Through it a caller moves the flag, deletes it,
 * reads its bounding box in a given view and changes its selection. It also reads and writes flag
 * effects through a get, set, remove and test group keyed by esriNgFlagEffect. Effect values cross
 * as VARIANTs in object slots, and every call is forwarded through interop to the unmanaged
 * object.
 */
namespace ESRI.ArcGIS.Schematic
{
   [System.Runtime.InteropServices.ComImport]
   [System.Runtime.InteropServices.Guid("9B334D22-D75F-11D4-8262-00500487CC1A")]
   [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
   public interface INgFlag
   {
      /// <summary>
      /// moveMode defaults to esriNgAbsoluteMove, so Move(x, y) passes that mode. Any other
      /// esriNgMoveMode member must be passed explicitly.
      /// </summary>
      [System.Runtime.InteropServices.DispId(6)]
      void Move([System.Runtime.InteropServices.In] double X, 
         [System.Runtime.InteropServices.In] 
            double Y, 
         [System.Runtime.InteropServices.In] 
         esriNgMoveMode moveMode = esriNgMoveMode.esriNgAbsoluteMove);
      [System.Runtime.InteropServices.DispId(7)]
      void Delete();
      /// <summary>
      /// The VARIANT result comes back as object and must be cast by the caller. The same
      /// esriNgFlagEffect member keys SetEffect, RemoveEffect and IsEffectSet.
      /// </summary>
      [System.Runtime.InteropServices.DispId(10)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
      object GetEffect([System.Runtime.InteropServices.In] esriNgFlagEffect effect);
      [System.Runtime.InteropServices.DispId(11)]
      void SetEffect([System.Runtime.InteropServices.In] 
         esriNgFlagEffect effect, 
         [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
         object effValue);
      [System.Runtime.InteropServices.DispId(12)]
      void RemoveEffect([System.Runtime.InteropServices.In] esriNgFlagEffect effect);
      [System.Runtime.InteropServices.DispId(13)]
      bool IsEffectSet([System.Runtime.InteropServices.In] esriNgFlagEffect effect);
      /// <summary>
      /// Results come back through two out parameters, each an INgPoint interface, rather than a
      /// return value. The caller supplies the INgView whose context the box is taken in.
      /// </summary>
      [System.Runtime.InteropServices.DispId(14)]
      void GetBoundingBox([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
         INgView View, 
         [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
         out INgPoint upperLeftCorner, 
         [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
         out INgPoint lowerRightCorner);
      [System.Runtime.InteropServices.DispId(15)]
      bool IsSelected();
      /// <summary>
      /// Select and Unselect each take an Optional Redraw that defaults to true. Calling them with
      /// no argument passes true, and false must be passed explicitly to change that.
      /// </summary>
      [System.Runtime.InteropServices.DispId(16)]
      void Select([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(true)] 
         bool Redraw);
      [System.Runtime.InteropServices.DispId(17)]
      void Unselect([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(true)] 
         bool Redraw);
      [System.Runtime.InteropServices.DispId(18)]
      bool IsMoved();
   }
}
