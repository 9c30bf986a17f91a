/*
 * Registers an application reference and removes it again by the int cookie that Add returns.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("FABC30F9-D273-11D2-9F36-00C04F6BC61A"), TypeLibType((short) 0x100), InterfaceType((short) 1)]
    public interface IAppROT
    {
        /// <summary>
        /// Without PreserveSig, the int comes back as the native retval, and a failing HRESULT is
        /// thrown as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Add([In, MarshalAs(UnmanagedType.Interface)] AppRef pApp);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int cookie);
    }
}
