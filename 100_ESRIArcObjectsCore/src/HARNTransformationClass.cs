namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes new HARNTransformationClass() ask COM to create the object
    /// registered under that class id, so construction throws at run time if that class is not
    /// registered. ClassInterfaceType.None means no class interface is generated, so callers use
    /// the listed interfaces or the public extern methods.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("DF146878-DA8A-11D3-9F60-00C04F6BDD7F"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class HARNTransformationClass : HARNTransformation, ITransformation, IGeoTransformation, IGridTransformation, IClone, IPersistStream, ISupportErrorInfo
    {
        /// <summary>
        /// The result is typed as IClone, not as this class, so a caller casts it to whichever
        /// interface it needs next.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        /// <summary>
        /// Under IPersistStream, a reader uses this class id to decide which class to create before
        /// calling Load(IStream) on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// _ULARGE_INTEGER is COM's unsigned 64-bit struct and carries the upper bound in bytes of
        /// what Save will write, which is useful to size a stream beforehand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Reachable only through an IGeoTransformation reference. SizeParamIndex=1 points at
        /// cMeasures, since Direction is parameter 0, so the marshaled length of both arrays is
        /// cMeasures. For example, with cMeasures 3 and arrays of length 5, three values are
        /// exchanged; both arrays must hold at least cMeasures elements.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeoTransformation.TransformMeasuresFF([In, ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cMeasures, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);

        /// <summary>
        /// Double input and int output, so any conversion to int happens in the native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeoTransformation.TransformMeasuresFI([In, ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cMeasures, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);

        /// <summary>
        /// Int input and double output, with the same cMeasures length rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeoTransformation.TransformMeasuresIF([In, ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cMeasures, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);

        /// <summary>
        /// Int in and int out, both sized by cMeasures.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeoTransformation.TransformMeasuresII([In, ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cMeasures, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);

        /// <summary>
        /// Unlike the measure methods, points pass by ref to a single double, so a caller passes a
        /// reference to the first element of a buffer, such as ref pts[0]. cPoints alone tells the
        /// native code how far the buffer extends.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeoTransformation.TransformPointsFF([In, ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cPoints, ref double inPoints, ref double outPoints);

        /// <summary>
        /// Double input buffer and int output buffer, both given by a reference to their first
        /// element.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeoTransformation.TransformPointsFI([In, ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cPoints, [In] ref double inPoints, ref int outPoints);

        /// <summary>
        /// Int input buffer and double output buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeoTransformation.TransformPointsIF([In, ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cPoints, ref int inPoints, ref double outPoints);

        /// <summary>
        /// Int buffers on both sides.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGeoTransformation.TransformPointsII([In, ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cPoints, ref int inPoints, ref int outPoints);

        /// <summary>
        /// The interface id is taken by ref because the COM signature passes a pointer to the GUID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
        /// <summary>
        /// IsEqual and IsIdentical are separate native tests, each taking the other object through
        /// its IClone interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// Under IPersistStream, the answer is carried by the HRESULT itself rather than by a
        /// return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load();
        /// <summary>
        /// Reads from the current position of pstm, so the stream must be positioned where the
        /// matching Save began writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// The IGridTransformation forms repeat the IGeoTransformation signatures and run only for
        /// calls through an IGridTransformation reference. The same SizeParamIndex=1 length rule
        /// applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridTransformation.TransformMeasuresFF([In, ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cMeasures, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridTransformation.TransformMeasuresFI([In, ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cMeasures, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridTransformation.TransformMeasuresIF([In, ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cMeasures, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridTransformation.TransformMeasuresII([In, ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cMeasures, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridTransformation.TransformPointsFF([In, ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cPoints, ref double inPoints, ref double outPoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridTransformation.TransformPointsFI([In, ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cPoints, [In] ref double inPoints, ref int outPoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridTransformation.TransformPointsIF([In, ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cPoints, ref int inPoints, ref double outPoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridTransformation.TransformPointsII([In, ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cPoints, ref int inPoints, ref int outPoints);

        /// <summary>
        /// BStr marshaling converts between .NET strings and COM BSTRs in both directions. The
        /// property is reachable only through IGridTransformation.
        /// </summary>
        extern string IGridTransformation.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Both ends come back in one call through out parameters, which the native call assigns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridTransformation.GetSpatialReferences([MarshalAs(UnmanagedType.Interface)] out ISpatialReference from, [MarshalAs(UnmanagedType.Interface)] out ISpatialReference to);

        /// <summary>
        /// Both spatial references are taken together, so changing one end means passing the other
        /// again.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridTransformation.PutSpatialReferences([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference from, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference to);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Unload();
        /// <summary>
        /// The source is accepted as an IClone reference, so src can be any object that exposes
        /// IClone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        /// <summary>
        /// fClearDirty is a COM BOOL held in an int. A nonzero value asks the object to clear its
        /// dirty flag after writing, and 0 leaves the flag as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// The public forms serve calls made directly on a HARNTransformationClass reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSpatialReferences([MarshalAs(UnmanagedType.Interface)] out ISpatialReference from, [MarshalAs(UnmanagedType.Interface)] out ISpatialReference to);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutSpatialReferences([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference from, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference to);
        /// <summary>
        /// Unlike the explicit IGeoTransformation and IGridTransformation forms, inMeasures here
        /// has no [In] attribute. The cMeasures length rule through SizeParamIndex=1 is the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresFF([In, ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresFI([In, ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresIF([In, ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresII([In, ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);
        /// <summary>
        /// The public point forms take ref buffers exactly as the explicit ones do.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFF([In, ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cPoints, ref double inPoints, ref double outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFI([In, ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cPoints, [In] ref double inPoints, ref int outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsIF([In, ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cPoints, ref int inPoints, ref double outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsII([In, ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [In] int cPoints, ref int inPoints, ref int outPoints);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresFF([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref double outMeasures);
        /// <summary>
        /// These ITransformation forms take a ref to the first element instead of an array and have
        /// no SizeParamIndex, so only cMeasures tells the native code how many values to use. Their
        /// Direction uses the esriTransformDirection type from ESRI.ArcGIS.Geometry, not the
        /// ESRI.ArcObjects.Core type used by the other members of this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresFI([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref int outMeasures);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresIF([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref double outMeasures);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geometry.ITransformation.TransformMeasuresII([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] global::ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref int outMeasures);
    }
}
