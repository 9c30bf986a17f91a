/*
 * Exposes a COM progress animation through IProgressor and IAnimationProgressor, with every member
 * forwarded by the runtime to the COM object. Show, Step and Hide exist twice: the public ones
 * serve IProgressor and the explicit ones serve IAnimationProgressor. Message has no public form
 * at all, so reading or setting it needs a cast to one of the two interfaces.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// Summary description for ProgressAnimationClass.
    /// Implements  : IProgressor
    ///               IAnimationProgressor
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None)]
    [Guid("4E46AF53-9741-462D-AE1A-8DDAF6E1AF7C")]
    public class ProgressAnimationClass : ESRI.ArcObjects.Core.ProgressAnimation, IProgressor, IAnimationProgressor
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Step();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Hide();
        /// <summary>
        /// Message is marshaled as a BSTR in both directions. The IProgressor Message at the end is
        /// a separate explicit member.
        /// </summary>
        extern string IAnimationProgressor.Message
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAnimationProgressor.Show();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAnimationProgressor.Step();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAnimationProgressor.Hide();
        /// <summary>
        /// The animation path is passed to the COM object as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenPath([In, MarshalAs(UnmanagedType.BStr)]string animationPath);
        /// <summary>
        /// All three frame arguments are marked optional, so callers may omit them; what an omitted
        /// value means is left to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Play([In] [Optional]int frameFrom, [In] [Optional]int frameTo, [In] [Optional]int repeat);
        /// <summary>
        /// Seek takes a single target frame number, unlike the frame range that Play accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Seek([In]int frameTo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.esriSystem.IProgressor.Message { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
