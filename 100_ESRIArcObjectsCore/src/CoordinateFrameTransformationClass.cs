/*
 * Exposes a COM coclass as a managed class. It pairs from/to spatial references with seven frame
 * parameters and converts measure and point values between them in a chosen direction. It can also
 * clone, compare and persist that object. The class declares no fields and no managed method
 * bodies. Each member is an extern InternalCall, so the runtime forwards the call to the native
 * object, marshals arguments as their attributes say, and raises a failing HRESULT as an
 * exception. All state therefore lives in the native object, shared by every interface view of
 * this instance.
 */
namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// ComImport with FCanCreate lets `new CoordinateFrameTransformationClass()` create the native
    /// object from the GUID below. ClassInterfaceType.None means no class interface is generated,
    /// so COM clients reach the object only through the interfaces listed on the declaration.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(
        System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("0F024431-C1F8-11D2-BD07-0000F875BCCE")]
    public class CoordinateFrameTransformationClass : CoordinateFrameTransformation,
        ITransformation, ICoordinateFrameTransformation, IClone, IPersist, IPersistStream, ISupportErrorInfo
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresFF(
            [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, 
            int cMeasures, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        
        /// <summary>
        /// Same marshaling as TransformMeasuresFF, but with double input and int output. The native
        /// side is what turns each double into an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresFI(
			[System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, 
            int cMeasures, 
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, 
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        
        /// <summary>
        /// Same marshaling as TransformMeasuresFF, but with int input and double output. cMeasures
        /// again sets the length used for both arrays.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresIF(
			[System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, 
            int cMeasures, 
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, 
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        
        /// <summary>
        /// Same marshaling as TransformMeasuresFF, but both arrays are int. cMeasures counts
        /// elements, not bytes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresII(
			[System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, 
            int cMeasures, 
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, 
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        
        /// <summary>
        /// Unlike the measure methods, these point methods pass a single ref element rather than a
        /// sized array. The marshaler therefore supplies only an address and no length. To
        /// transform a batch, pass the first element of each array, for example `ref inArr[0], ref
        /// outArr[0]`. This hands the native code a pointer into the pinned array. Nothing on the
        /// managed side checks that the arrays are large enough for cPoints points.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFF(
			[System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, 
            int cPoints, 
            ref double inPoints, 
            ref double outPoints);
        
        /// <summary>
        /// The [In] on inPoints marks the input as read-only for marshaling. Because double is
        /// blittable, the address of the caller's variable is still passed directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFI(
			[System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, 
            int cPoints, 
			[System.Runtime.InteropServices.In] ref double inPoints, 
            ref int outPoints);
        
        /// <summary>
        /// Int input and double output, passed by address as in TransformPointsFF. The caller must
        /// size both buffers for cPoints points.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsIF(
			[System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, 
            int cPoints, 
            ref int inPoints, 
            ref double outPoints);
        
        /// <summary>
        /// Both buffers are int and passed by address. No length accompanies the pointers, so
        /// cPoints alone bounds what the native code reads and writes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsII(
			[System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, 
            int cPoints, 
            ref int inPoints, 
            ref int outPoints);
        
        /// <summary>
        /// The explicit ICoordinateFrameTransformation implementations repeat the public virtual
        /// members above with identical signatures. A call made through an interface reference
        /// lands here, and a call on the class type lands on the public member. Both reach the same
        /// native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICoordinateFrameTransformation.TransformMeasuresFF(
			[System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, 
            int cMeasures, 
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, 
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICoordinateFrameTransformation.TransformMeasuresFI(
			[System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, 
            int cMeasures, 
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, 
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICoordinateFrameTransformation.TransformMeasuresIF(
			[System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, 
            int cMeasures, 
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, 
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICoordinateFrameTransformation.TransformMeasuresII(
			[System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, 
            int cMeasures, 
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, 
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        
        /// <summary>
        /// This is the explicit interface form of TransformPointsFF. As with the public version,
        /// passing `ref array[0]` is how a whole buffer reaches the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICoordinateFrameTransformation.TransformPointsFF(
			[System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, 
            int cPoints, 
            ref double inPoints, 
            ref double outPoints);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICoordinateFrameTransformation.TransformPointsFI(
			[System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, 
            int cPoints, 
			[System.Runtime.InteropServices.In] ref double inPoints, 
            ref int outPoints);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICoordinateFrameTransformation.TransformPointsIF(
			[System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, 
            int cPoints, 
            ref int inPoints, 
            ref double outPoints);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICoordinateFrameTransformation.TransformPointsII(
			[System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, 
            int cPoints, 
            ref int inPoints, 
            ref int outPoints);
        
        /// <summary>
        /// Both references come back through out parameters, so the caller needs no initial values.
        /// Each comes back as an interface pointer wrapped for managed use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSpatialReferences(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ISpatialReference from, 
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ISpatialReference to);
        
        /// <summary>
        /// This stores the from/to pair on the native object. GetSpatialReferences returns the pair
        /// through out parameters on the same instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PutSpatialReferences(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISpatialReference from, 
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISpatialReference to);
        
        /// <summary>
        /// This stores the seven parameters on the native object: three values named d, three named
        /// r, and a scale-like s.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PutParameters(
            double dx, 
            double dy, 
            double dz, 
            double rx, 
            double ry, 
            double rz, 
            double s);
        
        /// <summary>
        /// The parameters are ref, not out, so C# requires each variable to be assigned before the
        /// call, even though the values are only read back. The argument order matches
        /// PutParameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetParameters(
            ref double dx, 
            ref double dy, 
            ref double dz, 
            ref double rx, 
            ref double ry, 
            ref double rz, 
            ref double s);

        /// <summary>
        /// This returns a new native object exposed as IClone. Casting it to
        /// ICoordinateFrameTransformation reaches its copied state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        
        /// <summary>
        /// Assign takes src as an interface marked [In], so nothing is marshaled back into src. The
        /// native side decides which kinds of src it accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Assign(
			[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IClone src);
        
        /// <summary>
        /// IsEqual compares this object with another through IClone. Its bool result comes from the
        /// native implementation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual(
			[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IClone other);
        
        /// <summary>
        /// IsIdentical has the same shape as IsEqual. Its comparison rule is decided entirely by
        /// the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical(
			[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IClone other);
        
        /// <summary>
        /// GetClassID belongs to both IPersist and IPersistStream. The public member serves the
        /// first, and the explicit declaration below gives IPersistStream its own slot, so both
        /// interfaces resolve. The GUID comes back through an out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// IsDirty is declared void. No value comes back through a return, and only a failing
        /// HRESULT becomes an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Load reads the object's state from a COM IStream passed in as an interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load(
			[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// Save writes the object's state to the stream. fClearDirty is an int flag rather than a
        /// bool, so pass 0 or nonzero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save(
			[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm, 
			[System.Runtime.InteropServices.In()] int fClearDirty);
        
        /// <summary>
        /// GetSizeMax reports the size through an out _ULARGE_INTEGER struct rather than a managed
        /// long.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// The interface id is passed by reference for marshaling but marked [In], so the caller's
        /// Guid is only read. A failing result surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo(
			[System.Runtime.InteropServices.In()] ref System.Guid riid);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresFF([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref double outMeasures);
        /// <summary>
        /// These explicit members use the other library's ITransformation and
        /// esriTransformDirection types. Their buffers are passed by ref element rather than as
        /// sized arrays, so a batch is passed as `ref arr[0]` and cMeasures bounds the native
        /// access.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresFI([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref int outMeasures);
        /// <summary>
        /// Int input and double output, passed by address with no marshaled length, as in the
        /// neighbouring members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresIF([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref double outMeasures);
        /// <summary>
        /// Both buffers are int and passed by address. The caller must supply at least cMeasures
        /// elements in each.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresII([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref int outMeasures);
    }

}
