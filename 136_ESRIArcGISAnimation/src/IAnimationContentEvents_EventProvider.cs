/*
 * Connects managed delegates to a COM connection point for the AnimationChanged event. Each
 * add_AnimationChanged call builds its own sink helper, advises it on the connection point and
 * keeps it, with its cookie, in a shared list. The COM source then calls the helper, which invokes
 * the stored delegate. Init looks up the connection point lazily on the first subscription, from a
 * source held only through a weak reference. The connection point is released when the last helper
 * is removed, so the next subscription looks it up again.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Animation
{
    #region IAnimationContentEvents_SinkHelper

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IAnimationContentEvents_SinkHelper : IAnimationContentEvents
    {
        public IAnimationContentEvents_AnimationChangedEventHandler m_AnimationChangedDelegate;
        
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM source; the null check covers the gap between Advise and the delegate
        /// being stored, during which an event is ignored.
        /// </summary>
        public void AnimationChanged()
        {
            if (m_AnimationChangedDelegate != null) 
                m_AnimationChangedDelegate();
        }

        internal IAnimationContentEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_AnimationChangedDelegate = null;
        }
    }
    #endregion

    #region IAnimationContentEvents_EventProvider
    internal sealed partial class IAnimationContentEvents_EventProvider : IAnimationContentEvents_Event, IDisposable
    {
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Weak, so the provider does not keep the event source alive; Init reads Target, which is
        /// null once the source has been collected.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Also serves as the connected flag: it is null until Init runs and null again after the
        /// last subscriber is removed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        #region Constructor, Destructor
        private void Init()
        {
            IConnectionPoint connectionPoint = null;

            System.Guid eventsIid = new System.Guid(new byte[] { 
                0xB9,  0x6E,  0x15,  0x35,  0x07,  0xB4,  0x85,  0x4B,  
                0xBE,  0xAF,  0x0D,  0xD7,  0x15,  0x8B,  0xB3,  0xC0 });
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref eventsIid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        #endregion

        #region IAnimationContentEvents_Event Members
        public void add_AnimationChanged(IAnimationContentEvents_AnimationChangedEventHandler A_1)
        {
            int cookie = 0; 
            ESRI.ArcGIS.Animation.IAnimationContentEvents_SinkHelper sinkHelper = null;

            // All subscribe and unsubscribe work runs under this lock, so two threads never touch
            // Init or the list at the same time.
            lock (this)
            {
                if (m_ConnectionPoint == null) this.Init();
                sinkHelper = new ESRI.ArcGIS.Animation.IAnimationContentEvents_SinkHelper();
                cookie = 0;
               //Advice for AnimationChanged event
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_AnimationChangedDelegate = A_1;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Only the first helper whose delegate Equals A_1 is removed, so a handler added twice
        /// needs two removals.
        /// </summary>
        public void remove_AnimationChanged(IAnimationContentEvents_AnimationChangedEventHandler A_1)
        {
            int count, index;
            ESRI.ArcGIS.Animation.IAnimationContentEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    for (; index < count; index++)
                    {
                        sinkHelper = (ESRI.ArcGIS.Animation.IAnimationContentEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_AnimationChangedDelegate != null && sinkHelper.m_AnimationChangedDelegate.Equals(A_1))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count was read before RemoveAt, so 1 means the list is now empty.
                            // With two subscribers, the first removal sees 2 and keeps the
                            // connection; the second sees 1 and releases it.
                            if (count > 1) break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        #endregion

        public IAnimationContentEvents_EventProvider(Object A_1){
            m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)A_1, false);
		}

        #region IDisposable Members

        /// <summary>
        /// Runs the finalization cleanup directly, then SuppressFinalize stops the garbage
        /// collector from running it again.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }

        #endregion
    }
    #endregion
}
