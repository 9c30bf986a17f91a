/*
 * Declares an IUnknown-based COM interface for a string collection: AddString, GetString by
 * integer index, and a Count getter. Strings are marshaled as BSTR in both directions.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("607B0E64-5B4C-49AD-9CB1-B1BBA20D732E"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBSTRArray
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddString([In, MarshalAs(UnmanagedType.BStr)] string bstrString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetString([In] int lngIndex);

        /// <summary>
        /// Count is read-only, and no method here removes strings.
        /// </summary>
        [DispId(0x60010001)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
