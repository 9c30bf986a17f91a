/*
 * Defines an exception for unsupported spatial references and the server-side Toolbar web control,
 * which ties toolbar items to buddy Map or PageLayoutBase controls. In OnLoad the toolbar resolves
 * its buddies and creates each interactive item's server action object once, calling
 * IToolbarItemSetup.Initialize where implemented. It also registers every Tool as a tool item on
 * each buddy. OnPreRender selects the group's current tool on the buddies, and SaveViewState emits
 * the script includes collected at load. Postbacks and callbacks both go through handlePostBack,
 * which finds the item by name, runs its cached server action and raises the matching event.
 * OnUnload calls Unload on the stored setups only if OnInit ran.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Security.Permissions;
using System.Web;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using System.Collections;
using ESRI.ArcGIS.ADF.Web;
using System.IO;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF;
using System.ComponentModel.Design;
using System.Collections.Generic;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.RenderingEngine;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools;
using System.Text.RegularExpressions;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    // SpatialReferenceNotSupportedException
    public class SpatialReferenceNotSupportedException : Exception
    {
        /// <summary>
        /// Holds the name passed to the constructor; Message formats it into the localized template
        /// instead of using a base message.
        /// </summary>
        string resourceName;

        public SpatialReferenceNotSupportedException(string resourceName)
        {
            this.resourceName = resourceName;            
        }

        public string ResourceName
        {
            get { return resourceName; }
        }
        
        public override string Message
        {
            get
            {
                return string.Format(ResourceUtility.GetStringResource("SpatialReferenceNotSupportedException"), this.resourceName); 
            }
        }
    }
    //
    // *******************************************************************
    //                      Toolbar
    // *******************************************************************
    //
    [
    Designer(typeof(ToolbarDesigner)),
    ToolboxData("<{0}:Toolbar runat='server' Height='50px' Width='400px'></{0}:Toolbar>"),
    System.Drawing.ToolboxBitmap(typeof(Toolbar)),
    DefaultProperty("ToolbarItems"),
    DefaultEvent("CommandClick")
    ]
    public class Toolbar : ToolbarBase, IBuddyControlSupport
    {
        /// <summary>
        /// Only passed through to ClientSideServerAction calls in handlePostBack.
        /// </summary>
        private NameValueCollection m_queryString;
        private WebControl[] m_associatedControls;
        /// <summary>
        /// Filled once by PopulateBuddyControls in BuddyControls order; an entry is null where
        /// FindControl finds nothing or the result is not a WebControl.
        /// </summary>
        private WebControl[] m_buddies;
        /// <summary>
        /// Collected in OnLoad and consumed, then cleared, in SaveViewState, where the script
        /// includes are registered.
        /// </summary>
        private ArrayList m_javaScriptFiles;
        /// <summary>
        /// Recreated by each AddToolItems call and holds only the action objects that implement
        /// IToolbarItemSetup, keyed by item name, so callToolbarItemUnload can reach them.
        /// </summary>
        private Hashtable m_toolbarItemSetups;

        // toolbar item name --> IMapServerToolAction, IPageServerToolAction
        private Hashtable m_serverActions = new Hashtable();

        /// <summary>
        /// Gates the Unload calls so they run only for a toolbar that went through OnInit.
        /// </summary>
        private bool m_onInitCalled = false;
        
        public Toolbar()
            : base()
        {
        }

        public override Type GetBuddyControlType()
        {
            // Any BuddyControlType other than Map is treated as a page layout toolbar.
            if (this.BuddyControlType != BuddyControlType.Map)
                return typeof(PageLayoutBase);
            else
                return typeof(Map);
        }

        /// <summary>
        /// Runs the nested loop for every buddy and every item. With two buddies and three items,
        /// callToolbarItemInitialize runs six times, yet each action object is created and
        /// initialized only once because m_serverActions already holds its name after the first
        /// call.
        /// </summary>
        private void AddToolItems()
        {
            BuddyControlCollection buddyControlCollection = this.BuddyControls;

            this.m_toolbarItemSetups = new Hashtable();

            // Must come before callToolbarItemInitialize, because the ToolbarItemInfo handed to
            // Initialize carries m_buddies.
            this.PopulateBuddyControls();

            for (int i = 0; i < buddyControlCollection.Count; i++)
            {
                Control ctl = Utility.FindControl(buddyControlCollection[i].Name, this.Page);
                if (ctl is Map) {
                    Map map = ctl as Map;
                    if (map != null) {
                        MapToolItemCollection mapToolItems = map.ToolItems;

                        for (int j = 0; j < this.ToolbarItems.Count; j++) {
                            ToolbarItem toolbarItem = this.ToolbarItems[j];

                            // If toolbarItem implements IToolbarItemSetup, call its Initialize method.
                            this.callToolbarItemInitialize(toolbarItem);

                            if (toolbarItem is Tool) {
                                // A tool item with the same name is removed first, so reloading
                                // replaces it with one built from the tool's current settings
                                // instead of adding a duplicate.
                                MapToolItem existingToolItem = mapToolItems.Find(toolbarItem.Name);
                                if (existingToolItem != null)
                                    mapToolItems.Remove(existingToolItem);
                                Tool tool = toolbarItem as Tool;

                                MapClientToolAction clientToolAction;
                                // Enum.Parse needs ClientAction to name a MapClientToolAction
                                // member (case-sensitive) and throws otherwise; custom client
                                // actions map to None.
                                if (!tool.IsClientActionCustom)
                                    clientToolAction = (MapClientToolAction)Enum.Parse(typeof(MapClientToolAction), tool.ClientAction);
                                else
                                    clientToolAction = MapClientToolAction.None;

                                MapToolItem mapToolItem = new MapToolItem(tool.Name, tool.ServerActionAssembly, tool.ServerActionClass, clientToolAction, tool.ShowLoading);
                                // Null when no action object was loaded for this name or the
                                // object does not implement IMapServerToolAction.
                                mapToolItem.ServerToolAction = this.m_serverActions[tool.Name] as ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools.IMapServerToolAction;                                
                                mapToolItem.EnablePostBack = tool.EnablePostBack;
                                mapToolItems.Add(mapToolItem);
                            }
                        }
                    }
                } else if (ctl is PageLayoutBase) {
                    PageLayoutBase pageLayout = ctl as PageLayoutBase;
                    if (pageLayout != null) {
                        // Same replacement logic as the Map branch, using the page layout tool
                        // item and action types.
                        PageToolItemCollection pageToolItems = pageLayout.ToolItems;

                        for (int j = 0; j < this.ToolbarItems.Count; j++) {
                            ToolbarItem toolbarItem = this.ToolbarItems[j];

                            // If toolbarItem implements IToolbarItemSetup, call its Initialize method.
                            this.callToolbarItemInitialize(toolbarItem);

                            if (toolbarItem is Tool) {
                                PageToolItem existingToolItem = pageToolItems.Find(toolbarItem.Name);
                                if (existingToolItem != null)
                                    pageToolItems.Remove(existingToolItem);
                                Tool tool = toolbarItem as Tool;

                                PageClientToolAction clientToolAction;
                                // ClientAction must name a PageClientToolAction member here, so
                                // the same tool string is parsed against a different enumeration
                                // for page layout buddies.
                                if (!tool.IsClientActionCustom)
                                    clientToolAction = (PageClientToolAction)Enum.Parse(typeof(PageClientToolAction), tool.ClientAction);
                                else
                                    clientToolAction = PageClientToolAction.None;

                                PageToolItem pageToolItem = new PageToolItem(tool.Name, tool.ServerActionAssembly, tool.ServerActionClass, clientToolAction, tool.ShowLoading);
                                pageToolItem.ServerToolAction = this.m_serverActions[tool.Name] as ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools.IPageServerToolAction;
                                pageToolItem.EnablePostBack = tool.EnablePostBack;
                                pageToolItems.Add(pageToolItem);
                            }
                        }
                    }
                }
            }
        }

        private void PopulateBuddyControls()
        {
            // Resolved once per instance; later calls return immediately even if BuddyControls has
            // changed since.
            if (this.m_buddies != null) return;

            BuddyControlCollection buddyControlCollection = this.BuddyControls;
            m_buddies = new WebControl[buddyControlCollection.Count];
            for (int i = 0; i < buddyControlCollection.Count; i++)
            {
                WebControl ctl = Utility.FindControl(buddyControlCollection[i].Name, this.Page) as WebControl;
                m_buddies[i] = ctl;
            }
        }

        private void SetupCurrentToolForBuddyControls(string currentTool)
        {
            BuddyControlCollection buddyControlCollection = this.BuddyControls;            
            
            for (int i = 0; i < buddyControlCollection.Count; i++)
            {
                System.Web.UI.Control ctl = Utility.FindControl(buddyControlCollection[i].Name, this.Page);
                if (ctl is Map) {
                    Map map = ctl as Map;
                    if (map != null) {
                        // A null or blank tool name leaves each buddy's current tool as it was.
                        if (currentTool != null && currentTool.Trim().Length > 0) {
                            MapToolItem toolItem = map.ToolItems.Find(currentTool);
                            // Find's result is assigned as is, so a name this buddy has no tool
                            // item for sets its current tool to whatever Find returns for a miss.
                            map.CurrentToolItem = toolItem;
                        }
                    }
                } else if (ctl is PageLayoutBase) {
                    PageLayoutBase pageLayout = ctl as PageLayoutBase;
                    if (pageLayout != null) {
                        if (currentTool != null && currentTool.Trim().Length > 0) {
                            PageToolItem toolItem = pageLayout.ToolItems.Find(currentTool);
                            pageLayout.CurrentToolItem = toolItem;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the trimmed, non-empty JavaScriptFile values of the interactive items,
        /// duplicates included; SaveViewState weeds duplicates out when registering. Returns null
        /// when the StateManager is not on the page.
        /// </summary>
        private ArrayList getJavaScriptFiles()
        {            
            ArrayList list = new ArrayList();
            for (int i = 0; i < ToolbarItems.Count; i++)
            {
                ToolbarItem toolbarItem = ToolbarItems[i];
                if (toolbarItem is InteractiveToolbarItem) {
                    InteractiveToolbarItem iti = toolbarItem as InteractiveToolbarItem;
                    if (iti.JavaScriptFile != null && iti.JavaScriptFile.Trim().Length > 0) {
                        list.Add(iti.JavaScriptFile.Trim());
                    }
                }

                // On the first request, registers a hidden field per DropDownBox named client ID +
                // item name + "Value". For example, "Toolbar1" and "ddb0" give
                // "Toolbar1ddb0Value", the key handlePostBack reads the selected value from.
                if (this.StateManager.IsOnPage && !this.Page.IsPostBack && toolbarItem is DropDownBox) {
                    string dropDownBoxValueControlID = string.Format("{0}{1}Value", this.ClientID, toolbarItem.Name);
                    RenderUtility.AddToHiddenFieldsList(dropDownBoxValueControlID, this.Page, this.StateManager);
                }     
            }

            if (this.StateManager.IsOnPage)
                return list;
            else
                return null;
        }

        private void callToolbarItemInitialize(ToolbarItem toolbarItem) {
            if (toolbarItem is InteractiveToolbarItem) {
                InteractiveToolbarItem iti = toolbarItem as InteractiveToolbarItem;
                // Items with no server action assembly or class name get no action object and so
                // no server-side handling.
                if (!string.IsNullOrEmpty(iti.ServerActionAssembly) && !string.IsNullOrEmpty(iti.ServerActionClass)) {
                    object toolbarItemImplObj = Utility.LoadClassFromAssembly(iti.ServerActionAssembly, iti.ServerActionClass);

                    // Skip initializing the code-behind object of a tool that has already been instantiated,
                    // so its setup is only performed once.
                    if (this.m_serverActions.ContainsKey(iti.Name) == false) {
                        // Stored for every loaded class, whether or not it implements
                        // IToolbarItemSetup, because handlePostBack and AddToolItems cast from
                        // this table to the action interfaces they need.
                        this.m_serverActions.Add(iti.Name, toolbarItemImplObj);

                        ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools.IToolbarItemSetup toolbarItemSetup = toolbarItemImplObj as ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools.IToolbarItemSetup;
                        if (toolbarItemSetup != null) {
                            this.m_toolbarItemSetups.Add(toolbarItem.Name, toolbarItemSetup);
                            toolbarItemSetup.Initialize(new ToolbarItemInfo(this.m_buddies, this, iti.Name));
                        }
                    }
                }
            }
        }

        private void callToolbarItemUnload() {
            // Null when AddToolItems never ran, for example in design mode or when the
            // StateManager is not on the page.
            if (this.m_toolbarItemSetups == null)
                return;

            ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools.IToolbarItemSetup toolbarItemSetup;
            IDictionaryEnumerator dictEnum = this.m_toolbarItemSetups.GetEnumerator();
            while (dictEnum.MoveNext()) {
                toolbarItemSetup = this.m_toolbarItemSetups[dictEnum.Key] as ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools.IToolbarItemSetup;
                if (toolbarItemSetup != null) {
                    // Each setup receives the same buddy array as in Initialize, plus its own item
                    // name taken from the table key.
                    toolbarItemSetup.Unload(new ToolbarItemInfo(this.m_buddies, this, dictEnum.Key as string));
                }
            }
        }

        protected override void OnInit(EventArgs e)
        {
            this.m_onInitCalled = true;
            base.OnInit(e);            
        }

        protected override void OnUnload(EventArgs e)
        {
            try
            {
                // The base unload runs only when the StateManager is on the page; any exception
                // thrown here or by a setup's Unload is discarded.
                if (StateManager.IsOnPage)
                    base.OnUnload(e);

                if (this.m_onInitCalled == true)
                    this.callToolbarItemUnload();
            }
            catch
            {
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (StateManager.IsOnPage)
            {                
                // Tool items are pushed to the buddies only at run time, never in the designer.
                if (!this.DesignMode)
                {                    
                    // The BuddyControls have already been initialized by this time.
                    this.AddToolItems();
                } 
                // An empty, hidden or at most 1-unit-wide or high toolbar skips postback
                // registration. Because of this early return it also skips collecting script
                // files, so SaveViewState emits no includes for it.
                if (ToolbarItems.Count < 1 || Width.Value <= 1 || Height.Value <= 1 || !Visible)
                    return;

                // register the Toolbar control so it receives post back events.
                Page.ClientScript.GetPostBackEventReference(this, "");
                
                // Registers the control so it takes part in postback data processing.
                Page.RegisterRequiresPostBack(this);
            }
            // Reached only when the toolbar was not skipped above; getJavaScriptFiles yields null
            // when the StateManager is not on the page.
            m_javaScriptFiles = getJavaScriptFiles();
        }

        protected override void OnPreRender(EventArgs e)
        {
            this.Trace("Toolbar", "Begin OnPreRender.");           
            base.OnPreRender(e);
            if (StateManager.IsOnPage)
            {
                // when the toolbar is rendering, it will set the currently selected tool.
                string currentTool = this.GetCurrentToolForGroup();
                // Must follow AddToolItems from OnLoad, since the tool name is looked up among the
                // tool items registered there.
                SetupCurrentToolForBuddyControls(currentTool);

                // define a JS script block in the page. JS scripts get called whenever we handle a post back.
                string sessionId = string.Empty;
                System.Web.SessionState.HttpSessionState httpSession = ESRI.ArcGIS.ADF.Web.Utility.CurrentHttpSession;
                if (httpSession != null)
                    sessionId = httpSession.SessionID;
                
                string pageId = StateManager.PageID;
                // Sets page-level sessionId and pageId script variables; sessionId is empty when
                // there is no current HTTP session.
                string script = "\n<script language=javascript>" + "sessionId = '" + sessionId + "';\n";                
                script += "pageId = '" + pageId + "';</script>\n";

                // Registered under a fixed key on typeof(Page), so only one such block is written
                // however many toolbars are on the page.
                this.Page.ClientScript.RegisterStartupScript(typeof(Page), "SessionIdScript", script);                

                // Registers a hidden field named after the toolbar's Group plus "_current_tool",
                // on the first request only.
                if (!Page.IsPostBack)
                    RenderUtility.AddToHiddenFieldsList(this.Group + "_current_tool", Page, StateManager);
            }
            this.Trace("Toolbar", "End OnPreRender.");
        }

        protected override object SaveViewState()
        {
            object savedState = base.SaveViewState();
            // Script includes are written here, only for an on-page toolbar whose browser supports
            // JavaScript, and the collected list is cleared only inside this block.
            if (StateManager.IsOnPage && BrowserSupportsJavascript)
            {
                if (m_javaScriptFiles != null && m_javaScriptFiles.Count > 0)
                {
                    // A JavaScriptFile in the aspnet_client area is used as it is; other files are
                    // resolved against the toolbar client scripts location.
                    string scriptsLocation = Utility.GetToolbarClientScriptsLocation(StateManager.Context);

                    string scriptText = null;
                    string requiredFile = null;
                    for (int i = 0; i < m_javaScriptFiles.Count; i++)
                    {
                        requiredFile = m_javaScriptFiles[i] as string;
                        // A path containing "aspnet_client" anywhere is used unchanged; any other
                        // file is combined with the toolbar client scripts location.
                        if (requiredFile.IndexOf("aspnet_client") < 0)
                            requiredFile = Path.Combine(scriptsLocation, requiredFile);
                            
                        // The resolved path is the registration key, so a file required by several
                        // items or toolbars is included once.
                        if (!Page.ClientScript.IsClientScriptBlockRegistered(requiredFile))
                        {
                            scriptText = string.Format("<script language=\"Javascript\" src=\"{0}\"></script>", requiredFile);
                            this.Page.ClientScript.RegisterClientScriptBlock(typeof(Page), requiredFile, scriptText);                            
                        }
                    }
                }
                m_javaScriptFiles = null;
            }
            return savedState;
        }

        private void handlePostBack(string eventArgument, NameValueCollection parameters)
        {
            // Process DropDownBox change events            
            string eventControlID = parameters["ControlID"];
            string eventArg = parameters["EventArg"];

            // A "Resize" argument only resizes the control; null or empty arguments do nothing.
            if (eventArgument == "Resize")
            {
                // If resize, call ResizeControl and return.
                RenderUtility.ResizeControl(parameters, this);
                return;
            }
            else if(eventArgument != null && eventArgument != "")
            {
                // HttpRequest.Params will now contain "value" entries for all DropDownBox objects. First, find
                // the toolbar item with name = eventArgument. If toolbar item is of type DropDownBox, get the 
                // "value" entry from the HttpRequest.Params for this toolbar item.  The toolbar select value
                // is stored as "value" entry in HttpRequest.Params, e.g. "toolitem0Value".
                ToolbarItem toolbarItem = ToolbarItems.Find(eventArgument);                
                if (toolbarItem is Command || toolbarItem is DropDownBox)
                {
                    // For the case of a post back fired by a change of selected index in a DropDownBox, need to explicitly set 
                    // its internal SelectedValue property (private). 
                    string postBackTargetAndEvent;
                    if (toolbarItem is DropDownBox)
                    {                        
                        // Callbacks supply ControlID and EventArg, while plain postbacks only
                        // carry __EVENTTARGET and __EVENTARGUMENT. Either pair is joined with
                        // "Value" to find the selected value, e.g. "Toolbar1" + "ddb0" + "Value".
                        if (string.IsNullOrEmpty(eventControlID))
                        {                            
                            postBackTargetAndEvent = parameters["__EVENTTARGET"];
                            string postBackEvent = parameters["__EVENTARGUMENT"];
                            ((DropDownBox)toolbarItem).SelectedValue = parameters[postBackTargetAndEvent + postBackEvent + "Value"];
                        }
                        else
                        {                            
                            ((DropDownBox)toolbarItem).SelectedValue = parameters[eventControlID + eventArg + "Value"];
                        }
                    }

                    // Need to call all the ServerActions in here...
                    InteractiveToolbarItem iti = toolbarItem as InteractiveToolbarItem;

                    // Null when no action object was loaded for the item or it does not implement
                    // IServerAction; then no action runs, but the events below are still raised.
                    ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools.IServerAction serverAction = m_serverActions[iti.Name] as ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools.IServerAction;
                    if (serverAction != null)
                    {
                        // Update: Now we completely have to differentiate between the codeflow for updateable and 
                        // static toolbars. For static toolbars, when we handlePostBack, we have no access to the buddy
                        // objects of the toolbar. So we simply have to call the IClientSidePostBackServerAction.. the user
                        // does his logic, calls the AddScript on the target object and it gets added back to the client.
                        // For updateable map toolbars, we need to determine if the tool is a IClientSidePostBackServerAction 
                        // tool.. if IS, then we call that function.. otherwise we call the base version..
                        if (this.StateManager.IsOnPage) {
                            ToolbarItemInfo tii = new ToolbarItemInfo(this.m_buddies, this, iti.Name);
                            serverAction.ServerAction(tii);
                        } else {
                            // 2.4 Client-side server actions
                            // Here is the spot where we need to handle the case when we have a non-OnPage situation and 
                            // the toolbar is a map or pagelayout toolbar.. so we have the buddy objects and the associated
                            // controls.
                            // We need to do the following:     
                            // IF IClientSidePostBackServerAction we call the ClientSideServerAction and return whatever data
                            // was passed back by the code.
                            // IF NOT IClientSidePostBackServerAction we call the IServerAction as we did originally.

                            ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools.IClientSidePostBackServerAction clientSidePostBackServerAction = serverAction as ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools.IClientSidePostBackServerAction;
                            // Actions that implement IClientSidePostBackServerAction receive the
                            // toolbar and a copy of the buddy array by ref, plus m_queryString;
                            // other actions fall back to ServerAction.
                            if (clientSidePostBackServerAction != null) {
                                WebControl[] buddy = this.getBuddyAndAssociatedControls();
                                WebControl tlb = this;

                                clientSidePostBackServerAction.ClientSideServerAction(iti.Name, ref tlb, ref buddy, m_queryString);
                            } else {
                                ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools.ToolbarItemInfo tii = new ToolbarItemInfo(this.m_buddies, this, iti.Name);
                                serverAction.ServerAction(tii);
                            }
                        }
                    }                    

                    // Update: wrap the Command and DropDownBox server events in a check for the OnPage.. we don't need to raise these events..
                    // client side post backs for the static toolbars all assume HTML values for these items on client side without a handler
                    // anyway.
                    if (this.StateManager.IsOnPage) {
                        // The events fire after the item's server action has run, and only when
                        // the StateManager is on the page.
                        if (toolbarItem is Command)
                        {
                            ToolbarCommandClickEventArgs e = new ToolbarCommandClickEventArgs(eventArgument);
                            OnCommandClick(e);                        
                        }
                        else if (toolbarItem is DropDownBox)
                        {
                            ToolbarDropDownBoxIndexChangeEventArgs e = new ToolbarDropDownBoxIndexChangeEventArgs(eventArgument);
                            OnDropDownBoxIndexChange(e);                        
                        }
                    }
                }                
                else if(toolbarItem is Tool) {
                    Tool t = toolbarItem as Tool;
                    // Tools dispatch on BuddyControlType; every type other than Map takes the page
                    // layout route.
                    if (this.BuddyControlType == BuddyControlType.Map) {
                        ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools.IMapServerToolAction mapServerToolAction = this.m_serverActions[t.Name] as ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools.IMapServerToolAction;
                        if (mapServerToolAction != null) {                            
                            if (this.StateManager.IsOnPage) {
                                // Map tool actions are called with a null argument on this path.
                                mapServerToolAction.ServerAction(null);
                            } else {                                
                                ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools.IClientSidePostBackServerAction clientSidePostBackServerAction = mapServerToolAction as ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools.IClientSidePostBackServerAction;
                                if (clientSidePostBackServerAction != null) {
                                    WebControl[] buddy = this.getBuddyAndAssociatedControls();
                                    WebControl tlb = this;

                                    clientSidePostBackServerAction.ClientSideServerAction(toolbarItem.Name, ref tlb, ref buddy, m_queryString);
                                } else {
                                    mapServerToolAction.ServerAction(null);
                                }
                            }
                        }
                    } else {
                        ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools.IPageServerToolAction pageServerToolAction = this.m_serverActions[t.Name] as ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools.IPageServerToolAction;
                        if (pageServerToolAction != null) {
                            if (this.StateManager.IsOnPage) {
                                pageServerToolAction.ServerAction(null, null);
                            } else {
                                ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools.IClientSidePostBackServerAction clientSidePostBackServerAction = pageServerToolAction as ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools.IClientSidePostBackServerAction;
                                if (clientSidePostBackServerAction != null) {
                                    WebControl[] buddy = this.getBuddyAndAssociatedControls();
                                    WebControl tlb = this;

                                    clientSidePostBackServerAction.ClientSideServerAction(toolbarItem.Name, ref tlb, ref buddy, m_queryString);
                                } else {
                                    pageServerToolAction.ServerAction(null, null);
                                }
                            }
                        }
                    }
                }
            }                    
        }

        /// <summary>
        /// Returns a fresh array filled from m_buddies, so element writes made by a
        /// ClientSideServerAction through its ref parameter do not alter m_buddies.
        /// </summary>
        private WebControl[] getBuddyAndAssociatedControls() {
            WebControl[] returnArray;
            if (this.m_associatedControls != null)
                returnArray = new WebControl[this.m_buddies.Length + this.m_associatedControls.Length];
            else
                returnArray = new WebControl[this.m_buddies.Length];

            for (int x = 0; x < this.m_buddies.Length; x++)
                returnArray[x] = m_buddies[x];
            return returnArray;
        }

        public override void RaisePostBackEvent(string eventArgument)
        {
            // For async triggers, we let the Page handle it.
            if (IsAsync)
            {
                // Async postbacks go to the base class and bypass handlePostBack.
                base.RaisePostBackEvent(eventArgument);
                return;
            }

            this.Trace("Toolbar", "Begin RaisePostBackEvent.");            
            // Makes sure m_buddies is resolved before any action receives it; this is a no-op when
            // OnLoad already ran AddToolItems.
            this.PopulateBuddyControls();
            // Request.Params merges query string, form, cookie and server variable values, so the
            // DropDownBox value fields read in handlePostBack are found here.
            this.handlePostBack(eventArgument, Page.Request.Params);
            this.Trace("Toolbar", "End RaisePostBackEvent.");
        }

        public System.Type[] GetSupportedBuddyControlTypes()
        {
            // Always a one-element array: PageLayoutBase for a page layout toolbar, Map for
            // anything else.
            System.Type[] types = new System.Type[1];
            if (this.BuddyControlType == BuddyControlType.PageLayout)
                types[0] = typeof(PageLayoutBase);
            else
                types[0] = typeof(Map);
            return types;
        }

        public override string GetCallbackResult() {
            // Need to call "postback" by passing the callbackArg to it.
            this.PopulateBuddyControls();            
            // The callback argument is parsed into name/value pairs, and its EventArg entry is
            // used as the toolbar item name, just like a postback's event argument.
            NameValueCollection nvc = CallbackUtility.ParseStringIntoNameValueCollection(this._callbackArg);
            string eventArg = nvc["EventArg"];            
            this.handlePostBack(eventArg, nvc);            

            // After the action runs, the callback results gathered by each Map or PageLayoutBase
            // buddy are merged into the toolbar's own, so one response carries them all; null or
            // other buddy entries are skipped.
            for (int i = 0; i < this.m_buddies.Length; i++) {                
                Map map = (m_buddies[i] as Map);
                if (map != null)
                    CallbackResults.CopyFrom(map.CallbackResults);

                PageLayoutBase pageLayout = (m_buddies[i] as PageLayoutBase);
                if (pageLayout != null)
                    CallbackResults.CopyFrom(pageLayout.CallbackResults);
            }
            return CallbackResults.ToString();
        }
        
        /// <summary>
        /// Searches the page's control tree for Toolbar controls and collects, in first-seen order
        /// and without duplicates, the Group of every toolbar whose buddy names exactly match
        /// buddyControlID. Returns an empty array when none do.
        /// </summary>
        public static string[] FindToolbarGroupsBuddiedTo(string buddyControlID,       
                                                          System.Web.UI.Page page) {
            System.Collections.Generic.List<string> returnList = new System.Collections.Generic.List<string>();
            System.Collections.ArrayList toolbarList = new System.Collections.ArrayList();
            Utility.FindControls(typeof(ESRI.ArcGIS.ADF.Web.UI.WebControls.Toolbar), page.Controls, ref toolbarList);

            foreach (Object o in toolbarList) {
                Toolbar t = o as Toolbar;
                if (t != null) {
                    foreach (BuddyControl bc in t.BuddyControls) {
                        if (bc.Name == buddyControlID) {
                            if (!returnList.Contains(t.Group))
                                returnList.Add(t.Group);
                        }
                    }
                }
            }
 
            return returnList.ToArray();
        }
    }
}
