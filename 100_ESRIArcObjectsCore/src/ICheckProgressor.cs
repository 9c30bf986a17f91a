/*
 * Declares an imported COM interface, extending IStepProgressor, that pairs a message and
 * step-style progress (range, step size, position, offset) with indexed checks that can be added,
 * shown and hidden. Its vtable follows declaration order: Message, then Show, Step and Hide, then
 * the range and position properties, then OffsetPosition and the three check methods.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("BDE22C32-1113-11D2-A272-080009B6F22B"), TypeLibType((short) 0x100), InterfaceType((short) 1), ComImport]
    public interface ICheckProgressor : IStepProgressor
    {
        /// <summary>
        /// Message has both accessors, which take two consecutive vtable slots, getter first; the
        /// same holds for each of the four int properties below.
        /// </summary>
        [DispId(0x60020000)]
        string Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Show();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Step();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Hide();

        [DispId(0x60030000)]
        int MinRange { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60030002)]
        int MaxRange { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60030004)]
        int StepValue { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60030006)]
        int Position { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// OffsetPosition takes an int offset and returns an int as the COM retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int OffsetPosition([In] int offsetValue);
        /// <summary>
        /// The check methods identify a check only by an int Index; the message text is passed
        /// once, here, and ShowCheck and HideCheck take the index alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddCheck([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string msg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowCheck([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HideCheck([In] int Index);
    }
}
