/*
 * Declares the COM interface through which a dissolve UI object's table is read and replaced; the
 * runtime forwards each accessor to the native object by vtable slot, get before set, as written.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.InteropServices;

    /// <summary>
    ///IDissolveUIAdmin Interface.
    ///</summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("413F8CF3-F38C-11D3-A689-0008C7D3AE8D")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IDissolveUIAdmin {
        
        /// <summary>
        /// The DispId serves late-bound callers only; early-bound calls go by slot position.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        ITable DissolveTable {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
    }
}
