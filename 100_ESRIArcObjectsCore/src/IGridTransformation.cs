namespace ESRI.ArcObjects.Core{
[System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("B807845E-DA8A-11D3-9F60-00C04F6BDD7F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IGridTransformation : IGeoTransformation
    {
        /// <summary>
        /// SizeParamIndex=1 counts parameters from zero with Direction at 0, so it points at
        /// cMeasures and sets the length of both arrays. With cMeasures = 3, three elements of each
        /// array cross the boundary, so both arrays must hold at least that many.
        /// </summary>
        void TransformMeasuresFF([System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);

        /// <summary>
        /// Differs from the FF form only in the output element type: results arrive as ints in an
        /// int[] of at least cMeasures items.
        /// </summary>
        void TransformMeasuresFI([System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] inMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);

        void TransformMeasuresIF([System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] double[] outMeasures);

        void TransformMeasuresII([System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] inMeasures, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeParamIndex=1)] int[] outMeasures);

        /// <summary>
        /// Points travel as a ref to a single value, not as a marshalled array, so no length is
        /// attached. The caller passes the first element of its buffer, for example ref buf[0], and
        /// cPoints is the only count the native side receives.
        /// </summary>
        void TransformPointsFF([System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);

        /// <summary>
        /// Only this point variant marks inPoints with [In], which tells the marshaller it need not
        /// copy the input back. The other three pass both refs in both directions, as ref does by
        /// default.
        /// </summary>
        void TransformPointsFI([System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, [System.Runtime.InteropServices.In] ref double inPoints, ref int outPoints);

        void TransformPointsIF([System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);

        void TransformPointsII([System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);

        /// <summary>
        /// The dispatch identifier fixes which native property Name binds to, and the string
        /// crosses as a BSTR in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        string Name {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get;
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;
        }

        /// <summary>
        /// The two references come back through out parameters in from, to order, the same order
        /// PutSpatialReferences takes them in.
        /// </summary>
        void GetSpatialReferences([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ISpatialReference from, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ISpatialReference to);

        void PutSpatialReferences([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISpatialReference from, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISpatialReference to);

        /// <summary>
        /// Load and Unload pass no arguments and return nothing, so whatever they act on lives
        /// inside the native object.
        /// </summary>
        void Load();

        void Unload();
    }
}
