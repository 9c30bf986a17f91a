/*
 * Declares a managed view of a native COM interface for a triangulated surface, so .NET code can
 * ask it for heights, normals, slopes, aspects, areas, volumes, profiles, sight lines and
 * contours. No member has a managed body; each call crosses into the unmanaged object, with
 * arguments converted according to the marshaling attributes on each parameter. Because the
 * interface is IUnknown-based, the order of the declarations below is the binary contract, so new
 * members belong only at the end.
 */
namespace ESRI.ArcGIS.Geodatabase {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;

    /// <summary>
    /// Calls go through vtable slots in declaration order, not through IDispatch, so reordering,
    /// inserting or removing a member shifts every later slot onto the wrong native function. The
    /// Guid must equal the native interface ID, because casting a COM object to this type queries
    /// for it.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("73B80FBD-FF33-11D1-A549-0000F8774F0F")]
    [ComImport]
    public interface ITinSurface : ISurface
    {
        /// <summary>
        /// IndexerName makes the indexer's accessor get_Z in metadata, while C# callers still write
        /// surface[x, y]; with no setter it is read-only.
        /// </summary>
        [IndexerName("Z")]
        [DispId(0x60010000)]
        double this[double X, double Y] { 
            // InternalCall leaves the body empty; the runtime supplies the native transition. With
            // PreserveSig unset, a failing HRESULT surfaces as an exception and the double comes
            // from the hidden retval argument.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get; 
            }
            /// <summary>
            /// The returned interface pointer is wrapped in a runtime callable wrapper; the
            /// property has no setter.
            /// </summary>
            [DispId(0x60010001)]
            IPolygon Domain { 
                [MethodImpl(MethodImplOptions.InternalCall)]
                [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// ZFactor occupies two consecutive slots, getter first and then setter, matching the
        /// accessor order written here.
        /// </summary>
        [DispId(0x60020000)]
        double ZFactor { 
            [MethodImpl(MethodImplOptions.InternalCall)]
            get; 
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In] set; 
            }
            /// <summary>
            /// The reference height is read together with the plane-reference enum value;
            /// GetSurfaceArea and GetVolume below take the same pair.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            double GetProjectedArea([In] double referenceHeight, [In] esriPlaneReferenceType Type);
            [MethodImpl(MethodImplOptions.InternalCall)]
            double GetSurfaceArea([In] double referenceHeight, [In] esriPlaneReferenceType Type);
            [MethodImpl(MethodImplOptions.InternalCall)]
            double GetVolume([In] double reference, [In] esriPlaneReferenceType Type);
            /// <summary>
            /// The method returns nothing, so the normal can only come back inside the IVector3D
            /// the caller passes, which must therefore be created first.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            void QueryNormal([In, MarshalAs(UnmanagedType.Interface)] IPoint pLocation, [MarshalAs(UnmanagedType.Interface)] IVector3D pNormal);
        /// <summary>
        /// WKSPointZ is returned by value as a struct; ComAliasName only records its type-library
        /// alias, and FRestricted hides the method from scripting clients.
        /// </summary>
        [return: ComAliasName("esriSystem.WKSPointZ")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
            WKSPointZ GetNormal([In, MarshalAs(UnmanagedType.Interface)] IPoint pLocation);
        /// <summary>
        /// Same result as GetNormal but taken from raw X and Y values instead of a point object.
        /// </summary>
        [return: ComAliasName("esriSystem.WKSPointZ")]
            [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            WKSPointZ FindNormal([In] double X, [In] double Y);
            /// <summary>
            /// The point goes in as an interface pointer; the elevation and slope readings that
            /// follow use this same single-point signature.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            double GetElevation([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
            [MethodImpl(MethodImplOptions.InternalCall)]
            double GetSlopeDegrees([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
            [MethodImpl(MethodImplOptions.InternalCall)]
            double GetSlopeRadians([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
            [MethodImpl(MethodImplOptions.InternalCall)]
            double GetSlopePercent([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
            /// <summary>
            /// The aspect methods repeat the point-in, double-out pattern in two angle units.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            double GetAspectDegrees([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
            [MethodImpl(MethodImplOptions.InternalCall)]
            double GetAspectRadians([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
            /// <summary>
            /// In a COM interface the bool return is marshaled as VARIANT_BOOL by default.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            bool IsVoidZ([In] double Value);
            /// <summary>
            /// The new geometry returns through the out parameter; the optional step size is a
            /// VARIANT, so callers may omit it or pass Type.Missing.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            void InterpolateShape([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, [MarshalAs(UnmanagedType.Interface)] out IGeometry ppOutShape, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object pStepSize);
            /// <summary>
            /// Unlike InterpolateShape, this overload has no step-size argument.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            void InterpolateShapeVertices([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, [MarshalAs(UnmanagedType.Interface)] out IGeometry ppOutShape);
            /// <summary>
            /// Follows the InterpolateShape pattern: shape in, new geometry out, optional VARIANT
            /// step size.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            void GetProfile([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, [MarshalAs(UnmanagedType.Interface)] out IGeometry ppProfile, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object pStepSize);
            /// <summary>
            /// Read-only and restricted, so scripting clients cannot see it.
            /// </summary>
            [DispId(0x60020012)]
            bool CanDoCurvature { 
                [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                [MethodImpl(MethodImplOptions.InternalCall)]
                get; 
                }
                /// <summary>
                /// Returns four results through out parameters: the obstruction point, visible and
                /// invisible polylines, and a visibility flag. The two bools are inputs, and the
                /// refraction factor is an optional VARIANT.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall)]
                void GetLineOfSight([In, MarshalAs(UnmanagedType.Interface)] IPoint pObserver, [In, MarshalAs(UnmanagedType.Interface)] IPoint pTarget, [MarshalAs(UnmanagedType.Interface)] out IPoint ppObstruction, [MarshalAs(UnmanagedType.Interface)] out IPolyline ppVisibleLines, [MarshalAs(UnmanagedType.Interface)] out IPolyline ppInvisibleLines, out bool pbIsVisible, [In] bool bApplyCurvature, [In] bool bApplyRefraction, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object pRefractionFactor);
                /// <summary>
                /// The length returns through an out double rather than as the return value, and
                /// the step size again is an optional VARIANT.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall)]
                void QuerySurfaceLength([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, out double pLength, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object pStepSize);
                /// <summary>
                /// Takes a ray plus an integer hint and returns one point; LocateAll below takes
                /// the same arguments and returns a double array.
                /// </summary>
                [return: MarshalAs(UnmanagedType.Interface)]
                [MethodImpl(MethodImplOptions.InternalCall)]
                IPoint Locate([In, MarshalAs(UnmanagedType.Interface)] IRay pRay, [In] int hint);
                [return: MarshalAs(UnmanagedType.Interface)]
                [MethodImpl(MethodImplOptions.InternalCall)]
                IDoubleArray LocateAll([In, MarshalAs(UnmanagedType.Interface)] IRay pRay, [In] int hint);
                /// <summary>
                /// Two results come back together: the contour polyline and its elevation.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall)]
                void GetContour([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [MarshalAs(UnmanagedType.Interface)] out IPolyline ppContour, out double pElevation);
                /// <summary>
                /// Results are written into the caller's feature class; the field name crosses as a
                /// BSTR.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall)]
                void ContourList([In, MarshalAs(UnmanagedType.Interface)] IDoubleArray pBreaks, [MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In] int digitsAfterDecimalPoint);
                /// <summary>
                /// Takes a reference height and an interval instead of a break list, and writes to
                /// a feature class like ContourList.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall)]
                void Contour([In] double referenceContourHeight, [In] double interval, [MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In] int digitsAfterDecimalPoint);
                /// <summary>
                /// Here the field name is an optional VARIANT, not a BSTR as in Contour.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall)]
                void AsPolygons([MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In] esriSurfaceConversionType Type, [In, MarshalAs(UnmanagedType.Interface)] IDoubleArray pClassBreaks, [In, MarshalAs(UnmanagedType.Interface)] ILongArray pClassCodes, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object FieldName);
                /// <summary>
                /// The path comes back as a new polyline built from the single start point.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall)]
                [return: MarshalAs(UnmanagedType.Interface)]
                IPolyline GetSteepestPath([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
                /// <summary>
                /// Grid origin and pixel sizes are plain doubles; the no-data value and the block
                /// cross as VARIANTs passed by value.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall)]
                void QueryPixelBlock([In] double xOrigin, [In] double yOrigin, [In] double xPixelSize, [In] double yPixelSize, [In] esriRasterizationType Type, [In, MarshalAs(UnmanagedType.Struct)] object valueForNoData, [In, MarshalAs(UnmanagedType.Struct)] object block);
                    /// <summary>
                    /// SunPosition is declared as explicit accessor methods because a C# property
                    /// setter cannot take its struct by ref; the setter precedes the getter to keep
                    /// slot order.
                    /// </summary>
                    [MethodImpl(MethodImplOptions.InternalCall)]
                    [SpecialName]
                    void set_SunPosition([ComAliasName("esriSystem.WKSPointZ"), In] ref WKSPointZ pPosition);
                [return: ComAliasName("esriSystem.WKSPointZ")]
                    [MethodImpl(MethodImplOptions.InternalCall)]
                    [SpecialName]
                    WKSPointZ get_SunPosition();
                    /// <summary>
                    /// FHidden keeps the method out of browsers; the three vertices are passed by
                    /// reference but marked In, so they are read, not written.
                    /// </summary>
                    [MethodImpl(MethodImplOptions.InternalCall)]
                    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
                    double GetIntensity([ComAliasName("esriSystem.WKSPointZ"), In] ref WKSPointZ pPi, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPj, [ComAliasName("esriSystem.WKSPointZ"), In] ref WKSPointZ pPk);
                    /// <summary>
                    /// The two z bounds bracket the band; the count and a WKSPointZ come back
                    /// through out parameters.
                    /// </summary>
                    [MethodImpl(MethodImplOptions.InternalCall)]
                    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                    void QueryElevationBand([ComAliasName("esriSystem.WKSPointZ"), In] ref WKSPointZ pPi, [ComAliasName("esriSystem.WKSPointZ"), In] ref WKSPointZ pPj, [ComAliasName("esriSystem.WKSPointZ"), In] ref WKSPointZ pPk, [In] double zLowerBound, [In] double zUpperBound, out int pCount, [ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pRegion);
                /// <summary>
                /// This and the following restricted methods take one triangle as three WKSPointZ
                /// values passed by ref and marked In.
                /// </summary>
                [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                    [MethodImpl(MethodImplOptions.InternalCall)]
                    [return: ComAliasName("esriSystem.WKSPointZ")]
                    WKSPointZ GetTriNormal([ComAliasName("esriSystem.WKSPointZ"), In] ref WKSPointZ pPi, [ComAliasName("esriSystem.WKSPointZ"), In] ref WKSPointZ pPj, [ComAliasName("esriSystem.WKSPointZ"), In] ref WKSPointZ pPk);
                [return: ComAliasName("esriSystem.WKSPointZ")]
                    [MethodImpl(MethodImplOptions.InternalCall)]
                    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                    WKSPointZ GetUnitTriNormal([ComAliasName("esriSystem.WKSPointZ"), In] ref WKSPointZ pPi, [ComAliasName("esriSystem.WKSPointZ"), In] ref WKSPointZ pPj, [ComAliasName("esriSystem.WKSPointZ"), In] ref WKSPointZ pPk);
                    [MethodImpl(MethodImplOptions.InternalCall)]
                    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                    double GetTriSlopeRadians([ComAliasName("esriSystem.WKSPointZ"), In] ref WKSPointZ pPi, [ComAliasName("esriSystem.WKSPointZ"), In] ref WKSPointZ pPj, [ComAliasName("esriSystem.WKSPointZ"), In] ref WKSPointZ pPk);
                    [MethodImpl(MethodImplOptions.InternalCall)]
                    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                    double GetTriSlopeDegrees([ComAliasName("esriSystem.WKSPointZ"), In] ref WKSPointZ pPi, [ComAliasName("esriSystem.WKSPointZ"), In] ref WKSPointZ pPj, [ComAliasName("esriSystem.WKSPointZ"), In] ref WKSPointZ pPk);
                    [MethodImpl(MethodImplOptions.InternalCall)]
                    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                    double GetTriSlopePercent([ComAliasName("esriSystem.WKSPointZ"), In] ref WKSPointZ pPi, [ComAliasName("esriSystem.WKSPointZ"), In] ref WKSPointZ pPj, [ComAliasName("esriSystem.WKSPointZ"), In] ref WKSPointZ pPk);
                    [MethodImpl(MethodImplOptions.InternalCall)]
                    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                    double GetTriAspectRadians([ComAliasName("esriSystem.WKSPointZ"), In] ref WKSPointZ pPi, [ComAliasName("esriSystem.WKSPointZ"), In] ref WKSPointZ pPj, [ComAliasName("esriSystem.WKSPointZ"), In] ref WKSPointZ pPk);
                    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                    [MethodImpl(MethodImplOptions.InternalCall)]
                    double GetTriAspectDegrees([ComAliasName("esriSystem.WKSPointZ"), In] ref WKSPointZ pPi, [ComAliasName("esriSystem.WKSPointZ"), In] ref WKSPointZ pPj, [ComAliasName("esriSystem.WKSPointZ"), In] ref WKSPointZ pPk);
                /// <summary>
                /// Returns a surface element object for the given point.
                /// </summary>
                [return: MarshalAs(UnmanagedType.Interface)]
                    [MethodImpl(MethodImplOptions.InternalCall)]
                    ITinSurfaceElement GetSurfaceElement([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
                /// <summary>
                /// Volume, surface area and projected area are optional in/out VARIANTs: the caller
                /// passes variables, and their values are read back after the call.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall)]
                    void GetPartialVolumeAndArea([In] double referenceHeight, [In] esriPlaneReferenceType Type, [In, MarshalAs(UnmanagedType.Interface)] IEnumTinTriangle pTriangles, [Optional, MarshalAs(UnmanagedType.Struct), In, Out] ref object pVolume, [MarshalAs(UnmanagedType.Struct), In, Out, Optional] ref object pSurfaceArea, [MarshalAs(UnmanagedType.Struct), In, Out, Optional] ref object pProjectedArea);
    }
}
