/*
 * Base class for toolbar items that keep their settings in a StateBag created on first use. The
 * settings are name, disabled and visible flags, server action assembly and class, client action
 * script, tooltip, buddy item and configuration. Its view state is not the bag itself:
 * SaveViewState returns the flat Hashtable built by SaveToHashtable, and LoadViewState replays
 * such a table through the property setters. The table's "type" entry holds the assembly-qualified
 * class name so the owning collection can recreate the right subclass. The collection also sets
 * Parent, which supplies the client id for generated scripts. When Disabled changes during a page
 * callback after the item has loaded, a JavaScript result is queued on the parent so the browser
 * updates without a postback.
 */
using System;
using System.Web.UI;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Collections;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    [global::System.Serializable()]
    public abstract class InteractiveToolbarItem : ToolbarItem, IStateManager
    {
        /// <summary>
        /// Set by TrackViewState and read again when the bag is created later, so a bag created
        /// after tracking began still starts tracking.
        /// </summary>
        private bool _isTrackingViewState;
        /// <summary>
        /// Left out of binary serialization; the ViewState getter creates a new, empty bag on the
        /// next access.
        /// </summary>
        [NonSerialized]
        private StateBag _viewState;

        #region protected constructors

        public InteractiveToolbarItem() : base()
        {
        }

        #endregion

        #region internal properties

        /// <summary>
        /// Becomes true only as the last step of LoadFromHashtable; the Disabled setter checks it
        /// so that restoring state sends no client script.
        /// </summary>
        internal bool IsLoaded
        {
            get;
            private set;
        }

        #endregion


        #region public properties

        /// <summary>
        /// Reports the runtime class name of the concrete subclass, not this abstract class; it is
        /// read-only and is not stored anywhere.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [ResDescription("ToolbarItemType"), ResCategory("WebControlCategoryGeneral")]
        public string Type
        {
            get
            {
                return GetType().Name;
            }
        }

        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [ResDescription("ToolbarItemName"), ResCategory("WebControlCategoryGeneral")]
        public override string Name
        {
            get
            {
                object s = ViewState["nm"];

                if (s != null)
                    return s as string;

                return "";
            }
            // Null becomes empty and every space is removed, so "Zoom In" is stored as "ZoomIn";
            // the name is placed inside quoted client script and is what the collection's Find
            // compares against.
            set
            {
                string sName = value;
                if (sName == null)
                    sName = "";
                if (sName != "")
                    sName = sName.Replace(" ", "");
                ViewState["nm"] = sName;
            }
        }

        [Browsable(false)]
        [DefaultValue(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Visible
        {
            get
            {
                object o = ViewState["vis"];

                // A missing entry reads as true, so items are visible until told otherwise.
                return o == null || (bool)o;
            }
            set
            {
                ViewState["vis"] = value;
            }
        }

        /// <summary>
        /// <p>If this property is set to true the item will be disabled.</p>
        /// <p>If this property is changed at run-time on a toolbar's call back, the item will be disabled via JavaScript on 
        /// the client. There is no synchronous client call back to the server.
        /// </p>
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue(false)]
        [ResDescription("ToolbarItemDisabled"), ResCategory("WebControlCategoryGeneral")]
        public bool Disabled
        {
            get
            {
                object o = ViewState["dis"];

                // A missing entry reads as false.
                return o != null && (bool)o;
            }
            set
            {
                ViewState["dis"] = value;
                // The script is built only after a load and only while the page is processing a
                // callback; during LoadFromHashtable IsLoaded is still false, so setting Disabled
                // there only updates the bag.
                if( IsLoaded && Parent != null && Parent.Page != null && Parent.Page.IsCallback )
                {
                    // Finds the toolbar by the parent's client id and the item by Name, sets the
                    // flag as lowercase true or false, then calls refreshCommands for a Command
                    // and selectTool for any other item. Example: client id "Toolbar1", name "Pan"
                    // and value false give toolbaritem.disabled = false; then
                    // toolbar.selectTool();.
                    string strScript = String.Format("var toolbar = Toolbars['{0}']; var toolbaritem = toolbar.items['{1}']; toolbaritem.disabled = {2}; {3};", Parent.ClientID, this.Name, value.ToString().ToLower(), this is Command ? "toolbar.refreshCommands()" : "toolbar.selectTool()"  );
                    CallbackResult cr = CallbackResult.CreateJavaScript(strScript);
                    // The script reaches the browser as part of the parent's callback response,
                    // not through a separate request.
                    Parent.CallbackResults.Add(cr );
                }
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Xml.Serialization.XmlIgnore]
        public override ToolbarBase Parent
        {
            get
            {
                // Parent sits in the same bag as the other settings but is not written by
                // SaveToHashtable, so after a view state reload it comes from the collection that
                // adds the item.
                object o = ViewState["pt"];

                if (o != null)
                    return o as ToolbarBase;

                return null;
            }
            set
            {
                ViewState["pt"] = value;
            }
        }

        [NotifyParentProperty(true)]
        [DefaultValue(true)]
        [Browsable(false)]
        [ResDescription("ShowLoading"), ResCategory("WebControlCategoryGeneral")]
        public bool ShowLoading
        {
            get
            {
                object o = ViewState["sl"];
                // A missing entry reads as true.
                return o == null || (bool)o;
            }
            set
            {
                ViewState["sl"] = value;
            }
        }

        /// <summary>
        /// The name of a toolbar item that is associated with this toolbar item. For instance, the comboBox could be associated with the command button that initiates the comboBox search.
        /// </summary>
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [Editor(typeof(Design.BuddyItemEditor), typeof(UITypeEditor))]
        [ResDescription("BuddyItem"), ResCategory("WebControlCategoryGeneral")]
        public string BuddyItem
        {
            get
            {
                string s = ViewState["buddy"] as string;

                if (s != null)
                    return s;

                return "";
            }
            set
            {
                // Stored in string form; the getter turns a missing entry into an empty string.
                ViewState["buddy"] = value.ToString();
            }
        }

        /// <summary>
        /// A string to store custom client information.
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [ResDescription("ToolbarItemConfiguration"), ResCategory("WebControlCategoryGeneral")]
        public string Configuration
        {
            get
            {
                string s = ViewState["conf"] as string;

                if (s != null)
                    return s;

                return "";
            }
            set
            {
                ViewState["conf"] = value.ToString();
            }
        }

        /// <summary>
        /// A custom tooltip for a toolbar item.
        /// </summary>
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [ResDescription("ToolbarItemToolTip"), ResCategory("WebControlCategoryAppearanceText")]
        public string ToolTip
        {
            get
            {
                string s = ViewState["tt"] as string;

                if (s != null)
                    return s;

                return "";
            }
            set
            {
                ViewState["tt"] = value.ToString();
            }
        }

        /// <summary>
        /// A string representing the assembly name which handles the server action.
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [ResDescription("ServerActionAssembly"), ResCategory("WebControlCategoryServerAction")]
        public string ServerActionAssembly
        {
            get
            {
                string s = ViewState["asm"] as string;

                if (s != null)
                    return s;

                return "";
            }
            set
            {
                // A non-blank assembly name is also added, once, to the static list on the server
                // action assembly editor so the designer can offer it. Blank or whitespace-only
                // names are stored but not listed.
                string s = value.ToString();
                ViewState["asm"] = s;
                if (s != null && s.Trim() != "")
                {
                    if (Design.ServerToolActionAssemblyEditor._assemblies.IndexOf(s) < 0)
                        Design.ServerToolActionAssemblyEditor._assemblies.Add(s);
                }
            }
        }


        /// <summary>
        /// A string representing the class name for the implementation of the server action.
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [ResDescription("ServerActionClass"), ResCategory("WebControlCategoryServerAction")]
        public string ServerActionClass
        {
            get
            {
                string s = ViewState["cls"] as string;

                if (s != null)
                    return s;

                return "";
            }
            set
            {
                ViewState["cls"] = value.ToString();
            }
        }

        /// <summary>
        /// Determines if the server action will make a post back to the server.
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue(false)]
        [ResDescription("SupportsPostBack"), ResCategory("WebControlCategoryServerAction")]
        public bool EnablePostBack
        {
            get
            {
                object o = ViewState["EnablePostBack"];
                // A missing entry reads as false.
                return o != null && (bool)o;
            }
            set
            {
                ViewState["EnablePostBack"] = value;
            }
        }



        [Editor(typeof(Design.ClientToolActionEditor), typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [ResDefaultValue("WebControlNone")]
        [ResDescription("ClientToolAction"), ResCategory("WebControlCategoryClientAction")]
        public string ClientAction
        {
            get
            {
                string s = ViewState["cta"] as string;

                if (s != null)
                    return s;

                return "";
            }
            set
            {
                // When the value equals the localized "custom" resource string, a Windows Forms
                // dialog asks for the script. It is prefilled with the current action only if that
                // action is itself custom. OK takes the typed text and Cancel keeps the current
                // action. Any other value goes straight to escaping.
                ToolbarBase parent = this.Parent;

                string clientAction = value;
                if (clientAction.Equals(ResourceUtility.GetStringResource("WebControlCustom")))
                { 
                    string currentClientAction = ViewState["cta"] as string ;
                    currentClientAction = currentClientAction == null ? "" : currentClientAction ;
                    Design.CustomClientToolActionEditor ccta = new Design.CustomClientToolActionEditor();
                    if (isClientActionCustom(parent, currentClientAction))
                    {
                        ccta.txtCustomAction.Text = currentClientAction;
                    }
                    if (ccta.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        clientAction = ccta.txtCustomAction.Text ;
                    }
                    else
                    {
                        clientAction = currentClientAction;
                    }
                }
                
                
                // We must make sure any double quotes in the client script are escaped properly prior to it geeting saved to the viewstate
                // Otherwise \" will be output as "
                clientAction = clientAction.Replace("\"", "\\\"");
                // Since we're loading tool information from the editor sometimes (e.g. in toolbar palette macros)
                // there's a chance that the escaping has been double applied incorrectly.  Here we remove it.
                clientAction = clientAction.Replace("\\\\\"", "\\\"");

                // Example: a"b becomes a\"b. An already escaped a\"b first becomes a\\"b and the
                // second replace collapses it back to a\"b, so replaying saved state does not keep
                // adding backslashes.
                ViewState["cta"] = clientAction;
            }
        }


        [NotifyParentProperty(true)]
        [ResDefaultValue("WebControlNone")]
        [Editor(typeof(Design.ClientToolActionEditor), typeof(UITypeEditor))]
        [ResDescription("JavaScriptFile"), ResCategory("WebControlCategoryClientAction")]
        public string JavaScriptFile
        {
            get
            {
                string s = ViewState["jsf"] as string;

                if (s != null)
                    return s;

                return "";
            }
            set
            {
                // Stored exactly as given, without the escaping applied to ClientAction.
                ViewState["jsf"] = value;
            }
        }

        /// <summary>
        /// Replaces %toolbar% with the parent's client id and %toolbarItem% with Name. Example:
        /// Go('%toolbar%','%toolbarItem%') with client id "Toolbar1" and name "Zoom" becomes
        /// Go('Toolbar1','Zoom'). Parent must be set before this is called.
        /// </summary>
        internal string getCustomClientScript()
        {
            string clientAction = (ClientAction).Replace("%toolbar%", Parent.ClientID) ;
            clientAction = (clientAction).Replace("%toolbarItem%", Name);
            return clientAction;
        }

        /// <summary>
        /// Returns true, if the tool action is a custom tool action which is not one of type MapClientToolAction or PageClientToolAction. 
        /// Otherwise returns false.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsClientActionCustom
        {
            get
            {
                return isClientActionCustom(Parent, this.ClientAction);
            }
        }
        #endregion

        #region private methods

        /// <summary>
        /// An action counts as custom unless it is the exact, case-sensitive name of a
        /// MapClientToolAction or PageClientToolAction member; an empty string is no member name,
        /// so it counts as custom.
        /// </summary>
        private bool isClientActionCustom(ToolbarBase toolbar, string action)
        {
            // Check if the action is not a pre-defined map client toolbar action
            if (Enum.IsDefined(typeof(MapClientToolAction), action))
                return false;
            // Check if the action is not a pre-defined page client toolbar action
            else if (Enum.IsDefined(typeof(PageClientToolAction), action))
                return false;

            return true;
        }
        #endregion

        #region protected and internal methods/properties
        /// <summary>
        /// Every value passes through its public setter, so the setter rules run again: spaces are
        /// stripped from the name, the assembly is added to the editor list and quote escaping is
        /// normalized. A missing name, assembly, class or tooltip entry throws on ToString. A
        /// missing flag converts to false, including visible and showload, whose defaults are
        /// otherwise true.
        /// </summary>
        protected internal override void LoadFromHashtable(Hashtable hash)
        {
           Name = hash["name"].ToString();
           Disabled = Convert.ToBoolean( hash["disabled"]);
           Visible = Convert.ToBoolean( hash["visible"]);
           ServerActionAssembly = hash["assembly"].ToString();
           ServerActionClass = hash["class"].ToString();
           ShowLoading = Convert.ToBoolean( hash["showload"]);
           ToolTip = hash["tooltip"].ToString();
           EnablePostBack = Convert.ToBoolean( hash["enablePostBack"] );
           ClientAction = hash["clientaction"] as string ;
           JavaScriptFile = hash["javaScriptFile"] as string ;
           BuddyItem = hash["buddy"] as string ;
           Configuration = hash["conf"] as string;
           // Set last so that the Disabled assignment above emitted no client script.
           IsLoaded = true;
        }

        /// <summary>
        /// The "type" entry lets a collection create an instance of the right subclass before
        /// loading the remaining keys; Parent and IsLoaded are not saved.
        /// </summary>
        protected internal override Hashtable SaveToHashtable()
        {
            Hashtable ht = new Hashtable(); 
            ht["type"] = this.GetType().AssemblyQualifiedName ;
            ht["name"] = this.Name;
            ht["disabled"] = Disabled;
            ht["visible"] = Visible;
            ht["assembly"] = ServerActionAssembly;
            ht["class"] = ServerActionClass;
            ht["showload"] = ShowLoading;
            ht["tooltip"] = ToolTip;
            ht["enablePostBack"] = EnablePostBack;
            ht["clientaction"] = ClientAction;
            ht["javaScriptFile"] = JavaScriptFile;
            ht["buddy"] = BuddyItem;
            ht["conf"] = Configuration;
            return ht;
        }


        /// <summary>
        /// Gets the collection of view state items for the Web Server Control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        protected StateBag ViewState
        {
            // Created on first access with case-sensitive keys. If tracking has already begun, the
            // new bag starts tracking at once so later changes are recorded as dirty.
            get
            {
                if (this._viewState == null)
                {
                    this._viewState = new StateBag(false);
                    if (this._isTrackingViewState)
                    {
                        ((IStateManager)this._viewState).TrackViewState();
                    }
                }
                return this._viewState;
            }
        }
        #endregion

        /// <summary>
        /// Marks every key present in the bag as dirty; does nothing if no property has been set
        /// yet.
        /// </summary>
        internal override void SetDirty()
        {
            if (_viewState != null)
            {
                ICollection ks = _viewState.Keys;
                foreach (string key in ks)
                    _viewState.SetItemDirty(key, true);
            }
        }
        #region IStateManager Members

        bool IStateManager.IsTrackingViewState
        {
            get { return this._isTrackingViewState; }
        }

        /// <summary>
        /// Returns the full property table on every call, not only the values that changed.
        /// </summary>
        object IStateManager.SaveViewState()
        {
            return SaveToHashtable();
        }
        void IStateManager.TrackViewState()
        {
            this._isTrackingViewState = true;
            if (this._viewState != null)
            {
                ((IStateManager)this._viewState).TrackViewState();
            }
        }

        /// <summary>
        /// Null is ignored; any other value is cast with as and replayed through LoadFromHashtable.
        /// </summary>
        void IStateManager.LoadViewState(object savedState)
        {
            if (savedState != null)
            {
                LoadFromHashtable(savedState as Hashtable);
            }
        }
        #endregion
    }
}
