/*
 * Wraps a creatable COM transformation in a managed class whose members have no managed bodies, so
 * the runtime forwards every call to the COM object. The eight measure and point transform calls
 * appear three times. They are public members for ITransformation and explicit implementations for
 * IGeoTransformation and IMolodenskyTransformation, and the four measure calls appear once more
 * for the ITransformation of the ESRI.ArcGIS.Geometry library. Spatial references go in and come
 * out as a from/to pair, and three doubles dx, dy and dz go through GetParameters and
 * PutParameters. IClone, IPersistStream and ISupportErrorInfo members complete the set.
 */
namespace ESRI.ArcObjects.Core
{

    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using stdole;


    /// <summary>
    /// Because of ComImport, new AbridgedMolodenskyTransformationClass() creates the COM object
    /// with this Guid as its class id. ClassInterface value 0 (None) means no class interface is
    /// generated, so the object is reached only through the listed interfaces.
    /// </summary>
    [Guid("DD2F68D0-C6B0-11D2-BD09-0000F875BCCE")]
    [TypeLibType(((short)(2)))]
    [ClassInterface(((short)(0)))]
    [ComImport()]
    public class AbridgedMolodenskyTransformationClass : 
        AbridgedMolodenskyTransformation, 
        ITransformation, 
        IGeoTransformation, 
        IMolodenskyTransformation, 
        IClone, 
        IPersist, 
        IPersistStream, 
        ISupportErrorInfo
    {

        #region ITransformation Implementation
        /// <summary>
        /// SizeParamIndex=1 points both arrays at cMeasures, parameter index 1 (Direction is index
        /// 0). For example, cMeasures 4 describes four input and four output values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);

        /// <summary>
        /// The two letters name the input and then the output element type: FI reads double[] and
        /// fills int[], with the same cMeasures sizing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);

        /// <summary>
        /// IF reads int measures and writes double measures.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);

        /// <summary>
        /// II uses int arrays on both sides.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);

        /// <summary>
        /// Points pass as ref double rather than as arrays, so only the address of one variable
        /// crosses. Passing ref pts[0] hands over the array's first element, and cPoints is the
        /// only count the native side receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);

        /// <summary>
        /// Only this overload marks inPoints [In]; the FF, IF and II point overloads carry no
        /// marshaling direction flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, [In()] ref double inPoints, ref int outPoints);

        /// <summary>
        /// IF reads int coordinates through inPoints and writes doubles through outPoints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
        #endregion ITransformation Implementation
        #region IGeoTransformation Implementation
        /// <summary>
        /// Explicit implementation: this member is reachable only through an IGeoTransformation
        /// reference, never through the class type, and it is forwarded separately from the public
        /// member of the same name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeoTransformation.TransformMeasuresFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeoTransformation.TransformMeasuresFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeoTransformation.TransformMeasuresIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeoTransformation.TransformMeasuresII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeoTransformation.TransformPointsFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeoTransformation.TransformPointsFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, [In()] ref double inPoints, ref int outPoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeoTransformation.TransformPointsIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeoTransformation.TransformPointsII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);

        /// <summary>
        /// Being public, this serves IGeoTransformation, which has no explicit version here. Both
        /// references come back through out parameters, so C# treats the caller's variables as
        /// assigned after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSpatialReferences([MarshalAs(UnmanagedType.Interface)] out ISpatialReference from, [MarshalAs(UnmanagedType.Interface)] out ISpatialReference to);

        /// <summary>
        /// The pair goes in as two interface pointers in from, to order, the same order
        /// GetSpatialReferences uses to return them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutSpatialReferences([MarshalAs(UnmanagedType.Interface)] ISpatialReference from, [MarshalAs(UnmanagedType.Interface)] ISpatialReference to);
        #endregion IGeoTransformation Implementation
        #region IMolodenskyTransformation Implementation
        /// <summary>
        /// IMolodenskyTransformation gets its own explicit copies of all eight transform calls, so
        /// calls through it take a slot separate from both the public and the IGeoTransformation
        /// versions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMolodenskyTransformation.TransformMeasuresFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMolodenskyTransformation.TransformMeasuresFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMolodenskyTransformation.TransformMeasuresIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMolodenskyTransformation.TransformMeasuresII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMolodenskyTransformation.TransformPointsFF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMolodenskyTransformation.TransformPointsFI([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, [In()] ref double inPoints, ref int outPoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMolodenskyTransformation.TransformPointsIF([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMolodenskyTransformation.TransformPointsII([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);

        /// <summary>
        /// Name exists only on an IMolodenskyTransformation reference because it is explicit. Both
        /// accessors forward to the COM object and marshal the string as a BSTR.
        /// </summary>
        extern string IMolodenskyTransformation.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// This pair is explicit, so an IMolodenskyTransformation caller reaches it and not the
        /// public GetSpatialReferences above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMolodenskyTransformation.GetSpatialReferences([MarshalAs(UnmanagedType.Interface)] out ISpatialReference from, [MarshalAs(UnmanagedType.Interface)] out ISpatialReference to);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMolodenskyTransformation.PutSpatialReferences([MarshalAs(UnmanagedType.Interface)] ISpatialReference from, [MarshalAs(UnmanagedType.Interface)] ISpatialReference to);

        /// <summary>
        /// dx, dy and dz are ref, not out, so C# makes the caller assign all three before the call.
        /// Whatever the COM side writes is copied back into them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetParameters(ref double dx, ref double dy, ref double dz);

        /// <summary>
        /// Takes the three doubles by value in the same dx, dy, dz order as GetParameters, so
        /// values read there can be passed straight back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutParameters(double dx, double dy, double dz);
        #endregion IMolodenskyTransformation Implementation
        #region IClone Implementation
        /// <summary>
        /// The copy comes back typed only as IClone, so reaching a transformation interface on it
        /// needs a cast, which for a COM object is a QueryInterface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        /// <summary>
        /// src is an [In] interface pointer, and nothing is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In()] [MarshalAs(UnmanagedType.Interface)] IClone src);

        /// <summary>
        /// IsEqual and IsIdentical are separate COM calls that each return a bool marshaled from
        /// the COM result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In()] [MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In()] [MarshalAs(UnmanagedType.Interface)] IClone other);
        #endregion IClone Implementation
        #region IPersistStream Implementation
        /// <summary>
        /// The public GetClassID serves IPersist, while the explicit one below serves
        /// IPersistStream, so the same request reaches the COM object through two slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID([Out()] out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID([Out()] out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Reads from an IStream passed in as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// fClearDirty is a plain int passed unchanged, not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In()] int fClearDirty);

        /// <summary>
        /// The size comes back in an _ULARGE_INTEGER struct through an out parameter instead of as
        /// a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax([Out()] out _ULARGE_INTEGER pcbSize);
        #endregion IPersistStream Implementation
        #region ISupportErrorInfo Implementation

        /// <summary>
        /// riid is passed by reference, so the caller must supply a Guid variable rather than a
        /// value expression.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In()] ref Guid riid);
        #endregion ISupportErrorInfo Implementation
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresFF([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref double outMeasures);
        /// <summary>
        /// These take the first element of each measure buffer by ref instead of arrays, so no
        /// SizeParamIndex applies and cMeasures is the only count. Direction here uses that
        /// library's enum, aliased by its short name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresFI([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref int outMeasures);
        /// <summary>
        /// FI takes a ref double input and a ref int output.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresIF([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref double outMeasures);
        /// <summary>
        /// II takes ref int for both input and output.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresII([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref int outMeasures);
    }
}
