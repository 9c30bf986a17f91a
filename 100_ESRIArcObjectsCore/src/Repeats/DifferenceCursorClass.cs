/*
 * Wraps a COM cursor whose one Next method yields an object ID and a row on each call.
 */
namespace ESRI.ArcObjects.Core {
  [System.Runtime.InteropServices.ComImport()]
  [System.Runtime.InteropServices.GuidAttribute("23A7329E-AB83-11D4-A64C-0008C711C8C1")]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class DifferenceCursorClass : ESRI.ArcObjects.Core.DifferenceCursor, IDifferenceCursor {
      
      /// <summary>
      /// Both results are out parameters. The row arrives as an IRow wrapped in a runtime callable
      /// wrapper.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void Next(out int OID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IRow differenceRow);
  }
}
