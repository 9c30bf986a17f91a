/*
 * Wraps a COM object that is given a feature layer and a renderer through SetData and reports a
 * minimum and a maximum through CalcMinMax. SetMinMax passes a pair of doubles the other way, and
 * GetFieldTotals returns a VARIANT. Every member is an extern call forwarded to the COM object, so
 * any state shared between these calls is held there, not in managed fields.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("4B62F73D-0502-11D4-9F7C-00C04F6BC709")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CalcRendererValuesClass : CalcRendererValues, ICalcRendererValues {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetData([In, MarshalAs(UnmanagedType.Interface)] IFeatureLayer Layer, [In, MarshalAs(UnmanagedType.Interface)] IFeatureRenderer Renderer);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CalcMinMax(out double MinValue, out double MaxValue);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDirty();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMinMax(double MinValue, double MaxValue);
        
        /// <summary>
        /// The VARIANT comes back as object, and its runtime type depends on what the COM side puts
        /// in it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFieldTotals();
    }
}
