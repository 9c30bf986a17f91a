/*
 * Wraps a native coordinate transformation object through COM. Every member is an extern
 * InternalCall stub, so all behavior lives in the object behind the class Guid. There are eight
 * public transform methods taking arrays or refs, eight explicit copies each for
 * IGeoTransformation and IGridTransformation, and four explicit ITransformation measure forms from
 * the Geometry library. Which copy runs depends on the type of the reference used for the call.
 * Spatial references are set and read as a from/to pair, and the object can also be cloned,
 * compared and saved to or loaded from a stream.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the CLSID that COM creates on new. ClassInterface None means no class interface
    /// is generated, so COM clients reach the object only through its listed interfaces.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("D661941C-DA8A-11D3-9F60-00C04F6BDD7F")]
    public class NADCONTransformationClass : NADCONTransformation, ITransformation, IGeoTransformation, IGridTransformation, IClone, IPersist, IPersistStream, ISupportErrorInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] outMeasures);

        /// <summary>
        /// Here the inputs are doubles and the outputs are ints, so outMeasures cannot hold
        /// fractional parts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] int[] outMeasures);

        /// <summary>
        /// This is the reverse of FI: int inputs are written out as doubles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] outMeasures);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] int[] outMeasures);

        /// <summary>
        /// Points travel as a ref to a single double, which is the address of a buffer's first
        /// element, so pass ref buffer[0]. No length travels with it; only cPoints tells native
        /// code how far to read and write.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);

        /// <summary>
        /// The In attribute marks inPoints as input-only for the marshaler. The other
        /// TransformPoints inputs carry no direction attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, [In] ref double inPoints, ref int outPoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);

        /// <summary>
        /// Both buffers are ints here, passed as ref to their first elements in the same way as the
        /// other Points forms.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);

        /// <summary>
        /// These explicit IGeoTransformation copies have the same signatures as the public methods.
        /// They run only when the call is made through IGeoTransformation, and such calls never
        /// reach the public methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeoTransformation.TransformMeasuresFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] outMeasures);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeoTransformation.TransformMeasuresFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] int[] outMeasures);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeoTransformation.TransformMeasuresIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] outMeasures);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeoTransformation.TransformMeasuresII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] int[] outMeasures);

        /// <summary>
        /// The IGeoTransformation point forms pass refs to first elements, just as the public
        /// TransformPoints methods do.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeoTransformation.TransformPointsFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeoTransformation.TransformPointsFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, [In] ref double inPoints, ref int outPoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeoTransformation.TransformPointsIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeoTransformation.TransformPointsII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);

        /// <summary>
        /// Both spatial references come back through out parameters. PutSpatialReferences sets them
        /// in the same from/to order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSpatialReferences([MarshalAs(UnmanagedType.Interface)] out ISpatialReference from, [MarshalAs(UnmanagedType.Interface)] out ISpatialReference to);

        /// <summary>
        /// Both references are passed in as interface pointers, first the source and then the
        /// target.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutSpatialReferences([MarshalAs(UnmanagedType.Interface)] ISpatialReference from, [MarshalAs(UnmanagedType.Interface)] ISpatialReference to);

        /// <summary>
        /// These explicit IGridTransformation copies run only when the call is made through
        /// IGridTransformation, even though their signatures match the public and
        /// IGeoTransformation forms.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridTransformation.TransformMeasuresFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] outMeasures);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridTransformation.TransformMeasuresFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] int[] outMeasures);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridTransformation.TransformMeasuresIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] outMeasures);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridTransformation.TransformMeasuresII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] int[] outMeasures);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridTransformation.TransformPointsFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridTransformation.TransformPointsFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, [In] ref double inPoints, ref int outPoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridTransformation.TransformPointsIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridTransformation.TransformPointsII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);

        /// <summary>
        /// Name is reachable only through IGridTransformation. Both the getter and the setter
        /// marshal the string as a BSTR.
        /// </summary>
        extern string IGridTransformation.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// This is the IGridTransformation binding of the from/to pair; it is separate from the
        /// public GetSpatialReferences and PutSpatialReferences.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridTransformation.GetSpatialReferences([MarshalAs(UnmanagedType.Interface)] out ISpatialReference from, [MarshalAs(UnmanagedType.Interface)] out ISpatialReference to);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridTransformation.PutSpatialReferences([MarshalAs(UnmanagedType.Interface)] ISpatialReference from, [MarshalAs(UnmanagedType.Interface)] ISpatialReference to);

        /// <summary>
        /// This parameterless Load is a separate overload from Load(IStream); the arguments alone
        /// decide which one the compiler binds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Unload();

        /// <summary>
        /// Clone returns an IClone, so the copy must be cast back to the interface the caller
        /// needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        /// <summary>
        /// The source object is passed in as an IClone interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);

        /// <summary>
        /// IsEqual and IsIdentical are separate native calls, and each returns its own bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);

        /// <summary>
        /// This public GetClassID serves IPersist. Calls made through IPersistStream go to the
        /// explicit version below instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// State is read from a COM stream that is passed in as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// fClearDirty crosses as a plain int, not a bool; COM convention treats any nonzero value
        /// as true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// The maximum size comes back in an _ULARGE_INTEGER struct through an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// riid passes an interface id by reference. The method returns nothing, so a failing
        /// HRESULT surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresFF([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref double outMeasures);
        /// <summary>
        /// These Geometry ITransformation forms take ref double and ref int in place of arrays and
        /// use that library's esriTransformDirection, so callers pass ref buffer[0] together with a
        /// count, as with TransformPoints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresFI([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref int outMeasures);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresIF([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref double outMeasures);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresII([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref int outMeasures);
    }
}
