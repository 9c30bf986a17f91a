/*
 * Declares COM calls that export a geometry to a byte array or import it from one, with WkbSize
 * reporting a byte count.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("8D9097EE-2F7C-11D1-833B-0000F8775BE9"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWkb
    {
        [DispId(0x60020000)]
        int WkbSize { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// SizeParamIndex=0 ties the marshaled array length to byteCountInOut. For example, a
        /// 21-byte array is passed with byteCountInOut set to 21.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportToWkb([In, Out] ref int byteCountInOut, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] byte[] byteBuffer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ImportFromWkb([In, Out] ref int byteCountInOut, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] byte[] byteBuffer);
    }
}
