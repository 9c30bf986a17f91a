/*
 * Receives version-created, version-deleted and version-renamed callbacks through
 * IVersionManagerEvents and hands each IVersion argument to the matching public delegate field,
 * doing nothing when that field is null.
 */
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
    
    /// <summary>
    /// ClassInterfaceType.None means COM gets no generated class interface, so only implemented
    /// interfaces such as IVersionManagerEvents are exposed.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class IVersionManagerEvents_SinkHelper : IVersionManagerEvents

    {
        public IVersionManagerEvents_OnVersionCreatedEventHandler m_OnVersionCreatedDelegate;
        public IVersionManagerEvents_OnVersionDeletedEventHandler m_OnVersionDeletedDelegate;
        public IVersionManagerEvents_OnVersionRenamedEventHandler m_OnVersionRenamedDelegate;
        /// <summary>
        /// The constructor sets this to zero and nothing shown reads it.
        /// </summary>
        public int m_dwCookie;

        public void OnVersionCreated(IVersion A_1)
        {
            // With no delegate assigned, the event is dropped instead of throwing
            // NullReferenceException.
            if (m_OnVersionCreatedDelegate != null)
            {
                m_OnVersionCreatedDelegate(A_1);
            }
        }

        public void OnVersionDeleted(IVersion A_1)
        {
            if (m_OnVersionDeletedDelegate != null)
            {
                m_OnVersionDeletedDelegate(A_1);
            }
        }

        public void OnVersionRenamed(IVersion A_1)
        {
            if (m_OnVersionRenamedDelegate != null)
            {
                m_OnVersionRenamedDelegate(A_1);
            }
        }

        internal IVersionManagerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnVersionCreatedDelegate = null;
            m_OnVersionDeletedDelegate = null;
            m_OnVersionRenamedDelegate = null;
        }
    }
}
