// Written from its callers (BaseModelessDialog).
using System;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// A Windows hook on the calling thread: while installed, every hook call raises HookInvoked
    /// and is then passed on to the next hook.
    /// </summary>
    [ComVisible(false)]
    public class RevLocalWindowsHook
    {
        /// <summary>
        /// Handlers receive the hook code and both raw parameters; the value they return reaches
        /// OnHookInvoked, while CoreHookProc passes the call on either way.
        /// </summary>
        public delegate int HookEventHandler(object sender, RevHookEventArgs e);

        /// <summary>
        /// Matches the native hook callback: code, wParam and lParam in, an int result out.
        /// </summary>
        private delegate int HookProc(int code, IntPtr wParam, IntPtr lParam);

        public event HookEventHandler HookInvoked;

        private readonly RevHookType m_eHookType;
        private readonly HookProc m_oFilterFunc;
        /// <summary>
        /// Zero means no hook is installed; IsInstalled, Install and Uninstall all test this.
        /// </summary>
        private IntPtr m_hHook = IntPtr.Zero;

        public RevLocalWindowsHook(RevHookType hook)
        {
            m_eHookType = hook;
            // Kept in a field so the delegate handed to the native side is not collected.
            m_oFilterFunc = new HookProc(CoreHookProc);
        }

        public bool IsInstalled
        {
            get { return m_hHook != IntPtr.Zero; }
        }

        public void Install()
        {
            // A second Install while installed is ignored, so the hook is never set twice.
            if (m_hHook != IntPtr.Zero)
                return;
#pragma warning disable 618
            // A null module handle with the native thread id from the obsolete
            // AppDomain.GetCurrentThreadId hooks this thread only; a failed call returns zero,
            // leaving IsInstalled false.
            m_hHook = SetWindowsHookEx(m_eHookType, m_oFilterFunc, IntPtr.Zero, AppDomain.GetCurrentThreadId());
#pragma warning restore 618
        }

        public void Uninstall()
        {
            if (m_hHook == IntPtr.Zero)
                return;
            UnhookWindowsHookEx(m_hHook);
            // The handle is cleared whatever UnhookWindowsHookEx returns.
            m_hHook = IntPtr.Zero;
        }

        protected virtual int OnHookInvoked(RevHookEventArgs e)
        {
            // Copying the event to a local avoids a null call if the last handler is removed
            // between check and call; with no handlers 0 is returned.
            HookEventHandler handler = HookInvoked;
            return handler != null ? handler(this, e) : 0;
        }

        private int CoreHookProc(int code, IntPtr wParam, IntPtr lParam)
        {
            // Negative codes are passed straight on without raising the event, as the Windows hook
            // rules require.
            if (code >= 0)
            {
                RevHookEventArgs e = new RevHookEventArgs();
                e.HookCode = code;
                e.wParam = wParam;
                e.lParam = lParam;
                OnHookInvoked(e);
            }
            return CallNextHookEx(m_hHook, code, wParam, lParam);
        }

        [DllImport("user32.dll")]
        private static extern IntPtr SetWindowsHookEx(RevHookType code, HookProc func, IntPtr hInstance, int threadID);

        [DllImport("user32.dll")]
        private static extern int UnhookWindowsHookEx(IntPtr hhook);

        [DllImport("user32.dll")]
        private static extern int CallNextHookEx(IntPtr hhook, int code, IntPtr wParam, IntPtr lParam);
    }
}
