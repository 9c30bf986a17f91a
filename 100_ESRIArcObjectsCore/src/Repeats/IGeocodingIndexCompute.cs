/*
 * Declares a single-method COM interface that hands a native object two rows, sourceRow and
 * indexRow, both as IObject interface pointers.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("6DD91390-D42C-11D3-9F71-00C04F8ED1C4")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IGeocodingIndexCompute {
        
        /// <summary>
        /// ComputeIndexRow returns void, so apart from any changes to the passed objects, the
        /// caller sees only an exception raised from a failing HRESULT.
        /// </summary>
        void ComputeIndexRow(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IObject sourceRow, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IObject indexRow);
    }
}
