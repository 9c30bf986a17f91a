// Written from its callers: CoreFeatureSource hands attachments to and reads them from the native feature source
// (by pointer, or as rows of values for the edited-attachment lists).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
    /// <summary>
    /// An attachment of a feature: its id, the feature's id, global ids, name, content type,
    /// size, and (when read with data) its bytes.
    /// </summary>
    internal class CoreAttachment : IHandleWrapper
    {
        [DllImport("RuntimeCoreNETDesktop.dll", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool AttachmentCreate(out IntPtr ppAttachment, [MarshalAs(UnmanagedType.LPWStr)] string name,
                                                    [MarshalAs(UnmanagedType.LPWStr)] string contentType,
                                                    [In, MarshalAs(UnmanagedType.LPArray)] byte[] data, int dataLength);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool AttachmentGetInfo(IntPtr pAttachment, out long id, out long parentId, out long size,
                                                     out NativeByteBuffer strings);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool AttachmentGetData(IntPtr pAttachment, out NativeByteBuffer data);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool AttachmentRelease(IntPtr pAttachment);

        private IntPtr m_pNativeAttachment;

        /// <summary>Takes over a native attachment and reads its values.</summary>
        internal CoreAttachment(IntPtr pNativeAttachment)
        {
            m_pNativeAttachment = pNativeAttachment;
            long id, parentId, size;
            NativeByteBuffer strings;
            Interop.HandleException(AttachmentGetInfo(pNativeAttachment, out id, out parentId, out size, out strings));
            ID = id;
            ParentID = parentId;
            Size = size;
            // The strings come in this order: name, content type, global id, parent global id.
            var reader = strings.GetReader();
            Name = reader.ReadUTF8String();
            Type = reader.ReadUTF8String();
            GlobalID = ParseGuid(reader.ReadUTF8String());
            ParentGlobalID = ParseGuid(reader.ReadUTF8String());
        }

        /// <summary>Makes a new native attachment from a name, content type and bytes.</summary>
        internal CoreAttachment(string name, string contentType, byte[] data)
        {
            Interop.HandleException(AttachmentCreate(out m_pNativeAttachment, name, contentType, data, data != null ? data.Length : 0));
            Name = name;
            Type = contentType;
            Size = data != null ? data.Length : 0;
        }

        private CoreAttachment()
        {
        }

        ~CoreAttachment()
        {
            if (m_pNativeAttachment != IntPtr.Zero)
                AttachmentRelease(m_pNativeAttachment);
        }

        public long ID { get; private set; }

        public long ParentID { get; private set; }

        public Guid GlobalID { get; private set; }

        public Guid ParentGlobalID { get; private set; }

        public string Name { get; private set; }

        public string Type { get; private set; }

        public long Size { get; private set; }

        public IntPtr GetPtr()
        {
            return m_pNativeAttachment;
        }

        /// <summary>Returns the attachment's bytes (empty when it was read without data).</summary>
        public byte[] GetData()
        {
            if (m_pNativeAttachment == IntPtr.Zero)
                return new byte[0];
            NativeByteBuffer data;
            Interop.HandleException(AttachmentGetData(m_pNativeAttachment, out data));
            return data.GetBytes() ?? new byte[0];
        }

        /// <summary>
        /// Makes an attachment from a row of values (ATTACHMENTID, REL_OBJECTID, GLOBALID,
        /// REL_GLOBALID, ATT_NAME, CONTENT_TYPE, DATA_SIZE; names compared without case).
        /// </summary>
        internal static CoreAttachment FromDictionary(IDictionary<string, object> values)
        {
            var attachment = new CoreAttachment();
            foreach (var pair in values)
            {
                switch (pair.Key.ToUpperInvariant())
                {
                    case "ATTACHMENTID": attachment.ID = Convert.ToInt64(pair.Value); break;
                    case "REL_OBJECTID": attachment.ParentID = Convert.ToInt64(pair.Value); break;
                    case "GLOBALID": attachment.GlobalID = pair.Value is Guid ? (Guid)pair.Value : ParseGuid(pair.Value as string); break;
                    case "REL_GLOBALID": attachment.ParentGlobalID = pair.Value is Guid ? (Guid)pair.Value : ParseGuid(pair.Value as string); break;
                    case "ATT_NAME": attachment.Name = pair.Value as string; break;
                    case "CONTENT_TYPE": attachment.Type = pair.Value as string; break;
                    case "DATA_SIZE": attachment.Size = pair.Value == null ? 0 : Convert.ToInt64(pair.Value); break;
                }
            }
            return attachment;
        }

        private static Guid ParseGuid(string text)
        {
            Guid guid;
            return Guid.TryParse(text, out guid) ? guid : Guid.Empty;
        }
    }
}
