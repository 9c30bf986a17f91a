/*
 * Bridges COM connection-point events to .NET delegates for three event interfaces, and declares
 * one imported COM class. Each sink helper implements a COM event interface and forwards every
 * callback to the delegate stored in the matching field, or does nothing if that field is null.
 * Each event provider keeps a weak reference to the event source's IConnectionPointContainer. On
 * the first add it looks up the connection point and creates the sink list. Every add then advises
 * a new sink for one delegate and records its cookie, and every remove unadvises the first
 * matching sink. The remove that takes out the last sink releases the connection point, so the
 * next add starts over. BSTRArrayClass exposes a COM string array whose members the runtime
 * implements.
 */
namespace ESRI.Production.Engine {
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Helper class for implementing IProductionDataEvents interface
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class IProductionDataEvents_SinkHelper : IProductionDataEvents
  {
    /// <summary>
    /// Cookie that IConnectionPoint.Advise returned when this sink was registered. The provider
    /// passes it back to Unadvise to detach exactly this sink. It stays zero until the provider
    /// sets it after Advise returns.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// A provider creates one sink per subscribed delegate and fills only the field for that event,
    /// so in any one sink all but one of these six delegate fields stay null.
    /// </summary>
    public IProductionDataEvents_OnDataModelVersionsChangedEventHandler m_OnDataModelVersionsChangedDelegate;
    public IProductionDataEvents_OnProductionDataChangedEventHandler m_OnProductionDataChangedDelegate;
    public IProductionDataEvents_OnAfterProductionDatabaseAddedEventHandler m_OnAfterProductionDatabaseAddedDelegate;
    public IProductionDataEvents_OnActiveModelVersionChangedEventHandler m_OnActiveModelVersionChangedDelegate;
    public IProductionDataEvents_OnDataWorkspaceAddedEventHandler m_OnDataWorkspaceAddedDelegate;
    public IProductionDataEvents_OnDataWorkspaceRemovedEventHandler m_OnDataWorkspaceRemovedDelegate;
    
    /// <summary>
    /// The source calls this sink for every event of the interface, so each callback checks its own
    /// field. It forwards only when the sink was created for this event and otherwise returns
    /// quietly.
    /// </summary>
    public void OnProductionDataChanged ()
    {
      if (m_OnProductionDataChangedDelegate != null)
        m_OnProductionDataChangedDelegate();      
    }

    /// <summary>
    /// The workspace argument is passed through unchanged; only the delegate is null-checked, not
    /// the argument.
    /// </summary>
    public void OnAfterProductionDatabaseAdded (IProductionDataWorkspace a)
    {
      if (m_OnAfterProductionDatabaseAddedDelegate != null)
        m_OnAfterProductionDatabaseAddedDelegate(a);      
    }

    /// <summary>
    /// The event-args object comes straight from the COM source and is handed to the delegate as
    /// is.
    /// </summary>
    public void OnActiveModelVersionChanged (IDataModelVersionEventArgs a)
    {
      if (m_OnActiveModelVersionChangedDelegate != null)
        m_OnActiveModelVersionChangedDelegate(a);      
    }

    public void OnDataWorkspaceAdded (IProductionDataWorkspace a)
    {
      if (m_OnDataWorkspaceAddedDelegate != null)
        m_OnDataWorkspaceAddedDelegate(a);      
    }

    public void OnDataWorkspaceRemoved (IProductionDataWorkspace a)
    {
      if (m_OnDataWorkspaceRemovedDelegate != null)
        m_OnDataWorkspaceRemovedDelegate(a);      
    }
    
    public void OnDataModelVersionsChanged (IProductionDataWorkspace a)
    {
      if (m_OnDataModelVersionsChangedDelegate != null)
        m_OnDataModelVersionsChangedDelegate(a);      
    }
 
    /// <summary>
    /// Internal, so only code in this assembly, such as the providers below, creates sinks. Every
    /// sink starts with all delegates null and the cookie zero until a provider wires up one event.
    /// </summary>
    internal IProductionDataEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_OnProductionDataChangedDelegate = null;
      m_OnAfterProductionDatabaseAddedDelegate = null;
      m_OnActiveModelVersionChangedDelegate = null;
      m_OnDataWorkspaceAddedDelegate = null;
      m_OnDataWorkspaceRemovedDelegate = null;
      m_OnDataModelVersionsChangedDelegate = null;
    }
  }

  /// <summary>
  /// Provides support for event handling that uses a delegate
  /// </summary>
  internal sealed partial class IProductionDataEvents_EventProvider: IProductionDataEvents_Event, IDisposable
  {
    /// <summary>
    /// Holds the event source weakly; with trackResurrection false, this reference alone does not
    /// keep the source alive. Init dereferences it on every lazy setup.
    /// </summary>
    private WeakReference m_wkConnectionPointContainer;
    /// <summary>
    /// Advised sinks, one per successful add, in subscription order. It is null before the first
    /// add and again after the last sink is removed, and it is always created or cleared together
    /// with m_ConnectionPoint.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Connection point for this event interface. Every add method treats null here as the signal
    /// that Init must run.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// The argument must implement IConnectionPointContainer; otherwise the cast throws
    /// InvalidCastException here, at construction, rather than at the first subscription.
    /// </summary>
    public IProductionDataEvents_EventProvider(Object objInterface)
    {
      m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objInterface, false);
    }
    
    /// <summary>
    /// Runs Finalize for cleanup, then calls GC.SuppressFinalize so the runtime will not run the
    /// finalizer again for this object.
    /// </summary>
    public void Dispose()
    {
      Finalize();
      GC.SuppressFinalize(this);
    }
    
    /// <summary>
    /// Initialize the ConnectionPoint and Sinkhelper collection, if required
    /// </summary>
    private void Init ()
    {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint ConnectionPoint = null;
      // The interface identifier tells the container which outgoing interface's connection point
      // to return.
      Guid guidInterface = new Guid("3bd23449-8b36-43d2-a389-95cc2ecbff43");
      
#pragma warning disable 0168
      ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guidInterface, out ConnectionPoint);
