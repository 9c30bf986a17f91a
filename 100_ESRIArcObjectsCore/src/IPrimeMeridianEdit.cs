/*
 * Declares a COM interface that sets a prime meridian's name, alias, abbreviation, remarks and
 * longitude, in two forms.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcObjects;

    [ComImport]
    [Guid("228D7221-D335-11D1-BC9B-0000F875BCCE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPrimeMeridianEdit
    {
        /// <summary>
        /// This is the typed form: strings marshal as BSTRs and Longitude goes by reference as a
        /// double, while FHidden only hides it from type-library browsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void DefineEx([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Alias, [MarshalAs(UnmanagedType.BStr)] string Abbreviation, [MarshalAs(UnmanagedType.BStr)] string Remarks, ref double Longitude);
        /// <summary>
        /// Each argument is marshalled as a VARIANT, so a string or number can be boxed into it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Define([Optional, MarshalAs(UnmanagedType.Struct)] ref object Name, [Optional, MarshalAs(UnmanagedType.Struct)] ref object Alias, [Optional, MarshalAs(UnmanagedType.Struct)] ref object Abbreviation, [Optional, MarshalAs(UnmanagedType.Struct)] ref object Remarks, [Optional, MarshalAs(UnmanagedType.Struct)] ref object Longitude);
    }
}
