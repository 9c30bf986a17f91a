/*
 * Declares a COM interface that extends IProgressor with a message, show, step and hide members,
 * and frame-based animation playback.
 */
namespace ESRI.ArcGIS.esriSystem
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The numeric TypeLibType and InterfaceType arguments use the short-typed attribute
    /// constructors rather than the enum overloads used elsewhere in this library.
    /// </summary>
    [ComImport, TypeLibType((short) 0x100), InterfaceType((short) 1), Guid("80CB7E35-85E4-11D1-872C-0000F8751720")]
    public interface IAnimationProgressor : IProgressor
    {
        [DispId(0x60010000)]
        string Message { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        void Show();
        void Step();
        void Hide();
        void OpenPath([In, MarshalAs(UnmanagedType.BStr)] string animationPath);
        /// <summary>
        /// Every frame argument carries Optional, so C# callers can omit any of them and the
        /// compiler passes 0 in its place.
        /// </summary>
        void Play([Optional, In] int frameFrom, [Optional, In] int frameTo, [Optional, In] int repeat);
        /// <summary>
        /// Seek takes a single target frame, unlike Play, which takes a range and a repeat count.
        /// </summary>
        void Seek([In] int frameTo);
        void Stop();
    }
}
