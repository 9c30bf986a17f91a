/*
 * Declares two COM interfaces through which managed code calls raster geometry operations that an
 * unmanaged COM object implements; none of the members has a body here. When a runtime-callable
 * wrapper is cast to either interface, the runtime asks the object for the matching interface ID,
 * and each call then marshals its arguments according to that parameter's MarshalAs rule: strings
 * go as BSTRs, ESRI objects as interface pointers, object values as VARIANTs, and bools as
 * VARIANT_BOOL. Most operations take the raster they act on as their last argument. The second
 * interface repeats every member of the first in the same order and appends six more, which read
 * and write per-band transform entries and convert point arrays.
 */
namespace ESRI.ArcGIS.DataSourcesRaster {
    
    
    /// <summary>
    /// ComImport together with an IUnknown-only interface type means each call goes through a
    /// vtable slot chosen by declaration position. The members must therefore stay in exactly this
    /// order, because inserting, removing or reordering one makes every later call reach the wrong
    /// unmanaged function. The Guid is the interface ID that QueryInterface receives when a wrapper
    /// is cast to this type, so changing it makes the cast throw InvalidCastException.
    /// FOleAutomation limits the parameters to automation types such as BSTR, VARIANT and interface
    /// pointers.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("2B473C3C-B18E-11D3-A650-0008C7DF88A8")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterGeometryProc {
        
        /// <summary>
        /// Takes only the raster, marshaled in as an interface pointer, and returns nothing. A
        /// failing HRESULT from the COM object is turned into an exception by the runtime, because
        /// no member here is marked PreserveSig.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Flip([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        /// <summary>
        /// Has the same shape as Flip, a single raster in and no result. The two are told apart
        /// only by their vtable slot, so swapping their declarations would silently call the other
        /// operation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Mirror([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        /// <summary>
        /// deltaX and deltaY cross by value as plain doubles. Nothing on the managed side checks
        /// their range or sign, so all validation rests with the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Shift([System.Runtime.InteropServices.In()] double deltaX, [System.Runtime.InteropServices.In()] double deltaY, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        /// <summary>
        /// Takes the same two-double-plus-raster shape as Shift. A zero or negative xScale or
        /// yScale reaches the COM object unchanged, since this declaration filters nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReScale([System.Runtime.InteropServices.In()] double xScale, [System.Runtime.InteropServices.In()] double yScale, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        /// <summary>
        /// The pivot crosses as an IPoint interface pointer and the angle as a double. A null pivot
        /// is passed as a null interface pointer, and the COM object decides what happens with it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Rotate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPivotPoint, [System.Runtime.InteropServices.In()] double rotateAngle, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        /// <summary>
        /// The source and target control point collections are passed first, in that order. The
        /// esriGeoTransTypeEnum value crosses as its underlying integer, so only values the COM
        /// object recognises are meaningful.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Warp([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection sourceControlPoints, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection targetControlPoints, [System.Runtime.InteropServices.In()] esriGeoTransTypeEnum transformType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        /// <summary>
        /// Uses the same source and target control point pair as Warp but takes no transform type
        /// argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TwoPointsAdjust([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection sourceControlPoints, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection targetControlPoints, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        /// <summary>
        /// The result comes back as an interface pointer wrapped in a new runtime-callable wrapper,
        /// and a null pointer arrives as null. isForward is marshaled as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IPointCollection PointsTransform([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection inPoints, [System.Runtime.InteropServices.In()] bool isForward, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        /// <summary>
        /// This is the only member of the repeated block that takes no raster; it works from the
        /// two control point collections, the transform type and two flags. Its result is a VARIANT
        /// converted to object, so the runtime type depends on what the COM object stores in it,
        /// and callers must test it before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object LeastSquareFit([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection sourceControlPoints, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection targetControlPoints, [System.Runtime.InteropServices.In()] esriGeoTransTypeEnum transformType, [System.Runtime.InteropServices.In()] bool forwardTransformation, [System.Runtime.InteropServices.In()] bool returnTransformationCoef);
        
