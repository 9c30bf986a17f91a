/*
 * Exposes statistics over LAS data through five lookup methods: simple statistics per attribute,
 * the unique returns and class codes as long arrays, and statistics objects per return type and
 * per class code. Each method is an extern call forwarded to the native object, and each result is
 * a COM interface pointer wrapped for managed use.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseExtensions {


  /// <summary>
  /// ComImport with this Guid binds the type to its native class, and ClassInterfaceType.None
  /// leaves ILasStatistics as the way to reach these members.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImport()]
  [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
  [global::System.Runtime.InteropServices.Guid("A3CB49F5-6CDB-4911-BB7B-7E4B39C4D2EE")]
  public class LasStatisticsClass : LasStatistics, ILasStatistics
  {
    /// <summary>
    /// The attribute enum crosses as its integer, so an undeclared value is not stopped on the
    /// managed side.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public extern virtual ISimpleStatistics GetAttributeStatistics([global::System.Runtime.InteropServices.In()] esriLasAttributeType Attribute);

    /// <summary>
    /// The unique values come back in an ILongArray owned by the native side rather than a managed
    /// array, so they are read through that interface.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public extern virtual ESRI.ArcGIS.esriSystem.ILongArray GetUniqueReturns();

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public extern virtual ESRI.ArcGIS.esriSystem.ILongArray GetUniqueClassCodes();

    /// <summary>
    /// The result is typed as ILasReturnStatistics. A caller that needs ILasReturnStatistics2 must
    /// cast it, which succeeds only if the native object supports that interface and otherwise
    /// throws InvalidCastException.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public extern virtual ILasReturnStatistics GetReturnStatistics([global::System.Runtime.InteropServices.In()] esriTerrainLasReturnType Type);

    /// <summary>
    /// The class code is an unchecked int, matching the class-code parameters on
    /// LasPointSelectorClass.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public extern virtual ILasClassCodeStatistics GetClassCodeStatistics([global::System.Runtime.InteropServices.In()] int ClassCode);
  }
}
