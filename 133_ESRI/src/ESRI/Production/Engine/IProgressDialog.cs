// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// The system shell's progress dialog: title, animation, three text lines, a progress bar and a
    /// cancel button.
    /// </summary>
    [ComImport, Guid("6DAF3046-5EFB-4B1E-A144-0F039A84A8F9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IProgressDialog
    {
        void StartProgressDialog(IntPtr hwndParent, [MarshalAs(UnmanagedType.IUnknown)] object punkEnableModless, uint dwFlags, IntPtr pvResevered);

        void StopProgressDialog();

        void SetTitle([MarshalAs(UnmanagedType.LPWStr)] string pwzTitle);

        void SetAnimation(IntPtr hInstAnimation, uint idAnimation);

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.Bool)]
        bool HasUserCancelled();

        void SetProgress(uint dwCompleted, uint dwTotal);

        void SetProgress64(ulong ullCompleted, ulong ullTotal);

        void SetLine(uint dwLineNum, [MarshalAs(UnmanagedType.LPWStr)] string pwzString, [MarshalAs(UnmanagedType.VariantBool)] bool fCompactPath, IntPtr pvResevered);

        void SetCancelMsg([MarshalAs(UnmanagedType.LPWStr)] string pwzCancelMsg, object pvResevered);

        void Timer(uint dwTimerAction, object pvResevered);
    }
}
