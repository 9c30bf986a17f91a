/*
 * Connects managed delegates to a COM connection point for four animation events: StateChanged,
 * BeforeFrame, AfterFrame and BeforeRecord. Each add_ call, whatever the event, builds a fresh
 * sink helper with only that event's delegate set, advises it and stores it in one list shared by
 * all four events. Every helper implements the whole event interface, so each receives all four
 * callbacks from the source and forwards only the one whose delegate is non-null. Init finds the
 * connection point lazily, and it is released when the helper list, across all events, becomes
 * empty.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Animation
{
    #region IAnimationEvents_SinkHelper

    /// <summary>
    /// Hidden from type library browsing and given no class interface, so COM sees it only through
    /// IAnimationEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IAnimationEvents_SinkHelper : IAnimationEvents
    {
        /// <summary>
        /// The provider sets exactly one of these four fields per helper; the rest stay null from
        /// the constructor.
        /// </summary>
        public IAnimationEvents_StateChangedEventHandler m_StateChangedDelegate;
        public IAnimationEvents_BeforeFrameEventHandler m_BeforeFrameDelegate;
        public IAnimationEvents_AfterFrameEventHandler m_AfterFrameDelegate;
        public IAnimationEvents_BeforeRecordEventHandler m_BeforeRecordDelegate;
        
        /// <summary>
        /// Cookie from Advise, kept so remove_ can Unadvise this helper.
        /// </summary>
        public int m_dwCookie;

        public void StateChanged(esriAnimationState A_1)
        {
            if (m_StateChangedDelegate != null) 
                m_StateChangedDelegate(A_1);
        }
        /// <summary>
        /// A_1 is a double passed through unchanged to the BeforeFrame delegate; AfterFrame
        /// forwards its double the same way.
        /// </summary>
        public void BeforeFrame(double A_1)
        {
            if (m_BeforeFrameDelegate != null) 
                m_BeforeFrameDelegate(A_1);
        }
        public void AfterFrame(double A_1)
        {
            if (m_AfterFrameDelegate != null) 
                m_AfterFrameDelegate(A_1);
        }
        /// <summary>
        /// Unlike the other three, this callback carries no argument.
        /// </summary>
        public void BeforeRecord()
        {
            if (m_BeforeRecordDelegate != null)
                m_BeforeRecordDelegate();
        }

        /// <summary>
        /// Internal, so only this assembly builds helpers; the fields start cleared so an
        /// unassigned event is dropped.
        /// </summary>
        internal IAnimationEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_StateChangedDelegate = null;
            this.m_BeforeFrameDelegate = null;
            this.m_AfterFrameDelegate = null;
            this.m_BeforeRecordDelegate = null;
        }
    }
    #endregion

    #region IAnimationEvents_EventProvider
    internal sealed partial class IAnimationEvents_EventProvider : IAnimationEvents_Event, IDisposable
    {
        /// <summary>
        /// Holds helpers for all four events together; it is null both before the first
        /// subscription and after the last removal.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Weak reference to the event source; if the source has been collected, Init sees a null
        /// Target.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;

        #region Constructor, Destructor
        /// <summary>
        /// Must run before Advise: it looks up the connection point and replaces the helper list
        /// with an empty one.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;

            // Interface ID of the event interface, which FindConnectionPoint takes by ref.
            System.Guid eventsIid = new System.Guid(new byte[] { 
                0x6F,  0x25,  0xA6,  0x0F,  0x6A,  0x49,  0xB3,  0x47,  
                0x9F,  0x56,  0x4F,  0x52,  0xD7,  0x56,  0x89,  0xF2 });
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref eventsIid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        #endregion

        #region IAnimationEvents_Event Members
        public void add_StateChanged(IAnimationEvents_StateChangedEventHandler A_1)
        {
            int cookie = 0; 
            ESRI.ArcGIS.Animation.IAnimationEvents_SinkHelper sinkHelper = null;

            // The lock covers the lazy Init as well as Advise, so two first subscriptions cannot
            // both run Init.
            lock (this)
            {
                if (m_ConnectionPoint == null) this.Init();
                sinkHelper = new ESRI.ArcGIS.Animation.IAnimationEvents_SinkHelper();
                cookie = 0;
                //Advice for StateChanged event
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_StateChangedDelegate = A_1;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Matches only on the StateChanged field, so a delegate added through another event is
        /// never removed here, even if it is the same delegate.
        /// </summary>
        public void remove_StateChanged(IAnimationEvents_StateChangedEventHandler A_1)
        {
            int count, index;
            ESRI.ArcGIS.Animation.IAnimationEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    for (; index < count; index++)
                    {
                        sinkHelper = (ESRI.ArcGIS.Animation.IAnimationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Delegate Equals compares target and method, so a new delegate built from
                        // the same method and target also matches; only the first match is
                        // removed.
                        if (sinkHelper.m_StateChangedDelegate != null && sinkHelper.m_StateChangedDelegate.Equals(A_1))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count covers helpers of all four events and was read before
                            // RemoveAt, so the connection is released only when this was the last
                            // helper of any kind. For example, one StateChanged and one
                            // BeforeFrame helper give count 2 here, which keeps the connection for
                            // BeforeFrame.
                            if (count > 1) break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Nulling both fields makes the next add_ call run Init again.
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_StateChanged, but the new helper gets only the BeforeFrame delegate.
        /// </summary>
        public void add_BeforeFrame(IAnimationEvents_BeforeFrameEventHandler A_1)
        {
            int cookie = 0;
            ESRI.ArcGIS.Animation.IAnimationEvents_SinkHelper sinkHelper = null;

            lock (this)
            {
                if (m_ConnectionPoint == null) this.Init();
                sinkHelper = new ESRI.ArcGIS.Animation.IAnimationEvents_SinkHelper();
                cookie = 0;
                //Advice for BeforeFrame event
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_BeforeFrameDelegate = A_1;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Mirrors remove_StateChanged, matching on the BeforeFrame field.
        /// </summary>
        public void remove_BeforeFrame(IAnimationEvents_BeforeFrameEventHandler A_1)
        {
            int count, index;
            ESRI.ArcGIS.Animation.IAnimationEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    for (; index < count; index++)
                    {
                        sinkHelper = (ESRI.ArcGIS.Animation.IAnimationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_BeforeFrameDelegate != null && sinkHelper.m_BeforeFrameDelegate.Equals(A_1))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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

        /// <summary>
        /// Same steps again with the AfterFrame delegate, which the COM source reaches through the
        /// helper's AfterFrame method.
        /// </summary>
        public void add_AfterFrame(IAnimationEvents_AfterFrameEventHandler A_1)
        {
            int cookie = 0;
            ESRI.ArcGIS.Animation.IAnimationEvents_SinkHelper sinkHelper = null;

            lock (this)
            {
                if (m_ConnectionPoint == null) this.Init();
                sinkHelper = new ESRI.ArcGIS.Animation.IAnimationEvents_SinkHelper();
                cookie = 0;
                //Advice for AfterFrame event
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_AfterFrameDelegate = A_1;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Mirrors the other remove_ methods, matching on the AfterFrame field.
        /// </summary>
        public void remove_AfterFrame(IAnimationEvents_AfterFrameEventHandler A_1)
        {
            int count, index;
            ESRI.ArcGIS.Animation.IAnimationEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    for (; index < count; index++)
                    {
                        sinkHelper = (ESRI.ArcGIS.Animation.IAnimationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_AfterFrameDelegate != null && sinkHelper.m_AfterFrameDelegate.Equals(A_1))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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

        /// <summary>
        /// Same steps with the argument-free BeforeRecord delegate.
        /// </summary>
        public void add_BeforeRecord(IAnimationEvents_BeforeRecordEventHandler A_1)
        {
            int cookie = 0;
            ESRI.ArcGIS.Animation.IAnimationEvents_SinkHelper sinkHelper = null;

            lock (this)
            {
                if (m_ConnectionPoint == null) this.Init();
                sinkHelper = new ESRI.ArcGIS.Animation.IAnimationEvents_SinkHelper();
                cookie = 0;
                //Advice for BeforeRecord event
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_BeforeRecordDelegate = A_1;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        public void remove_BeforeRecord(IAnimationEvents_BeforeRecordEventHandler A_1)
        {
            int count, index;
            ESRI.ArcGIS.Animation.IAnimationEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    for (; index < count; index++)
                    {
                        sinkHelper = (ESRI.ArcGIS.Animation.IAnimationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_BeforeRecordDelegate != null && sinkHelper.m_BeforeRecordDelegate.Equals(A_1))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // As in the other removals, the shared count decides whether the
                            // connection point survives this unsubscription.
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

        /// <summary>
        /// The cast throws InvalidCastException if A_1 is not an IConnectionPointContainer; false
        /// means the weak reference does not track resurrection.
        /// </summary>
        public IAnimationEvents_EventProvider(Object A_1){
            m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)A_1, false);
		}

        #region IDisposable Members

        /// <summary>
        /// Runs the finalization cleanup directly and then suppresses finalization so it does not
        /// run a second time.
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
