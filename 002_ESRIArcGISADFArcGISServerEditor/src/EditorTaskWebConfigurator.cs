/*
 * Provides a three-tab web form (General, Settings and Advanced) that configures an EditorTask
 * control and produces the markup for it. On the first load, OnLoad copies the task's settings
 * into this control's StateManager state. From then on the option panels and the internal
 * properties read and write that state across callbacks, rather than the task itself. A tab click
 * sends a callback that GetCallbackResult turns into a new CurrentOption, so only the selected
 * panel renders. OK raises WebConfigurationCompleted with a tag built from the panels' attributes
 * and serialized attribute-display settings; OK and Cancel both end by clearing session state.
 */
using ESRI.ArcGIS.ADF.Connection.AGS;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Server;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Reflection;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using AjaxControlToolkit;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    using Color = System.Drawing.Color;
    /// <summary> 
    /// EditorTaskWebConfigurator. Class that presents the user inferface to configure the EditorTask control. 
    /// </summary>
    /// <remarks>
    /// EditorTaskWebConfigurator enables users to configure the editor task by presenting a user inferface similar to the EditorTask.
    /// The Editor control also exposes several public methods and properties that enable users to create 
    /// a completely programmatic configuration experience or do it through code.
    /// </remarks>
    /// <since>ArcGIS 9.3</since>
    [ToolboxData("<{0}:EditorTaskWebConfigurator runat=\"server\" Font-Names=\"Verdana\" Font-Size=\"8pt\"> </{0}:EditorTaskWebConfigurator>")]
    [ClientScriptResource("display_editortask", "ESRI.ArcGIS.ADF.ArcGISServer.Editor.Resources.javascript.display_editortask.js")]
    public class EditorTaskWebConfigurator : ESRI.ArcGIS.ADF.Web.UI.WebControls.CompositeControl, IWebConfigurator, IBuddyControlSupport, IWebConfiguratorValidation
    {
        #region members
        private const string INSTANCE_KEY = "edTaskInst";
        private CallbackButton m_okButton;
        private CallbackButton m_cancelButton;
        /// <summary>
        /// Holds the local map resource resolved by MapResourceLocal. It is kept in this field
        /// rather than in StateManager, so each new instance of the control resolves it again.
        /// </summary>
        private MapResourceLocal mrl;
        /// <summary>
        /// The three option panels are created in CreateChildControls and are given this
        /// configurator. They must exist before RenderContents, getDesignTimeTag or
        /// RenderSelectedOptionSettings use them.
        /// </summary>
        private GeneralOptions m_generalOptions;
        private SettingsOptions m_settingsOptions;      
        private AdvancedOptions m_advancedOptions;    
        #endregion

        #region construction

        /// <summary> 
        /// EditorTaskWebConfigurator
        /// </summary>
        /// <since>ArcGIS 9.3</since>
        public EditorTaskWebConfigurator()
        {
            // The ID is fixed. The 720px width matches the button row that RenderContents writes.
            this.ID = "EditorTaskWebConfiguration";
            Style[HtmlTextWriterStyle.Position] = "relative";
            Style[HtmlTextWriterStyle.Width] = "720px";
        }

        #endregion

        #region public properties

        /// <summary>
        /// The ID value of the Editor being configured through the EditorTaskWebConfigurator. 
        /// </summary>
        /// <remarks>
        /// The Id of the Editor can be changed using code as follows
        /// <code lang="C#">EditorTaskWebConfigurator1.EditorTask = "CustomId";</code>
        /// <code lang="VB">EditorTaskWebConfigurator1.EditorTask = "CustomId"</code>
        /// </remarks>
        /// <since>ArcGIS 9.3</since>
        [NotifyParentProperty(true)]
        [ResCategory("EditorTaskWebConfigurator")]
        [ResDescription("EditorTaskWebConfigurator")]
        [DefaultValue("")]
        [Editor(typeof(BuddyControlEditor), typeof(UITypeEditor))]
        [PersistenceMode(PersistenceMode.Attribute)]
        public string EditorTask
        {
            get
            {
                // Without an associated task, the getter returns an empty string and the setter
                // does nothing. Assigning this property before ControlToConfigure is set therefore
                // has no effect.
                if (editorTaskInstance != null )
                {
                    return editorTaskInstance.ID;                    
                }
                return "";
            }
            set
            {
                if (editorTaskInstance != null )
                {
                    editorTaskInstance.ID = value;
                }
            }
        }

        //generates control's markup for editing in designer
        private string getDesignTimeTag()
        {
            // Builds the EditorTask element from the task's ID, then each panel's attribute string
            // taken from its current state, then a fixed set of appearance attributes. The panel
            // strings are joined with no separator, so each one must supply its own spacing.
            StringBuilder buffer = new StringBuilder();
            buffer.AppendFormat("<esriEditor:EditorTask ID='{0}' runat='server' ", this.EditorTaskInstance.ID);
            buffer.Append(m_generalOptions.TagAttributes);
            buffer.Append(m_settingsOptions.TagAttributes);
            buffer.Append(m_advancedOptions.TagAttributes);
            buffer.Append(" Width='200px' Transparency='35' style='position:absolute; z-index:2000' ");
            buffer.Append("BackColor='White' BorderColor='LightSteelBlue' BorderStyle='Outset' BorderWidth='1px' ");
            buffer.Append("Font-Names='Verdana' Font-Size='8pt' Font-Bold='True' ForeColor='Black' ");
            buffer.Append("TitleBarColor='WhiteSmoke' TitleBarHeight='20px' TitleBarSeparatorLine='False' >");
            // Nested AttributeDisplay markup is added only when at least one AttributeDisplayInfo
            // exists. Otherwise the element is closed with no content.
            if (this.EditorTaskInstance.AttributeDisplay.AttributeDisplayInfos.Count > 0)
            {
                buffer.AppendLine();
                buffer.AppendLine(GetAttributeDisplayInfoMarkup());
            }   

            buffer.Append("</esriEditor:EditorTask>");
            return buffer.ToString();
        }

        /// <summary>
        /// Serializes the task's AttributeDisplay with XmlSerializer and rewrites element names to
        /// carry the esriEditor prefix used in page markup.
        /// </summary>
        private string GetAttributeDisplayInfoMarkup()
        {
            StringBuilder tag = new StringBuilder();
           
            // The StringWriter writes into tag. The Replace calls below therefore edit the
            // serialized text in place, and writer.ToString() returns the edited text.
            StringWriter writer = new StringWriter(tag);
           
    
            XmlSerializer serializer = new XmlSerializer(typeof(AttributeDisplay));
            // Add an empty namespace and empty value
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // Registering an empty prefix with an empty namespace stops XmlSerializer from adding
            // its default xsi and xsd namespace declarations.
            ns.Add("", "");
            serializer.Serialize(writer, this.EditorTaskInstance.AttributeDisplay, ns);
            tag.Replace("<AttributeDisplayInfo ", "<esriEditor:AttributeDisplayInfo ");
            tag.Replace("</AttributeDisplayInfo>", "</esriEditor:AttributeDisplayInfo>");
            tag.Replace("<AttributeDisplayOverride", "<esriEditor:AttributeDisplayOverride");
                    
            string serializedTag = writer.ToString();
            // Cutting at the first remaining "<AttributeDisplay" drops the XML declaration that
            // the serializer writes first. The child elements no longer match this search because
            // they were already prefixed.
            return serializedTag.Substring(serializedTag.IndexOf("<AttributeDisplay"));
        }

        /// <summary>
        /// Holds the name of the selected tab, kept in state under "option". A missing or empty
        /// value falls back to "General", which is written back so that later reads agree.
        /// </summary>
        private string CurrentOption
        {

            get
            {
                string currentOption = StateManager.GetProperty("option") as string;
                if (string.IsNullOrEmpty(currentOption))
                {
                    currentOption = "General";
                    CurrentOption = currentOption;
                }
                return currentOption;
            }


            set
            {
                StateManager.SetProperty("option", value);
            }
        }

        private void RenderSelectedOptionSettings(HtmlTextWriter writer)
        {
            // Only the panel for the selected tab is rendered. An option name other than the three
            // tab names renders no panel at all.
            switch (CurrentOption)
            {
                case "General":
                    m_generalOptions.RenderControl(writer);
                    break;
                case "Settings":
                    m_settingsOptions.RenderControl(writer);
                    break;
                case "Advanced":
                    m_advancedOptions.RenderControl(writer);
                    break;
            }
        }


        /// <summary>
        /// An instance of the EditorTask with which this EditorTaskWebConfigurator is associated.
        /// </summary>
        private EditorTask EditorTaskInstance
        {
            get
            {
                return editorTaskInstance;
            }
        }     
        #endregion

        #region internal properties

        /// <summary>
        /// Searches AdditionalControls when it holds at least one control, and otherwise the whole
        /// Page control tree. An empty AdditionalControls collection counts as not set. Every match
        /// of the given type is collected by EditorUtilities.FindControls.
        /// </summary>
        internal List<Control> FindControls(Type type)
        {
            List<Control> _controls = new List<Control>();
            ControlCollection controlCollection;
            if (AdditionalControls == null || AdditionalControls.Count == 0)
            {
                controlCollection = Page.Controls;
            }
            else
            {
                controlCollection = AdditionalControls;
            }
            EditorUtilities.FindControls(type, controlCollection, _controls);
            return _controls;
        }


        internal string SDE
        {
            get
            {
                // A missing value reads as an empty string, never null.
                string s = StateManager.GetProperty("SDE") as string;
                if (s != null)
                {
                    return s;
                }
                else
                {
                    return "";
                }
            }
            set
            {
                StateManager.SetProperty("SDE", value);
            }
        }

        internal bool RemovedVersionedLayers
        {
            get
            {
                object removedVL = StateManager.GetProperty("remVL");
                // A missing value reads as false. The flag only becomes true after SdeList has
                // removed a layer.
                return removedVL != null && (bool)removedVL;

            }

            set
            {
                StateManager.SetProperty("remVL", value);
            }
        }

        internal Dictionary<string, Dictionary<string, int>> SdeList
        {
            get
            {
                // The cache key includes the selected MapResource, so each map resource keeps its
                // own layer list in state.
                string sdeMapProp = "sdemap" + MapResource;
                Dictionary<string, Dictionary<string, int>> sdeVersions  = StateManager.GetProperty(sdeMapProp) as Dictionary<string, Dictionary<string, int>>;
                if (sdeVersions == null)
                {
                    // The layer list is computed only when the cache misses. MapResourceLocal must
                    // resolve to a resource here, because its ServerContextInfo is read on the
                    // next line.
                    sdeVersions = EditorUtilities.GetSdeLayerList(MapResourceLocal);

                    // For a pooled server context, every layer whose name lacks the "[not
                    // versioned]" marker is removed, so only non-versioned layers remain.
                    // RemovedVersionedLayers records that at least one layer was dropped.
                    if (MapResourceLocal.ServerContextInfo.IsServerContextPooled)
                    {
                        // The keys are copied to an array first because removing Dictionary
                        // entries while enumerating its Keys would throw.
                        string[] layernames = new string[sdeVersions.Keys.Count];
                        sdeVersions.Keys.CopyTo(layernames, 0);
                        foreach (string layername in layernames)
                        {
                            if (layername.IndexOf("[not versioned]") == -1)
                            {
                                sdeVersions.Remove(layername);
                                RemovedVersionedLayers = true;
                            }
                        }
                    }
                    // The filtered list is the one cached. Later reads for the same map resource
                    // get the result after pooled filtering, without recomputing it.
                    StateManager.SetProperty(sdeMapProp, sdeVersions);
                }

                return sdeVersions;
            }
        }

        internal MapResourceLocal MapResourceLocal
        {
            get
            {
                // Resolves in four steps: the Map ID taken from MapResource, the Map control with
                // that ID, the MapResourceManager that map names, and the resource item named by
                // Resource. If any step finds nothing, mrl stays null, and a null result is not
                // cached, so the next read tries again.
                if (mrl == null)
                {
                    string mapId = Map;
                    if (!string.IsNullOrEmpty(mapId))
                    {
                        List<Control> controls = FindControls(typeof(ESRI.ArcGIS.ADF.Web.UI.WebControls.Map));

                        ESRI.ArcGIS.ADF.Web.UI.WebControls.Map target = null;
                        for (int i = 0; i < controls.Count; i++)
                        {
                            // The first Map in the search scope whose ID matches is used.
                            if (controls[i].ID == mapId)
                            {
                                target = controls[i] as ESRI.ArcGIS.ADF.Web.UI.WebControls.Map;
                                break;
                            }
                        }
                        if ( target != null && !String.IsNullOrEmpty(Resource))
                        {
                            List<Control> controls2 = FindControls(typeof(MapResourceManager));

                            MapResourceManager mrm = null;
                            for (int i = 0; i < controls2.Count; i++)
                            {
                                // The manager is matched by the ID that the map stores in its
                                // MapResourceManager property.
                                if (controls2[i].ID == target.MapResourceManager)
                                {
                                    mrm = controls2[i] as MapResourceManager;
                                    break;
                                }
                            }
                            if (mrm != null)
                            {
                                GISResourceItem mri = mrm.ResourceItems.Find(Resource);
                                if (mri != null)
                                {
                                    // The item is initialized before its Resource is read. A
                                    // resource that is not a MapResourceLocal gives null through
                                    // the as-cast.
                                    mri.InitializeResource();
                                    mrl = mri.Resource as MapResourceLocal;
                                }
                            }
                        }
                    }
                }

                return mrl;
            }
        }

        internal string MapResource
        {
            get
            {               
                // Holds a combined key made of a map ID, then "::", then a resource name. Map and
                // Resource split it apart.
                return StateManager.GetProperty("configMapRes") as string;                
            }

            set
            {              
                StateManager.SetProperty("configMapRes", value);              
            }
        }

        internal List<string> EditableLayers
        {
            get
            {
                return StateManager.GetProperty("configEdLayers") as List<string>;
                
            }

            set
            {
                StateManager.SetProperty("configEdLayers", value);
                
            }
        }

        internal List<string> VersionIDs
        {
            get
            {
                return StateManager.GetProperty("configVersions") as List<string>;
                
            }

            set
            {
                StateManager.SetProperty("configVersions", value);
                
            }
        }      

        internal string Map
        {
            get
            {
                string mapId = MapResource;
                if (!string.IsNullOrEmpty(mapId))
                {
                    // For example, "Map1::Resource0" splits into ["Map1", "Resource0"], so Map is
                    // "Map1". A value with no "::" returns the whole string.
                    string[] ids = mapId.Split(new string[] { "::" }, StringSplitOptions.None);
                    if (ids.Length > 0)
                    {
                        return ids[0];
                    }
                }
                return "";
            }
        }

        internal string Resource
        {
            get
            {
                string mapId = MapResource;
                if (!string.IsNullOrEmpty(mapId))
                {
                    string[] ids = mapId.Split(new string[]{"::"}, StringSplitOptions.None);
                    // A value without "::" gives a one-element array. Resource is then empty, and
                    // MapResourceLocal stops before looking up a resource manager.
                    if (ids.Length > 1)
                    {
                        return ids[1];
                    }
                }
                return "";
            }
        }

        internal string Title
        { 
            get
            { 
                return StateManager.GetProperty("configTitle") as string;  
            } 

            set
            { 
                StateManager.SetProperty("configTitle", value);  
            }        
        }

        internal int SnapTolerance
        { 
            get
            { 
                // Value-type settings such as this one are unboxed directly. They may only be read
                // after OnLoad has stored them, because casting a missing entry would throw.
                return (int)StateManager.GetProperty("configSnapTol");     
            } 
            set
            { 
                StateManager.SetProperty("configSnapTol", value);  
            }        
        }

        internal bool ShowSnapCircle
        {
            get
            {
                return (bool)StateManager.GetProperty("configSSC");
            }
            set
            {
                StateManager.SetProperty("configSSC", value);
            }
        }

        internal int SelectionTolerance
        {
            get
            { 
                return (int)StateManager.GetProperty("configSelTol"); 
            } 
            set
            {
                StateManager.SetProperty("configSelTol", value);
            } 
        }

        internal int SelectionLimit
        {
            get
            { 
                return (int)StateManager.GetProperty("configSelLim"); 
            } 
            set
            { 
                StateManager.SetProperty("configSelLim", value);  
            }        
        }

        internal System.Drawing.Color FeatureSelectionColor 
        {
            get
            { 
                return (System.Drawing.Color)StateManager.GetProperty("configSelColor");
            } 
            set
            { 
                StateManager.SetProperty("configSelColor", value);  
            }        
        }

        internal StringList Snapping
        { 
            get
            { 
                // Reference-type settings such as Snapping return null when nothing is stored,
                // instead of throwing.
                return StateManager.GetProperty("configSnapping") as StringList;       
            } 
            set
            { 
                StateManager.SetProperty("configSnapping", value);  
            }        
        }

        internal bool EnableEditExistingFeature
        { 
            get
            { 
                return (bool)StateManager.GetProperty("configEnableEEF");       
            } 
            set
            { 
                StateManager.SetProperty("configEnableEEF", value);  
            }        
        }

        internal bool EnableEditAttributes
        { 
            get
            { 
                return (bool)StateManager.GetProperty("configEnableEA");   
            } 
            set
            { 
                StateManager.SetProperty("configEnableEA", value);
            }        
        }

        internal bool EnableNewFeatureCreation
        { 
            get
            { 
                return (bool)StateManager.GetProperty("configEnableNFC"); 
            } 
            set
            { 
                StateManager.SetProperty("configEnableNFC", value);  
            }        
        }

        internal bool EnableChangeSettings
        { 
            get
            { 
                return (bool)StateManager.GetProperty("configEnableCS");
            } 
            set
            { 
                StateManager.SetProperty("configEnableCS", value);  
            }        
        }

        internal ConflictLevel ConflictLevel
        { 
            get
            { 
                return (ConflictLevel)StateManager.GetProperty("configConLvl");       
            } 
            set
            { 
                StateManager.SetProperty("configConLvl", value);  
            }        
        }

        internal ConflictResolution ConflictResolution
        { 
            get
            { 
                return (ConflictResolution)StateManager.GetProperty("configConRes");        
            } 
            set
            { 
                StateManager.SetProperty("configConRes", value);  
            }        
        }

        internal bool NotifyOnConflicts
        { 
            get
            { 
                return (bool)StateManager.GetProperty("configNotify");
            } 
            set
            { 
                StateManager.SetProperty("configNotify", value);
            }        
        }
        #endregion      

        #region overrides

        /// <summary>
        /// Adds all the child controls needed to compose the control. 
        /// </summary>
        /// <since>ArcGIS 9.3</since>
        protected override void CreateChildControls()
        {

            // Clearing first lets this method run again without duplicating children. All three
            // panels join the control tree even though RenderContents draws only the selected one.
            Controls.Clear();

            // General editor interface options
            m_generalOptions = new GeneralOptions(this);
            this.Controls.Add(m_generalOptions);

            // Editor Task settings options
            m_settingsOptions = new SettingsOptions(this);
            this.Controls.Add(m_settingsOptions);

            // Editor Task advanced options
            m_advancedOptions = new AdvancedOptions(this);
            this.Controls.Add(m_advancedOptions);


            // Both buttons get fixed IDs, localized text from the string resources and a 75px
            // width. Their Clicked handlers raise the completion or cancel event.
            m_okButton = new CallbackButton();
            m_okButton.ID = "okButton";
            m_okButton.Attributes["class"] = "button";
            m_okButton.Text = EditorUtilities.GetStringResource("ButtonOK");
            m_okButton.Width = new Unit(75, UnitType.Pixel);
            m_okButton.Clicked += new CallbackButtonClickEventHandler(okButton_Click);
            Controls.Add(m_okButton);


            m_cancelButton = new CallbackButton();
            m_cancelButton.ID = "cancelButton";
            m_cancelButton.Attributes["class"] = "button";
            m_cancelButton.Text = EditorUtilities.GetStringResource("ButtonCancel");
            m_cancelButton.Width = new Unit(75, UnitType.Pixel);
            m_cancelButton.Clicked += new CallbackButtonClickEventHandler(cancelButton_Click);
            Controls.Add(m_cancelButton);

        }

        //--------------------- control level events

        private void okButton_Click(object sender, EventArgs e)
        {
            // A blank Title leaves the task's existing title unchanged. No other state-backed
            // setting is copied onto the task here.
            if (!string.IsNullOrEmpty(Title))
            {
                editorTaskInstance.Title = Title;
            }
            // The event arguments carry the task and the markup from getDesignTimeTag. The
            // CallbackResults collected by this control are then copied onto the clicked button.
            OnWebConfigurationComplete(new WebConfigurationCompleteEventArgs(EditorTaskInstance,getDesignTimeTag()));
            (sender as CallbackButton).CallbackResults.CopyFrom(this.CallbackResults);          
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Cancel only raises the event. Nothing in state is copied back to the task before
            // OnWebConfigurationCancel clears the session state.
            OnWebConfigurationCancel(new EventArgs());
        }

        // overridden to determine the HtmlTextWriterTag to be rendered when the control is rendering Html
        protected override HtmlTextWriterTag TagKey
        {
            get
            {
                return HtmlTextWriterTag.Div;
            }
        }
        // disables the buttons once clicked and links the editor stylesheet into the page header
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // The disable script is put in front of any onclick script the button already carries,
            // so it runs first and blocks a second click.
            m_okButton.Attributes["onclick"] = "this.disabled=true;" + m_okButton.Attributes["onclick"];
            m_cancelButton.Attributes["onclick"] = "this.disabled=true;" + m_cancelButton.Attributes["onclick"];

            string linkLine = @"<link rel='stylesheet' text='text/css' href='{0}' />";
            // The stylesheet is an embedded resource served through a web resource URL. Adding the
            // link to Page.Header needs a server-side head element on the page.
            string styleResource = Page.ClientScript.GetWebResourceUrl(typeof(EditorTaskWebConfigurator), "ESRI.ArcGIS.ADF.ArcGISServer.Editor.Resources.styles.editorStyles.css");
            LiteralControl linkLiteral = new LiteralControl(String.Format(linkLine, styleResource));
            Page.Header.Controls.Add(linkLiteral);

            
        }
      
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The EdConfigInit flag makes this copy happen only once per configuration session.
            // Later loads keep the values the panels have changed in state instead of overwriting
            // them from the task.
            if ( StateManager.GetProperty("EdConfigInit") == null )
            {
                 // editorTaskInstance must already be set through ControlToConfigure, because
                 // every assignment in this block reads from it.
                 MapResource = editorTaskInstance.MapResource;
                 EditableLayers = editorTaskInstance.EditableLayers;
                 VersionIDs = editorTaskInstance.VersionIDs;
                 Title = editorTaskInstance.Title;
                 SnapTolerance = editorTaskInstance.SnapTolerance;
                 ShowSnapCircle = editorTaskInstance.ShowSnapCircle;
                 SelectionTolerance = editorTaskInstance.SelectionTolerance;
                 SelectionLimit = editorTaskInstance.SelectionLimit;
                 FeatureSelectionColor = editorTaskInstance.FeatureSelectionColor;
                 Snapping = editorTaskInstance.Snapping;
                 EnableEditExistingFeature = editorTaskInstance.EnableEditExistingFeature;
                 EnableEditAttributes = editorTaskInstance.EnableEditAttributes;
                 EnableNewFeatureCreation = editorTaskInstance.EnableNewFeatureCreation;
                 EnableChangeSettings = editorTaskInstance.EnableChangeSettings;
                 ConflictLevel = editorTaskInstance.ConflictLevel;
                 ConflictResolution = editorTaskInstance.ConflictResolution;
                 NotifyOnConflicts = editorTaskInstance.NotifyOnConflicts;
                 StateManager.SetProperty("EdConfigInit", true);  
            }
           
        }

        protected override void Render(HtmlTextWriter writer)
        {
            // In the designer, only the ID placeholder from RenderDesignTimeHtml is drawn.
            if (DesignMode)
            {
                RenderDesignTimeHtml(writer);
                return;
            }
            base.Render(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {

            // An empty map resource drop-down on the General panel disables OK and shows a message
            // in place of the tabs. The button row below is still rendered.
            bool res = m_generalOptions.MapResourceDropDownList.Items.Count > 0;          
            if (!res)
            {
                m_okButton.Enabled = false;
                writer.Write(EditorUtilities.GetStringResource("EditorTaskWebConfiguratorEditAgsLocalOnly"));
            }
            else
            {
                // Each tab link first runs the client function setTab. It then sets argument to
                // "EventArg=ShowOption&option=" plus the tab name and calls this control's
                // callback script, which GetCallbackResult parses to switch tabs.
                string generalTabJS = string.Format("javascript:setTab('General');var argument='EventArg=ShowOption&option={0}'; var context=null; {1}", "General", CallbackFunctionString);
                string settingsTabJS = string.Format("javascript:setTab('Settings');var argument='EventArg=ShowOption&option={0}'; var context=null; {1}", "Settings", CallbackFunctionString);
                string advancedTabJS = string.Format("javascript:setTab('Advanced');var argument='EventArg=ShowOption&option={0}'; var context=null; {1}", "Advanced", CallbackFunctionString);


                writer.AddAttribute(HtmlTextWriterAttribute.Id, "editorTabs");
                writer.RenderBeginTag(HtmlTextWriterTag.Ul);
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                writer.AddAttribute(HtmlTextWriterAttribute.Id, "generalTab");
                // The tab that matches CurrentOption gets the "active" class.
                if (CurrentOption == "General")
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "active");
                }
                writer.AddAttribute(HtmlTextWriterAttribute.Href, generalTabJS);
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                writer.Write(EditorUtilities.GetStringResource("WebConfiguratorTabGeneral"));
                writer.RenderEndTag();
                writer.RenderEndTag();
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                writer.AddAttribute(HtmlTextWriterAttribute.Id, "settingsTab");
                writer.AddAttribute(HtmlTextWriterAttribute.Href, settingsTabJS);                
                if (CurrentOption == "Settings")
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "active");
                }
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                writer.Write(EditorUtilities.GetStringResource("WebConfiguratorTabSetting"));
                writer.RenderEndTag();
                writer.RenderEndTag();
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                writer.AddAttribute(HtmlTextWriterAttribute.Id, "advancedTab");
                writer.AddAttribute(HtmlTextWriterAttribute.Href, advancedTabJS);
                if (CurrentOption == "Advanced")
                {                    
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "active");
                }
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                writer.Write(EditorUtilities.GetStringResource("WebConfiguratorTabAdvanced"));
                writer.RenderEndTag();
                writer.RenderEndTag();
                writer.RenderEndTag();

                // edConfigContent contains only the panel for the selected tab.
                writer.AddAttribute(HtmlTextWriterAttribute.Id, "edConfigContent");
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                RenderSelectedOptionSettings(writer);
                writer.RenderEndTag();
            }
            // The button row's 720px width matches the width set in the constructor.
            writer.AddAttribute(HtmlTextWriterAttribute.Align, "right");
            writer.AddAttribute(HtmlTextWriterAttribute.Id, "buttons");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Width,"720px");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.AddAttribute(HtmlTextWriterAttribute.Id, "buttonsLayout");
            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "5px");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            m_okButton.RenderControl(writer);
            writer.RenderEndTag();
            writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "5px");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            m_cancelButton.RenderControl(writer);
            writer.RenderEndTag();
            writer.RenderEndTag();
            writer.RenderEndTag();
            writer.RenderEndTag();
        }
       
        /// <summary>
        /// An overridable method allowing a control to implement custom designer rendering logic.
        /// </summary>
        /// <since>ArcGIS 9.3</since>
        protected virtual void RenderDesignTimeHtml(HtmlTextWriter writer)
        {
            // Writes a div whose only content is this control's ID.
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            writer.WriteLine(string.Format("{0}", this.ID));
            writer.RenderEndTag();
            writer.RenderEndTag();
        }
        #endregion      

        #region public methods

        /// <summary>
        /// Validates the resources required by the Editor control loaded in the designer.  
        /// </summary>
        /// <param name="message">Error message obtained as a result of the validation.</param>
        /// <returns></returns>
        /// <remarks>
        /// Editor provides editing capability for local services. It can't be used with other types of resources available in the Web Service environment.
        /// </remarks>
        public bool ValidateResources(out  string message)
        {
            // Looks for an "ArcGIS Server Local" resource whose service opens as a MapServer that
            // also exposes IMapServerObjects. The first such service ends the search.
            message = "";

            string url = "";
            AGSServerConnection conn = null;
            ESRI.ArcGIS.ADF.Connection.AGS.ServerObjectName[] sons = null;

            List<Control> mrmTask = FindControls(typeof(MapResourceManager));
            // When no MapResourceManager is found, validation fails at once with the no-service
            // message.
            if (mrmTask.Count == 0)
            {
                message = EditorUtilities.GetStringResource("EditorTaskWebConfiguratorNoSvcMsg");
                return false;
            }

            bool breakOut = false;
            bool isLocalService = false;
            // Only the first MapResourceManager found is examined.
            MapResourceManager mrm2 = (MapResourceManager)mrmTask[0];
            foreach (MapResourceItem mri in mrm2.ResourceItems)
            {
                if (breakOut)
                {
                    break;
                }

                if (mri != null && mri.Definition.DataSourceType == "ArcGIS Server Local")
                {
                    // The service name is the text after the first "@" in the resource definition;
                    // for example, "abc@Parcels" gives "Parcels". A definition with no "@" is
                    // skipped.
                    int i = mri.Definition.ResourceDefinition.IndexOf("@");
                    if (i != -1)
                    {
                        string svc = mri.Definition.ResourceDefinition.Substring(i + 1);
                        
                        // Any exception raised while connecting or listing objects for this item
                        // is swallowed, and the loop moves on to the next item.
                        try
                        {
                            // The connection is reused while consecutive items share the same data
                            // source definition. When the definition changes, the old connection
                            // is disposed and the server object names are fetched again.
                            if (mri.Definition.DataSourceDefinition != url)
                            {
                                if (conn != null)
                                {
                                    conn.Dispose();
                                }

                                url = mri.Definition.DataSourceDefinition;
                                conn = new AGSServerConnection(url, null);
                                conn.Connect();

                                sons = conn.GetServerObjectNames();
                            }

                            foreach (ESRI.ArcGIS.ADF.Connection.AGS.ServerObjectName son in sons)
                            {
                                // A match needs both the same name and the "MapServer" type.
                                if (son.Name == svc && son.Type == "MapServer")
                                {
                                    IServerContext sc = null;
                                    try
                                    {
                                        // If the context cannot be created or cast, an exception
                                        // is thrown and the continue moves on to the next server
                                        // object name. The finally block releases the context on
                                        // both paths.
                                        sc = conn.ServerObjectManager.CreateServerContext(son.Name, "MapServer");
                                        // first test direct object access
                                        IMapServer ms = (IMapServer)sc.ServerObject;

                                        // then get the underlying MapServerObject interface to
                                        // test if this is ArcMap Mapserver.
                                        IMapServerObjects mso = (IMapServerObjects)ms;
                                    }
                                    catch
                                    {
                                        continue;
                                    }
                                    finally
                                    {
                                        if (sc != null)
                                        {
                                            sc.ReleaseContext();
                                        }
                                    }
                                    conn.Dispose();

                                    // breakOut stops the outer loop at the start of its next
                                    // iteration.
                                    breakOut = true;
                                    isLocalService = true;
                                    break;
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }                     

            if (conn != null)
            {
                conn.Dispose();
            }

            // The message is set on both outcomes, so callers must rely on the return value to
            // know whether validation succeeded.
            message = EditorUtilities.GetStringResource("EditorTaskWebConfiguratorNoSvcMsg");

            return isLocalService;
        }

        /// <summary>
        /// Gets and sets the collection of the web control's child controls.
        /// </summary>
        /// <remarks>
        /// Use this property to set the controls that should be inspected during validation.
        /// When not set, the Editor will inspect all controls in the Page via the Controls property of the Page.
        /// </remarks>
        /// <since>ArcGIS 9.3</since>
        public System.Web.UI.ControlCollection AdditionalControls
        {
            get
            {
                // The backing field is also read directly by EnsureResourceInResourceManager.
                return controls;
            }
            set
            {
                controls = value;
            }
        }

        private ControlCollection controls;
        #endregion

        #region IWebConfigurator impl

        /// <summary>
        /// Gets and sets the web control that is being configured.
        /// </summary>
        /// <since>Arcgis 9.3</since>
        public Control ControlToConfigure
        {
            get
            {
                return editorTaskInstance;
            }
            set
            {
                // Only EditorTask instances are accepted. Anything else, including null, throws
                // ArgumentException.
                if (!(value is EditorTask))
                {
                    throw new ArgumentException();
                }
                editorTaskInstance = value as EditorTask;
            }
        }

        private EditorTask editorTaskInstance;

        private bool EnsureResourceInResourceManager(EditorTask task)
        {
            // A task with no Resource passes. Otherwise the name must match an item in the first
            // MapResourceManager found in the controls field; there is no fallback to the Page
            // here.
            if (!string.IsNullOrEmpty(task.Resource))
            {
                bool found = false;                
                List<Control> mrmTask = new List<Control>();
                EditorUtilities.FindControls(typeof(MapResourceManager), controls, mrmTask);                
                foreach (ESRI.ArcGIS.ADF.Web.UI.WebControls.MapResourceItem mri in ((MapResourceManager)mrmTask[0]).ResourceItems)
                {
                    if (mri.Name == task.Resource)
                    {
                        found = true;
                        break;
                    }
                }
                return found;
            }
            return true;
        }

        private string SetEditorID()
        {
            // Starts from "EditorTask1" and, in one pass over the editors, increases the number
            // each time the current candidate matches an ID. For example, editors EditorTask1 and
            // EditorTask2, in that order, give "EditorTask3".
            List<Control> editors = FindControls(typeof(EditorTask));
            string id = "EditorTask1";
            bool found = false;
            int editNum = 1;

            while (!found)
            {
                foreach (Control control in editors)
                {
                    if (control.ID == id)
                    {
                        editNum++;
                        id = "EditorTask" + editNum.ToString();
                    }
                }
                found = true;
            }
            return id;
        }

        private WebConfigurationCompleteEventHandler onWebConfigurationComplete;
        /// <summary>
        /// OnWebConfigurationComplete event is fired when the web control completes configuration. 
        /// </summary>
        /// <remarks>
        /// Developer can subscribe to the OnWebConfigurationComplete event to retrieve the launch script thats configures the Web control.
        /// </remarks>       
        /// <since>ArcGIS 9.3</since>
        public event ESRI.ArcGIS.ADF.Web.UI.WebControls.WebConfigurationCompleteEventHandler WebConfigurationCompleted
        {
            add
            {
                onWebConfigurationComplete += value;
            }
            remove
            {
                onWebConfigurationComplete -= value;
            }
        }

        /// <summary>
        /// Override to this method to receive WebConfigurationCompleted event.
        /// </summary>
        /// <since>ArcGIS 9.3</since>
        protected virtual void OnWebConfigurationComplete(WebConfigurationCompleteEventArgs args)
        {
            // Subscribers run before session state is cleared, so their handlers can still read
            // the state-backed values.
            if (onWebConfigurationComplete != null)
            {
                onWebConfigurationComplete(this,args);
            }
            RemoveSessionState();
        }


        private WebConfigurationCanceledEventHandler onWebConfigurationCancel;
        /// <summary>
        /// OnWebConfigurationCanceled event is fired when the you cancel out of the configuration process. 
        /// </summary>
        /// <remarks>
        /// Developer can subscribe to the OnWebConfigurationCanceled event to cancel out of the configuration process.
        /// </remarks>
        /// <since>ArcGIS 9.3</since>
        public event ESRI.ArcGIS.ADF.Web.UI.WebControls.WebConfigurationCanceledEventHandler WebConfigurationCanceled
        {
            add
            {
                onWebConfigurationCancel += value;
            }
            remove
            {
                onWebConfigurationCancel -= value;
            }
        }

        /// <summary>
        /// Override to this method to receive WebConfigurationCanceled event.
        /// </summary>
        /// <since>ArcGIS 9.3</since>
        protected virtual void OnWebConfigurationCancel(EventArgs args)
        {
            // As with completion, handlers are invoked before state is removed.
            if (onWebConfigurationCancel != null)
            {
                onWebConfigurationCancel(this, args);
            }
            RemoveSessionState();
        }       


        private void RemoveSessionState()
        {
            // Clears the task's session state when a task is attached. This control's own state is
            // cleared in every case.
            if (editorTaskInstance != null)
            {
                editorTaskInstance.StateManager.RemoveAllSessionState(true);
            }
            StateManager.RemoveAllSessionState(true);
        }

        /// <summary>
        /// Returns the callback results for this control.
        /// </summary>
        /// <since>ArcGIS 9.3</since>
        public override string GetCallbackResult()
        {
            // Parses the callback argument into name-value pairs. Only EventArg=ShowOption is
            // handled: it stores the requested option name as given and calls Refresh. Other
            // values return CallbackResults unchanged.
            NameValueCollection args = CallbackUtility.ParseStringIntoNameValueCollection(this.CallbackEventArgument);
            string eventArg = args["EventArg"];
            switch (eventArg)
            {
                case "ShowOption":
                    CurrentOption = args["option"];
                    Refresh();
                    break;
            }
            return CallbackResults.ToString();
        }

        /// <summary>
        /// Returns all the compatible Buddy control types that work with this ConfigurationControl.
        /// </summary>
        /// <since>ArcGIS 9.3</since>
        public Type[] GetSupportedBuddyControlTypes()
        {
            // EditorTask is the only buddy control type offered.
            Type[] buddyTypes = new Type[] { typeof(EditorTask) };
            return buddyTypes;
        }

        /// <summary>
        /// Validates that the resources requirted by the control are available in the Web Service environment.
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        /// <since>ArcGIS 9.3</since>
        public bool IsConfigurationValid(out string message)
        {
            // Delegates to an Editor built over the current task, which searches the same
            // AdditionalControls scope. The true flag is passed through to ValidateConfiguration.
            Editor rtc = new Editor(EditorTaskInstance);
            rtc.AdditionalControls = this.AdditionalControls;
            return rtc.ValidateConfiguration(out message, true);
        }

        #endregion
    }
}
