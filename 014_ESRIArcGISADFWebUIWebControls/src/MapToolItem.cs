/*
 * Describes one map tool: a name, a client-side action, an optional server-side action given by
 * assembly and class names, and flags for a loading icon and for postback. All of these values
 * live in a StateBag that is created on first use, under fixed keys, and each getter supplies its
 * own default when its key is missing. The same six values travel by three routes that share key
 * names: GetObjectData and the serialization constructor for runtime serialization,
 * SaveToHashtable and LoadFromHashtable for page view state through IStateManager, and the
 * registered type converter for the string form.
 */
using System.ComponentModel;
using System.Text;
using System;
using System.Globalization;
using System.Collections;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using System.Runtime.Serialization;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// ToString, SaveToString and LoadFromString all go through this converter, so any change to
    /// its string format changes all three of them.
    /// </summary>
    [TypeConverter(typeof(MapToolItemConverter))]
    [global::System.Serializable()]
    public class MapToolItem :  IStateManager, System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Holds only a copy that each ClientToolAction read overwrites; the bag holds the real
        /// value.
        /// </summary>
        private MapClientToolAction m_clientAction = MapClientToolAction.None;
        private bool _isTrackingViewState;
        /// <summary>
        /// The bag is not serialized. GetObjectData writes its values out instead, and the
        /// serialization constructor refills a new bag through the property setters.
        /// </summary>
        [NonSerialized]
        private StateBag _viewState;
        /// <summary>
        /// Set only through the ServerToolAction setter; while it is null, the getter loads a
        /// handler from the stored names.
        /// </summary>
        private IMapServerToolAction serverToolAction = null;

        #region Public Constructors/Destructors

        /// <summary>
        /// Chaining to the two-argument constructor stores None under the client action key. The
        /// ClientToolAction getter needs that key to be present, and every constructor sets it.
        /// </summary>
        public MapToolItem()
            : this("", MapClientToolAction.None)
        { 
        }

        /// <summary>
        /// Reads back the keys written by GetObjectData. EnablePostBack reads as its default, false,
        /// when its key is absent.
        /// </summary>
        public MapToolItem(SerializationInfo info, StreamingContext context)
        {
            // The key names must match GetObjectData. GetString and GetBoolean throw when a name
            // is absent, so these five keys are required.
            this.ServerToolActionClass = info.GetString("class");
            this.ServerToolActionAssembly = info.GetString("assembly");
            MapClientToolAction ca = (MapClientToolAction)System.Enum.Parse(typeof(MapClientToolAction), info.GetString("clientaction"));
            this.ClientToolAction = ca;
            this.Name = info.GetString("name");
            this.ShowLoading = info.GetBoolean("showload");
            // No lookup here throws on a missing name, so the optional key is found by scanning
            // every entry.
            foreach (SerializationEntry entry in info)
            {
                if (entry.Name == "enablePostBack")
                    this.EnablePostBack = Convert.ToBoolean(entry.Value);
            }
        }
        /// <summary>
        /// Creates a new tool.
        /// </summary>
        /// <param name="name">A unique name for the tool.</param>
        /// <param name="clientAction">A client-side tool action.</param>
        public MapToolItem(string name, MapClientToolAction clientAction)
        {
            this.Name = name;
            this.ClientToolAction = clientAction;
        }

        /// <summary>
        /// Creates a new tool.
        /// </summary>
        /// <param name="name">A unique name for the tool.</param>
        /// <param name="toolAssembly">The server-side tool assembly name.</param>
        /// <param name="toolClass">The server-side tool class name.</param>
        /// <param name="clientAction">The client-side tool action.</param>
        /// <param name="showLoading">True if you want the loading icon to be shown.</param>
        public MapToolItem(string name, string toolAssembly, string toolClass, MapClientToolAction clientAction, bool showLoading)
        {
            this.Name = name;
            this.ServerToolActionAssembly = toolAssembly;
            this.ServerToolActionClass = toolClass;
            this.ClientToolAction = clientAction;
            this.ShowLoading = showLoading;
        }
        #endregion

        #region Public Methods/Properties

        /// <summary>
        /// A unique name for the tool. This is used by the toolbar and TOC. The pre-defined client-side tools have default names.
        /// </summary>
        [ResDescription("ToolItemName"), ESRI.ArcGIS.ADF.Web.UI.WebControls.ResCategory("WebControlCategoryServerAction")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string Name
        {
            get
            {
                // With no stored key the name reads as empty; MapToolItemCollection.Add then gives
                // the item a generated name.
                string s = ViewState["esri_key"] as string ;

                if (s != null)
                    return s;

                return "";
            }
            set
            {
                ViewState["esri_key"] = value.ToString();
            }
        }

        /// <summary>
        /// The assembly name where the server-side tool action is located.
        /// </summary>
        [ResDescription("ServerToolActionAssembly"), ESRI.ArcGIS.ADF.Web.UI.WebControls.ResCategory("WebControlCategoryServerAction")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [Editor(typeof(AssemblyEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string ServerToolActionAssembly
        {
            get
            {
                string s = ViewState["esri_assembly"] as string;

                if (s != null)
                    return s;

                return "";
            }
            set
            {
                // Each non-blank assembly name is added once to the shared
                // AssemblyEditor._assemblies list, so every assembly set on any item is recorded
                // there; a blank value is stored but not listed.
                string s = value.ToString();
                ViewState["esri_assembly"] = s;
                if (s != null && s.Trim() != "")
                {
                    if (AssemblyEditor._assemblies.IndexOf(s) < 0)
                        AssemblyEditor._assemblies.Add(s);
                }
            }
        }

        /// <summary>
        /// The class name for the server-side tool action.
        /// </summary>
        [ResDescription("ServerToolActionClass"), ESRI.ArcGIS.ADF.Web.UI.WebControls.ResCategory("WebControlCategoryServerAction")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [Editor(typeof(ImplementationClassEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string ServerToolActionClass
        {
            get
            {
                string s = ViewState["esri_class"] as string;

                if (s != null)
                    return s;

                return "";
            }
            set
            {
                ViewState["esri_class"] = value.ToString();
            }
        }
 
        public override string ToString()
        {
            return ToString(CultureInfo.InvariantCulture);
        }

        public virtual string ToString(CultureInfo culture)
        {
            return TypeDescriptor.GetConverter(this.GetType()).ConvertToString(null, culture, this) + ":" + this.ClientToolAction;
        }

        /// <summary>
        /// The enum client-side tool actions. 
        /// </summary>
        [ResDescription("ClientToolAction"), ESRI.ArcGIS.ADF.Web.UI.WebControls.ResCategory("WebControlCategoryClientAction")]
        [DefaultValue(MapClientToolAction.None)]
        [NotifyParentProperty(true)]
        public MapClientToolAction ClientToolAction
        {
            get
            {
                // The setter stores the enum itself, and ToString turns it into its name, which
                // Enum.Parse reads back; for example, None is stored, read as "None" and parsed to
                // None.
                m_clientAction = (MapClientToolAction)System.Enum.Parse(typeof(MapClientToolAction), ViewState["esri_htmlaction"].ToString());
                return m_clientAction;
            }
            set
            {
                ViewState["esri_htmlaction"] = value;
            }
        }

        /// <summary>
        /// This property determines whether or not the tool will show the loading icon in the map. 
        /// Set it to false, when the tool is a client-side tool and you don't want the loading icon.
        /// </summary>
        [ResDescription("ShowLoading"), ESRI.ArcGIS.ADF.Web.UI.WebControls.ResCategory("WebControlCategoryClientAction")]
        [DefaultValue(true)]
        [NotifyParentProperty(true)]
        public bool ShowLoading
        {
            get
            {
                object o = ViewState["ShowLoading"];
                // A missing key reads as true, which matches DefaultValue(true).
                return o == null || (bool)o ;
            }
            set
            {
                ViewState["ShowLoading"] = value;
            }
        }

        /// <summary>
        /// True, if the tool action causes a postback. False, if the tool action is a client-side tool which does not initiate a post back.
        /// </summary>
        [ResDescription("SupportsPostBack"), ESRI.ArcGIS.ADF.Web.UI.WebControls.ResCategory("WebControlCategoryClientAction")]
        [DefaultValue(false)]
        [NotifyParentProperty(true)]
        public bool EnablePostBack
        {
            get
            {
                object o = ViewState["EnablePostBack"];
                // A missing key reads as false.
                return o != null && (bool)o;
            }
            set
            {
                ViewState["EnablePostBack"] = value;
            }
        }

        /// <summary>
        /// The object that handles the server-side tool action.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Xml.Serialization.XmlIgnore]
        public ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools.IMapServerToolAction ServerToolAction
        {
            get
            {
                // A handler that was set directly takes priority. Otherwise each read calls
                // LoadMapTool again, because the loaded object is not stored in serverToolAction.
                if (serverToolAction != null)
                    return this.serverToolAction;

                string asm = ServerToolActionAssembly;
                string cls = ServerToolActionClass;
                return Utility.LoadMapTool(asm, cls);
            }
            set
            {
                serverToolAction = value;
            }
        }

        public void LoadFromString(string value)
        {
             // An empty string leaves every value unchanged.
             if (value.Length == 0)
            {
                return;
            }
            // The converter builds a temporary item and its six values are copied across, so this
            // item keeps its own bag and tracking state.
            MapToolItem toolitem = (MapToolItem)TypeDescriptor.GetConverter(typeof(MapToolItem)).ConvertFromInvariantString(null, value);
            this.ServerToolActionClass = toolitem.ServerToolActionClass;
            this.ServerToolActionAssembly = toolitem.ServerToolActionAssembly;
            this.ClientToolAction = toolitem.ClientToolAction;
            this.Name = toolitem.Name;
            this.ShowLoading = toolitem.ShowLoading;
            this.EnablePostBack = toolitem.EnablePostBack;
        }

        public string SaveToString()
        {
            return TypeDescriptor.GetConverter(typeof(MapToolItem)).ConvertToInvariantString(this);
        }

        public Hashtable SaveToHashtable()
        {
            Hashtable ht = new Hashtable(5);
            ht.Add("assembly", ServerToolActionAssembly);
            ht.Add("class", ServerToolActionClass);
            ht.Add("name", Name);
            // The enum is stored by name ("G" format), so LoadFromHashtable can parse it back;
            // None becomes "None".
            ht.Add("clientaction", Enum.Format(typeof(MapClientToolAction), ClientToolAction, "G"));
            ht.Add("showload", ShowLoading);
            ht.Add("enablePostBack", EnablePostBack);
            return ht;
        }

        public void LoadFromHashtable(Hashtable hash)
        {
            // An empty table leaves every value as it was.
            if (hash.Count <= 0)
                return;
            ServerToolActionClass = hash["class"].ToString();
            ServerToolActionAssembly = hash["assembly"].ToString();
            MapClientToolAction ca = (MapClientToolAction)Enum.Parse(typeof(MapClientToolAction), hash["clientaction"].ToString());
            ClientToolAction = ca;
            Name = hash["name"].ToString();
            // Convert.ToBoolean turns a missing entry (null) into false, so a missing "showload"
            // loads as false, not as the true default.
            ShowLoading = Convert.ToBoolean(hash["showload"]);
            EnablePostBack = Convert.ToBoolean( hash["enablePostBack"] );
        }

        #endregion

        #region Protected internal properties/methods

        /// <summary>
        /// Gets the collection of view state items for the tool.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected StateBag ViewState
        {
            get
            {
                if (this._viewState == null)
                {
                    // false makes the keys case-sensitive. If tracking started before the bag
                    // existed, the new bag starts tracking at once, so later changes are marked
                    // dirty.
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

        #region Internal methods/properties
         
        internal void SetDirty()
        {
            // Marks every stored key dirty and does nothing when there is no bag.
            // MapToolItemCollection calls this after it adds an item while tracking, and before it
            // saves each item.
            if (_viewState != null)
            {
                ICollection ks = _viewState.Keys;
                foreach (string key in ks)
                    _viewState.SetItemDirty(key, true);
            }
         }
        #endregion

        #region IStateManager Members

        bool IStateManager.IsTrackingViewState
        {
            get { return this._isTrackingViewState; }
        }

        object IStateManager.SaveViewState()
        {
            // Saves a table of all six current values rather than the bag's dirty entries, so
            // dirty marks do not change what is saved. The result is null only when no bag has
            // been created.
            if (_viewState != null )
            { 
                Hashtable ht = this.SaveToHashtable();
                return ht;
            }
            return null;
        }
        void IStateManager.TrackViewState()
        {
            // The flag is kept so that a bag created later by the ViewState getter also starts
            // tracking.
            this._isTrackingViewState = true;
            if (this._viewState != null)
            {
                ((IStateManager)this._viewState).TrackViewState();
            }
        }
        void IStateManager.LoadViewState(object savedState)
        {
            if (savedState == null)
                return;

            // Expects the table produced by SaveViewState, keyed as in SaveToHashtable.
            Hashtable ht = savedState as Hashtable;
            LoadFromHashtable(ht);
        }
        #endregion

        #region ISerializable Members

        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // These key names must match both the serialization constructor and SaveToHashtable.
            info.AddValue("assembly", ServerToolActionAssembly);
            info.AddValue("class", ServerToolActionClass);
            info.AddValue("name", Name);
            info.AddValue("clientaction", Enum.Format(typeof(MapClientToolAction), ClientToolAction, "G"));
            info.AddValue("showload", ShowLoading);
            info.AddValue("enablePostBack", EnablePostBack);
        }

        #endregion
    }
}
