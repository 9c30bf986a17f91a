/*
 * Exposes a creatable COM class of raster geometry operations to .NET as a runtime-callable
 * wrapper. Every member is an extern with no managed body, so the CLR forwards each call to the
 * COM object. Rasters, points, envelopes and workspaces travel as interface pointers, strings as
 * BSTRs and object values as VARIANTs. None of the methods uses PreserveSig, so a failing HRESULT
 * surfaces as an exception, while success codes return normally. The class declares no fields, and
 * public members and the explicit IRasterGeometryProc2 block are separate entry points.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// With ComImport, constructing this class asks COM to create the object under this class id,
    /// and FCanCreate marks it creatable. ClassInterfaceType.None generates no class interface, so
    /// COM clients reach the object only through the interfaces listed here.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("2B473C40-B18E-11D3-A650-0008C7DF88A8")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RasterGeometryProcClass : RasterGeometryProc, IRasterGeometryProc, IRasterGeometryProc2, ISupportErrorInfo
    {
        /// <summary>
        /// The void methods that follow all take the raster last and return nothing. Any change
        /// they make happens inside the COM object on the raster passed in, so the effect is
        /// visible only through that raster afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Flip([In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Mirror([In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);
        /// <summary>
        /// deltaX and deltaY are passed by value as plain doubles; the wrapper applies no unit
        /// conversion or range check before forwarding them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Shift([In] double deltaX, [In] double deltaY, [In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ReScale([In] double XScale, [In] double YScale, [In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);
        /// <summary>
        /// The pivot travels as an IPoint interface pointer, not as copied coordinates, so the COM
        /// side reads the point object the caller holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Interface)] IPoint ipPivotPoint, [In] double rotateAngle, [In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);
        /// <summary>
        /// transformType is an enum passed as its integer value. ComAliasName only records the type
        /// library name and does not change how the value is marshaled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Warp([In, MarshalAs(UnmanagedType.Interface)] IPointCollection sourceControlPoints, [In, MarshalAs(UnmanagedType.Interface)] IPointCollection targetControlPoints, [In, ComAliasName("ESRI.ArcObjects.Core.esriGeoTransTypeEnum")] esriGeoTransTypeEnum transformType, [In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void TwoPointsAdjust([In, MarshalAs(UnmanagedType.Interface)] IPointCollection sourceControlPoints, [In, MarshalAs(UnmanagedType.Interface)] IPointCollection targetControlPoints, [In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);
        /// <summary>
        /// The bool parameters carry no MarshalAs, so COM interop sends them as VARIANT_BOOL. The
        /// result comes back as an interface pointer wrapped in an IPointCollection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPointCollection PointsTransform([In, MarshalAs(UnmanagedType.Interface)] IPointCollection inPoints, [In] bool isForward, [In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);
        /// <summary>
        /// UnmanagedType.Struct on an object return means the COM side hands back a VARIANT, which
        /// arrives as a boxed .NET value or array. Callers must check its runtime type before
        /// casting.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object LeastSquareFit([In, MarshalAs(UnmanagedType.Interface)] IPointCollection sourceControlPoints, [In, MarshalAs(UnmanagedType.Interface)] IPointCollection targetControlPoints, [In, ComAliasName("ESRI.ArcObjects.Core.esriGeoTransTypeEnum")] esriGeoTransTypeEnum transformType, [In] bool forwardTransformation, [In] bool returnTransformationCoef);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Reset([In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);
        /// <summary>
        /// Both strings are marshaled as BSTRs. A null .NET string becomes a null BSTR rather than
        /// an empty one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Rectify([In, MarshalAs(UnmanagedType.BStr)] string saveas_name, [In, MarshalAs(UnmanagedType.BStr)] string Format, [In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Register([In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Clip([In, MarshalAs(UnmanagedType.Interface)] IEnvelope ipRectangle, [In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);
        /// <summary>
        /// Cellsize is a VARIANT passed by reference and flagged Optional in metadata. It is still
        /// a ref parameter in C#, so the caller supplies a variable, for example one holding a
        /// double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ProjectFast([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference ipNewSR, [In] rstResamplingTypes resampleType, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Cellsize, [In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);
        /// <summary>
        /// FRestricted marks this method as restricted in the type library. The flag does not
        /// affect how .NET code calls it.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Project([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference ipNewSR, [In, ComAliasName("ESRI.ArcObjects.Core.esriRasterPrjMethodTypeEnum")] esriRasterPrjMethodTypeEnum PrjMethodType, [In] rstResamplingTypes resampleType, [In] double newCellsize, [In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);
        /// <summary>
        /// Merge and Mosaic below share an identical signature: an output name and format as BSTRs,
        /// a workspace, a spatial reference and a double cell size. Each returns the produced
        /// raster as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRaster Merge([In, MarshalAs(UnmanagedType.BStr)] string saveas_name, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string OutRasterFormat, [In] double Cellsize, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference ipSR, [In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRaster Mosaic([In, MarshalAs(UnmanagedType.BStr)] string saveas_name, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string OutRasterFormat, [In] double Cellsize, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference ipSR, [In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Resample([In] rstResamplingTypes resampleType, [In] double newCellsize, [In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);
        /// <summary>
        /// The band index and the return value are plain 32-bit ints. The wrapper does not validate
        /// Band before forwarding it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetRasterXFormCount([In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In] int Band);
        /// <summary>
        /// The enum comes back as an int and is reinterpreted as esriGeoTransTypeEnum. A value
        /// outside the declared members still converts without error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: ComAliasName("ESRI.ArcObjects.Core.esriGeoTransTypeEnum")]
        public virtual extern esriGeoTransTypeEnum GetRasterXFormOrderByIndex([In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In] int Band, [In] int Index);
        /// <summary>
        /// Both results are out parameters written by the COM side. order arrives as the enum and
        /// pVar as a VARIANT converted to object, so no value needs to be supplied on entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetRasterXFormByIndex([In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In] int Band, [In] bool Forward, [In] int Index, [ComAliasName("ESRI.ArcObjects.Core.esriGeoTransTypeEnum")] out esriGeoTransTypeEnum order, [Out, MarshalAs(UnmanagedType.Struct)] out object pVar);
        /// <summary>
        /// order and pVar have the same types as the outputs of GetRasterXFormByIndex. pVar is
        /// passed by reference as a VARIANT, so the caller must hold it in a variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void PutRasterXForm([In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In] bool Clean, [In, ComAliasName("ESRI.ArcObjects.Core.esriGeoTransTypeEnum")] esriGeoTransTypeEnum order, [In, MarshalAs(UnmanagedType.Struct)] ref object pVar);
        /// <summary>
        /// inPoints and outPoints are passed by ref, so COM receives the address of the struct the
        /// caller names, alongside pointsCount. outPoints is marked In and Out, so the struct is
        /// sent to COM and its contents are copied back after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void WKSPointsMap2PixelTransform([In] int pointsCount, [In, ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint inPoints, [In] bool isForward, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In, Out, ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] ref WKSPoint outPoints);
        /// <summary>
        /// ref Guid passes the address of the interface id, matching the REFIID the COM method
        /// expects. Because success codes do not throw, a normal return does not by itself show
        /// which success code was returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

        #region Explicit interface implementation for interface IRasterGeometryProc2

        /// <summary>
        /// Calls made through an IRasterGeometryProc2 reference land in these explicit members, not
        /// in the public virtuals above. Overriding a public method in a derived class therefore
        /// does not change what an IRasterGeometryProc2 caller reaches.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IRasterGeometryProc2.Flip([In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IRasterGeometryProc2.Mirror([In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IRasterGeometryProc2.Shift([In] double deltaX, [In] double deltaY, [In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IRasterGeometryProc2.ReScale([In] double XScale, [In] double YScale, [In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IRasterGeometryProc2.Rotate([In, MarshalAs(UnmanagedType.Interface)] IPoint ipPivotPoint, [In] double rotateAngle, [In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IRasterGeometryProc2.Warp([In, MarshalAs(UnmanagedType.Interface)] IPointCollection sourceControlPoints, [In, MarshalAs(UnmanagedType.Interface)] IPointCollection targetControlPoints, [In, ComAliasName("ESRI.ArcObjects.Core.esriGeoTransTypeEnum")] esriGeoTransTypeEnum transformType, [In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IRasterGeometryProc2.TwoPointsAdjust([In, MarshalAs(UnmanagedType.Interface)] IPointCollection sourceControlPoints, [In, MarshalAs(UnmanagedType.Interface)] IPointCollection targetControlPoints, [In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);

        /// <summary>
        /// This mirrors the public PointsTransform, including VARIANT_BOOL marshaling of isForward
        /// and an interface-pointer result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IPointCollection IRasterGeometryProc2.PointsTransform([In, MarshalAs(UnmanagedType.Interface)] IPointCollection inPoints, [In] bool isForward, [In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);

        /// <summary>
        /// As with the public overload, the VARIANT result arrives as a boxed object whose runtime
        /// type must be checked before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IRasterGeometryProc2.LeastSquareFit([In, MarshalAs(UnmanagedType.Interface)] IPointCollection sourceControlPoints, [In, MarshalAs(UnmanagedType.Interface)] IPointCollection targetControlPoints, [In, ComAliasName("ESRI.ArcObjects.Core.esriGeoTransTypeEnum")] esriGeoTransTypeEnum transformType, [In] bool forwardTransformation, [In] bool returnTransformationCoef);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IRasterGeometryProc2.Reset([In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IRasterGeometryProc2.Rectify([In, MarshalAs(UnmanagedType.BStr)] string saveas_name, [In, MarshalAs(UnmanagedType.BStr)] string Format, [In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IRasterGeometryProc2.Register([In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IRasterGeometryProc2.Clip([In, MarshalAs(UnmanagedType.Interface)] IEnvelope ipRectangle, [In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);

        /// <summary>
        /// Cellsize keeps the same Optional VARIANT by-reference form here, so a caller using the
        /// interface still passes a variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IRasterGeometryProc2.ProjectFast([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference ipNewSR, [In] rstResamplingTypes resampleType, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Cellsize, [In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);

        /// <summary>
        /// The restricted type-library flag is repeated on the explicit member as well.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IRasterGeometryProc2.Project([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference ipNewSR, [In, ComAliasName("ESRI.ArcObjects.Core.esriRasterPrjMethodTypeEnum")] esriRasterPrjMethodTypeEnum PrjMethodType, [In] rstResamplingTypes resampleType, [In] double newCellsize, [In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);

        /// <summary>
        /// Merge and Mosaic keep the same shared signature through the interface path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRaster IRasterGeometryProc2.Merge([In, MarshalAs(UnmanagedType.BStr)] string saveas_name, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string OutRasterFormat, [In] double Cellsize, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference ipSR, [In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRaster IRasterGeometryProc2.Mosaic([In, MarshalAs(UnmanagedType.BStr)] string saveas_name, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string OutRasterFormat, [In] double Cellsize, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference ipSR, [In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IRasterGeometryProc2.Resample([In] rstResamplingTypes resampleType, [In] double newCellsize, [In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster);

        /// <summary>
        /// This read-only indexer is keyed by a raster and exists only in the IRasterGeometryProc2
        /// block with no public counterpart. Code must cast to IRasterGeometryProc2 to read it.
        /// </summary>
        extern bool IRasterGeometryProc2.this[[In, MarshalAs(UnmanagedType.Interface)] IRaster ipRaster]
        {
            // The getter is an extern like the methods, so every read goes to the COM object and
            // no value is cached in .NET.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        #endregion
    }
}
