// Written from its callers (BaseModelessDialog).
using System;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.BaseClasses
{
    /// <summary>
    /// A Windows hook on the calling thread: while installed, every hook call raises HookInvoked
    /// and is then passed on to the next hook.
    /// </summary>
    [ComVisible(false)]
    public class LocalWindowsHook
    {
        /// <summary>
        /// Handlers run synchronously inside the hook callback, on the thread that installed the
        /// hook, before the call is forwarded.
        /// </summary>
        public delegate void HookEventHandler(object sender, HookEventArgs e);

        private delegate int HookProc(int code, IntPtr wParam, IntPtr lParam);

        public event HookEventHandler HookInvoked;

        private readonly HookType m_eHookType;
        private readonly HookProc m_oFilterFunc;
        /// <summary>
        /// Zero means not installed. Install and Uninstall test this field, so repeated calls do
        /// nothing, and a failed SetWindowsHookEx also leaves it zero.
        /// </summary>
        private IntPtr m_hHook = IntPtr.Zero;

        public LocalWindowsHook(HookType hook)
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
            if (m_hHook != IntPtr.Zero)
                return;
#pragma warning disable 618
            m_hHook = SetWindowsHookEx(m_eHookType, m_oFilterFunc, IntPtr.Zero, AppDomain.GetCurrentThreadId());
#pragma warning restore 618
        }

        public void Uninstall()
        {
            if (m_hHook == IntPtr.Zero)
                return;
            // The result is not checked; the handle is cleared either way.
            UnhookWindowsHookEx(m_hHook);
            m_hHook = IntPtr.Zero;
        }

        protected virtual void OnHookInvoked(HookEventArgs e)
        {
            // Copying the handler to a local keeps a handler removed on another thread from
            // nulling the field between the check and the call.
            HookEventHandler handler = HookInvoked;
            if (handler != null)
                handler(this, e);
        }

        private int CoreHookProc(int code, IntPtr wParam, IntPtr lParam)
        {
            // Negative codes must go straight to the next hook without processing, so no event is
            // raised for them.
            if (code >= 0)
            {
                HookEventArgs e = new HookEventArgs();
                e.HookCode = code;
                e.wParam = wParam;
                e.lParam = lParam;
                OnHookInvoked(e);
            }
            // Every call is forwarded and its result returned unchanged, whether or not the event
            // was raised, so handlers can observe a message but cannot swallow it.
            return CallNextHookEx(m_hHook, code, wParam, lParam);
        }

        [DllImport("user32.dll")]
        private static extern IntPtr SetWindowsHookEx(HookType code, HookProc func, IntPtr hInstance, int threadID);

        [DllImport("user32.dll")]
        private static extern int UnhookWindowsHookEx(IntPtr hhook);

        [DllImport("user32.dll")]
        private static extern int CallNextHookEx(IntPtr hhook, int code, IntPtr wParam, IntPtr lParam);
    }
}
