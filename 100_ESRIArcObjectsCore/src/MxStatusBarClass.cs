/*
 * Wraps a native status bar object so that managed code can drive it through COM. Each member is
 * an extern stub, with string arguments marshaled as BSTRs. Text is set through the explicit
 * Message setter. A progress bar is handled by ShowProgressBar, StepProgressBar and
 * HideProgressBar, and an animation by ShowProgressAnimation, PlayProgressAnimation and
 * HideProgressAnimation.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("2FDE4861-D8FE-48CD-B526-A5E565771B06"), ClassInterface(ClassInterfaceType.None)]
    public class MxStatusBarClass : MxStatusBar, IStatusBar
    {
        extern ESRI.ArcGIS.esriSystem.IAnimationProgressor ESRI.ArcGIS.esriSystem.IStatusBar.ProgressAnimation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IStepProgressor ESRI.ArcGIS.esriSystem.IStatusBar.ProgressBar { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// This is the setter of an indexed Message property, exposed as a method: pane is the
        /// index argument and Message is the value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IStatusBar.set_Message(int pane, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Message);
        /// <summary>
        /// min, max and Step are passed exactly as given. No range check happens in C#, so any
        /// validation is left to the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowProgressBar([In, MarshalAs(UnmanagedType.BStr)] string Message, [In] int min, [In] int max, [In] int Step, [In] bool onePanel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StepProgressBar();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void HideProgressBar();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowProgressAnimation([In, MarshalAs(UnmanagedType.BStr)] string Message, [In, MarshalAs(UnmanagedType.BStr)] string animationPath);

        /// <summary>
        /// playAnim is a plain bool passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PlayProgressAnimation([In] bool playAnim);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void HideProgressAnimation();
    }
}
