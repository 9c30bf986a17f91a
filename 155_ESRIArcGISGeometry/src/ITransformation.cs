// Moved from part 100, whose file also holds types of other libraries; TransformMeasures* take ref values, the form the implementing coclass carries.


namespace ESRI.ArcGIS.Geometry
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("6F2CF924-7E00-11D0-82F4-0000F8034032")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ITransformation
    {
        /// <summary>
        /// The by-ref buffers are passed as addresses. A caller typically passes ref arr[0], so the
        /// native side can reach later elements of that array. Each buffer must hold enough
        /// elements for cMeasures values, otherwise the native code reads or writes past it.
        /// </summary>
        void TransformMeasuresFF([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref double outMeasures);
        void TransformMeasuresFI([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref int outMeasures);
        void TransformMeasuresIF([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref double outMeasures);
        void TransformMeasuresII([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref int outMeasures);
        /// <summary>
        /// The point variants follow the same pattern with cPoints. The caller's arrays must be
        /// sized for cPoints points in the layout the native side expects.
        /// </summary>
        void TransformPointsFF([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
        /// <summary>
        /// [In] on inPoints marks that buffer as passed to the native side only. outPoints remains
        /// a plain by-ref int buffer for the results.
        /// </summary>
        void TransformPointsFI([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] esriTransformDirection Direction, int cPoints, [System.Runtime.InteropServices.In] ref double inPoints, ref int outPoints);
        void TransformPointsIF([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
        void TransformPointsII([System.Runtime.InteropServices.ComAliasName("esriTransformDirection")] esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
    }
}
