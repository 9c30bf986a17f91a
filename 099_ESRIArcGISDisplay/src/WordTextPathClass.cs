/*
 * Wraps a creatable COM text path for .NET, with every member an extern InternalCall. Setup
 * receives a device context, a transformation and a text symbol, and Next returns x, y and an
 * angle through out parameters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
  [
    ComImport,
    Guid("1EB7FE01-8D14-479D-A38F-30AB01B412E4"),
    ClassInterface(ClassInterfaceType.None),
    TypeLibType(TypeLibTypeFlags.FCanCreate)
  ]
  public class WordTextPathClass : WordTextPath, IWordTextPath, ITextPath, IPersist
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Setup(
      [In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC,
      [In, MarshalAs(UnmanagedType.Interface)] ITransformation Transformation,
      [In, MarshalAs(UnmanagedType.Interface)] ITextSymbol textSym);

    /// <summary>
    /// The values come back through out parameters because the COM method itself returns only an
    /// HRESULT.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Next(out double x, out double y, out double Angle);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Reset();

    /// <summary>
    /// Comes from IPersist and reports the class identifier of the native object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out Guid pClassID);
  }
}
