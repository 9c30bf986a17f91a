/*
 * Declares three COM interfaces that managed code uses to call a native epipolar transformation
 * object; no managed logic lives here. Each interface is imported by its GUID and called through
 * its IUnknown vtable. IEpipolarXform extends IGeodataXform, IEpipolarXform2 extends
 * IEpipolarXform, and IEpipolarXform3 extends IEpipolarXform2, and each derived interface restates
 * every inherited member with new. That is needed because an IUnknown-based interop interface only
 * gets vtable slots for the members it declares itself. Slot order follows declaration order, so
 * adding, removing or reordering any member, restated ones included, changes which native function
 * a call reaches.
 */
namespace ESRI.ArcGIS.DataSourcesRaster {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid makes the runtime ask the COM object for this IID, through
    /// QueryInterface, when a wrapper is cast to the interface. InterfaceIsIUnknown means calls go
    /// through vtable slots, not IDispatch, so the DispId attributes below do not choose which
    /// function runs.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("461761C2-2C6B-4D28-A458-B8B7A5720073")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEpipolarXform : ESRI.ArcGIS.Geodatabase.IGeodataXform {
        
        /// <summary>
        /// The getter and setter share one DispId. The same ids reappear on the restated copies in
        /// both derived interfaces, which keeps each member matched across all three.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        new ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference {
            // The returned COM interface pointer reaches managed code wrapped as an
            // ISpatialReference runtime-callable wrapper.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The value is marked In, so the reference is handed to native code and is not
            // replaced on return.
            [param: In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Domains is read-only; the native side hands back a geometry collection as an interface
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        new ESRI.ArcGIS.Geometry.IGeometryCollection Domains {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// With no MarshalAs, a bool in a COM interface member is marshalled as VARIANT_BOOL. The
        /// same default applies to IsPrimary and isFrameMatrixReady further down.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678275)]
        new bool IsIdentity {
            get;
        }
        
        /// <summary>
        /// The points parameter is one WKSPoint passed by ref, so native code receives its address,
        /// and npoints travels beside it as the point count. In and Out together let the values
        /// written by the native side flow back into the caller's storage.
        /// </summary>
        new void Transform([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In()] int npoints, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.ComAliasNameAttribute("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint points);
        
        /// <summary>
        /// dx and dy are ref doubles marked In and Out: the caller passes a cell size in and reads
        /// the converted size back from the same two variables. AreaOfInterest is input only.
        /// </summary>
        new void TransformCellsize([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double dx, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double dy, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest);
        
        /// <summary>
        /// Extent is marked In and Out, but it is an interface reference passed by value. Native
        /// code therefore works on the caller's own envelope object, and any change lands there
        /// rather than in a new envelope.
        /// </summary>
        new void TransformExtent([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);
        
        /// <summary>
        /// Same in-place pattern as TransformExtent, applied to a point collection object.
        /// </summary>
        new void TransformPoints([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection points);
        
        /// <summary>
        /// All five inputs are marked In. The two transform and extent pairs are named primary and
        /// secondary, and IsPrimary is a VARIANT_BOOL flag passed alongside them.
        /// </summary>
        void CreateEpipolarXform([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGeodataXform pPrimaryXform, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pPrimaryImageExtent, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGeodataXform pSecondaryXform, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pSecondaryImageExtent, [In()] bool IsPrimary);
        
        /// <summary>
        /// pMatrix is an out VARIANT, so it arrives as a boxed object whose runtime type the caller
        /// must check before casting. rms comes back as a plain double next to it.
        /// </summary>
        void FitLocalProjectiveMatrix([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEpipolarXform pStereoEpiXform, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pMatrix, out double rms);
        
        /// <summary>
        /// The status comes back only through the out bool; the method itself returns nothing.
        /// </summary>
        void QueryFrameMatrixStatus(out bool isFrameMatrixReady);
    }
    
    /// <summary>
    /// IEpipolarXform2 has its own GUID, so casting a wrapper to it triggers a separate
    /// QueryInterface for this IID. A COM object can support IEpipolarXform without supporting this
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("508BA9AE-366C-4D7E-A0FD-D12F8E05690B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEpipolarXform2 : IEpipolarXform {
        
        /// <summary>
        /// The members from here through CreateEpipolarXform restate IEpipolarXform with identical
        /// signatures and DispIds, so they take the leading slots of this interface in the base's
        /// order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        new ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [param: In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        new ESRI.ArcGIS.Geometry.IGeometryCollection Domains {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678275)]
        new bool IsIdentity {
            get;
        }
        
        /// <summary>
        /// This restated copy must keep the same ref WKSPoint shape and In and Out marks as the
        /// base, or the slot's native call frame would no longer match.
        /// </summary>
        new void Transform([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In()] int npoints, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.ComAliasNameAttribute("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint points);
        
        new void TransformCellsize([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double dx, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double dy, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest);
        
        new void TransformExtent([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);
        
        new void TransformPoints([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection points);
        
        /// <summary>
        /// In this interface, the new properties that follow sit between CreateEpipolarXform and
        /// the restated FitLocalProjectiveMatrix and QueryFrameMatrixStatus. The slot order here
        /// therefore differs from the base, and it must be kept exactly as written.
        /// </summary>
        new void CreateEpipolarXform([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGeodataXform pPrimaryXform, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pPrimaryImageExtent, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGeodataXform pSecondaryXform, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pSecondaryImageExtent, [In()] bool IsPrimary);
        
        /// <summary>
        /// GeodataXform is read-write, so it takes a getter slot and a setter slot. The setter's
        /// value is marked In.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        ESRI.ArcGIS.Geodatabase.IGeodataXform GeodataXform {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [param: In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// AffineXform has the same get and set shape as GeodataXform, and both hold IGeodataXform
        /// references.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        ESRI.ArcGIS.Geodatabase.IGeodataXform AffineXform {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [param: In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT. The managed value is whatever
        /// boxed type the variant held, for example an array if it carried a SAFEARRAY, so callers
        /// must cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        object TransformationMatrix {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
        
        /// <summary>
        /// CenterPoint also comes back as a VARIANT, with the same unboxing rule as
        /// TransformationMatrix.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        object CenterPoint {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
        
        /// <summary>
        /// EpipolarResolution is a read-only double. It needs no marshalling directive because
        /// double is blittable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        double EpipolarResolution {
            get;
        }
        
        /// <summary>
        /// ElevationResolution has the same read-only, blittable shape as EpipolarResolution.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        double ElevationResolution {
            get;
        }
        
        /// <summary>
        /// pStereoEpiXform is typed as the base IEpipolarXform. Because IEpipolarXform2 and
        /// IEpipolarXform3 derive from it, references of those types can be passed too.
        /// </summary>
        new void FitLocalProjectiveMatrix([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEpipolarXform pStereoEpiXform, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pMatrix, out double rms);
        
        /// <summary>
        /// This restatement keeps QueryFrameMatrixStatus in the slot after
        /// FitLocalProjectiveMatrix, as declared here.
        /// </summary>
        new void QueryFrameMatrixStatus(out bool isFrameMatrixReady);
        
        /// <summary>
        /// This has the same outputs as FitLocalProjectiveMatrix, a VARIANT matrix and an rms
        /// double. It takes an envelope for this object and another for the stereo transform, in
        /// that parameter order.
        /// </summary>
        void FitLocalMatrixBy2Extents([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEpipolarXform pStereoEpiXform, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pStereoExtent, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pMatrix, out double rms);
        
        /// <summary>
        /// All ten results come back through out parameters: nine doubles and one int, Level.
        /// Callers must supply a variable for each one.
        /// </summary>
        void ReturnADSProjectParameters(out double focus, out double PixelSize, out int Level, out double L1Height, out double L0, out double B0, out double L1Scale, out double L1Angle, out double L1XOffset, out double L1YOffset);
        
        /// <summary>
        /// The return value is a VARIANT and ccdSize is a separate out int. Callers get both from a
        /// single call.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ReturnADSCCDParameters(out int ccdSize);
        
        /// <summary>
        /// ODF parameters use the same shape: the data comes back as a VARIANT return value, and
        /// the size comes through odfSize.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ReturnADSODFParameters(out int odfSize);
        
        /// <summary>
        /// This has the same signature as ReturnADSODFParameters, including the out int named
        /// odfSize.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ReturnADSODFADJParameters(out int odfSize);
        
        /// <summary>
        /// FitLocalMatrixByDEM takes only an extent, with no second transform. It returns the
        /// matrix and rms in the same VARIANT and double form as the other fit methods.
        /// </summary>
        void FitLocalMatrixByDEM([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pMatrix, out double rms);
    }
    
    /// <summary>
    /// IEpipolarXform3 has its own GUID and inherits everything from IEpipolarXform2. It adds only
    /// one CreateEpipolarXform overload, in its final slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("00E8730C-28B2-43B6-AB46-ED01C3B0DBB5")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEpipolarXform3 : IEpipolarXform2 {
        
        /// <summary>
        /// The members from here through FitLocalMatrixByDEM restate IEpipolarXform2 in the same
        /// order, including the position of its property block, with matching DispIds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        new ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [param: In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        new ESRI.ArcGIS.Geometry.IGeometryCollection Domains {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678275)]
        new bool IsIdentity {
            get;
        }
        
        new void Transform([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In()] int npoints, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.ComAliasNameAttribute("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint points);
        
        new void TransformCellsize([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double dx, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double dy, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest);
        
        new void TransformExtent([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);
        
        new void TransformPoints([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection points);
        
        new void CreateEpipolarXform([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGeodataXform pPrimaryXform, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pPrimaryImageExtent, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGeodataXform pSecondaryXform, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pSecondaryImageExtent, [In()] bool IsPrimary);
        
        /// <summary>
        /// These members carry new because they are inherited from IEpipolarXform2. Restating them
        /// gives this interface its own slots for them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        new ESRI.ArcGIS.Geodatabase.IGeodataXform GeodataXform {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [param: In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        new ESRI.ArcGIS.Geodatabase.IGeodataXform AffineXform {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [param: In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        new object TransformationMatrix {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        new object CenterPoint {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        new double EpipolarResolution {
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        new double ElevationResolution {
            get;
        }
        
        /// <summary>
        /// The restated fit and ADS members keep IEpipolarXform2's order, so their slots line up
        /// with that interface's slots.
        /// </summary>
        new void FitLocalProjectiveMatrix([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEpipolarXform pStereoEpiXform, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pMatrix, out double rms);
        
        new void QueryFrameMatrixStatus(out bool isFrameMatrixReady);
        
        new void FitLocalMatrixBy2Extents([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEpipolarXform pStereoEpiXform, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pStereoExtent, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pMatrix, out double rms);
        
        new void ReturnADSProjectParameters(out double focus, out double PixelSize, out int Level, out double L1Height, out double L0, out double B0, out double L1Scale, out double L1Angle, out double L1XOffset, out double L1YOffset);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        new object ReturnADSCCDParameters(out int ccdSize);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        new object ReturnADSODFParameters(out int odfSize);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        new object ReturnADSODFADJParameters(out int odfSize);
        
        /// <summary>
        /// FitLocalMatrixByDEM is the last inherited member. The overload below is placed after it.
        /// </summary>
        new void FitLocalMatrixByDEM([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pMatrix, out double rms);
        
        /// <summary>
        /// This overload adds pDestSRS, a spatial reference passed In, before IsPrimary. It has no
        /// new because its parameter list differs from the inherited one, so both overloads exist
        /// on this interface and C# chooses between them by argument count.
        /// </summary>
        void CreateEpipolarXform([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGeodataXform pPrimaryXform, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pPrimaryImageExtent, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGeodataXform pSecondaryXform, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pSecondaryImageExtent, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pDestSRS, [In()] bool IsPrimary);
    }
}
#pragma warning restore 1591