#pragma warning restore 0168
      
      // The out value is already typed as IConnectionPoint, so the as-cast keeps the same
      // reference, including null.
      m_ConnectionPoint = (ConnectionPoint as System.Runtime.InteropServices.ComTypes.IConnectionPoint);
      
      // A new list is made on each setup, so a provider that was torn down and set up again holds
      // no sinks from before.
      m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    /// <summary>Corresponds to the ProductionDataChanged event</summary>
    public void add_OnProductionDataChanged (IProductionDataEvents_OnProductionDataChangedEventHandler theDelegate)
    {
      // Locks on the provider itself, so all add and remove calls for any event of this interface
      // run one at a time and change the list and the connection point together.
      System.Threading.Monitor.Enter(this);
      try
      {
        // Lazy setup runs on the first subscription and again after the last removal released the
        // connection point.
        if (m_ConnectionPoint == null)
          Init ();
        
        int iCookie = 0;
        // Creates a new sink even when the same delegate was added before, so each subscription
        // gets its own cookie and needs its own removal.
        IProductionDataEvents_SinkHelper SinkHelperFound = new IProductionDataEvents_SinkHelper();
        // If Advise throws, the sink is never put in the list, and the finally block still
        // releases the lock.
        m_ConnectionPoint.Advise(SinkHelperFound, out iCookie);
        
        SinkHelperFound.m_dwCookie = iCookie;
        // Only this field is set, so this sink reacts to ProductionDataChanged alone, even though
        // it is advised for the whole interface.
        SinkHelperFound.m_OnProductionDataChangedDelegate = theDelegate;
        
        m_aEventSinkHelpers.Add(SinkHelperFound);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    public void remove_OnProductionDataChanged (IProductionDataEvents_OnProductionDataChangedEventHandler theDelegate)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        // Null when nothing was ever added or the last sink is already gone; removing then does
        // nothing.
        if (m_aEventSinkHelpers != null)
        {
          // The count is read once before the loop. The loop breaks right after its single
          // RemoveAt, so the shorter list is never indexed.
          int iCount = m_aEventSinkHelpers.Count;
          for (int i=0; i<iCount; ++i)
          {
            IProductionDataEvents_SinkHelper SinkHelperFound = (IProductionDataEvents_SinkHelper) m_aEventSinkHelpers[i];
            // Delegate.Equals compares target and method, or the whole invocation list for
            // multicast delegates, so a separately created but equal delegate matches. Only the
            // first match is removed.
            if (SinkHelperFound.m_OnProductionDataChangedDelegate != null && SinkHelperFound.m_OnProductionDataChangedDelegate.Equals(theDelegate))
            {
              // The entry is taken out of the list before Unadvise, so if Unadvise throws, the
              // sink is already gone from the list while the lock is released by finally.
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(SinkHelperFound.m_dwCookie);
              
              // iCount is the size before removal. Example: with 3 sinks, iCount is 3, so the
              // connection point stays for the remaining 2. With 1 sink, iCount is 1, the list is
              // now empty, and teardown follows.
              if (1 < iCount)
                break;
              
              // Releases the runtime wrapper for the connection point. Clearing both fields makes
              // the next add call Init again.
              Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>Corresponds to the AfterProductionDatabaseAdded event</summary>
    public void add_OnAfterProductionDatabaseAdded (IProductionDataEvents_OnAfterProductionDatabaseAddedEventHandler theDelegate)
    {
      // This takes the same lock as every other add and remove method of this provider, whichever
      // event they handle.
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init ();
        
        int iCookie = 0;
        IProductionDataEvents_SinkHelper SinkHelperFound = new IProductionDataEvents_SinkHelper();
        // The cookie from Advise is the only handle that Unadvise accepts later for this sink.
        m_ConnectionPoint.Advise(SinkHelperFound, out iCookie);
        
        SinkHelperFound.m_dwCookie = iCookie;
        // The other five delegate fields stay null, so this sink ignores the other events it
        // receives.
        SinkHelperFound.m_OnAfterProductionDatabaseAddedDelegate = theDelegate;
        
        m_aEventSinkHelpers.Add(SinkHelperFound);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    public void remove_OnAfterProductionDatabaseAdded (IProductionDataEvents_OnAfterProductionDatabaseAddedEventHandler theDelegate)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int iCount = m_aEventSinkHelpers.Count;
          for (int i=0; i<iCount; ++i)
          {
            IProductionDataEvents_SinkHelper SinkHelperFound = (IProductionDataEvents_SinkHelper) m_aEventSinkHelpers[i];
            // The null check skips sinks made for other events of this interface, which share the
            // same list.
            if (SinkHelperFound.m_OnAfterProductionDatabaseAddedDelegate != null && SinkHelperFound.m_OnAfterProductionDatabaseAddedDelegate.Equals(theDelegate))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(SinkHelperFound.m_dwCookie);
              
              // Sinks for other events count too. Example: with one ProductionDataChanged sink and
              // one AfterProductionDatabaseAdded sink, iCount is 2, so removing either one keeps
              // the connection point.
              if (1 < iCount)
                break;
              
              Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>Corresponds to the ActiveModelVersionChanged event</summary>
    public void add_OnActiveModelVersionChanged (IProductionDataEvents_OnActiveModelVersionChangedEventHandler theDelegate)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init ();
        
        int iCookie = 0;
        IProductionDataEvents_SinkHelper SinkHelperFound = new IProductionDataEvents_SinkHelper();
        // A delegate added here is notified through its own advised sink, independent of sinks
        // added for other events.
        m_ConnectionPoint.Advise(SinkHelperFound, out iCookie);
        
        SinkHelperFound.m_dwCookie = iCookie;
        // The handler will receive the IDataModelVersionEventArgs object that the sink forwards.
        SinkHelperFound.m_OnActiveModelVersionChangedDelegate = theDelegate;
        
        m_aEventSinkHelpers.Add(SinkHelperFound);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    public void remove_OnActiveModelVersionChanged (IProductionDataEvents_OnActiveModelVersionChangedEventHandler theDelegate)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int iCount = m_aEventSinkHelpers.Count;
          for (int i=0; i<iCount; ++i)
          {
            IProductionDataEvents_SinkHelper SinkHelperFound = (IProductionDataEvents_SinkHelper) m_aEventSinkHelpers[i];
            if (SinkHelperFound.m_OnActiveModelVersionChangedDelegate != null && SinkHelperFound.m_OnActiveModelVersionChangedDelegate.Equals(theDelegate))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              // Unadvise uses the cookie stored when this sink was added, not anything derived
              // from the delegate.
              m_ConnectionPoint.Unadvise(SinkHelperFound.m_dwCookie);
              
              if (1 < iCount)
                break;
              
              // Reached only when this sink was the sole entry, so no other event of this
              // interface is still subscribed.
              Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>Corresponds to the DataWorkspaceAdded event</summary>
    public void add_OnDataWorkspaceAdded (IProductionDataEvents_OnDataWorkspaceAddedEventHandler theDelegate)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init ();
        
        int iCookie = 0;
        IProductionDataEvents_SinkHelper SinkHelperFound = new IProductionDataEvents_SinkHelper();
        m_ConnectionPoint.Advise(SinkHelperFound, out iCookie);
        
        SinkHelperFound.m_dwCookie = iCookie;
        // Subscribers to this event and to DataWorkspaceRemoved share one list, yet each sink
        // answers only one of them.
        SinkHelperFound.m_OnDataWorkspaceAddedDelegate = theDelegate;
        
        m_aEventSinkHelpers.Add(SinkHelperFound);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    public void remove_OnDataWorkspaceAdded (IProductionDataEvents_OnDataWorkspaceAddedEventHandler theDelegate)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int iCount = m_aEventSinkHelpers.Count;
          for (int i=0; i<iCount; ++i)
          {
            IProductionDataEvents_SinkHelper SinkHelperFound = (IProductionDataEvents_SinkHelper) m_aEventSinkHelpers[i];
            // A delegate that was never added here finds no match, and the call returns without
            // changing anything.
            if (SinkHelperFound.m_OnDataWorkspaceAddedDelegate != null && SinkHelperFound.m_OnDataWorkspaceAddedDelegate.Equals(theDelegate))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(SinkHelperFound.m_dwCookie);
              
              if (1 < iCount)
                break;
              
              Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              // The list is dropped rather than emptied, so later removes take the null branch
              // until an add runs Init.
              m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>Corresponds to the DataWorkspaceRemoved event</summary>
    public void add_OnDataWorkspaceRemoved (IProductionDataEvents_OnDataWorkspaceRemovedEventHandler theDelegate)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init ();
        
        int iCookie = 0;
        IProductionDataEvents_SinkHelper SinkHelperFound = new IProductionDataEvents_SinkHelper();
        m_ConnectionPoint.Advise(SinkHelperFound, out iCookie);
        
        SinkHelperFound.m_dwCookie = iCookie;
        // After this, the sink forwards DataWorkspaceRemoved callbacks and ignores the rest.
        SinkHelperFound.m_OnDataWorkspaceRemovedDelegate = theDelegate;
        
        m_aEventSinkHelpers.Add(SinkHelperFound);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    public void remove_OnDataWorkspaceRemoved (IProductionDataEvents_OnDataWorkspaceRemovedEventHandler theDelegate)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int iCount = m_aEventSinkHelpers.Count;
          for (int i=0; i<iCount; ++i)
          {
            IProductionDataEvents_SinkHelper SinkHelperFound = (IProductionDataEvents_SinkHelper) m_aEventSinkHelpers[i];
            if (SinkHelperFound.m_OnDataWorkspaceRemovedDelegate != null && SinkHelperFound.m_OnDataWorkspaceRemovedDelegate.Equals(theDelegate))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(SinkHelperFound.m_dwCookie);
              
              // Breaking here leaves the connection point advised for the sinks still in the list.
              if (1 < iCount)
                break;
              
              Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>Corresponds to the DataModelVersionsChanged event</summary>
    public void add_OnDataModelVersionsChanged (IProductionDataEvents_OnDataModelVersionsChangedEventHandler theDelegate)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init ();
        
        int iCookie = 0;
        IProductionDataEvents_SinkHelper SinkHelperFound = new IProductionDataEvents_SinkHelper();
        m_ConnectionPoint.Advise(SinkHelperFound, out iCookie);
        
        SinkHelperFound.m_dwCookie = iCookie;
        // Sinks are never merged; two adds of one delegate produce two sinks and two cookies.
        SinkHelperFound.m_OnDataModelVersionsChangedDelegate = theDelegate;
        
        m_aEventSinkHelpers.Add(SinkHelperFound);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    public void remove_OnDataModelVersionsChanged (IProductionDataEvents_OnDataModelVersionsChangedEventHandler theDelegate)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int iCount = m_aEventSinkHelpers.Count;
          for (int i=0; i<iCount; ++i)
          {
            IProductionDataEvents_SinkHelper SinkHelperFound = (IProductionDataEvents_SinkHelper) m_aEventSinkHelpers[i];
            if (SinkHelperFound.m_OnDataModelVersionsChangedDelegate != null && SinkHelperFound.m_OnDataModelVersionsChangedDelegate.Equals(theDelegate))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(SinkHelperFound.m_dwCookie);
              
              if (1 < iCount)
                break;
              
              Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              // After this, any remove on this provider is a no-op until the next add.
              m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
  }
  

  /// <summary>
  /// Helper class for implementing IProductionInfoExtensionEvents interface
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class IProductionInfoExtensionEvents_SinkHelper : IProductionInfoExtensionEvents
  {
    /// <summary>
    /// Cookie from Advise, used by the provider's remove method to detach this sink.
    /// </summary>
    public int m_dwCookie;
    public IProductionInfoExtensionEvents_OnBeforeDocumentSaveEventHandler m_OnBeforeDocumentSaveDelegate;
    
    /// <summary>
    /// This interface has one callback, so a sink here is useful only when this delegate is set.
    /// </summary>
    public void OnBeforeDocumentSave ()
    {
      if (m_OnBeforeDocumentSaveDelegate != null)
        m_OnBeforeDocumentSaveDelegate();      
    }
 
    /// <summary>
    /// Internal construction, with the delegate null and cookie zero until the provider assigns
    /// them.
    /// </summary>
    internal IProductionInfoExtensionEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_OnBeforeDocumentSaveDelegate = null;
    }
  }

  /// <summary>
  /// Provides support for event handling that uses a delegate
  /// </summary>
  internal sealed partial class IProductionInfoExtensionEvents_EventProvider: IProductionInfoExtensionEvents_Event, IDisposable
  {
    /// <summary>
    /// Weakly held event source, dereferenced by Init each time the connection point must be found.
    /// </summary>
    private WeakReference m_wkConnectionPointContainer;
    private System.Collections.ArrayList m_aEventSinkHelpers;
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    public IProductionInfoExtensionEvents_EventProvider(Object objInterface)
    {
      m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objInterface, false);
    }
    
    public void Dispose()
    {
      Finalize();
      GC.SuppressFinalize(this);
    }
    
    /// <summary>
    /// Initialize the ConnectionPoint and Sinkhelper collection, if required
    /// </summary>
    private void Init ()
    {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint ConnectionPoint = null;
      // Selects the connection point for this provider's outgoing interface, distinct from the
      // identifiers used by the other providers.
      Guid guidInterface = new Guid("a6626f3c-fb18-4044-a7ef-71dccc9c4f97");
      
#pragma warning disable 0168
      ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guidInterface, out ConnectionPoint);
#pragma warning restore 0168
      
      m_ConnectionPoint = (ConnectionPoint as System.Runtime.InteropServices.ComTypes.IConnectionPoint);
      
      m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    /// <summary>Corresponds to the BeforeDocumentSave event</summary>
    public void add_OnBeforeDocumentSave (IProductionInfoExtensionEvents_OnBeforeDocumentSaveEventHandler theDelegate)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        // A null connection point means either no subscription yet or the last one was removed.
        if (m_ConnectionPoint == null)
          Init ();
        
        int iCookie = 0;
        IProductionInfoExtensionEvents_SinkHelper SinkHelperFound = new IProductionInfoExtensionEvents_SinkHelper();
        // Advise registers the sink with the source; its cookie is stored before the sink joins
        // the list.
        m_ConnectionPoint.Advise(SinkHelperFound, out iCookie);
        
        SinkHelperFound.m_dwCookie = iCookie;
        SinkHelperFound.m_OnBeforeDocumentSaveDelegate = theDelegate;
        
        m_aEventSinkHelpers.Add(SinkHelperFound);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    public void remove_OnBeforeDocumentSave (IProductionInfoExtensionEvents_OnBeforeDocumentSaveEventHandler theDelegate)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int iCount = m_aEventSinkHelpers.Count;
          for (int i=0; i<iCount; ++i)
          {
            IProductionInfoExtensionEvents_SinkHelper SinkHelperFound = (IProductionInfoExtensionEvents_SinkHelper) m_aEventSinkHelpers[i];
            // Every sink here was created for BeforeDocumentSave, so the null check matters only
            // for sinks whose delegate was added as null.
            if (SinkHelperFound.m_OnBeforeDocumentSaveDelegate != null && SinkHelperFound.m_OnBeforeDocumentSaveDelegate.Equals(theDelegate))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(SinkHelperFound.m_dwCookie);
              
              // With one event type, iCount equals the number of subscriptions. Example: one
              // delegate added twice gives iCount 2 on the first remove, which keeps the
              // connection point, and iCount 1 on the second, which releases it.
              if (1 < iCount)
                break;
              
              Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
  }
  

  /// <summary>
  /// Helper class for implementing IFBEnvironmentEvents interface
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class IFBEnvironmentEvents_SinkHelper : IFBEnvironmentEvents
  {
    public int m_dwCookie;
    public IFBEnvironmentEvents_OnFBEnvironmentChangeEventHandler m_OnFBEnvironmentChangeDelegate;
    /// <summary>
    /// Set only in sinks created by add_OnFBPointChange; it stays null otherwise.
    /// </summary>
    public IFBEnvironmentEvents_OnFBPointChangeEventHandler m_OnFBPointChangeDelegate;
    
    public void OnFBEnvironmentChange (pltsFBEnvironmentProperties a)
    {
      if (m_OnFBEnvironmentChangeDelegate != null)
        m_OnFBEnvironmentChangeDelegate(a);      
    }

    /// <summary>
    /// Both arguments are forwarded in the same order to the two-parameter delegate.
    /// </summary>
    public void OnFBPointChange (IFBPointProperties a, pltsFBKeyCombo b)
    {
      if (m_OnFBPointChangeDelegate != null)
        m_OnFBPointChangeDelegate(a, b);      
    }
 
    internal IFBEnvironmentEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_OnFBEnvironmentChangeDelegate = null;
      m_OnFBPointChangeDelegate = null;
    }
  }

  /// <summary>
  /// Provides support for event handling that uses a delegate
  /// </summary>
  internal sealed partial class IFBEnvironmentEvents_EventProvider: IFBEnvironmentEvents_Event, IDisposable
  {
    /// <summary>
    /// The weak reference lets the event source be collected even while this provider exists.
    /// </summary>
    private WeakReference m_wkConnectionPointContainer;
    private System.Collections.ArrayList m_aEventSinkHelpers;
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    public IFBEnvironmentEvents_EventProvider(Object objInterface)
    {
      m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objInterface, false);
    }
    
    public void Dispose()
    {
      Finalize();
      GC.SuppressFinalize(this);
    }
    
    /// <summary>
    /// Initialize the ConnectionPoint and Sinkhelper collection, if required
    /// </summary>
    private void Init ()
    {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint ConnectionPoint = null;
      // Interface identifier for this provider's outgoing interface, passed by reference as
      // FindConnectionPoint requires.
      Guid guidInterface = new Guid("2814342e-cee5-4b3d-8361-9e81e9acf5bc");
      
#pragma warning disable 0168
      ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guidInterface, out ConnectionPoint);
#pragma warning restore 0168
      
      m_ConnectionPoint = (ConnectionPoint as System.Runtime.InteropServices.ComTypes.IConnectionPoint);
      
      m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    /// <summary>Corresponds to the FBEnvironmentChange event</summary>
    public void add_OnFBEnvironmentChange (IFBEnvironmentEvents_OnFBEnvironmentChangeEventHandler theDelegate)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init ();
        
        int iCookie = 0;
        IFBEnvironmentEvents_SinkHelper SinkHelperFound = new IFBEnvironmentEvents_SinkHelper();
        m_ConnectionPoint.Advise(SinkHelperFound, out iCookie);
        
        SinkHelperFound.m_dwCookie = iCookie;
        // Only the environment-change field is set, so this sink ignores FBPointChange callbacks.
        SinkHelperFound.m_OnFBEnvironmentChangeDelegate = theDelegate;
        
        m_aEventSinkHelpers.Add(SinkHelperFound);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    public void remove_OnFBEnvironmentChange (IFBEnvironmentEvents_OnFBEnvironmentChangeEventHandler theDelegate)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int iCount = m_aEventSinkHelpers.Count;
          for (int i=0; i<iCount; ++i)
          {
            IFBEnvironmentEvents_SinkHelper SinkHelperFound = (IFBEnvironmentEvents_SinkHelper) m_aEventSinkHelpers[i];
            // A sink whose environment-change field is null was made for FBPointChange and is
            // skipped here.
            if (SinkHelperFound.m_OnFBEnvironmentChangeDelegate != null && SinkHelperFound.m_OnFBEnvironmentChangeDelegate.Equals(theDelegate))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(SinkHelperFound.m_dwCookie);
              
              if (1 < iCount)
                break;
              
              Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>Corresponds to the FBPointChange event</summary>
    public void add_OnFBPointChange (IFBEnvironmentEvents_OnFBPointChangeEventHandler theDelegate)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null)
          Init ();
        
        int iCookie = 0;
        IFBEnvironmentEvents_SinkHelper SinkHelperFound = new IFBEnvironmentEvents_SinkHelper();
        m_ConnectionPoint.Advise(SinkHelperFound, out iCookie);
        
        SinkHelperFound.m_dwCookie = iCookie;
        // This sink forwards FBPointChange with its key-combo argument and ignores environment
        // changes.
        SinkHelperFound.m_OnFBPointChangeDelegate = theDelegate;
        
        m_aEventSinkHelpers.Add(SinkHelperFound);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    public void remove_OnFBPointChange (IFBEnvironmentEvents_OnFBPointChangeEventHandler theDelegate)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int iCount = m_aEventSinkHelpers.Count;
          for (int i=0; i<iCount; ++i)
          {
            IFBEnvironmentEvents_SinkHelper SinkHelperFound = (IFBEnvironmentEvents_SinkHelper) m_aEventSinkHelpers[i];
            if (SinkHelperFound.m_OnFBPointChangeDelegate != null && SinkHelperFound.m_OnFBPointChangeDelegate.Equals(theDelegate))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(SinkHelperFound.m_dwCookie);
              
              // Counts sinks for both events of this interface, so the connection point stays
              // while either still has a subscriber.
              if (1 < iCount)
                break;
              
              Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
  }
  
  /// <summary>
  /// Represents a coclass of BSTRArray
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("3BAFDCDA-1B4E-4410-AA41-D8A7A0B49F4C")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
  public class BSTRArrayClass : BSTRArray, IBSTRArray, ESRI.ArcGIS.esriSystem.IEnumBSTR
  {
    /// <summary>
    /// InternalCall on an extern member in a ComImport class means the runtime supplies the body
    /// and dispatches the call to the COM object. The BSTR result is marshalled into a managed
    /// string.
    /// </summary>
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern string GetString([In] int lngIndex);
    
    /// <summary>
    /// The managed string is marshalled to a BSTR for the COM call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddString([In] [MarshalAs(UnmanagedType.BStr)] string bstrString);
    
    /// <summary>
    /// Next and Reset come from IEnumBSTR and act on an enumeration position kept by the COM
    /// object.
    /// </summary>
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern string Next();
    
    /// <summary>
    /// Resets the enumeration position used by Next.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Reset();
    
    /// <summary>
    /// Read-only; the getter is also runtime-implemented and calls through to the COM object.
    /// </summary>
    public virtual extern int Count
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }
  }
}
