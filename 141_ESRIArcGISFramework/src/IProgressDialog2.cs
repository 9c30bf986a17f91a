/*
 * Declares a COM interface with the same show and hide pair as IProgressDialog, plus read-write
 * cancel, title, description and animation properties, all reached through the native vtable in
 * the order they are declared.
 */
namespace ESRI.ArcGIS.Framework
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("0E21FD01-1DC9-4230-95CD-64EE2C4266A1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport]
    public interface IProgressDialog2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowDialog();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HideDialog();

        /// <summary>
        /// Calls use the vtable slot given by position, not this DispId, because the interface is
        /// declared IUnknown-based.
        /// </summary>
        [DispId(0x60010002)]
        bool CancelEnabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Title and Description use default string marshalling, which in COM interface calls is a
        /// BSTR.
        /// </summary>
        string Title { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        string Description { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The esriProgressAnimationTypes enum crosses as its underlying integer.
        /// </summary>
        esriProgressAnimationTypes Animation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
