/*
 * Wraps a COM export object so managed code can create it with new and reach it through the listed
 * export interfaces. Every member is an extern InternalCall that the runtime forwards to the COM
 * object. The wrapper has no fields, so settings such as file name, resolution and pixel bounds
 * live only in the COM object. Whatever order StartExporting, FinishExporting and Cleanup need is
 * enforced there, since nothing here checks it. Explicit IExporter2 members are reachable only
 * through an IExporter2 reference, while the public ones answer callers holding the class itself.
 */
namespace ESRI.ArcObjects.Core {
  using System;
  
  
  /// <summary>
  /// ComImport together with the Guid makes new DibExporterClass() create the COM object registered
  /// under that class ID. ClassInterfaceType.None means no class interface is generated for it.
  /// </summary>
  [System.Runtime.InteropServices.ComImport()]
  [System.Runtime.InteropServices.GuidAttribute("20CD4013-8F3D-11D0-8590-0800091A2A72")]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
  public class DibExporterClass : ESRI.ArcObjects.Core.DibExporter, IDibExporter, IBmpExporter, IExporter, IExporter2, IExporterPriority, IWorldFileSettings, ISupportErrorInfo, IOutputCleanup {
      
      /// <summary>
      /// The handle comes back as a plain int, and ComAliasName only records that the type library
      /// calls it OLE_HANDLE. As a public virtual member it serves listed interfaces that declare
      /// this signature and have no explicit implementation here. IExporter2 callers reach the
      /// explicit StartExporting further down instead.
      /// </summary>
      [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern int StartExporting();
      
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void FinishExporting();
      
      /// <summary>
      /// The getter returns a BSTR, which the marshaller copies into a managed string and then
      /// frees, so the caller holds only the managed copy. Filter and FileExtension below work the
      /// same way.
      /// </summary>
      extern string IExporter2.Name {
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
          [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
      }
      
      extern string IExporter2.Filter {
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
          [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
      }
      
      extern string IExporter2.FileExtension {
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
          [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
      }
      
      /// <summary>
      /// The envelope crosses as an interface pointer in both directions. Reading it gives a
      /// runtime callable wrapper around the envelope object the COM side hands out.
      /// </summary>
      extern ESRI.ArcGIS.Geometry.IEnvelope IExporter2.PixelBounds {
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
          [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
          [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [param: System.Runtime.InteropServices.In()]
          [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
          set;
      }
      
      extern string IExporter2.ExportFileName {
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
          [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
          [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [param: System.Runtime.InteropServices.In()]
          [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
          set;
      }
      
      /// <summary>
      /// Resolution is a 16-bit short, so values above 32767 can't be passed. The wrapper does no
      /// range check of its own.
      /// </summary>
      extern short IExporter2.Resolution {
          [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
          [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [param: System.Runtime.InteropServices.In()]
          set;
      }
      
      /// <summary>
      /// The bool has no MarshalAs, so the default COM interop marshalling for bool applies in both
      /// directions.
      /// </summary>
      extern bool IExporter2.ClipToGraphicExtent {
          [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          get;
          [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
          [param: System.Runtime.InteropServices.In()]
          set;
      }
      
      [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      extern int IExporter2.StartExporting();
      
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      extern void IExporter2.FinishExporting();
      
      /// <summary>
      /// The interface ID goes by pointer, as the COM signature expects, and In tells the
      /// marshaller the value is input only.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In()] ref System.Guid riid);
      
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void Cleanup();
  }
}
