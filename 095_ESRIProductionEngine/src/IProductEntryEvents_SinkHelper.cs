/*
 * Receives calls from the COM event source as an implementation of IProductEntryEvents and passes
 * each call on to a .NET delegate. The event provider creates one helper per subscription, sets
 * one of its delegate fields, advises it, and records the returned cookie in m_dwCookie. Through
 * the connection point, whatever event the source raises reaches every advised helper. Each method
 * then invokes its delegate only when that field is set.
 */
namespace ESRI.Production.Engine
{
    /// <summary>
    /// No class interface is generated for COM clients, so the source sees the object only through
    /// IProductEntryEvents. FHidden marks the type as hidden in a type library.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IProductEntryEvents_SinkHelper : IProductEntryEvents
    {
        /// <summary>
        /// There is one field per event. The provider's add_ methods fill just one of them per
        /// helper, and the rest stay null.
        /// </summary>
        public IProductEntryEvents_BeforeEntryOpenEventHandler m_BeforeEntryOpenDelegate;
        public IProductEntryEvents_AfterEntryOpenEventHandler m_AfterEntryOpenDelegate;
        public IProductEntryEvents_BeforeEntryCloseEventHandler m_BeforeEntryCloseDelegate;
        public IProductEntryEvents_AfterEntryCloseEventHandler m_AfterEntryCloseDelegate;
        public IProductEntryEvents_BeforeEntryCheckInEventHandler m_BeforeEntryCheckInDelegate;
        public IProductEntryEvents_AfterEntryCheckInEventHandler m_AfterEntryCheckInDelegate;
        public IProductEntryEvents_BeforeEntryCheckOutEventHandler m_BeforeEntryCheckOutDelegate;
        public IProductEntryEvents_AfterEntryCheckOutEventHandler m_AfterEntryCheckOutDelegate;
        public IProductEntryEvents_BeforeEntryUndoCheckOutEventHandler m_BeforeEntryUndoCheckOutDelegate;
        public IProductEntryEvents_AfterEntryUndoCheckOutEventHandler m_AfterEntryUndoCheckOutDelegate;
        public IProductEntryEvents_BeforeEntryGetLocalCopyEventHandler m_BeforeEntryGetLocalCopyDelegate;
        public IProductEntryEvents_AfterEntryGetLocalCopyEventHandler m_AfterEntryGetLocalCopyDelegate;

        /// <summary>
        /// Cookie returned by Advise. It is 0 until the provider stores it, and the remove_ methods
        /// pass it to Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The null check means an event for which this helper holds no delegate returns without
        /// doing anything. An exception thrown by the handler propagates out to the caller.
        /// </summary>
        public void BeforeEntryOpen(IProductLibraryEventArgs a)
        {
            if (m_BeforeEntryOpenDelegate != null)
            {
                m_BeforeEntryOpenDelegate(a);
            }
        }

        public void AfterEntryOpen(IProductLibraryEventArgs a)
        {
            if (m_AfterEntryOpenDelegate != null)
            {
                m_AfterEntryOpenDelegate(a);
            }
        }

        public void BeforeEntryClose(IProductLibraryEventArgs a)
        {
            if (m_BeforeEntryCloseDelegate != null)
            {
                m_BeforeEntryCloseDelegate(a);
            }
        }

        public void AfterEntryClose(IProductLibraryEventArgs a)
        {
            if (m_AfterEntryCloseDelegate != null)
            {
                m_AfterEntryCloseDelegate(a);
            }
        }

        public void BeforeEntryCheckIn(IProductLibraryEventArgs a)
        {
            if (m_BeforeEntryCheckInDelegate != null)
            {
                m_BeforeEntryCheckInDelegate(a);
            }
        }

        public void AfterEntryCheckIn(IProductLibraryEventArgs a)
        {
            if (m_AfterEntryCheckInDelegate != null)
            {
                m_AfterEntryCheckInDelegate(a);
            }
        }

        public void BeforeEntryCheckOut(IProductLibraryEventArgs a)
        {
            if (m_BeforeEntryCheckOutDelegate != null)
            {
                m_BeforeEntryCheckOutDelegate(a);
            }
        }

        public void AfterEntryCheckOut(IProductLibraryEventArgs a)
        {
            if (m_AfterEntryCheckOutDelegate != null)
            {
                m_AfterEntryCheckOutDelegate(a);
            }
        }

        public void BeforeEntryUndoCheckOut(IProductLibraryEventArgs a)
        {
            if (m_BeforeEntryUndoCheckOutDelegate != null)
            {
                m_BeforeEntryUndoCheckOutDelegate(a);
            }
        }

        public void AfterEntryUndoCheckOut(IProductLibraryEventArgs a)
        {
            if (m_AfterEntryUndoCheckOutDelegate != null)
            {
                m_AfterEntryUndoCheckOutDelegate(a);
            }
        }

        public void BeforeEntryGetLocalCopy(IProductLibraryEventArgs a)
        {
            if (m_BeforeEntryGetLocalCopyDelegate != null)
            {
                m_BeforeEntryGetLocalCopyDelegate(a);
            }
        }

        /// <summary>
        /// Last of the forwarding methods. Each one passes the IProductLibraryEventArgs reference
        /// it receives straight to its delegate.
        /// </summary>
        public void AfterEntryGetLocalCopy(IProductLibraryEventArgs a)
        {
            if (m_AfterEntryGetLocalCopyDelegate != null)
            {
                m_AfterEntryGetLocalCopyDelegate(a);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the event provider, can create helpers.
        /// The assignments repeat the default values, leaving every delegate null and the cookie 0.
        /// </summary>
        internal IProductEntryEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_BeforeEntryOpenDelegate = null;
            m_AfterEntryOpenDelegate = null;
            m_BeforeEntryCloseDelegate = null;
            m_AfterEntryCloseDelegate = null;
            m_BeforeEntryCheckInDelegate = null;
            m_AfterEntryCheckInDelegate = null;
            m_BeforeEntryCheckOutDelegate = null;
            m_AfterEntryCheckOutDelegate = null;
            m_BeforeEntryUndoCheckOutDelegate = null;
            m_AfterEntryUndoCheckOutDelegate = null;
            m_BeforeEntryGetLocalCopyDelegate = null;
            m_AfterEntryGetLocalCopyDelegate = null;
        }
    }
}
