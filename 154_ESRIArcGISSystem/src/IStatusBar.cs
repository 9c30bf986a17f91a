// Moved from part 100, whose file also holds types of other libraries; the declaration is unchanged apart from qualifiers.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Drives a native status bar's progress bar, progress animation and pane messages. No member
    /// carries MethodImpl. The slots follow the declared order, so the two property getters sit
    /// between HideProgressAnimation and set_Message.
    /// </summary>
    [TypeLibType((short)0x100)]
    [Guid("828100C1-CC80-11D0-8380-080009B996CC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IStatusBar {
        /// <summary>
        /// min, max and Step pass as 32-bit ints; onePanel is marshalled as a VARIANT_BOOL by
        /// default.
        /// </summary>
        void ShowProgressBar([In] [MarshalAs(UnmanagedType.BStr)] string Message, [In] int min, [In] int max, [In] int Step, [In] bool onePanel);
        void StepProgressBar();
        void HideProgressBar();
        void ShowProgressAnimation([In] [MarshalAs(UnmanagedType.BStr)] string Message, [In] [MarshalAs(UnmanagedType.BStr)] string animationPath);
        /// <summary>
        /// The flag is marshalled as a VARIANT_BOOL.
        /// </summary>
        void PlayProgressAnimation([In] bool playAnim);
        void HideProgressAnimation();
            /// <summary>
            /// Returned as an IStepProgressor interface pointer for direct control of the bar.
            /// </summary>
            IStepProgressor ProgressBar { [return: MarshalAs(UnmanagedType.Interface)] get; }
            IAnimationProgressor ProgressAnimation { [return: MarshalAs(UnmanagedType.Interface)] get; }
            /// <summary>
            /// A setter-only indexed property written as a method; pane is the index and Message
            /// crosses as a BSTR.
            /// </summary>
            void set_Message([In] int pane, [In] [MarshalAs(UnmanagedType.BStr)] string Message);
    }
}
