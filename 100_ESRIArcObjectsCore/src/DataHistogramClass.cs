/*
 * Declares a COM-imported class whose members are all extern InternalCall stubs, so the runtime
 * forwards each call to the underlying COM object and no managed code runs. Arrays go in through
 * SetData or SetHistogramData as VARIANTs and come back through the two out VARIANTs of
 * GetHistogram; those two outputs pair values with frequencies the same way SetHistogramData takes
 * them. Two dialog methods take an owner window handle and return the user's answer through a ref
 * bool. Two query methods return a flag the same way.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with FCanCreate lets managed code write new DataHistogramClass(), which makes the
    /// runtime create the COM object from the CLSID in GuidAttribute. ClassInterfaceType.None
    /// generates no class interface, so callers work through the interfaces listed on the
    /// declaration.
    /// </summary>
    [
        System.Runtime.InteropServices.ComImport,
        System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate),
        System.Runtime.InteropServices.GuidAttribute("FD21F232-67A6-11D3-9F66-00C04F6BC709")
    ]
    [ClassInterface(ClassInterfaceType.None)]
    public class DataHistogramClass : DataHistogram, IHistogram, IDataHistogram, IStatisticsResults {
        
        /// <summary>
        /// Both outputs are marshaled as VARIANTs, so callers receive plain object references and
        /// must cast them to the array type the COM side put there. A failing HRESULT from the call
        /// surfaces as an exception.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void GetHistogram(
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)
            ]
            out object doubleArrayValues,
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)
            ]
            out object longArrayFrequencies);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so any change it makes can only be seen through
        /// the other members.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void ResetCustomMinMax();

        /// <summary>
        /// parentHWnd is a window handle carried as a 32-bit int under the OLE_HANDLE alias.
        /// Because ok is ref, the caller's value goes in and the COM side writes its answer back
        /// into the same variable.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void ExclusionDoModal(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")
            ]
            int parentHWnd,
            ref bool ok);

        /// <summary>
        /// Flag is ref rather than out, so C# requires the caller to assign it before the call; the
        /// answer comes back through the same variable.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void HasExclusion(ref bool Flag);

        /// <summary>
        /// Follows the same pattern as ExclusionDoModal: an owner handle passed as an int, and a
        /// ref bool that carries the result back.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void SamplingDoModal(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")
            ]
            int parentHWnd,
            ref bool ok);

        /// <summary>
        /// Returns its answer through Flag like HasExclusion does, so the caller must assign Flag
        /// first.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)
        ]
        public virtual extern void HasSampling(ref bool Flag);

        /// <summary>
        /// The argument is boxed into a VARIANT, so the signature accepts any managed object. Which
        /// array element types are accepted is decided by the COM object.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void SetData(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)
            ]
            object doubleArrayValues);
        
        /// <summary>
        /// The two arrays are passed as separate VARIANTs. No managed check compares their lengths
        /// before the call.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void SetHistogramData(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)
            ]
            object doubleArrayValues,
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)
            ]
            object longArrayFrequencies);
    }
}
