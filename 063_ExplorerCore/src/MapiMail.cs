/*
 * Fills in a Simple MAPI message with one attachment and no recipients, then hands it to
 * MAPISendMail, which opens the mail program's compose window. The attachment description is
 * copied into unmanaged memory allocated for this call. That memory is freed afterwards, whatever
 * the call returns.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace ExplorerCore
{
    /// <summary>
    /// Opens a new e-mail with a file attached in the user's mail program, through Simple MAPI.
    /// </summary>
    internal static class MapiMail
    {
        /// <summary>
        /// These are Simple MAPI flags. LOGON_UI lets the mail program ask the user to sign in, and
        /// DIALOG shows the message for editing instead of sending it at once. SendMail combines
        /// both.
        /// </summary>
        private const int MAPI_LOGON_UI = 0x00000001;
        private const int MAPI_DIALOG = 0x00000008;
        private const int SUCCESS_SUCCESS = 0;
        private const int MAPI_USER_ABORT = 1;

        /// <summary>
        /// Field order and types must match the Simple MAPI message structure, because it is
        /// marshalled field by field with ANSI strings.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiMessage
        {
            public int reserved;
            public string subject;
            public string noteText;
            public string messageType;
            public string dateReceived;
            public string conversationID;
            public int flags;
            public IntPtr originator;
            public int recipCount;
            public IntPtr recips;
            public int fileCount;
            public IntPtr files;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiFileDesc
        {
            public int reserved;
            public int flags;
            public int position;
            public string path;
            public string name;
            public IntPtr type;
        }

        [DllImport("MAPI32.DLL", CharSet = CharSet.Ansi)]
        private static extern int MAPISendMail(IntPtr session, IntPtr hwnd, MapiMessage message, int flags, int reserved);

        /// <summary>
        /// Shows the new e-mail; true unless the mail program failed (cancelling counts as done).
        /// </summary>
        internal static bool SendMail(IntPtr owner, string subject, string body, string attachmentPath)
        {
            // Position -1 keeps the attachment out of the body text. The attachment is shown by
            // file name only, so C:\Temp\map.nmf appears as map.nmf.
            MapiFileDesc file = new MapiFileDesc() { position = -1, path = attachmentPath, name = Path.GetFileName(attachmentPath) };
            IntPtr files = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(MapiFileDesc)));
            try
            {
                Marshal.StructureToPtr(file, files, false);
                MapiMessage message = new MapiMessage() { subject = subject, noteText = body, fileCount = 1, files = files };
                int result = MAPISendMail(IntPtr.Zero, owner, message, MAPI_LOGON_UI | MAPI_DIALOG, 0);
                return result == SUCCESS_SUCCESS || result == MAPI_USER_ABORT;
            }
            finally
            {
                // DestroyStructure frees the ANSI strings that StructureToPtr allocated for path
                // and name, before the block itself is freed.
                Marshal.DestroyStructure(files, typeof(MapiFileDesc));
                Marshal.FreeHGlobal(files);
            }
        }
    }
}
