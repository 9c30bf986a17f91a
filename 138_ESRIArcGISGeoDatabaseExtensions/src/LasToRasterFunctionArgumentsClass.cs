/*
 * Declares a .NET binding for a creatable COM class and has no managed logic: every method and
 * property accessor is extern and marked MethodImpl InternalCall, so each call is forwarded to the
 * native object behind the runtime callable wrapper. The members form a few groups: a
 * name-to-value argument store, row-based Resolve and Update calls, JSON, IStream and XML
 * persistence, and path listing and replacement. The largest group is a set of read-write settings
 * such as cell width, extent, spatial reference, LAS file paths and cache limits. The same setting
 * is declared several times, once as a public virtual member and again as an explicit
 * implementation for each later interface version that repeats it. Every copy is a separate entry
 * point on the same COM object. A caller creates the object with new, sets properties or PutValue
 * entries, and passes it as any of the listed interfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
  /// <summary>
  /// Because the class is marked ComImport, the Guid attribute is its class identifier: new
  /// LasToRasterFunctionArgumentsClass() makes the runtime create the COM object registered under
  /// that identifier and wrap it. Construction throws if nothing is registered there.
  /// ClassInterfaceType.None means no class interface is generated, so COM code reaches the object
  /// only through the interfaces in the base list. FCanCreate marks it creatable in the type
  /// library. The native object lives until the wrapper is collected or released with
  /// Marshal.ReleaseComObject.
  /// </summary>
  [ComImport]
  [Guid("FB8E343B-8014-4CE9-B457-E72389D2B339")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class LasToRasterFunctionArgumentsClass : LasToRasterFunctionArguments,
    ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionArguments,
    ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionArguments2,
    ESRI.ArcGIS.DataSourcesRaster.IRasterCacheArguments,
    ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments,
    ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments2,
    ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments3,
    ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments4,
    ESRI.ArcGIS.esriSystem.IPersist,
    ESRI.ArcGIS.esriSystem.IPersistStream,
    ESRI.ArcGIS.esriSystem.IXMLSerialize,
    ESRI.ArcGIS.esriSystem.IXMLVersionSupport,
    ESRI.ArcGIS.DataSourcesRaster.IItemPaths,
    ESRI.ArcGIS.DataSourcesRaster.IItemPaths2
  {
    /// <summary>
    /// The name is marshaled as a BSTR and the result comes back as a VARIANT, which the runtime
    /// converts to a .NET value such as a boxed double, a string or a COM wrapper, so callers cast
    /// the returned object themselves. No member here uses PreserveSig, so a failing HRESULT from
    /// the native side reaches the caller as an exception, not as a return code.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);

    /// <summary>
    /// Value is marshaled as a VARIANT whose type the runtime picks from the argument's .NET type:
    /// a boxed int becomes VT_I4, a double becomes VT_R8 and a string becomes VT_BSTR. Passing 30
    /// and 30.0 therefore sends two different VARIANT types.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void PutValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);

    /// <summary>
    /// How an absent name is handled is up to the native object; any error it reports arrives here
    /// as an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);

    /// <summary>
    /// Takes no arguments and clears every entry in one COM call, instead of looping Remove over
    /// Names.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveAll();

    /// <summary>
    /// Has a getter and no setter. It returns an IStringArray interface pointer rather than a .NET
    /// string array, so entries are read through that interface's own members.
    /// </summary>
    public virtual extern ESRI.ArcGIS.esriSystem.IStringArray Names
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get;
    }

    /// <summary>
    /// Also getter-only. Each element of the returned IVariantArray is a VARIANT, so element values
    /// need the same casting as a GetValue result.
    /// </summary>
    public virtual extern ESRI.ArcGIS.esriSystem.IVariantArray Values
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get;
    }

    /// <summary>
    /// A getter-only string list, unlike LasFile, LasFolder and LasFiles further down, which also
    /// have setters.
    /// </summary>
    public virtual extern ESRI.ArcGIS.esriSystem.IStringArray FileList
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get;
    }

    /// <summary>
    /// Both arguments are COM interface references, so a managed object passed here must implement
    /// IRow or IPropertySet in a form the runtime can hand to COM. The method returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Resolve([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);

    /// <summary>
    /// Takes the same row and property set as Resolve, plus a third argument typed
    /// IRasterFunctionArguments. Since this class implements that interface, another instance of
    /// this class fits there.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Update([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionArguments pTemplateArguments);

    /// <summary>
    /// Members qualified with IRasterFunctionArguments2 are explicit interface implementations:
    /// they have no access modifier and are callable only through a reference of that interface
    /// type. The public virtual members above answer through IRasterFunctionArguments. Both sets
    /// are extern, so a signature change must be repeated in every copy.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    extern object ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionArguments2.GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);

    /// <summary>
    /// Reached only after a cast to IRasterFunctionArguments2; the name and value use the same BSTR
    /// and VARIANT marshaling as the public PutValue.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionArguments2.PutValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionArguments2.Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionArguments2.RemoveAll();

    /// <summary>
    /// These explicit properties stay getter-only like their public counterparts. An explicit
    /// implementation must match the accessors its interface declares, so a setter cannot be added
    /// to one copy alone.
    /// </summary>
    extern ESRI.ArcGIS.esriSystem.IStringArray ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionArguments2.Names
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get;
    }

    extern ESRI.ArcGIS.esriSystem.IVariantArray ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionArguments2.Values
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get;
    }

    extern ESRI.ArcGIS.esriSystem.IStringArray ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionArguments2.FileList
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get;
    }

    /// <summary>
    /// The explicit Resolve and Update copies keep the parameter order of the public ones: row
    /// first, then property set, then, for Update, the template arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionArguments2.Resolve([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionArguments2.Update([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionArguments pTemplateArguments);

    /// <summary>
    /// Declared once, as a public virtual method. By C# interface mapping, it therefore answers for
    /// every listed interface that declares a ToJSON with this signature and has no explicit copy
    /// here.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.esriSystem.IJSONObject ToJSON();

    /// <summary>
    /// Counterpart of ToJSON. It takes the JSON object to read and an IRasterFunctionTemplateMapper
    /// as a second argument, both as interface pointers, and returns nothing. Errors reported by
    /// the native code surface as exceptions.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FromJSON([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IJSONObject pJSON, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionTemplateMapper pOptRFTMapper);

    /// <summary>
    /// Typed IName rather than a path string, so the location is given as a name object. The
    /// setter's param attributes marshal the assigned reference as an interface pointer.
    /// </summary>
    public virtual extern ESRI.ArcGIS.esriSystem.IName CacheLocation
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)]set;
    }

    /// <summary>
    /// Each get and each set is its own InternalCall entry point, and the class has no managed
    /// fields. A read right after a write is therefore a second COM call whose result comes from
    /// the native getter, not from a managed copy.
    /// </summary>
    public virtual extern ESRI.ArcGIS.Geometry.IEnvelope Extent
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)]set;
    }

    /// <summary>
    /// The selection is passed as an ILongArray interface reference to a COM array object, not as a
    /// .NET int array. Assigning through the setter is the call this declaration provides for
    /// replacing it.
    /// </summary>
    public virtual extern ESRI.ArcGIS.esriSystem.ILongArray ReturnTypesSelected
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)]set;
    }

    public virtual extern ESRI.ArcGIS.esriSystem.ILongArray ClassTypesSelected
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)]set;
    }

    /// <summary>
    /// A plain double in both directions with no managed range check. Zero, negative values or NaN
    /// go straight to the native setter, which alone decides whether to reject them; a rejection
    /// appears as an exception.
    /// </summary>
    public virtual extern double CellWidth
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    /// <summary>
    /// A bool without MarshalAs, so COM interop uses its default, VARIANT_BOOL: true crosses as -1
    /// and false as 0.
    /// </summary>
    public virtual extern bool UseTinning
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    /// <summary>
    /// Enum values cross as their underlying integers. A value cast from an arbitrary int, such as
    /// (esriSurfaceInterpolationType)99, reaches the native setter with no managed check.
    /// </summary>
    public virtual extern ESRI.ArcGIS.Geodatabase.esriSurfaceInterpolationType TinToRasterInterpolationType
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    /// <summary>
    /// Like the interpolation type, the aggregation, data type and void-fill settings below are
    /// enums, and each is sent as its integer value without validation on the managed side.
    /// </summary>
    public virtual extern ESRI.ArcGIS.DataSourcesRaster.esriRasterLasCellAggregationType CellAggregationType
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    public virtual extern ESRI.ArcGIS.DataSourcesRaster.esriRasterLasDataType DataType
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    public virtual extern ESRI.ArcGIS.DataSourcesRaster.esriRasterLasVoidFillMethod VoidFillMethod
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    /// <summary>
    /// A separate double with its own accessors; nothing in this declaration ties it to
    /// VoidFillMethod.
    /// </summary>
    public virtual extern double MaxHoleWidthFilled
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    /// <summary>
    /// Passed as an ISpatialReference interface pointer in both directions, so the getter returns a
    /// COM wrapper rather than a .NET value type.
    /// </summary>
    public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)]set;
    }

    /// <summary>
    /// Another VARIANT_BOOL-marshaled flag, set independently of SpatialReference; the wrapper runs
    /// no code relating the two.
    /// </summary>
    public virtual extern bool IgnoreSpatialReferenceInLasFiles
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    /// <summary>
    /// The only int setting, marshaled as a 32-bit signed value, so a count above int.MaxValue
    /// (2,147,483,647) cannot be written.
    /// </summary>
    public virtual extern int CacheMaxNumSurfaces
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    public virtual extern double CacheRasterZTolerance
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    /// <summary>
    /// Strings cross as BSTRs in both directions. A null .NET string is sent as a null BSTR, and a
    /// returned null BSTR comes back as null.
    /// </summary>
    public virtual extern string LasFile
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)]set;
    }

    public virtual extern string LasFolder
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)]set;
    }

    public virtual extern string LasFileVersion
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)]set;
    }

    /// <summary>
    /// Typed double, so a point count is exact only up to 2^53 (9,007,199,254,740,992). Above that,
    /// adjacent integers such as 2^53 and 2^53 + 1 map to the same value.
    /// </summary>
    public virtual extern double NumPointsTotal
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    public virtual extern double AvgPointSpacing
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    /// <summary>
    /// ZMin and ZMax have independent setters, and nothing in the wrapper compares them when either
    /// is written.
    /// </summary>
    public virtual extern double ZMin
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    public virtual extern double ZMax
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    /// <summary>
    /// This run of explicit ILasToRasterFunctionArguments2 members repeats, one for one, the
    /// settings declared publicly above. The public ones serve the interface that first declares
    /// them, and these serve only calls made through an ILasToRasterFunctionArguments2 reference.
    /// </summary>
    extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments2.Extent
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)]set;
    }

    extern ESRI.ArcGIS.esriSystem.ILongArray ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments2.ReturnTypesSelected
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)]set;
    }

    extern ESRI.ArcGIS.esriSystem.ILongArray ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments2.ClassTypesSelected
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)]set;
    }

    /// <summary>
    /// This explicit CellWidth has the same double marshaling and lack of managed checks as the
    /// public one.
    /// </summary>
    extern double ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments2.CellWidth
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern bool ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments2.UseTinning
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern ESRI.ArcGIS.Geodatabase.esriSurfaceInterpolationType ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments2.TinToRasterInterpolationType
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern ESRI.ArcGIS.DataSourcesRaster.esriRasterLasCellAggregationType ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments2.CellAggregationType
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern ESRI.ArcGIS.DataSourcesRaster.esriRasterLasDataType ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments2.DataType
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern ESRI.ArcGIS.DataSourcesRaster.esriRasterLasVoidFillMethod ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments2.VoidFillMethod
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern double ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments2.MaxHoleWidthFilled
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments2.SpatialReference
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)]set;
    }

    extern bool ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments2.IgnoreSpatialReferenceInLasFiles
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern int ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments2.CacheMaxNumSurfaces
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern double ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments2.CacheRasterZTolerance
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    /// <summary>
    /// Explicit string settings keep the BStr attributes on both accessors; without them the
    /// marshaling default for a string in a COM interface is still BSTR, but the attribute states
    /// it explicitly.
    /// </summary>
    extern string ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments2.LasFile
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)]set;
    }

    extern string ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments2.LasFolder
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)]set;
    }

    extern string ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments2.LasFileVersion
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)]set;
    }

    extern double ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments2.NumPointsTotal
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern double ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments2.AvgPointSpacing
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern double ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments2.ZMin
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern double ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments2.ZMax
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    /// <summary>
    /// A public virtual flag that first appears after the ILasToRasterFunctionArguments2 copies.
    /// Through interface mapping it serves whichever listed interfaces declare it without an
    /// explicit copy. ILasToRasterFunctionArguments3 and 4 have their own explicit copies below.
    /// </summary>
    public virtual extern bool DisconnectFromLasFiles
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    /// <summary>
    /// The ILasToRasterFunctionArguments3 copies repeat the version 2 list plus
    /// DisconnectFromLasFiles. A cast to that interface is needed to reach them.
    /// </summary>
    extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments3.Extent
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)]set;
    }

    extern ESRI.ArcGIS.esriSystem.ILongArray ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments3.ReturnTypesSelected
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)]set;
    }

    extern ESRI.ArcGIS.esriSystem.ILongArray ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments3.ClassTypesSelected
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)]set;
    }

    extern double ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments3.CellWidth
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern bool ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments3.UseTinning
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern ESRI.ArcGIS.Geodatabase.esriSurfaceInterpolationType ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments3.TinToRasterInterpolationType
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern ESRI.ArcGIS.DataSourcesRaster.esriRasterLasCellAggregationType ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments3.CellAggregationType
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern ESRI.ArcGIS.DataSourcesRaster.esriRasterLasDataType ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments3.DataType
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern ESRI.ArcGIS.DataSourcesRaster.esriRasterLasVoidFillMethod ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments3.VoidFillMethod
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern double ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments3.MaxHoleWidthFilled
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments3.SpatialReference
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)]set;
    }

    extern bool ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments3.IgnoreSpatialReferenceInLasFiles
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern int ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments3.CacheMaxNumSurfaces
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern double ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments3.CacheRasterZTolerance
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern string ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments3.LasFile
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)]set;
    }

    extern string ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments3.LasFolder
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)]set;
    }

    extern string ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments3.LasFileVersion
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)]set;
    }

    extern double ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments3.NumPointsTotal
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern double ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments3.AvgPointSpacing
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern double ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments3.ZMin
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern double ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments3.ZMax
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    /// <summary>
    /// The explicit version 3 copy of the flag, the one called through an
    /// ILasToRasterFunctionArguments3 reference.
    /// </summary>
    extern bool ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments3.DisconnectFromLasFiles
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    /// <summary>
    /// Holds several paths as an IStringArray, alongside the single-string LasFile and LasFolder.
    /// In this wrapper the three are independent properties with separate accessors.
    /// </summary>
    public virtual extern ESRI.ArcGIS.esriSystem.IStringArray LasFiles
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)]set;
    }

    /// <summary>
    /// The ILasToRasterFunctionArguments4 copies repeat everything above, including
    /// DisconnectFromLasFiles and LasFiles, and are reached only through that interface type.
    /// </summary>
    extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments4.Extent
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)]set;
    }

    extern ESRI.ArcGIS.esriSystem.ILongArray ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments4.ReturnTypesSelected
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)]set;
    }

    extern ESRI.ArcGIS.esriSystem.ILongArray ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments4.ClassTypesSelected
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)]set;
    }

    extern double ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments4.CellWidth
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern bool ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments4.UseTinning
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern ESRI.ArcGIS.Geodatabase.esriSurfaceInterpolationType ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments4.TinToRasterInterpolationType
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern ESRI.ArcGIS.DataSourcesRaster.esriRasterLasCellAggregationType ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments4.CellAggregationType
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern ESRI.ArcGIS.DataSourcesRaster.esriRasterLasDataType ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments4.DataType
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern ESRI.ArcGIS.DataSourcesRaster.esriRasterLasVoidFillMethod ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments4.VoidFillMethod
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern double ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments4.MaxHoleWidthFilled
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments4.SpatialReference
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)]set;
    }

    extern bool ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments4.IgnoreSpatialReferenceInLasFiles
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern int ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments4.CacheMaxNumSurfaces
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern double ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments4.CacheRasterZTolerance
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern string ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments4.LasFile
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)]set;
    }

    extern string ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments4.LasFolder
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)]set;
    }

    extern string ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments4.LasFileVersion
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)]set;
    }

    extern double ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments4.NumPointsTotal
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern double ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments4.AvgPointSpacing
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern double ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments4.ZMin
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern double ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments4.ZMax
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    extern bool ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments4.DisconnectFromLasFiles
    {
      [MethodImpl(MethodImplOptions.InternalCall)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In]set;
    }

    /// <summary>
    /// The explicit version 4 copy of LasFiles, with the same interface-pointer marshaling as the
    /// public one.
    /// </summary>
    extern ESRI.ArcGIS.esriSystem.IStringArray ESRI.ArcGIS.DataSourcesRaster.ILasToRasterFunctionArguments4.LasFiles
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)]set;
    }

    /// <summary>
    /// Typed object and marshaled as a raw IUnknown, so any COM object can be assigned without a
    /// compile-time interface check, and the getter's result must be cast by the caller. A managed
    /// object that is not a COM wrapper is exposed to native code through a COM callable wrapper.
    /// </summary>
    public virtual extern object MaskFC
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IUnknown)]get;
      [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.IUnknown)]set;
    }

    /// <summary>
    /// The public version answers IPersist. The explicit one below answers IPersistStream, which
    /// extends IPersist in COM, so both .NET interface declarations get an implementation.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();

    /// <summary>
    /// Reads state from the IStream at its current position, per the IPersistStream contract, so
    /// the stream must be positioned where a matching Save began writing.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

    /// <summary>
    /// fClearDirty is a COM BOOL carried as an int: nonzero asks the object to clear its dirty flag
    /// after writing, and zero leaves it. For example, pass 1 for the saved document and 0 when
    /// writing a temporary copy.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

    /// <summary>
    /// Reports an upper bound on the bytes Save would write, as an out _ULARGE_INTEGER, which
    /// callers can use to size a stream before calling Save.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

    /// <summary>
    /// An XML path alongside the IStream and JSON ones. The same IXMLSerializeData type is passed
    /// to Serialize and to Deserialize.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

    /// <summary>
    /// Getter-only, returned as a BSTR.
    /// </summary>
    public virtual extern string MinNamespaceSupported
    {
      [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get;
    }

    /// <summary>
    /// Returns the stored paths as an IStringArray interface pointer; the public version answers
    /// IItemPaths.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.esriSystem.IStringArray GetPaths();

    /// <summary>
    /// Takes two IStringArray arguments, the old paths first and the new paths second, and returns
    /// nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ReplacePaths([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pOldPaths, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pNewPaths);

    /// <summary>
    /// Explicit IItemPaths2 copies of GetPaths and ReplacePaths, callable only through an
    /// IItemPaths2 reference.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    extern ESRI.ArcGIS.esriSystem.IStringArray ESRI.ArcGIS.DataSourcesRaster.IItemPaths2.GetPaths();

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.DataSourcesRaster.IItemPaths2.ReplacePaths([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pOldPaths, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pNewPaths);

    /// <summary>
    /// Like GetPaths, but it takes an IItemPathsOptions argument as an interface pointer, and it is
    /// declared once as public virtual.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.esriSystem.IStringArray GetPathsEx([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IItemPathsOptions pOptions);
  }
}
