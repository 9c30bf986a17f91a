/*
 * Lists Windows hook types as an int-backed enum whose values come from declaration order, 0
 * through 14.
 */
namespace ESRI.Reviewer.Engine
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum RevHookType : int
    {
        WH_JOURNALRECORD,
        WH_JOURNALPLAYBACK,
        /// <summary>
        /// Its position gives it the value 2.
        /// </summary>
        WH_KEYBOARD,
        WH_GETMESSAGE,
        WH_CALLWNDPROC,
        WH_CBT,
        WH_SYSMSGFILTER,
        WH_MOUSE,
        WH_HARDWARE,
        WH_DEBUG,
        WH_SHELL,
        WH_FOREGROUNDIDLE,
        WH_CALLWNDPROCRET,
        WH_KEYBOARD_LL,
        WH_MOUSE_LL
    }
}
