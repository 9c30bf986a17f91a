// Written from its callers (OLEStructuredStorage).
using System;

namespace System.IO.OLE
{
    /// <summary>
    /// Access, sharing and creation flags for opening a structured storage.
    /// </summary>
    [Flags]
    public enum STGM : int
    {
        STGM_READ = 0x00000000,
        STGM_WRITE = 0x00000001,
        STGM_READWRITE = 0x00000002,
        STGM_SHARE_EXCLUSIVE = 0x00000010,
        STGM_SHARE_DENY_WRITE = 0x00000020,
        STGM_SHARE_DENY_READ = 0x00000030,
        STGM_SHARE_DENY_NONE = 0x00000040,
        STGM_CREATE = 0x00001000,
        STGM_TRANSACTED = 0x00010000
    }
}
