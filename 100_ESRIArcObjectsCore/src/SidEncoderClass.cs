/*
 * Wraps a COM raster encoder. CanEncode takes no arguments and returns a result enum, while Encode
 * takes the output file name as a BSTR and the target workspace as an interface pointer.
 */
namespace ESRI.ArcObjects.Core {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("2C4F5EB0-1A23-11D4-A420-0004AC1B1D86")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SidEncoderClass : SidEncoder, IRasterEncoder, ISupportErrorInfo {
        
        /// <summary>
        /// The result is an enum rather than a bool, so callers compare it against
        /// esriRasterCanEncodeResult members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcObjects.Core.esriRasterCanEncodeResult")]
        public virtual extern esriRasterCanEncodeResult CanEncode();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Encode([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string FileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IWorkspace Workspace);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
    }
}
