/*
 * Wraps a COM class extension and forwards every member to it. Init receives a class helper and a
 * property set. Inspect, Clear and Copy work with rows and an editor. SaveClass, LoadClass,
 * SaveFeature and LoadFeature move data through COM IStream objects. The wrapper keeps nothing
 * between calls, so all extension state lives in the COM object.
 */
namespace ESRI.ArcObjects.Core {
  [System.Runtime.InteropServices.ComImport()]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
  [System.Runtime.InteropServices.GuidAttribute("48F935E2-DA66-11D3-80CE-00C04F601565")]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class DimensionClassExtensionClass : ESRI.ArcObjects.Core.DimensionClassExtension, IClassExtension, IDimensionClassExtension, IFeatureClassExtension, IObjectClassExtension, IObjectInspector, IPersistCustomFeaturesExtension {
      
      /// <summary>
      /// Both arguments are interface pointers handed straight to the COM object. The wrapper keeps
      /// no reference to either one.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void Init([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IClassHelper pClassHelper, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPropertySet pExtensionProperties);
      
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void Shutdown();
      
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void UpdateProperties();
      
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void ResetProperties();
      
      /// <summary>
      /// The rows arrive as an IEnumRow enumerator together with an IEditor, both passed as
      /// interface pointers.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void Inspect([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnumRow Objects, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEditor Editor);
      
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void Clear();
      
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void Copy([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IRow srcRow);
      
      /// <summary>
      /// The wrapper does no reading or writing itself. The layout of what each Save and Load
      /// method puts in or takes from the stream is defined by the COM object.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void SaveClass([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm);
      
      /// <summary>
      /// pCanLoad is a ref bool with no In attribute, so it is marshalled both ways: the caller's
      /// value goes in and the COM object's value comes back.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void LoadClass([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm, ref bool pCanLoad);
      
      /// <summary>
      /// SaveFeature and LoadFeature each pair a stream with one existing IFeature. LoadFeature
      /// returns nothing, so any result shows up only in that feature or in the stream.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void SaveFeature([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IFeature pFeature);
      
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void LoadFeature([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IFeature pFeature);
  }
}
