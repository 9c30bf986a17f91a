/*
 * Passes AfterPropertyChanged notifications, with their property name, layer ID and new value,
 * from a COM connection point to .NET handlers. An add fetches the connection point on first use,
 * advises a new sink helper wrapping the handler and lists it with its cookie. The COM source
 * calls AfterPropertyChanged on each advised helper. A remove unadvises the first helper with an
 * equal handler, and once none remain it releases the connection point and clears the list. Both
 * operations lock the provider.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IPropertyManagerEvents_SinkHelper : IPropertyManagerEvents
    {
        /// <summary>
        /// One handler per helper; null between Advise and the assignment in add.
        /// </summary>
        public IPropertyManagerEvents_AfterPropertyChangedEventHandler m_AfterPropertyChangedDelegate;
        /// <summary>
        /// Advise cookie, later given to Unadvise to detach this sink alone.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Forwards all three arguments to the handler unchanged, and skips the call when no
        /// handler is set.
        /// </summary>
        public void AfterPropertyChanged(string layerAoProperty, string layerID, object newValue)
        {
            if (this.m_AfterPropertyChangedDelegate != null)
            {
                this.m_AfterPropertyChangedDelegate(layerAoProperty, layerID, newValue);
            }
        }

        internal IPropertyManagerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_AfterPropertyChangedDelegate = null;
        }
    }

    internal sealed partial class IPropertyManagerEvents_EventProvider : IPropertyManagerEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak, so the provider does not extend the container's lifetime; Init needs the container
        /// to still be alive.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint ppCP = null;
            // Interface ID of the outgoing event interface looked up on the container.
            Guid riid = new Guid(new byte[] { 
                0x13, 0x20, 0x61, 0xe8, 0x7e, 0xd9, 0x5c, 0x41, 0xb0, 0xd6, 0x94, 120, 0x4e, 0xef, 0xd4, 0x56
             });
            ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = (IConnectionPoint)ppCP;
            // The list is created together with the connection point, so a non-null list implies a
            // usable connection point in remove.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_AfterPropertyChanged(IPropertyManagerEvents_AfterPropertyChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IPropertyManagerEvents_SinkHelper helper = new IPropertyManagerEvents_SinkHelper();
                int pdwCookie = 0;
                // Registration happens before the handler is stored, so a callback arriving in
                // between reaches a null delegate and is ignored.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_AfterPropertyChangedDelegate = (IPropertyManagerEvents_AfterPropertyChangedEventHandler)Delegate.Combine(helper.m_AfterPropertyChangedDelegate, handler);
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_AfterPropertyChanged(IPropertyManagerEvents_AfterPropertyChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IPropertyManagerEvents_SinkHelper helper = (IPropertyManagerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Compares delegates for equality and takes only the first match, so
                        // duplicate subscriptions need one remove each.
                        if ((helper.m_AfterPropertyChangedDelegate != null) && helper.m_AfterPropertyChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count predates RemoveAt; a value of 1 means the list has just
                            // emptied, so the provider resets and the next add runs Init.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public IPropertyManagerEvents_EventProvider(object punkContainer)
        {
            // Throws at construction for an object that is not a connection point container.
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)punkContainer, false);
        }

        public void Dispose()
        {
            // Runs Finalize, then stops the GC from finalizing this object again.
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