        /// <summary>
        /// Takes only the raster, like Flip and Register.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        /// <summary>
        /// saveas_name and Format are each marshaled as a BSTR, and a null string is passed as a
        /// null BSTR. The raster is the last argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Rectify([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string saveas_name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Format, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        /// <summary>
        /// Takes only the raster. Its slot sits between Rectify and Clip, and that order must be
        /// kept.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Register([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        /// <summary>
        /// The clip area is passed as an IEnvelope interface pointer ahead of the raster.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clip([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope ipRectangle, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        /// <summary>
        /// pCellsize and pRaster are marked Optional. Under the C# rules for COM calls, a caller
        /// may leave both out and may drop the ref keyword on pCellsize. An omitted object argument
        /// is sent as Type.Missing, which the marshaler turns into a VARIANT meaning the parameter
        /// was not supplied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ProjectFast([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pNewSR, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.rstResamplingTypes resampleType, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pCellsize, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        /// <summary>
        /// FRestricted flags this method in the type library so that automation clients such as
        /// scripting hosts hide it. It still stays callable through this vtable slot. Unlike
        /// ProjectFast, it requires a projection method enum and a plain double cell size, and none
        /// of its arguments is optional.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void Project([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pNewSR, [System.Runtime.InteropServices.In()] esriRasterPrjMethodTypeEnum PrjMethodType, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.rstResamplingTypes resampleType, [System.Runtime.InteropServices.In()] double newCellsize, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        /// <summary>
        /// Takes an output name and format as BSTRs, a target workspace, a cell size, a spatial
        /// reference and the raster, and returns the resulting IRaster through interface
        /// marshaling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IRaster Merge([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string saveas_name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string outRasterFormat, [System.Runtime.InteropServices.In()] double CellSize, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference ipSR, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        /// <summary>
        /// Has exactly the same parameter types, order and return type as Merge, so the compiler
        /// cannot catch the two being swapped. Only the slot order keeps calls to Merge and Mosaic
        /// apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IRaster Mosaic([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string saveas_name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string outRasterFormat, [System.Runtime.InteropServices.In()] double CellSize, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pSR, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        /// <summary>
        /// This is the last slot of the first interface; IRasterGeometryProc2 repeats the members
        /// up to here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Resample([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.rstResamplingTypes resampleType, [System.Runtime.InteropServices.In()] double newCellsize, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
    }
    
    /// <summary>
    /// Declares no base interface. C# interface inheritance does not build a single COM vtable, so
    /// this interface restates all eighteen members of IRasterGeometryProc in the same order before
    /// its six additions. It has its own interface ID, so a wrapper that supports only the first
    /// interface throws InvalidCastException when cast to this one.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9092C7C1-5C8F-4CE8-BB2C-5A98E2574EE7")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterGeometryProc2 {
        
        /// <summary>
        /// From here through Resample, each member must keep the same types and position as its
        /// counterpart in IRasterGeometryProc.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Flip([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Mirror([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Shift([System.Runtime.InteropServices.In()] double deltaX, [System.Runtime.InteropServices.In()] double deltaY, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReScale([System.Runtime.InteropServices.In()] double xScale, [System.Runtime.InteropServices.In()] double yScale, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        /// <summary>
        /// The pivot parameter is named ipPivotPoint here but pPivotPoint in the first interface.
        /// Names play no part in slot binding, but C# callers using named arguments must use the
        /// name from the interface they call through.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Rotate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint ipPivotPoint, [System.Runtime.InteropServices.In()] double rotateAngle, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Warp([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection sourceControlPoints, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection targetControlPoints, [System.Runtime.InteropServices.In()] esriGeoTransTypeEnum transformType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TwoPointsAdjust([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection sourceControlPoints, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection targetControlPoints, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IPointCollection PointsTransform([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection inPoints, [System.Runtime.InteropServices.In()] bool isForward, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object LeastSquareFit([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection sourceControlPoints, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection targetControlPoints, [System.Runtime.InteropServices.In()] esriGeoTransTypeEnum transformType, [System.Runtime.InteropServices.In()] bool forwardTransformation, [System.Runtime.InteropServices.In()] bool returnTransformationCoef);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Rectify([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string saveas_name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Format, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Register([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clip([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope ipRectangle, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        /// <summary>
        /// The optional cell size is named CellSize here but pCellsize in the first interface.
        /// Binding is unaffected; only named-argument calls see the difference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ProjectFast([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pNewSR, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.rstResamplingTypes resampleType, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object CellSize, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        /// <summary>
        /// Keeps the FRestricted flag and the slot position of the first interface's Project, and
        /// only the parameter name ipNewSR differs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void Project([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference ipNewSR, [System.Runtime.InteropServices.In()] esriRasterPrjMethodTypeEnum PrjMethodType, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.rstResamplingTypes resampleType, [System.Runtime.InteropServices.In()] double newCellsize, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IRaster Merge([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string saveas_name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string outRasterFormat, [System.Runtime.InteropServices.In()] double CellSize, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference ipSR, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        /// <summary>
        /// As in the first interface, Mosaic shares the exact signature of Merge, so their relative
        /// order is the only thing that keeps the two apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IRaster Mosaic([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string saveas_name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string outRasterFormat, [System.Runtime.InteropServices.In()] double CellSize, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference ipSR, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        /// <summary>
        /// This is the last repeated slot; the members after it exist only on IRasterGeometryProc2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Resample([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.rstResamplingTypes resampleType, [System.Runtime.InteropServices.In()] double newCellsize, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
        
        /// <summary>
        /// C# exposes this member as a read-only indexer keyed by a raster, for example
        /// proc[raster]. IndexerName gives the underlying property the name IsPixelToMapTransSimple
        /// for reflection and other languages. DispId sets the ID used by late-bound IDispatch
        /// calls and has no effect on vtable calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678290)]
        [System.Runtime.CompilerServices.IndexerNameAttribute("IsPixelToMapTransSimple")]
        bool this[[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster] {
            // The getter takes its own vtable slot, placed right after Resample and before
            // GetRasterXFormCount. Its bool result is marshaled from VARIANT_BOOL.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Takes the raster and a band number and returns an int. The two ByIndex methods below
        /// take the same raster and band plus an index, so a caller reads this count before walking
        /// entries with them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetRasterXFormCount([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster, [System.Runtime.InteropServices.In()] int band);
        
        /// <summary>
        /// Returns one esriGeoTransTypeEnum value for the raster, band and index given. An index
        /// the COM object rejects comes back as an exception converted from the failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        esriGeoTransTypeEnum GetRasterXFormOrderByIndex([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster, [System.Runtime.InteropServices.In()] int band, [System.Runtime.InteropServices.In()] int index);
        
        /// <summary>
        /// Order and pVar are both marked In and Out on ref parameters, so they are marshaled in
        /// both directions. C# requires the caller to assign them before the call, their values are
        /// sent in, and whatever the COM object writes is copied back. pVar returns as a VARIANT
        /// converted to object, so the caller must check its runtime type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetRasterXFormByIndex([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster, [System.Runtime.InteropServices.In()] int band, [System.Runtime.InteropServices.In()] bool forward, [System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref esriGeoTransTypeEnum Order, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pVar);
        
        /// <summary>
        /// Writes a transform entry for the raster, with the clean flag and the Order enum passed
        /// by value. pVar is passed by ref but marked In only, so it is marshaled into the call as
        /// a VARIANT and is not expected to carry a result back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PutRasterXForm([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster, [System.Runtime.InteropServices.In()] bool clean, [System.Runtime.InteropServices.In()] esriGeoTransTypeEnum Order, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pVar);
        
        /// <summary>
        /// Each point argument is a single ref WKSPoint, and pointsCount is the only length that
        /// crosses the boundary. To pass arrays, give ref to element zero of an inPoints array
        /// holding at least pointsCount points, and of an outPoints array with room for the same
        /// number. isForward is marshaled as VARIANT_BOOL and the raster is the fourth argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WKSPointsMap2PixelTransform([System.Runtime.InteropServices.In()] int pointsCount, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint inPoints, [System.Runtime.InteropServices.In()] bool isForward, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.ComAliasNameAttribute("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint outPoints);
    }
}
