/*
 * Wraps a COM extension object and forwards every member to it. Startup takes a VARIANT of
 * initialization data. The control point methods add, read by index and clear points, each of
 * which pairs a digitizer x,y with a map x,y. The points are held by the COM object, not by this
 * wrapper.
 */
namespace ESRI.ArcObjects.Core {
  using System;
  
  
  [System.Runtime.InteropServices.ComImport()]
  [System.Runtime.InteropServices.GuidAttribute("58122E60-D89C-11D2-9F25-00C04F6BC979")]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class DigitizerExtensionClass : ESRI.ArcObjects.Core.DigitizerExtension, IExtension, IDigitizerSetup, IDigitizerButtons {
      
      /// <summary>
      /// The VARIANT is passed by pointer, but In limits marshalling to the inbound direction, so
      /// the caller's object is not replaced.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void Startup([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object initializationData);
      
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void Shutdown();
      
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void ClearControlPoints();
      
      /// <summary>
      /// The four coordinates come back as out doubles in the same order AddControlPoint takes
      /// them: digitizer x, digitizer y, map x, map y. Index is passed as is, and its valid range
      /// is decided by the COM object.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void GetControlPoint([System.Runtime.InteropServices.In()] int Index, out double xDigitizer, out double yDigitizer, out double xMap, out double yMap);
      
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void AddControlPoint([System.Runtime.InteropServices.In()] double xDigitizer, [System.Runtime.InteropServices.In()] double yDigitizer, [System.Runtime.InteropServices.In()] double xMap, [System.Runtime.InteropServices.In()] double yMap);
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.esriSystem.IExtension.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
  }
}
