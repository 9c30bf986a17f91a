/*
 * Declares the COM interface of a TIN colour ramp renderer with three indexed values: a label, a
 * description and a break. Each value has a get and set method pair marked SpecialName, because C#
 * cannot declare named indexed properties. The methods take vtable slots in the order listed.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("91FB1B61-8944-11D2-81EC-00104BC4CD03")]
    [ComImport]
    [TypeLibType(256)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITinColorRampRenderer
    {
        
        /// <summary>
        /// Returns the label at Index as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        string get_Label([In] int Index);

        /// <summary>
        /// Stores Label at Index. It sits right after its getter, and that order matches the slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_Label([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Label);
        /// <summary>
        /// Returns the description at Index as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Description([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_Description([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Text);

        /// <summary>
        /// Reads the break value at Index as a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        double get_Break([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_Break([In] int Index, [In] double Value);
    }

}
