/*
 * Exposes read-only statistics through two interfaces, ILasReturnStatistics and
 * ILasReturnStatistics2, which each declare the same five properties. Every getter is an extern
 * call forwarded to the native object, so each access reads native state and nothing is cached in
 * managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseExtensions {


  /// <summary>
  /// With ClassInterfaceType.None and every member implemented explicitly, the class has no public
  /// members of its own, so callers must cast an instance to one of the two interfaces before
  /// reading anything.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImport()]
  [global::System.Runtime.InteropServices.Guid("0135C452-608B-4831-9262-1C6C772F300E")]
  [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class LasReturnStatisticsClass : LasReturnStatistics, ILasReturnStatistics, ILasReturnStatistics2 {
    /// <summary>
    /// This explicit getter runs only through an ILasReturnStatistics2 reference. The same-named
    /// property further down serves ILasReturnStatistics references, and the two are separate
    /// interface slots.
    /// </summary>
    extern esriTerrainLasReturnType ILasReturnStatistics2.ReturnType {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }

    /// <summary>
    /// Counts are typed double, which holds whole numbers exactly only up to 2^53
    /// (9,007,199,254,740,992), so a larger count would come back rounded.
    /// </summary>
    extern double ILasReturnStatistics2.PointCount {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }

    extern double ILasReturnStatistics2.SyntheticPointCount {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }

    extern double ILasReturnStatistics2.KeyPointCount {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }

    /// <summary>
    /// The envelope comes back as a COM interface pointer wrapped in a runtime callable wrapper.
    /// </summary>
    extern ESRI.ArcGIS.Geometry.IEnvelope ILasReturnStatistics2.Extent {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
      get;
    }


      // ILasReturnStatistics members, as the interface declares them.
      extern ESRI.ArcGIS.GeoDatabaseExtensions.esriTerrainLasReturnType ESRI.ArcGIS.GeoDatabaseExtensions.ILasReturnStatistics.ReturnType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      /// <summary>
      /// Like the ILasReturnStatistics2 counts, this is a double and is exact only up to 2^53.
      /// </summary>
      extern double ESRI.ArcGIS.GeoDatabaseExtensions.ILasReturnStatistics.PointCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      extern double ESRI.ArcGIS.GeoDatabaseExtensions.ILasReturnStatistics.SyntheticPointCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      extern double ESRI.ArcGIS.GeoDatabaseExtensions.ILasReturnStatistics.KeyPointCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      /// <summary>
      /// This getter is reached only through an ILasReturnStatistics reference and marshals its
      /// result the same way as the ILasReturnStatistics2 Extent.
      /// </summary>
      extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.GeoDatabaseExtensions.ILasReturnStatistics.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
  }
}
