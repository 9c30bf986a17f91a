/*
 * Renders a server-side form for entering a data source definition and optional credentials, and
 * turns the user's OK or Cancel into DefinitionCompleted or DefinitionCanceled events.
 * DataSourceType and DataSourceDefinerInfoTarget are kept in StateManager and select a
 * DataSourceDefinerInfo. That info decides which fields CreateChildControls builds, and changing
 * either property clears the cached objects and rebuilds existing controls. The OK and Cancel
 * buttons run client script that packs field values into an EventArg=...&name=value argument and
 * starts a callback. GetCallbackResult parses that argument back into Definition and Identity
 * before raising the event. GetDataSourceInfo uses the same Definition and Identity to query the
 * IDataSourceDiscovery implementation named in the data sources configuration.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.DataSources.Graphics;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Represents a control which allows the user to define a data source.
    /// </summary>
    [ToolboxData("<{0}:DataSourceDefinerWeb runat=\"server\" Font-Names=\"Verdana\" Font-Size=\"8pt\"> </{0}:DataSourceDefinerWeb>")]
	public class DataSourceDefinerWeb : CompositeControl, IDataSourceDefiner
	{
        /// <summary>
        /// ResourceTypes, DataSourceType and the target go through StateManager, but the identity
        /// and definition are plain fields. GetCallbackResult writes them and GetDataSourceInfo
        /// reads them.
        /// </summary>
        private ESRI.ArcGIS.ADF.Identity identity;
        private string dataSourceDefinition;

        /// <summary>
        /// The DataSourceDiscovery and DataSourceDefinerInfo getters fill these caches lazily. The
        /// DataSourceType and DataSourceDefinerInfoTarget setters reset them to null so the next
        /// read rebuilds them.
        /// </summary>
        private IDataSourceDiscovery _dataSourceDiscovery;
        private DataSourceDefinerInfo _dataSourceDefinerInfo;

        private DataSourceDefinitionCompletedEventHandler onDefinitionComplete;
        private DataSourceDefinitionCanceledEventHandler onDefinitionCancel;

        /// <summary>
        /// Set by CreateChildControls, so the property setters know whether a form already exists
        /// and must be rebuilt.
        /// </summary>
        private bool childControlsCreated;

        #region DataSourceDefinerWeb Public Properties

        /// <summary>
        /// Gets or sets the Identity for authentication if the data source requires authentication information.
        /// </summary>
        [Browsable(false)]
        public virtual ESRI.ArcGIS.ADF.Identity Identity
        {
            get { return identity; }
            set { identity = value; }
        }

        /// <summary>
        /// Gets or sets the definition string of the data source.
        /// </summary>
        [Browsable(false)]
        public virtual string Definition
        {
            get { return dataSourceDefinition; }
            set { dataSourceDefinition = value; }
        }

        /// <summary>
        /// Gets or sets an array of ResourceTypes that the currently selected data
        /// source supports. If no resource types are specified, the default will be an
        /// array holding a single default ResourceType value.
        /// </summary>
        [Browsable(false)]
        public virtual ResourceType[] ResourceTypes
        {
            get 
            { 
                // With nothing stored, the getter returns a new one-element array holding the
                // default value of ResourceType, and does not store it. Because of this, the
                // null-or-empty check in GetDataSourceInfo only catches a value explicitly set to
                // null or to an empty array.
                object resourceTypes = StateManager.GetProperty("ResourceTypes");
                if (resourceTypes == null)
                {
                    ResourceType[] defaultValue = new ResourceType[1];
                    return defaultValue;
                }
                else
                    return (ResourceType[])resourceTypes;
            }
            set { StateManager.SetProperty("ResourceTypes", value); }
        }


        [ResDefaultValue("DataSourceDefinerWebArcGISServerInternet")]
        [NotifyParentProperty(true)]
        public virtual string DataSourceType
        {
            get 
            { 
                object dataSourceType = StateManager.GetProperty("DataSourceType");
                // Without a stored value, the getter falls back to the localized resource string.
                // The "as string" cast yields null if a non-string value was stored.
                return (dataSourceType != null) ? dataSourceType as string : ResourceUtility.GetStringResource("DataSourceDefinerWebArcGISServerInternet"); 
            }
            set
            {
                StateManager.SetProperty("DataSourceType", value);

                //force reset of DataSourceDiscovery, DataSourceDefinerInfo, and child control collection
                _dataSourceDiscovery = null;
                _dataSourceDefinerInfo = null;
                if (childControlsCreated)
                    CreateChildControls();
            }
        }

        [Browsable(false)]
        public virtual string DataSourceDefinerInfoTarget
        {
            get
            {
                object target = StateManager.GetProperty("target");
                // The default target is the name of the WebApplication member of
                // DataSourceDiscoveryTarget, as a string.
                return (target != null) ? (string)target : DataSourceDiscoveryTarget.WebApplication.ToString();
            }
            set
            {
                StateManager.SetProperty("target", value);
                // Only the definer info is reset, because the discovery object is looked up by
                // DataSourceType alone.
                _dataSourceDefinerInfo = null;
                if (childControlsCreated)
                    CreateChildControls();
            }
        }

        /// <summary>
        /// Gets the IDataSourceDiscovery object used to communicate with the data source.
        /// <see cref="ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.ArcGISServerDataSourceDiscovery">ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.ArcGISServerDataSourceDiscovery</see>
        /// can be used as an example of an implementation of the IDataSourceDiscovery interface.
        /// </summary>
        protected virtual IDataSourceDiscovery DataSourceDiscovery 
        {
            get
            {
                // Looks up DataSourceType as a key in the page's data sources configuration and
                // instantiates the implementation class named there. If the key is missing, or the
                // instance is not an IDataSourceDiscovery, the field stays null and the lookup is
                // repeated on the next read.
                if (_dataSourceDiscovery == null)
                {
                    DataSourcesConfig config = DataSourcesConfigFactory.Create(Page);
                    if (config.DataSources.ContainsKey(DataSourceType))
                    {
                        DataSourceConfig definer = ((DataSourceConfig)config.DataSources[DataSourceType]);    
                        _dataSourceDiscovery = Utility.GetInstanceOfType(definer.Implementation.AssemblyName, definer.Implementation.ClassName) as IDataSourceDiscovery;
                    }
                }
                return _dataSourceDiscovery;
            }
        }

        /// <summary>
        /// Gets the available data source information (DataSourceInfoTree) from the server or returns
        /// null if an error occurred.
        /// </summary>
        /// <param name="error">Error string will be populated if an error occurred.</param>
        /// <returns>
        /// Returns null if an error occurred.
        /// </returns>
        [Browsable(false)]
        public virtual DataSourceInfoTree GetDataSourceInfo(bool populateFolders, out string error)
        {
            DataSourceInfoTree result = null;
            // Every path below assigns error, as the out parameter requires. On the discovery
            // path, it holds whatever the discovery call returns.
            if (ResourceTypes == null || ResourceTypes.Length == 0)
            {
                error = ResourceUtility.GetStringResource("DataSourceDefinerWebErrorNoResourceTypesDefined");                
            }
            else
            {
                try
                {
                    if (DataSourceDiscovery != null)
                    {
                        // The current Definition and Identity are pushed into the discovery object
                        // before the query, so it uses the values last stored by GetCallbackResult
                        // or by the caller. Identity is passed in its string form, or as null. Any
                        // exception from here on, including one from the query, comes back as its
                        // message with a null result.
                        IGISDataSource graphicDataSource = DataSourceDiscovery as IGISDataSource;
                        graphicDataSource.DataSourceDefinition = Definition;
                        graphicDataSource.Identity = (Identity == null) ? null : Identity.ToString();

                        // Tells the discovery where web resources are served from, based on
                        // UseDefaultWebResources and WebResourceLocation.
                        WebResourceLocation resLoc = new WebResourceLocation(Page);
                        resLoc.UseEmbeddedResources = UseDefaultWebResources;
                        resLoc.WebLocation = WebResourceLocation;

                        result = DataSourceDiscovery.GetDataSourceInfo(ResourceTypes, resLoc, populateFolders, out error);
                    }
                    else
                        error = ResourceUtility.GetStringResource("DataSourceDefinerWebErrorUnableToGetDataSourceDiscoveryObject");
                }
                catch (Exception exception)
                {
                    result = null;
                    error = exception.Message;
                }
            }
            return result;
        }


        protected virtual DataSourceDefinerInfo DataSourceDefinerInfo 
        {
            get { 
                // Built on first read by the static DataSourceDiscovery helper for the current
                // type and target. A null result makes CreateChildControls render an empty
                // control.
                if (_dataSourceDefinerInfo == null)
                    _dataSourceDefinerInfo = ESRI.ArcGIS.ADF.Web.UI.WebControls.DataSourceDiscovery.GetDataSourceDefinerInfo(DataSourceType, DataSourceDefinerInfoTarget.ToString());
                
                return _dataSourceDefinerInfo;
            }
        }

        /// <summary>
        /// Indicates if a UI dialog should be displayed in the widget or if control is invisible. If
        /// only a DataSourceDefiner definition string is needed, this property should return false.
        /// Since we are a visible wizard, we should display a dialog.  However, if we were a separate
        /// DataSourceDefiner on a form, we might only need the Definition string and would return false.
        /// </summary>
        [Browsable(false)]
        public virtual bool ShowDialog { get { return true; } }

        /// <summary>
        /// Event that is raised when the user successfully completes the data source definition.
        /// </summary>
        public virtual event DataSourceDefinitionCompletedEventHandler DefinitionCompleted
        {
            add
            {
                onDefinitionComplete += value;
            }

            remove
            {
                onDefinitionComplete -= value;
            }
        }

        /// <summary>
        /// Invokes each subscribed handler with this control as the sender, and does nothing when
        /// no handler is attached. GetCallbackResult calls it only after Definition and Identity
        /// are updated.
        /// </summary>
        protected virtual void OnDefinitionComplete(EventArgs args)
        {
            if (onDefinitionComplete != null)
            {
                onDefinitionComplete(this, args);
            }
        }


        /// <summary>
        /// Event that is raised if the user cancels the Data Source Definition operation.
        /// </summary>
        public virtual event DataSourceDefinitionCanceledEventHandler DefinitionCanceled
        {
            add
            {
                onDefinitionCancel += value;
            }

            remove
            {
                onDefinitionCancel -= value;
            }
        }

        /// <summary>
        /// GetCallbackResult raises this when the argument carries EventArg=cancel, and changes
        /// nothing else in that case.
        /// </summary>
        protected virtual void OnDefinitionCancel(EventArgs args)
        {
            if (onDefinitionCancel != null)
            {
                onDefinitionCancel(this, args);
            }
        }

        #endregion

        protected override void CreateChildControls()
        {
            // The flag is set before the early return below, so later property changes rebuild the
            // form even when no definer info was found. Clearing the collection lets the setters
            // call this method again without duplicating controls.
            childControlsCreated = true;
            this.Controls.Clear();
            
            if (DataSourceDefinerInfo == null)
                return;

            // Each box stays null unless its field is built. The OK script below only sends values
            // for non-null boxes, and GetCallbackResult reads whichever names arrive.
            TextBox txtBoxDefinition = null;
            TextBox txtBoxUserName = null;
            TextBox txtBoxPassword = null;
            TextBox txtBoxDomain = null;
            DropDownList ddlBoxDefinition = null;
            // Receives the drop-down out value for the identity fields, which is never used.
            DropDownList dummy = null;
            Table table = new Table();
            this.Controls.Add(table);

            // A used definition field gets an input control, returned as a text box or a drop-down
            // list through the two out parameters. An unused field that has a label shows only
            // that label.
            if (DataSourceDefinerInfo.DataSourceDefinition.Used)
            {
                UIParameter dataSourceDefinitionInfo = GetDataSourceDefinerInfoParams(DataSourceDefinerInfo.DataSourceDefinition);
                UIParameterPanelUtility.CreateParameterControls(dataSourceDefinitionInfo, 
                    "Definition",       //this is an arbitrary id for the parameter.
                    out txtBoxDefinition, 
                    out ddlBoxDefinition, 
                    false, 
                    ref table);
            }
            else if (!String.IsNullOrEmpty(DataSourceDefinerInfo.DataSourceDefinition.Label))
            {
                UIParameterPanelUtility.CreateParameterLabelOnly(DataSourceDefinerInfo.DataSourceDefinition, ref table);
            }

            if (DataSourceDefinerInfo.Identity.Used)
            {
                Table identityTable;
                //if identity info is optional, put it in a hyper-linkable collapsible area
                if (DataSourceDefinerInfo.IdentityOptional)
                {
                    // Adds a full-width row holding a link, then a second row holding a nested
                    // table that starts hidden. The identity fields then go into that nested table
                    // instead of the main one.
                    TableRow row = new TableRow();
                    table.Rows.Add(row);

                    TableCell cell = new TableCell();
                    cell.ColumnSpan = 2;
                    row.Cells.Add(cell);

                    //create a hyperlink to show the secure services controls
                    HtmlAnchor anchor = new HtmlAnchor();
                    if (!String.IsNullOrEmpty(DataSourceDefinerInfo.IdentityOptionalText))
                        anchor.InnerText = UIParameterPanelUtility.GetLabelValue(DataSourceDefinerInfo.IdentityOptionalText);
                    else
                        anchor.InnerText = ResourceUtility.GetStringResource("DataSourceDefinerWebAccessSecureServices");
                    
                    cell.Controls.Add(anchor);
                    
                    row = new TableRow();
                    table.Rows.Add(row);

                    cell = new TableCell();
                    cell.ColumnSpan = 2;
                    row.Cells.Add(cell);

                    identityTable = new Table();
                    identityTable.ID = "IdentityTable";
                    identityTable.Style[HtmlTextWriterStyle.Display] = "none";
                    identityTable.Style[HtmlTextWriterStyle.Width] = "100%";
                    cell.Controls.Add(identityTable);

                    //set up the hyperlink to control visibility of the table
                    anchor.HRef = String.Format("javascript:expandCollapseElement(null, '{0}', null, null);", identityTable.ClientID);
                }
                else
                {
                    // When identity is required, the fields go straight into the main table.
                    identityTable = table;
                }

                // Choices are cleared on the cached definer info itself, so the copied user name,
                // password and domain parameters carry no choice list.
                DataSourceDefinerInfo.IdentityUserName.Choices = null;
                DataSourceDefinerInfo.IdentityPassword.Choices = null;
                DataSourceDefinerInfo.IdentityDomain.Choices = null;

                UIParameter identityUserInfo = GetDataSourceDefinerInfoParams(DataSourceDefinerInfo.IdentityUserName);
                UIParameterPanelUtility.CreateParameterControls(identityUserInfo, 
                    "User Name",        //this is an arbitrary id for the parameter.
                    out txtBoxUserName, 
                    out dummy, 
                    false, 
                    ref identityTable);

                // The password field is the only identity field created with true as the fifth
                // argument.
                UIParameter identityPasswordInfo = GetDataSourceDefinerInfoParams(DataSourceDefinerInfo.IdentityPassword);
                UIParameterPanelUtility.CreateParameterControls(identityPasswordInfo, 
                    "Password",         //this is an arbitrary id for the parameter.  
                    out txtBoxPassword, 
                    out dummy, 
                    true, 
                    ref identityTable);

                UIParameter identityDomainInfo = GetDataSourceDefinerInfoParams(DataSourceDefinerInfo.IdentityDomain);
                UIParameterPanelUtility.CreateParameterControls(identityDomainInfo, 
                    "Domain",           //this is an arbitrary id for the parameter. 
                    out txtBoxDomain, 
                    out dummy, 
                    false, 
                    ref identityTable);
            }
            else if (!String.IsNullOrEmpty(DataSourceDefinerInfo.Identity.Label))
            {
                UIParameterPanelUtility.CreateParameterLabelOnly(DataSourceDefinerInfo.Identity, ref table);
            }

            TableRow trow;
            TableCell cel;

            // The last row has two cells: the left holds a hidden progress image, the right the OK
            // and Cancel buttons.
            trow = new TableRow();
            table.Rows.Add(trow);
            cel = new TableCell();
            trow.Cells.Add(cel);
            cel.Attributes.Add("align", "left");

            HtmlImage progressBar = new HtmlImage();
            progressBar.ID = "progressBar";
            progressBar.Src = Page.ClientScript.GetWebResourceUrl(typeof(CompositeControl), "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.ProgressBar.gif");
            progressBar.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            cel.Controls.Add(progressBar);

            // Both buttons share this script, so the image becomes visible as soon as either one
            // starts its callback.
            string progressBarRenderingJS = String.Format("document.getElementById('{0}').style.visibility = 'visible';", progressBar.ClientID);

            cel = new TableCell();
            trow.Cells.Add(cel);
            cel.Attributes.Add("align", "right");

            HtmlInputButton okButtonOnDialog = new HtmlInputButton();
            okButtonOnDialog.ID = "okButton";
            okButtonOnDialog.Attributes["class"] = "button";
            okButtonOnDialog.Attributes["defaultButton"] = "true";
            okButtonOnDialog.Value = UIParameterPanelUtility.GetLabelValue(DataSourceDefinerInfo.AddButtonText);
            StringBuilder sb = new StringBuilder();
            // Builds the onclick script as a query-style string. With a text box definition and a
            // user name, argument becomes 'EventArg=ok&definition=' plus the escaped text, then
            // '&username=' plus the escaped name. GetCallbackResult splits that string back into
            // names and values. A drop-down definition sends its selectedIndex as definitionIndex
            // instead of text.
            sb.Append("var argument='EventArg=ok'");
            if (txtBoxDefinition != null)
                sb.AppendFormat("+'&definition='+ESRI.ADF.System.escapeForCallback(document.getElementById('{0}').value)", txtBoxDefinition.ClientID);
            else if (ddlBoxDefinition != null)
                sb.AppendFormat("+'&definitionIndex='+document.getElementById('{0}').selectedIndex", ddlBoxDefinition.ClientID);
            if (txtBoxUserName != null)
                sb.AppendFormat("+'&username='+ESRI.ADF.System.escapeForCallback(document.getElementById('{0}').value)", txtBoxUserName.ClientID);
            if (txtBoxPassword != null)
                sb.AppendFormat("+'&password='+ESRI.ADF.System.escapeForCallback(document.getElementById('{0}').value)", txtBoxPassword.ClientID);
            if (txtBoxDomain != null)
                sb.AppendFormat("+'&domain='+ESRI.ADF.System.escapeForCallback(document.getElementById('{0}').value)", txtBoxDomain.ClientID);
            // Declares context before the callback script from CallbackFunctionString is appended,
            // and ends the handler with return false.
            sb.AppendFormat(";{0}var context;{1};return false;", progressBarRenderingJS, CallbackFunctionString);
            
            okButtonOnDialog.Attributes.Add("onclick", sb.ToString());
            okButtonOnDialog.Style[HtmlTextWriterStyle.Width] = "75px";
            cel.Controls.Add(okButtonOnDialog);
            cel.Controls.Add(new LiteralControl("&nbsp;"));

            HtmlInputButton cancelButtonOnDialog = new HtmlInputButton();
            cancelButtonOnDialog.ID = "cancelButton";
            cancelButtonOnDialog.Attributes["class"] = "button";
            cancelButtonOnDialog.Value = UIParameterPanelUtility.GetLabelValue(DataSourceDefinerInfo.CancelButtonText);
            // Cancel sends only EventArg=cancel, with no field values.
            cancelButtonOnDialog.Attributes.Add("onclick", String.Format("{0}var argument='EventArg=cancel';var context;{1};return false;", progressBarRenderingJS, CallbackFunctionString));
            cancelButtonOnDialog.Style[HtmlTextWriterStyle.Width] = "75px";
            cel.Controls.Add(cancelButtonOnDialog);
        }

        /// <summary>
        /// Copies a parameter, passing the label, the help and each choice through
        /// UIParameterPanelUtility.GetLabelValue. The original is left unchanged, and null choices
        /// stay null.
        /// </summary>
        static UIParameter GetDataSourceDefinerInfoParams(UIParameter defInfo)
        {
            UIParameter result;
            string strUILabel = String.Empty;
            string strUIHelp = String.Empty;
            string[] choices = null;

            strUILabel = UIParameterPanelUtility.GetLabelValue(defInfo.Label);
            strUIHelp = UIParameterPanelUtility.GetLabelValue(defInfo.Help);
            if (defInfo.Choices != null)
            {
                choices = new string[defInfo.Choices.Length];
                for (int i = 0; i < defInfo.Choices.Length; i++)
                {
                    choices[i] = UIParameterPanelUtility.GetLabelValue(defInfo.Choices[i]);
                }
            }

            result = new UIParameter(defInfo.Used, strUILabel, strUIHelp, defInfo.DefaultValue, defInfo.Width, choices);

            return result;
        }

        /// <summary>
        /// Gets the callback results string to send back to the client.
        /// </summary>
        /// <returns>The string to send back to the client.</returns>
        public override string GetCallbackResult()
        {
            // Reads the argument sent by the OK or Cancel script. Any other EventArg value changes
            // nothing, and the base result is returned in every case.
            NameValueCollection nameValueColl = CallbackUtility.ParseStringIntoNameValueCollection(CallbackEventArgument);
            string eventArg = nameValueColl["EventArg"];
            switch (eventArg)
            {
                case "ok":
                    // A text definition takes precedence over an index. The index selects from the
                    // definer info's choice list: with three choices, 2 picks the third. A value
                    // of -1 (nothing selected) or 3 leaves the previous definition in place.
                    if (nameValueColl["definition"] != null)
                        dataSourceDefinition = nameValueColl["definition"];
                    else if (nameValueColl["definitionIndex"] != null)
                    {
                        int index = System.Convert.ToInt32(nameValueColl["definitionIndex"]);
                        if (index > -1 && index < DataSourceDefinerInfo.DataSourceDefinition.Choices.Length)
                            dataSourceDefinition = DataSourceDefinerInfo.DataSourceDefinition.Choices[index];
                    }
                    
                    string domain = nameValueColl["domain"];
                    string userName = nameValueColl["username"];
                    if (!DataSourceDefinerInfo.IdentityDomain.Used && !String.IsNullOrEmpty(userName))
                    {
                        //if domain information was entered by the user as part of user name (security/admin)
                        //separate the two, otherwise if domain is entered, there will be a conflict as 
                        //ArcGIS Server doesn't take domain separately.
                        string[] kvp = userName.Split('\\');
                        if (kvp.Length == 2)
                        {
                            domain = kvp[0];
                            userName = kvp[1];
                        }
                    }
                    
                    string password = nameValueColl["password"];
                    // An empty or missing user name clears any earlier identity. Otherwise a new
                    // Identity is built, where password and domain may be null if they were not
                    // sent.
                    identity = (userName == null || userName.Equals(String.Empty)) ? null : new ESRI.ArcGIS.ADF.Identity(userName, password, domain);
                    // Raised only after the definition and identity are stored, so handlers can
                    // read the new Definition and Identity.
                    OnDefinitionComplete(new EventArgs());
                    break;
                
                case "cancel":
                    OnDefinitionCancel(new EventArgs());
                    break;
            }
            return base.GetCallbackResult();
        }

        protected override System.Web.UI.HtmlTextWriterTag TagKey
        {
            get
            {
                // The control renders as an outer div element.
                return HtmlTextWriterTag.Div;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Builds the form during load so the child controls exist and childControlsCreated is
            // set before later property changes.
            EnsureChildControls();
        }

        protected override void Render(HtmlTextWriter writer)
        {
            EnsureChildControls();
            // At design time the child controls are built but not rendered, and only a placeholder
            // is written.
            if (DesignMode)
            {
                RenderDesignTimeHtml(writer);
            }
            else
            {
                base.Render(writer);
            }
        }

        protected virtual void RenderDesignTimeHtml(HtmlTextWriter writer)
        {
            // Render the div tag.
            writer.RenderBeginTag(HtmlTextWriterTag.Div);

            // The placeholder shows the control's ID inside a span.
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            writer.WriteLine(String.Format("{0}", ID));
            writer.RenderEndTag();

            // End the div tag.
            writer.RenderEndTag();
        }
        
	}
}
