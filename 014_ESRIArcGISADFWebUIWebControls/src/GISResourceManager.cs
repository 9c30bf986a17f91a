/*
 * Manages a list of GIS resource items of type T and hands out their resources cast to R. The
 * items live in a lazily built collection whose state is kept through StateManager under
 * "GISResourceItems", not in the control's own view state. On the first request OnInit creates
 * each item's resource; on a postback LoadViewState does it after restoring state, so resources
 * are created only once state is back. SaveViewState stores data source state, the item collection
 * and the base view state, which goes either into session or into the returned array. At unload
 * the manager marks the first load as done, disposes its resources and clears data source
 * references; it renders markup only at design time.
 */
using ESRI.ArcGIS.ADF.Web.DataSources;
using System;
using System.ComponentModel;
using System.Collections;
using System.Diagnostics;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Extend GISResourceManager to manage custom resource item and 
	/// GIS Resource in WebControl.
	/// </summary>
	public abstract class GISResourceManager<T, R>
        : ResourceManager
        where T : GISResourceItem, new()
        where R : class, IGISResource
	{
        /// <summary>
        /// Set to the concrete subclass's type name in the parameterless constructor and used only
        /// as the heading of the design-time table.
        /// </summary>
        string className;
        /// <summary>
        /// Built on demand by the GISResourceItems getter or by the constructor that takes IDs.
        /// </summary>
        private GISResourceItemCollection<T> m_resourceItems;

        /// <summary>
        /// Cached result of Initialized; set by Initialize or by the Initialized getter once every
        /// item reports an initialized resource, and cleared by CreateResources and Dispose.
        /// </summary>
        private bool m_initialized = false;

        /// <summary>
        /// Once true, the GISResourceItems getter stops calling loadResourceItems, so stored item
        /// state is not read again over changes made during the request.
        /// </summary>
        private bool loadedResourceItems;

        /// <summary>
        /// OnUnload does its cleanup only when OnInit ran on this instance.
        /// </summary>
        private bool m_onInitCalled = false;

        //event handlers
        private EventHandler onResourcesInit;
        private EventHandler onResourceInit;
        private EventHandler onResourcesDispose;

        //Constructors

        public GISResourceManager(string uniqueID, string pageID)
            : this()
        {
            // The getter loads items only when Page is set, so this constructor creates and loads
            // them itself.
            StateManager = new StateManager(uniqueID, pageID);
            createResourceItemsCollection();
            loadResourceItems();
        }

        public GISResourceManager()
        {
            className = GetType().Name;
        }

        protected GISResourceItemCollection<T> GISResourceItems
        {
            get
            {
                // Each access may create the collection and then, once the control is on a page,
                // restore it from stored state a single time.
                if (this.m_resourceItems == null)
                    createResourceItemsCollection();

                if (this.Page != null && !this.loadedResourceItems)
                    loadResourceItems();

                return this.m_resourceItems;
            }
        }

        void createResourceItemsCollection() 
        {
            m_resourceItems = new GISResourceItemCollection<T>();

            // The collection gets this manager as its Parent.
            m_resourceItems.Parent = this;
            
            // If tracking has already begun, the new collection must track too, or changes made
            // after its creation would not be saved.
            if (IsTrackingViewState)
            {
                ((IStateManager)m_resourceItems).TrackViewState();
            }
        }

        void loadResourceItems()
        {
            // FirstLoadCompleted is written only at unload of a non-postback request, so before
            // that the flag is raised to stop further load attempts; the stored state below is
            // still read if present.
            if (StateManager.GetProperty("FirstLoadCompleted") == null)
            {
                // if load has not completed once, dont load just yet from previous post back.
                loadedResourceItems = true;
            }
            object o = StateManager.GetProperty("GISResourceItems");
            if (o != null)
            {
                // Stored state is applied only when the collection exists; otherwise nothing is
                // restored and the flag is left as it was.
                if (m_resourceItems != null)
                {
                    ((IStateManager)m_resourceItems).LoadViewState(o);
                    loadedResourceItems = true;
                }
            }
        }

        void saveResourceItems()
        {
            if (m_resourceItems != null)
            {
                // Restores any stored item state before saving, so it is merged into the
                // collection rather than replaced by it.
                if (!loadedResourceItems)
                {
                    loadResourceItems();
                }
                object state = ((IStateManager)m_resourceItems).SaveViewState();
                // Kept in StateManager, where loadResourceItems reads it back on the next request.
                StateManager.SetProperty("GISResourceItems", state);
            }
        }

        /// <summary>
        /// The GISResourceManager is initialized means all it's resource items are all initialized.
        /// </summary>
        [Browsable(false)]
        public bool Initialized
        {
            get
            {
                // Checks only when nothing is cached and some resource has initialized; it stops
                // at the first uninitialized item without caching, so a later call checks again.
                // An empty collection with the flag raised yields true.
                if (!m_initialized && m_atLeastOneResourceInitialized)
                {
                    
                    foreach (T gri in GISResourceItems)
                    {
                        if (!IsInitialized(gri))
                        {
                            return false;
                        }
                    }
                    m_initialized = true;
                }
                return m_initialized;
            }
        }

        void initResourceItems() 
        {
            // Null entries are skipped; every resource is created before the collection's own
            // OnInit runs.
            for (int i = 0; i < GISResourceItems.Count; i++)
            {
                if (GISResourceItems[i] != null)
                {

                    GISResourceItems[i].CreateResource();
                }

            }
            this.GISResourceItems.OnInit();
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            m_onInitCalled = true;
            // Only on the first request; on postbacks the resources are created in LoadViewState,
            // after state is restored.
            if (this.Page != null && !this.Page.IsPostBack)
                initResourceItems();
        }

        #region STATE MANAGEMENT
        
        protected override void LoadViewState(object savedState)
        {
            Trace("GISResourceManager WebControl", "Begin LoadViewState");

            object[] state = null;
            object o = null;

            // A string here is the "0" marker from saveViewState, meaning the base state was not
            // returned in the array; it is then taken from session if session state is on.
            if (savedState != null && (savedState.GetType() != typeof(string)))
            {
                state = (object[])savedState;

                // saveViewState returns exactly one element, so any other length is rejected.
                if (state.Length != 1)
                    throw new ArgumentException(ResourceUtility.GetStringResource("GISResourceManagerExceptionInvalidViewState"));

                o = state[0];
            }
            else if (StateManager.IsSessionStateEnabled)
            {
                o = StateManager.GetProperty("base");
            }

            if (o != null)
            {
                base.LoadViewState(o);
            }

            // Creating resources here on postbacks puts it after the base view state is restored.
            if (this.Page.IsPostBack)
            {
                initResourceItems();
            }
            Trace("GISResourceManager WebControl", "End LoadViewState");
        }

        private object saveViewState()
        {
            // Item state is saved every time, whatever the base state is.
            object obj = base.SaveViewState();

            // Save the resource items
            saveResourceItems();

            if (obj != null)
            {
                object[] allStates = new object[1];
                // With session state on, the base state is stored under "base" and the method
                // falls through to return "0". Example: with session off and base state X, it
                // returns {X}, and LoadViewState reads X from element 0.
                if (StateManager.IsSessionStateEnabled)
                {
                    StateManager.SetProperty("base", obj);
                }
                else
                {
                    allStates[0] = obj;
                    Trace("GISResourceManager WebControl", "End SaveViewState");
                    return allStates;

                }
            }

            // Returned when the base state went to session or was null; LoadViewState treats any
            // string as this marker.
            return "0";
        }

        protected override object SaveViewState()
        {
            Trace("GISResourceManager WebControl", "Begin SaveViewState");
            // Data source state is saved before the item and base state are written.
            DataSourceManager.SaveState();
            Trace("GISResourceManager WebControl", "End SaveViewState");

            return saveViewState();
        }

        #endregion

        #region RENDERING

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);

            // Writes the ClientID as the element's name attribute.
            writer.AddAttribute(HtmlTextWriterAttribute.Name, this.ClientID);
            if (DesignMode)
            {
                // Design-time styling only: table padding and system colour keywords that give the
                // box a button-like look.
                writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "4");
                writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
                writer.AddStyleAttribute("font", "messagebox");
                writer.AddStyleAttribute("color", "buttontext");
                writer.AddStyleAttribute("background-color", "buttonface");
                writer.AddStyleAttribute("border", "solid 1px");
                writer.AddStyleAttribute("border-top-color", "buttonhighlight");
                writer.AddStyleAttribute("border-left-color", "buttonhighlight");
                writer.AddStyleAttribute("border-bottom-color", "buttonshadow");
                writer.AddStyleAttribute("border-right-color", "buttonshadow");
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            // Nothing is written outside the designer, so at run time the control adds no markup
            // to the page.
            if (DesignMode)
                base.Render(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (DesignMode)
                RenderDesignTimeHtml(writer);
        }

        private void RenderDesignTimeHtml(HtmlTextWriter writer)
        {
            writer.WriteLine("<tr>");
            writer.WriteLine("<td nowrap style='height:8px'>");
            writer.WriteLine("<span style='font-weight:bold'>{0}</span> - {1}", className, this.ClientID);
            writer.WriteLine("</td>");
            writer.WriteLine("</tr>");

            writer.WriteLine("<tr>");
            writer.WriteLine("<td nowrap style='height:8px'>");
            writer.WriteLine("<span>{0} {1}</span>", className, ResourceUtility.GetStringResource("GISResourceManagerWebControl"));
            writer.WriteLine("</td>");
            writer.WriteLine("</tr>");

            // With no items the designer shows a warning asking for a value for ResourceItems;
            // otherwise it lists one row per non-null item name.
            if (GISResourceItems.Count < 1)
            {
                writer.WriteLine("<tr>");
                writer.WriteLine("<td nowrap style='height:8px'>");
                writer.Write(string.Format("<font color='#FF0000'>{0}</font>",
                    ResourceUtility.GetStringResource("WebControlWarning")));
                writer.WriteLine(string.Format(ResourceUtility.GetStringResource("MapRenderingYouMustEnterValidValueForProperty"),
                    "ResourceItems"));
                writer.WriteLine("</td>");
                writer.WriteLine("</tr>");
            }
            else
            {
                for(int i=0; i<GISResourceItems.Count; i++)
                {
                    if (GISResourceItems[i] != null)
                    {
                        writer.WriteLine("<tr><td nowrap style='height:8px'>");
                        writer.WriteLine("&nbsp;&nbsp;-&nbsp;&nbsp;" + GISResourceItems[i].Name);
                        writer.WriteLine("</td></tr>");
                    }
                }
            }

            writer.WriteLine("<tr>");
            writer.WriteLine("<td>");

            // The closing row is filled by this helper, which checks the control's placement in an
            // update panel.
            Utility._CheckDTIsInUpdatePanel(this, writer);
            
            writer.WriteLine("</td>");
            writer.WriteLine("</tr>");
        }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Table; }
        }

        #endregion

        #region GIS RESOURCE

        /// <summary>
        /// Initialize & Create all resource items this manager control manages. The 
        /// <code>Initialized</code> property will be false.
        /// </summary>
        public void CreateResources()
        {
            // Creates every item's resource and then clears both flags, so Initialized checks the
            // items again rather than returning a cached value.
            for (int i = 0; i < GISResourceItems.Count; i++)
            {
                CreateResource(GISResourceItems[i]);
            }
            m_initialized = false;
            m_atLeastOneResourceInitialized = false;
        }

        /// <summary>
        /// Create the GIS Resource from the ResourceItem.(It's the responsibility of <code>GISResourceItem</code>
        /// to pass the DataSourceManager to the GIS Resource, It may has a <code>InitializeWithDataSourceManager</code>
        /// method.)
        /// </summary>
        /// <param name="resourceItem"></param>
        /// <returns></returns>
        public R CreateResource(T resourceItem)
        {
            // The result is null when the created resource is not an R.
            IGISResource gisResource = resourceItem.CreateResource();
            return gisResource as R;
        }

        /// <summary>
        ///  Get the GIS Resource by Resource item's name
        /// </summary>
        /// <param name="resourceName"></param>
        /// <returns></returns>
        public R GetResource(string resourceName)
        {
            // Returns null when no item has the given name or its resource is not an R.
            GISResourceItem gli = (GISResourceItem)GISResourceItems.Find(resourceName);
            if (gli != null)
                return gli.Resource as R;
            else
                return null;
        }

        /// <summary>
        /// Get the GIS Resource by index.
        /// </summary>
        /// <param name="resourceItemIndex"></param>
        /// <returns></returns>
        public R GetResource(int resourceItemIndex)
        {
            GISResourceItem gli = (GISResourceItem)GISResourceItems[resourceItemIndex];
            if (gli != null)
                return gli.Resource as R;
            else
                return null;
        }

        /// <summary>
        ///  Get All the resource managed by the Resource Manager.
        /// </summary>
        /// <returns>An IEnumerable collection of GIS Resource.</returns>
        public IEnumerable GetResources()
        {
            // This is an iterator, so Initialize runs on the first MoveNext, not when the method
            // is called; only non-null resources of type R are yielded.
            if (!m_initialized)
                Initialize();
            for (int i = 0; i < GISResourceItems.Count; i++)
            {
                if (GISResourceItems[i] != null)
                {

                    T GISResourceItem = GISResourceItems[i];
                    R resource = GISResourceItem.Resource as R;
                    if (resource != null)
                        yield return resource;
                }
            }
        }

        
        #endregion

        #region FRAMWORK

        protected override void OnUnload(System.EventArgs e)
        {
            base.OnUnload(e);
            if (m_onInitCalled)
            {
                // Written only on a non-postback request; from then on loadResourceItems marks
                // items loaded only once it actually restores their state.
                if (!this.Page.IsPostBack)
                    StateManager.SetProperty("FirstLoadCompleted", true);

                // Resources are disposed before the data source manager drops its control and page
                // references.
                Dispose();

                DataSourceManager.ClearWebControlAndPageReferences();
            }
        }
        
        /// <summary>
        /// Initialize all the resource items this manager control manages.
        /// </summary>
        public void Initialize()
        {
            // Re-initialising first saves data source and view state and then disposes, so the
            // current state survives the reset; the array returned by saveViewState is not used.
            if (m_initialized)
            {
                DataSourceManager.SaveStateBeforeInitialize();
                saveViewState();
                Dispose();
            }
            for (int i = 0; i < GISResourceItems.Count; i++)
            {
                Initialize(GISResourceItems[i]);
            }
            // The flag is set and ResourcesInit raised without checking each item's Initialized
            // state.
            m_initialized = true;
            OnResourcesInit(null);
        }


        /// <summary>
        /// Initialize a GIS Resource inside a <code>GISResourceItem</code> 
        /// in this Resource Manager.
        /// </summary>
        /// <param name="gri"></param>
        public void Initialize(GISResourceItem gri)
        {
            // Null items are ignored.
            if (gri == null) return;
            gri.InitializeResource();
        }

        internal override void fireResourceInit(ResourceInitEventArgs args) 
        {
            // Forwards the base class's notification to the ResourceInit event.
            OnResourceInit(args);
        }
        
        /// <summary>
        /// Wether a Resource item's GIS Resource is initialized
        /// </summary>
        /// <param name="gri"></param>
        /// <returns></returns>
        public bool IsInitialized(GISResourceItem gri)
        {
            // False for a null item or an item without a resource; otherwise the resource's own
            // flag decides.
            if (gri == null)
                return false;
            IGISResource gr = gri.Resource;
            if (gr == null)
                return false;
            return gr.Initialized;
        }

        /// <summary>
        /// Set The Exception as the Exception on initialize.
        /// </summary>
        /// <param name="gri"></param>
        /// <param name="exception"></param>
        private void initFailed(GISResourceItem gri, Exception exception)
        {
            gri.initFailed(exception);
            FailureOnInitialize = true;
        }

        /// <summary>
        /// Override The IDesposeable method.
        /// </summary>
        public override void Dispose()
        {
            // Runs only if something was initialized, so a second call does nothing until
            // resources are initialized again. ResourcesDispose fires before the data source
            // manager is disposed, then both flags are cleared.
            if (m_initialized || m_atLeastOneResourceInitialized)
            {
                OnResourcesDispose(null);

                DataSourceManager.Dispose();


                m_initialized = false;
                m_atLeastOneResourceInitialized = false;
            }
        }

        #endregion

        #region EVENTS

        /// <summary>
        /// Raised when GIS Resource Manager is Initialized.
        /// </summary>
        [ResDescription("GISResourceManagerResourcesInit")]
        public event EventHandler ResourcesInit
        {
            add { onResourcesInit += value; }
            remove { onResourcesInit -= value; }
        }

        /// <summary>
        /// This is Raised when GIS Resource Manager is Initialized.
        /// </summary>
        /// <param name="args"></param>
        protected virtual void OnResourcesInit(EventArgs args)
        {
            // Raised only when handlers are attached; Initialize passes null as the arguments.
            if (onResourcesInit != null)
            {
                Trace("GISResourceManager WebControl", "Begin OnResourcesInit");
                onResourcesInit(this, args);
                Trace("GISResourceManager WebControl", "End OnResourcesInit");
            }
        }
        /// <summary>
        /// Raised when a Resource in the GIS Resource Manager is Initialized.
        /// </summary>
        [ResDescription("GISResourceManagerResourceInit")]
        public event EventHandler ResourceInit
        {
            add { onResourceInit += value; }
            remove { onResourceInit -= value; }
        }

        /// <summary>
        /// This is Raised when a Resource in the GIS Resource Manager is Initialized.
        /// </summary>
        /// <param name="args"></param>
        protected virtual void OnResourceInit(ResourceInitEventArgs args)
        {
            // Raised only when handlers are attached, with the args passed in by fireResourceInit.
            if (onResourceInit != null)
            {
                Trace("GISResourceManager WebControl", "Begin OnResourceInit");
                onResourceInit(this, args);
                Trace("GISResourceManager WebControl", "End OnResourceInit");
            }
        }

        /// <summary>
        /// This is Raised when the GIS Resource Manager is Disposed.
        /// </summary>
        [ResDescription("GISResourceManagerResourcesDispose")]
        public event EventHandler ResourcesDispose
        {
            add { onResourcesDispose += value; }
            remove { onResourcesDispose -= value; }
        }

        /// <summary>
        /// This is Raised when the GIS Resource Manager is Disposed.
        /// </summary>
        /// <param name="args"></param>
        protected virtual void OnResourcesDispose(EventArgs args)
        {
            // Called from Dispose with null arguments, before the data source manager is disposed.
            if (onResourcesDispose != null)
            {
                Trace("GISResourceManager WebControl", "Begin OnResourcesDispose");
                onResourcesDispose(this, args);
                Trace("GISResourceManager WebControl", "End OnResourcesDispose");
            }
        }

        #endregion        
    }

    /// <summary>
    /// GIS Resource Init event args, will hold the GIS Resource Item 
    /// of the Resource being initilized.
    /// </summary>
    public class ResourceInitEventArgs : EventArgs
    {
       /// <summary>
       /// The item passed in at construction and returned unchanged by the GISResourceItem
       /// property.
       /// </summary>
       GISResourceItem gri;
       /// <summary>
       /// Construct a ResourceInitEventArgs from a GISResourceItem
       /// </summary>
       /// <param name="gri"></param>
        public ResourceInitEventArgs(GISResourceItem gri)
        {
            this.gri  = gri;
        }

        /// <summary>
        /// The GIS Resource Item in this args.
        /// </summary>
        public GISResourceItem GISResourceItem 
        {
            get 
            {
                return gri;
            }
        }
    }
}
