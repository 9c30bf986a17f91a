/*
 * Bridges COM connection-point events to .NET delegates for two event interfaces. For catalog
 * entry events, IPCatEntryEvents_EventProvider exposes five .NET events. Each handler added
 * creates an IPCatEntryEvents_SinkHelper, advises it on one shared connection point that is looked
 * up lazily through a weakly held container, and keeps the returned cookie. The COM source then
 * calls the helper's interface methods, which forward to the one delegate that helper carries.
 * Removing a handler unadvises its helper, and removing the last helper releases the connection
 * point, so the next add looks it up again.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
namespace ESRI.Production.Engine
{
   /// <summary>
   /// COM-facing sink for IPCatEntryEvents. FHidden hides the type from type-library browsers, and
   /// ClassInterfaceType.None means COM reaches it only through the interface it implements.
   /// </summary>
   [TypeLibType(TypeLibTypeFlags.FHidden)]
   [ClassInterface(ClassInterfaceType.None)]
   public sealed class IPCatEntryEvents_SinkHelper : Object, ESRI.Production.Engine.IPCatEntryEvents
   {
      /// <summary>
      /// The provider sets exactly one of these five delegates on each helper it creates and leaves
      /// the rest null. A helper advised for one event therefore ignores calls for the other four,
      /// even though the source sends every event to every advised helper.
      /// </summary>
      public ESRI.Production.Engine.IPCatEntryEvents_BeforeEntryAddEventHandler m_BeforeEntryAddDelegate;
      public ESRI.Production.Engine.IPCatEntryEvents_AfterEntryAddEventHandler m_AfterEntryAddDelegate;
      public ESRI.Production.Engine.IPCatEntryEvents_BeforeEntryDeleteEventHandler m_BeforeEntryDeleteDelegate;
      public ESRI.Production.Engine.IPCatEntryEvents_AfterEntryDeleteEventHandler m_AfterEntryDeleteDelegate;
      public ESRI.Production.Engine.IPCatEntryEvents_AfterEntryChangeEventHandler m_AfterEntryChangeDelegate;
      /// <summary>
      /// Cookie returned by IConnectionPoint.Advise. It stays 0 until the helper is advised and is
      /// the only key Unadvise accepts to detach this helper.
      /// </summary>
      public Int32 m_dwCookie;

      /// <summary>
      /// Called by the COM event source. It passes the argument object through unchanged, and
      /// returns without effect when this helper was not created for BeforeEntryAdd. An exception
      /// thrown by the handler leaves through this call back to the COM caller.
      /// </summary>
      public void BeforeEntryAdd(ESRI.Production.Engine.IProductLibraryEventArgs a)
      {
         if (this.m_BeforeEntryAddDelegate != null)
         {
            this.m_BeforeEntryAddDelegate(a);
         }
         else
         {
            return;
         }
      }

      /// <summary>
      /// Same forwarding as BeforeEntryAdd, for the AfterEntryAdd delegate only.
      /// </summary>
      public void AfterEntryAdd(ESRI.Production.Engine.IProductLibraryEventArgs a)
      {
         if (this.m_AfterEntryAddDelegate != null)
         {
            this.m_AfterEntryAddDelegate(a);
         }
         else
         {
            return;
         }
      }

      /// <summary>
      /// Same forwarding, for the BeforeEntryDelete delegate only.
      /// </summary>
      public void BeforeEntryDelete(ESRI.Production.Engine.IProductLibraryEventArgs a)
      {
         if (this.m_BeforeEntryDeleteDelegate != null)
         {
            this.m_BeforeEntryDeleteDelegate(a);
         }
         else
         {
            return;
         }
      }

      /// <summary>
      /// Same forwarding, for the AfterEntryDelete delegate only.
      /// </summary>
      public void AfterEntryDelete(ESRI.Production.Engine.IProductLibraryEventArgs a)
      {
         if (this.m_AfterEntryDeleteDelegate != null)
         {
            this.m_AfterEntryDeleteDelegate(a);
         }
         else
         {
            return;
         }
      }

      /// <summary>
      /// Same forwarding, for the AfterEntryChange delegate only.
      /// </summary>
      public void AfterEntryChange(ESRI.Production.Engine.IProductLibraryEventArgs a)
      {
         if (this.m_AfterEntryChangeDelegate != null)
         {
            this.m_AfterEntryChangeDelegate(a);
         }
         else
         {
            return;
         }
      }

      /// <summary>
      /// Internal, so only this assembly creates helpers. Each starts with no delegate and a zero
      /// cookie until an add accessor fills them in.
      /// </summary>
      internal IPCatEntryEvents_SinkHelper()
      {
         this.m_dwCookie = 0;
         this.m_BeforeEntryAddDelegate = null;
         this.m_AfterEntryAddDelegate = null;
         this.m_BeforeEntryDeleteDelegate = null;
         this.m_AfterEntryDeleteDelegate = null;
         this.m_AfterEntryChangeDelegate = null;
      }
   }

   internal sealed partial class IPCatEntryEvents_EventProvider : IPCatEntryEvents_Event, IDisposable
   {
      /// <summary>
      /// Weak, non-resurrection-tracking reference to the event source, so the provider does not
      /// keep it alive. It is dereferenced only in Init, so the source must still be reachable when
      /// the first handler is added.
      /// </summary>
      private WeakReference m_wkConnectionPointContainer;
      /// <summary>
      /// Helpers for all five events in one list. It is null before the first add and again after
      /// the last removal, and its count decides when the connection point is released.
      /// </summary>
      private ArrayList m_aEventSinkHelpers;
      /// <summary>
      /// One connection point shared by all five events. Null means not yet looked up or already
      /// released, and every add accessor uses that to decide whether to call Init.
      /// </summary>
      private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

      /// <summary>
      /// Resolves the connection point and starts a fresh helper list. It runs only when
      /// m_ConnectionPoint is null, which is also when the list is null, so no registered helper is
      /// lost.
      /// </summary>
      private void Init()
      {
         System.Runtime.InteropServices.ComTypes.IConnectionPointContainer container = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) this.m_wkConnectionPointContainer.Target;
         // The interface ID of the outgoing event interface, built from a fixed 16-byte array and
         // passed by ref as FindConnectionPoint requires.
         System.Guid guid = new System.Guid(new Byte[] { 35, 52, 110, 228, 154, 106, 85, 64, 152, 220, 6, 230, 14, 203, 195, 10 });
         System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;
         container.FindConnectionPoint(ref guid, out connectionPoint);
         this.m_ConnectionPoint = connectionPoint;
         this.m_aEventSinkHelpers = new ArrayList();
      }

      /// <summary>
      /// Each add builds a new sink and makes a separate Advise call. Adding the same handler twice
      /// gives two helpers, so the handler runs twice per event.
      /// </summary>
      public event ESRI.Production.Engine.IPCatEntryEvents_BeforeEntryAddEventHandler BeforeEntryAdd
      {
         add
         {
            try
            {
               // Locks on the provider itself, so adds and removes for all five events are
               // serialized, because they share the list and the connection point.
               System.Threading.Monitor.Enter(this);
               if (this.m_ConnectionPoint == null)
               {
                  this.Init();
               }
               ESRI.Production.Engine.IPCatEntryEvents_SinkHelper helper = new ESRI.Production.Engine.IPCatEntryEvents_SinkHelper();
               Int32 cookie = 0;
               // The helper is advised before its delegate is stored. An event that arrives in
               // between finds a null delegate and is ignored.
               this.m_ConnectionPoint.Advise(helper, out cookie);
               helper.m_dwCookie = cookie;
               helper.m_BeforeEntryAddDelegate = value;
               // The helper is kept so that remove can find it by delegate and recover its cookie.
               this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
               System.Threading.Monitor.Exit(this);
            }
         }
         // Detaches one registration of the given handler. It does nothing if no handler was ever
         // added, if all helpers were already removed, or if no helper holds an equal delegate.
         remove
         {
            try
            {
               System.Threading.Monitor.Enter(this);
               if (this.m_aEventSinkHelpers != null)
               {
                  // Taken before the loop and counts helpers of all five events. With two helpers
                  // of any kind, removing one leaves the connection point open.
                  Int32 count = this.m_aEventSinkHelpers.Count;
                  for (Int32 i = 0; i < count; i++)
                  {
                     ESRI.Production.Engine.IPCatEntryEvents_SinkHelper helper = (ESRI.Production.Engine.IPCatEntryEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                     // Delegate equality compares method and target, so a new delegate over the
                     // same method and object still matches. Helpers for other events have null
                     // here and are skipped.
                     if (helper.m_BeforeEntryAddDelegate != null && helper.m_BeforeEntryAddDelegate.Equals(value))
                     {
                        // Only the first match is removed, and the break that follows means the
                        // shifted indices after RemoveAt are never read.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // The count came from before removal, so 1 means this was the last helper.
                        // Example: one AfterEntryAdd handler gives count 1, and removing it
                        // releases the connection point and empties the provider.
                        if (count <= 1)
                        {
                           // Drops the runtime wrapper's reference to the COM connection point.
                           // Nulling both fields makes the next add call Init and look it up
                           // again.
                           Marshal.ReleaseComObject(this.m_ConnectionPoint);
                           this.m_ConnectionPoint = null;
                           this.m_aEventSinkHelpers = null;
                        }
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
      /// Same lazy Init, Advise and cookie bookkeeping as BeforeEntryAdd, storing the handler in
      /// m_AfterEntryAddDelegate.
      /// </summary>
      public event ESRI.Production.Engine.IPCatEntryEvents_AfterEntryAddEventHandler AfterEntryAdd
      {
         add
         {
            try
            {
               System.Threading.Monitor.Enter(this);
               if (this.m_ConnectionPoint == null)
               {
                  this.Init();
               }
               ESRI.Production.Engine.IPCatEntryEvents_SinkHelper helper = new ESRI.Production.Engine.IPCatEntryEvents_SinkHelper();
               Int32 cookie = 0;
               this.m_ConnectionPoint.Advise(helper, out cookie);
               helper.m_dwCookie = cookie;
               helper.m_AfterEntryAddDelegate = value;
               this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
               System.Threading.Monitor.Exit(this);
            }
         }
         // Matches only helpers whose AfterEntryAdd delegate equals the handler. The
         // release-on-last rule counts helpers of every event.
         remove
         {
            try
            {
               System.Threading.Monitor.Enter(this);
               if (this.m_aEventSinkHelpers != null)
               {
                  Int32 count = this.m_aEventSinkHelpers.Count;
                  for (Int32 i = 0; i < count; i++)
                  {
                     ESRI.Production.Engine.IPCatEntryEvents_SinkHelper helper = (ESRI.Production.Engine.IPCatEntryEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                     if (helper.m_AfterEntryAddDelegate != null && helper.m_AfterEntryAddDelegate.Equals(value))
                     {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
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
            finally
            {
               System.Threading.Monitor.Exit(this);
            }
         }
      }

      /// <summary>
      /// Same add pattern, storing the handler in m_BeforeEntryDeleteDelegate.
      /// </summary>
      public event ESRI.Production.Engine.IPCatEntryEvents_BeforeEntryDeleteEventHandler BeforeEntryDelete
      {
         add
         {
            try
            {
               System.Threading.Monitor.Enter(this);
               if (this.m_ConnectionPoint == null)
               {
                  this.Init();
               }
               ESRI.Production.Engine.IPCatEntryEvents_SinkHelper helper = new ESRI.Production.Engine.IPCatEntryEvents_SinkHelper();
               Int32 cookie = 0;
               this.m_ConnectionPoint.Advise(helper, out cookie);
               helper.m_dwCookie = cookie;
               helper.m_BeforeEntryDeleteDelegate = value;
               this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
               System.Threading.Monitor.Exit(this);
            }
         }
         // Same removal rules, keyed on m_BeforeEntryDeleteDelegate.
         remove
         {
            try
            {
               System.Threading.Monitor.Enter(this);
               if (this.m_aEventSinkHelpers != null)
               {
                  Int32 count = this.m_aEventSinkHelpers.Count;
                  for (Int32 i = 0; i < count; i++)
                  {
                     ESRI.Production.Engine.IPCatEntryEvents_SinkHelper helper = (ESRI.Production.Engine.IPCatEntryEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                     if (helper.m_BeforeEntryDeleteDelegate != null && helper.m_BeforeEntryDeleteDelegate.Equals(value))
                     {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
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
            finally
            {
               System.Threading.Monitor.Exit(this);
            }
         }
      }

      /// <summary>
      /// Same add pattern, storing the handler in m_AfterEntryDeleteDelegate.
      /// </summary>
      public event ESRI.Production.Engine.IPCatEntryEvents_AfterEntryDeleteEventHandler AfterEntryDelete
      {
         add
         {
            try
            {
               System.Threading.Monitor.Enter(this);
               if (this.m_ConnectionPoint == null)
               {
                  this.Init();
               }
               ESRI.Production.Engine.IPCatEntryEvents_SinkHelper helper = new ESRI.Production.Engine.IPCatEntryEvents_SinkHelper();
               Int32 cookie = 0;
               this.m_ConnectionPoint.Advise(helper, out cookie);
               helper.m_dwCookie = cookie;
               helper.m_AfterEntryDeleteDelegate = value;
               this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
               System.Threading.Monitor.Exit(this);
            }
         }
         // Same removal rules, keyed on m_AfterEntryDeleteDelegate.
         remove
         {
            try
            {
               System.Threading.Monitor.Enter(this);
               if (this.m_aEventSinkHelpers != null)
               {
                  Int32 count = this.m_aEventSinkHelpers.Count;
                  for (Int32 i = 0; i < count; i++)
                  {
                     ESRI.Production.Engine.IPCatEntryEvents_SinkHelper helper = (ESRI.Production.Engine.IPCatEntryEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                     if (helper.m_AfterEntryDeleteDelegate != null && helper.m_AfterEntryDeleteDelegate.Equals(value))
                     {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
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
            finally
            {
               System.Threading.Monitor.Exit(this);
            }
         }
      }

      /// <summary>
      /// Same add pattern, storing the handler in m_AfterEntryChangeDelegate.
      /// </summary>
      public event ESRI.Production.Engine.IPCatEntryEvents_AfterEntryChangeEventHandler AfterEntryChange
      {
         add
         {
            try
            {
               System.Threading.Monitor.Enter(this);
               if (this.m_ConnectionPoint == null)
               {
                  this.Init();
               }
               ESRI.Production.Engine.IPCatEntryEvents_SinkHelper helper = new ESRI.Production.Engine.IPCatEntryEvents_SinkHelper();
               Int32 cookie = 0;
               this.m_ConnectionPoint.Advise(helper, out cookie);
               helper.m_dwCookie = cookie;
               helper.m_AfterEntryChangeDelegate = value;
               this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
               System.Threading.Monitor.Exit(this);
            }
         }
         // Same removal rules, keyed on m_AfterEntryChangeDelegate.
         remove
         {
            try
            {
               System.Threading.Monitor.Enter(this);
               if (this.m_aEventSinkHelpers != null)
               {
                  Int32 count = this.m_aEventSinkHelpers.Count;
                  for (Int32 i = 0; i < count; i++)
                  {
                     ESRI.Production.Engine.IPCatEntryEvents_SinkHelper helper = (ESRI.Production.Engine.IPCatEntryEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                     if (helper.m_AfterEntryChangeDelegate != null && helper.m_AfterEntryChangeDelegate.Equals(value))
                     {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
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
            finally
            {
               System.Threading.Monitor.Exit(this);
            }
         }
      }

      /// <summary>
      /// Casts the source immediately, so an object that does not implement
      /// IConnectionPointContainer throws InvalidCastException here rather than on the first add.
      /// No connection is made until a handler is added.
      /// </summary>
      public IPCatEntryEvents_EventProvider(Object a)
      {
         this.m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) a, false);
      }

      /// <summary>
      /// Runs the finalizer logic directly, then tells the garbage collector not to run it again
      /// for this object.
      /// </summary>
      public void Dispose()
      {
         this.Finalize();
         GC.SuppressFinalize(this);
      }
   }
}
namespace ESRI.Production.Engine
{
   /// <summary>
   /// COM-facing sink for IDataModelEvents, built the same way as IPCatEntryEvents_SinkHelper. It
   /// has one delegate field per event and a cookie, and the whole object is registered as the
   /// event sink.
   /// </summary>
   [TypeLibType(TypeLibTypeFlags.FHidden)]
   [ClassInterface(ClassInterfaceType.None)]
   public sealed class IDataModelEvents_SinkHelper : Object, ESRI.Production.Engine.IDataModelEvents
   {
      /// <summary>
      /// One delegate per data model event. A helper forwards only the events whose delegate is
      /// non-null and silently ignores the rest.
      /// </summary>
      public ESRI.Production.Engine.IDataModelEvents_OnAfterDataModelChangeEventHandler m_OnAfterDataModelChangeDelegate;
      public ESRI.Production.Engine.IDataModelEvents_OnAfterDataModelCreateEventHandler m_OnAfterDataModelCreateDelegate;
      public ESRI.Production.Engine.IDataModelEvents_OnBeforeDataModelDeleteEventHandler m_OnBeforeDataModelDeleteDelegate;
      public ESRI.Production.Engine.IDataModelEvents_OnAfterDataModelDeleteEventHandler m_OnAfterDataModelDeleteDelegate;
      public ESRI.Production.Engine.IDataModelEvents_OnAfterModelVersionCreateEventHandler m_OnAfterModelVersionCreateDelegate;
      public ESRI.Production.Engine.IDataModelEvents_OnBeforeModelVersionDeleteEventHandler m_OnBeforeModelVersionDeleteDelegate;
      public ESRI.Production.Engine.IDataModelEvents_OnAfterModelVersionDeleteEventHandler m_OnAfterModelVersionDeleteDelegate;
      /// <summary>
      /// Connection-point cookie for this sink, 0 until it is advised. Unadvise needs it to detach
      /// the helper.
      /// </summary>
      public Int32 m_dwCookie;

      /// <summary>
      /// Called by the COM source when a data model changes. It forwards the arguments to the
      /// handler, or returns if none is set.
      /// </summary>
      public void OnAfterDataModelChange(ESRI.Production.Engine.IDataModelEventArgs a)
      {
         if (this.m_OnAfterDataModelChangeDelegate != null)
         {
            this.m_OnAfterDataModelChangeDelegate(a);
         }
         else
         {
            return;
         }
      }

      /// <summary>
      /// Same forwarding, for data model creation.
      /// </summary>
      public void OnAfterDataModelCreate(ESRI.Production.Engine.IDataModelEventArgs a)
      {
         if (this.m_OnAfterDataModelCreateDelegate != null)
         {
            this.m_OnAfterDataModelCreateDelegate(a);
         }
         else
         {
            return;
         }
      }

      /// <summary>
      /// Same forwarding, for the notice before a data model is deleted.
      /// </summary>
      public void OnBeforeDataModelDelete(ESRI.Production.Engine.IDataModelEventArgs a)
      {
         if (this.m_OnBeforeDataModelDeleteDelegate != null)
         {
            this.m_OnBeforeDataModelDeleteDelegate(a);
         }
         else
         {
            return;
         }
      }

      /// <summary>
      /// Same forwarding, for the notice after a data model is deleted.
      /// </summary>
      public void OnAfterDataModelDelete(ESRI.Production.Engine.IDataModelEventArgs a)
      {
         if (this.m_OnAfterDataModelDeleteDelegate != null)
         {
            this.m_OnAfterDataModelDeleteDelegate(a);
         }
         else
         {
            return;
         }
      }

      /// <summary>
      /// The model version events take IDataModelVersionEventArgs rather than IDataModelEventArgs,
      /// so their handlers use a different argument type.
      /// </summary>
      public void OnAfterModelVersionCreate(ESRI.Production.Engine.IDataModelVersionEventArgs a)
      {
         if (this.m_OnAfterModelVersionCreateDelegate != null)
         {
            this.m_OnAfterModelVersionCreateDelegate(a);
         }
         else
         {
            return;
         }
      }

      /// <summary>
      /// Same forwarding, for the notice before a model version is deleted.
      /// </summary>
      public void OnBeforeModelVersionDelete(ESRI.Production.Engine.IDataModelVersionEventArgs a)
      {
         if (this.m_OnBeforeModelVersionDeleteDelegate != null)
         {
            this.m_OnBeforeModelVersionDeleteDelegate(a);
         }
         else
         {
            return;
         }
      }

      /// <summary>
      /// Same forwarding, for the notice after a model version is deleted.
      /// </summary>
      public void OnAfterModelVersionDelete(ESRI.Production.Engine.IDataModelVersionEventArgs a)
      {
         if (this.m_OnAfterModelVersionDeleteDelegate != null)
         {
            this.m_OnAfterModelVersionDeleteDelegate(a);
         }
         else
         {
            return;
         }
      }

      /// <summary>
      /// Internal constructor. It starts with no handlers and a zero cookie, so every callback is a
      /// no-op until a delegate field is assigned.
      /// </summary>
      internal IDataModelEvents_SinkHelper()
      {
         this.m_dwCookie = 0;
         this.m_OnAfterDataModelChangeDelegate = null;
         this.m_OnAfterDataModelCreateDelegate = null;
         this.m_OnBeforeDataModelDeleteDelegate = null;
         this.m_OnAfterDataModelDeleteDelegate = null;
         this.m_OnAfterModelVersionCreateDelegate = null;
         this.m_OnBeforeModelVersionDeleteDelegate = null;
         this.m_OnAfterModelVersionDeleteDelegate = null;
      }
   }
}
