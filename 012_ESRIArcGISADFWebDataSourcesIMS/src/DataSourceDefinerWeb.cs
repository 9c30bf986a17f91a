/*
 * Builds the ArcIMS connection form and turns what the user submits into a data source definition
 * and an identity. CreateChildControls lays out a table with two radio-selected groups: TCP host
 * and port, or HTTP URL with a user name and password hidden behind an expander link. It also
 * wires the client script that toggles the groups and, on OK or Cancel, sends a query-string style
 * argument through the control's callback function. GetCallbackResult parses that argument and
 * stores the definition and identity in fields that Definition and Identity read back. It then
 * raises the completion or cancel event and returns the base result.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.DataSources;

namespace ESRI.ArcGIS.ADF.Web.DataSources.IMS
{
    /// <summary>
    /// Provides a user interface for editing the parameters of the data source.
    /// </summary>
    [ToolboxData("<{0}:DataSourceDefinerWeb runat=\"server\" Font-Names=\"Verdana\" Font-Size=\"8pt\"> </{0}:DataSourceDefinerWeb>")]
    public class DataSourceDefinerWeb : ESRI.ArcGIS.ADF.Web.UI.WebControls.DataSourceDefinerWeb
    {
        #region Member variables

        /// <summary>
        /// Created on the first read of DataSourceDiscovery and then reused for the life of this
        /// control instance.
        /// </summary>
        IDataSourceDiscovery _dataSourceDiscovery;
        /// <summary>
        /// Set by the OK callback. It is null for TCP connections and for HTTP connections with an
        /// empty user name; otherwise it is built from the posted user name, password and domain.
        /// </summary>
        ESRI.ArcGIS.ADF.Identity identity;
        /// <summary>
        /// Set by the OK callback, either to the text GISDataSource.ToDataSourceDefinition makes
        /// from host and port, or to the posted URL as it stands.
        /// </summary>
        string dataSourceDefinition;

        #endregion

        #region Overriden Properties

        /// <summary>
        /// The unique identifier of the data source type that this DataSourceDefinerWeb will work with.
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue("ArcIMS")]
        public override string DataSourceType
        {
            get
            {
                // The getter returns a fixed value and the setter below discards whatever is
                // assigned, so this control always reports the ArcIMS type.
                return "ArcIMS";
            }
            set
            {
                // no effect
            }
        }

        protected override IDataSourceDiscovery DataSourceDiscovery
        {
            get
            {
                // A GISDataSource instance serves here as the discovery object for the base
                // definer; it is made once and cached in the field.
                if (_dataSourceDiscovery == null)
                {
                    _dataSourceDiscovery = new GISDataSource();
                }
                return _dataSourceDiscovery;
            }
        }

        /// <summary>
        /// The identity based upon the user selected in the browser.
        /// </summary>
        [Browsable(false)]
        public override ESRI.ArcGIS.ADF.Identity Identity
        {
            get
            {
                return identity;
            }
            set
            {
                identity = value;
            }
        }

        /// <summary>
        /// The data source definition based upon the user selection in the browser.
        /// </summary>
        [Browsable(false)]
        public override string Definition
        {
            get
            {
                return dataSourceDefinition;
            }
            set
            {
                dataSourceDefinition = value;
            }
        }

        #endregion

        #region overriden protected methods

        /// <summary>
        /// Rebuilds the whole form on each call and clears existing children first, so repeated
        /// creation does not stack duplicate rows. Each control is added to the tree before its
        /// ClientID is read, because generated client IDs depend on the control's place under
        /// naming containers, and the scripts below embed those IDs.
        /// </summary>
        protected override void CreateChildControls()
        {
            this.Controls.Clear();

            TextBox userNameTextBox = null;
            TextBox passwordTextBox = null;
            TextBox domainTextBox = null;

            DropDownList userNameDropDownList = null;
            DropDownList domainDropDownList = null;

            Table layoutTable = new Table();
            layoutTable.Width = new Unit(100, UnitType.Percentage);
            this.Controls.Add(layoutTable);

            TableRow tRow;
            TableCell tCel;

            string titleColWidth = "82px";
            string textColWidth = "300px";

            // init the string builder
            StringBuilder sb = null;

            // create couple list which holds controls
            List<Control> hostControls = new List<Control>();
            // This list holds WebControls rather than plain Controls because the HTTP-side inputs
            // are switched off further down through WebControl.Enabled.
            List<System.Web.UI.WebControls.WebControl> urlControls = new List<System.Web.UI.WebControls.WebControl>();

            // These lists collect the error elements returned by CreateParameterControls, one list
            // per group, so the client script toggles them together with their inputs.
            List<Control> textErrControls = new List<Control>();
            List<Control> urlErrControls = new List<Control>();

            // create a list of acomppanying error controls
            List<HtmlGenericControl> hostErrControls = null;

            // set proper strings
            string resourceString = null;
            string RCPStr = null;
            string defValue = null;

            // controls
            TextBox HostTextBox = null;
            TextBox portTextBox = null;
            TextBox URLTextBox = null;
            HtmlInputRadioButton tcpRadioButton = null;
            HtmlInputRadioButton httpRadioButton = null;
            HtmlAnchor Access = null;

            // window type paramater
            UIParameter param = new UIParameter(true, null, null, null, textColWidth, null);

            int index = 0;

            // tcp RADIODOWN

            resourceString = ResourceUtility.GetResourceString("ArcIMSTCP");

            tRow = new TableRow();
            layoutTable.Rows.Add(tRow);
            tCel = new TableCell();
            tCel.ColumnSpan = 2;
            tRow.Cells.Add(tCel);

            tcpRadioButton = new HtmlInputRadioButton();
            // TCP is selected at first, which is why the HTTP-side controls are disabled and
            // grayed further down.
            tcpRadioButton.Checked = true;
            // Fixed IDs give stable ClientIDs, which each radio button's click handler uses to
            // find the other button.
            tcpRadioButton.ID = "radioTcp";
            tCel.Controls.Add(tcpRadioButton);

            tCel.Controls.Add(UIParameterPanelUtility.CreateLabel(resourceString, false));

            // host row

            tRow = new TableRow();
            layoutTable.Rows.Add(tRow);

            tCel = new TableCell();
            tRow.Cells.Add(tCel);
            tCel.ColumnSpan = 2;

            // The host and port inputs go into a nested table inside a 15px-indented div, so they
            // sit under the TCP radio button.
            HtmlGenericControl div_inetadi_hostTextBox = new HtmlGenericControl("div");
            div_inetadi_hostTextBox.Style[HtmlTextWriterStyle.PaddingLeft] = "15px";
            tCel.Controls.Add(div_inetadi_hostTextBox);

            Table inetadi_hostTextBoxTable = new Table();
            div_inetadi_hostTextBox.Controls.Add(inetadi_hostTextBoxTable);

            index++;

            resourceString = ResourceUtility.GetResourceString("ArcIMSHost");
            RCPStr = string.Empty;
            defValue = string.Empty;
            param = new UIParameter(true, resourceString, RCPStr, defValue, textColWidth, null);
            param.LabelWidth = titleColWidth;

            // CreateParameterControls adds the label and input rows to the nested table and
            // returns the text box through HostTextBox. The drop-down out value is overwritten by
            // later calls, and a null error list is simply skipped.
            hostErrControls = UIParameterPanelUtility.CreateParameterControls(param, ResourceUtility.GetResourceString("ArcIMSHost"), out HostTextBox, out domainDropDownList, false, ref inetadi_hostTextBoxTable);
            if (hostErrControls != null)
            {
                textErrControls.AddRange(hostErrControls.ToArray());
            }

            hostControls.Add(HostTextBox);

            // port row

            index++;

            resourceString = ResourceUtility.GetResourceString("ArcIMSPort");
            RCPStr = string.Empty;
            // The port box starts out holding 5300.
            defValue = "5300";

            // The port row reuses the same UIParameter object, replacing its label, help and
            // default instead of constructing a new one.
            param.Label = resourceString;
            param.Help = RCPStr;
            param.DefaultValue = defValue;
            param.LabelWidth = titleColWidth;

            hostErrControls = UIParameterPanelUtility.CreateParameterControls(param, ResourceUtility.GetResourceString("ArcIMSPort"), out portTextBox, out domainDropDownList, false, ref inetadi_hostTextBoxTable);
            if (hostErrControls != null)
            {
                textErrControls.AddRange(hostErrControls.ToArray());
            }

            hostControls.Add(portTextBox);

            // HTTP section

            // HTTP RADIOBUTTON

            index++;

            resourceString = ResourceUtility.GetResourceString("ArcIMSHTTP");

            tRow = new TableRow();
            layoutTable.Rows.Add(tRow);
            tCel = new TableCell();
            tCel.ColumnSpan = 2;
            tRow.Cells.Add(tCel);

            httpRadioButton = new HtmlInputRadioButton();
            httpRadioButton.ID = "radioHttp";
            tCel.Controls.Add(httpRadioButton);

            tCel.Controls.Add(UIParameterPanelUtility.CreateLabel(resourceString, false));

            // URL row
            tRow = new TableRow();
            layoutTable.Rows.Add(tRow);

            tCel = new TableCell();
            tRow.Cells.Add(tCel);
            tCel.ColumnSpan = 2;

            div_inetadi_hostTextBox = new HtmlGenericControl("div");
            div_inetadi_hostTextBox.Style[HtmlTextWriterStyle.PaddingLeft] = "15px";
            tCel.Controls.Add(div_inetadi_hostTextBox);

            inetadi_hostTextBoxTable = new Table();
            div_inetadi_hostTextBox.Controls.Add(inetadi_hostTextBoxTable);

            index++;

            resourceString = ResourceUtility.GetResourceString("ArcIMSURL");
            RCPStr = ResourceUtility.GetResourceString("ArcIMSHelpString");
            // The URL box is prefilled with the scheme prefix so the user only types the rest.
            defValue = "http://";
            param = new UIParameter(true, resourceString, RCPStr, defValue, textColWidth, null);
            param.LabelWidth = titleColWidth;

            // The URL input and its error elements join the HTTP group, so they are enabled and
            // disabled together with the identity inputs and the Access link.
            hostErrControls = UIParameterPanelUtility.CreateParameterControls(param, ResourceUtility.GetResourceString("ArcIMSURL"), out URLTextBox, out domainDropDownList, false, ref inetadi_hostTextBoxTable);
            if (hostErrControls != null)
            {
                urlErrControls.AddRange(hostErrControls.ToArray());
            }

            urlControls.Add(URLTextBox);

            // add access secure services HTML link
            TableRow accessSecureTableRow = new TableRow();
            layoutTable.Rows.Add(accessSecureTableRow);

            TableCell accessSecureTableCell = new TableCell();
            accessSecureTableRow.Cells.Add(accessSecureTableCell);

            accessSecureTableCell.ColumnSpan = 2;

            HtmlGenericControl div_accessSecureTableCell = new HtmlGenericControl("div");
            accessSecureTableCell.Controls.Add(div_accessSecureTableCell);
            div_accessSecureTableCell.Style[HtmlTextWriterStyle.PaddingLeft] = "15px";
            Table identityTable = new Table();
            div_accessSecureTableCell.Controls.Add(identityTable);

            tRow = new TableRow();
            layoutTable.Rows.Add(tRow);

            tCel = new TableCell();
            tRow.Cells.Add(tCel);
            tCel.ColumnSpan = 2;

            // The link text comes from resources. Its href is set only after identityTable has its
            // ID and place in the tree, so the script targets the right element.
            Access = new HtmlAnchor();
            Access.InnerText = ResourceUtility.GetResourceString("ArcIMSAccessSecureServices");

            div_inetadi_hostTextBox = new HtmlGenericControl("div");
            div_inetadi_hostTextBox.Style[HtmlTextWriterStyle.PaddingLeft] = "15px";
            tCel.Controls.Add(div_inetadi_hostTextBox);

            div_inetadi_hostTextBox.Controls.Add(Access);

            // identity section
            tRow = new TableRow();
            layoutTable.Rows.Add(tRow);

            tCel = new TableCell();
            tCel.ColumnSpan = 2;
            tRow.Cells.Add(tCel);

            identityTable.ID = "IdentityTbl";
            // The identity table starts hidden; the Access link's script passes this table's
            // client ID to expandCollapseElement.
            identityTable.Style[HtmlTextWriterStyle.Display] = "none";

            div_inetadi_hostTextBox = new HtmlGenericControl("div");
            div_inetadi_hostTextBox.Style[HtmlTextWriterStyle.PaddingLeft] = "15px";
            tCel.Controls.Add(div_inetadi_hostTextBox);
            div_inetadi_hostTextBox.Controls.Add(identityTable);

            // For example, if identityTable's ClientID were "Definer1_IdentityTbl", the href
            // becomes javascript:expandCollapseElement(null, 'Definer1_IdentityTbl', null, null);
            Access.HRef = string.Format("javascript:expandCollapseElement(null, '{0}', null, null);", identityTable.ClientID);

            resourceString = ResourceUtility.GetResourceString("ArcIMSUserName");
            param = new UIParameter(true, resourceString, string.Empty, string.Empty, titleColWidth, null);

            // create or get user controls
            hostErrControls = UIParameterPanelUtility.CreateParameterControls(param, ResourceUtility.GetResourceString("ArcIMSUserName"), out userNameTextBox, out userNameDropDownList, false, ref identityTable);
            if (hostErrControls != null)
            {
                urlErrControls.AddRange(hostErrControls.ToArray());
            }

            urlControls.Add(userNameTextBox);

            resourceString = ResourceUtility.GetResourceString("ArcIMSPassword");
            param = new UIParameter(true, resourceString, string.Empty, string.Empty, titleColWidth, null);

            // The password row is the only call here that passes true for this flag.
            hostErrControls = UIParameterPanelUtility.CreateParameterControls(param, ResourceUtility.GetResourceString("ArcIMSPassword"), out passwordTextBox, out userNameDropDownList, true, ref identityTable);
            if (hostErrControls != null)
            {
                urlErrControls.AddRange(hostErrControls.ToArray());
            }

            urlControls.Add(passwordTextBox);

            // BUTTON RIGHT STARTS HERE

            // create parameter list
            char[] charTrim = { ',' };

            // Joins the ClientIDs of the TCP group, inputs first and then error elements, into one
            // comma-separated string. Null entries are skipped and the trailing comma is trimmed,
            // so two text boxes with no errors give "idA,idB".
            sb = new StringBuilder();
            foreach (Control control in hostControls)
            {
                if (control != null)
                {
                    sb.Append(control.ClientID);
                    sb.Append(",");
                }
            }

            foreach (HtmlGenericControl control in textErrControls)
            {
                if (control != null)
                {
                    sb.Append(control.ClientID);
                    sb.Append(",");
                }
            }

            string hostControlsArray = sb.ToString().TrimEnd(charTrim);

            sb = new StringBuilder();
            foreach (System.Web.UI.WebControls.WebControl control in urlControls)
            {
                if (control != null)
                {
                    sb.Append(control.ClientID);
                    sb.Append(",");

                    // Disabling these here matches the initial TCP selection; the radio click
                    // handlers pass these IDs to enableDisableElements to change that state in the
                    // browser.
                    control.Enabled = false;
                }
            }

            foreach (HtmlGenericControl control in urlErrControls)
            {
                if (control != null)
                {
                    // Error elements are plain generic HTML elements, so they are grayed through
                    // their style instead of being disabled.
                    control.Style["color"] = "Gray";
                    sb.Append(control.ClientID);
                    sb.Append(",");
                }
            }

            // The Access link joins the HTTP group list, so the expander is switched together with
            // the URL and identity fields.
            if (Access != null)
            {
                Access.Disabled = true;
                Access.Style["color"] = "Gray";
                sb.Append(Access.ClientID);
                sb.Append(",");
            }

            string urlControlsArray = sb.ToString().TrimEnd(charTrim);

            // s and c open and close an if block around each radio handler body. The HTTP handler
            // checks itself, clears the TCP button, and calls enableDisableElements with the URL
            // group list first and the host group list second; the TCP handler mirrors it with the
            // lists swapped.
            string s = "if (this.checked != 'checked'){";
            string c = "}";

            // set radiobuttons
            httpRadioButton.Attributes["onclick"] =
                string.Format
                ("{0}this.checked='checked'; document.getElementById('{1}').checked=''; enableDisableElements('{2}', '{3}');{4}",
                s, tcpRadioButton.ClientID, urlControlsArray, hostControlsArray, c);
            // The two handlers must stay mirror images: each names the other button by ClientID
            // and passes its own group's IDs as the first list.
            tcpRadioButton.Attributes["onclick"] =
                string.Format
                ("{0}this.checked='checked'; document.getElementById('{1}').checked=''; enableDisableElements('{2}', '{3}');{4}",
                s, httpRadioButton.ClientID, hostControlsArray, urlControlsArray, c);

            // final row
            tRow = new TableRow();
            layoutTable.Rows.Add(tRow);

            // left part...
            tCel = new TableCell();
            tRow.Cells.Add(tCel);
            tCel.Attributes.Add("align", "left");
            System.Web.UI.HtmlControls.HtmlImage progressBar = new HtmlImage();
            progressBar.ID = "progressBar";
            // Resolves the progress image either from embedded resources or from the configured
            // web location, depending on UseDefaultWebResources.
            WebResourceLocation webResourceLocation = new WebResourceLocation(Page);
            webResourceLocation.UseEmbeddedResources = UseDefaultWebResources;
            webResourceLocation.WebLocation = base.WebResourceLocation;
            progressBar.Src = DataSourceDiscoveryUtility.GetImage(DataSourceDiscoveryImage.ProgressBar, webResourceLocation);

            // The progress bar stays hidden until a button is clicked; s2 makes it visible as the
            // first step of both the OK and Cancel handlers.
            progressBar.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            tCel.Controls.Add(progressBar);

            string s2 = string.Format("document.getElementById('{0}').style.visibility = 'visible';", progressBar.ClientID);

            // right part...
            tCel = new TableCell();
            tRow.Cells.Add(tCel);
            tCel.Attributes.Add("align", "right");

            // OK BUTTON
            HtmlButton okButton = new HtmlButton();
            okButton.ID = "okButton";
            okButton.Attributes["class"] = "button";
            okButton.InnerText = ResourceUtility.GetResourceString("ArcIMSButtonAdd");

            sb = new StringBuilder();
            // Builds the client expression for the callback argument, appending each field whose
            // control exists regardless of which mode is chosen; the server picks the fields it
            // needs by looking at tcp. For host "gis1", port 5300 and TCP checked, the result
            // starts EventArg=imsOK&host=gis1&port=5300&url=… and later has &tcp=true&http=false.
            // The port and the radio states are appended without escapeForCallback.
            sb.Append("var argument='EventArg=imsOK'");
            if (HostTextBox != null)
            {
                sb.AppendFormat("+'&host='+ESRI.ADF.System.escapeForCallback(document.getElementById('{0}').value)", HostTextBox.ClientID);
            }
            if (portTextBox != null)
            {
                sb.AppendFormat("+'&port='+document.getElementById('{0}').value", portTextBox.ClientID);
            }
            if (URLTextBox != null)
            {
                sb.AppendFormat("+'&url='+ESRI.ADF.System.escapeForCallback(document.getElementById('{0}').value)", URLTextBox.ClientID);
            }
            if (tcpRadioButton != null)
            {
                sb.AppendFormat("+'&tcp='+document.getElementById('{0}').checked", tcpRadioButton.ClientID);
            }
            if (httpRadioButton != null)
            {
                sb.AppendFormat("+'&http='+document.getElementById('{0}').checked", httpRadioButton.ClientID);
            }
            if (userNameTextBox != null)
            {
                sb.AppendFormat("+'&username='+ESRI.ADF.System.escapeForCallback(document.getElementById('{0}').value)", userNameTextBox.ClientID);
            }
            if (passwordTextBox != null)
            {
                sb.AppendFormat("+'&password='+ESRI.ADF.System.escapeForCallback(document.getElementById('{0}').value)", passwordTextBox.ClientID);
            }
            if (domainTextBox != null)
            {
                sb.AppendFormat("+'&domain='+ESRI.ADF.System.escapeForCallback(document.getElementById('{0}').value)", domainTextBox.ClientID);
            }

            // The handler shows the progress bar, declares a context variable next to argument,
            // runs CallbackFunctionString, and returns false so the button does not post the form.
            sb.AppendFormat(";{0}var context;{1};return false;", s2, CallbackFunctionString);

            okButton.Attributes.Add("onclick", sb.ToString());

            okButton.Style[HtmlTextWriterStyle.Width] = "75px";
            tCel.Controls.Add(okButton);

            tCel.Controls.Add(new LiteralControl("&nbsp;"));

            // CANCEL BUTTON
            HtmlButton cancelButton = new HtmlButton();
            cancelButton.ID = "cancelButton";
            cancelButton.Attributes["class"] = "button";
            cancelButton.InnerText = ResourceUtility.GetResourceString("ArcIMSButtonCancel");


            // Like OK, this handler ends with "return false" so the button does not post the form.
            cancelButton.Attributes.Add("onclick", string.Format("{0}var argument='EventArg=imsCancel';var context;{1};return false;", s2, CallbackFunctionString));
            cancelButton.Style[HtmlTextWriterStyle.Width] = "75px";
            tCel.Controls.Add(cancelButton);
        }

        #endregion
        #region private helpers

        private System.Collections.Generic.Dictionary<string, string> readIntoDictionary(string[] parameters)
        {
            System.Collections.Generic.Dictionary<string, string> namedValues = new System.Collections.Generic.Dictionary<string, string>();
            if ((parameters != null) && (parameters.Length > 0))
            {
                string[] splittingKey = { "::" };
                char[] singleQuoteCharTrimmer = { '\'' };

                foreach (string aParam in parameters)
                {
                    string[] aNV = aParam.Split(splittingKey, StringSplitOptions.None);
                    if ((aNV != null) && (aNV.Length > 1))
                    {
                        string v = aNV[1].TrimEnd(singleQuoteCharTrimmer);
                        v = v.TrimStart(singleQuoteCharTrimmer);
                        namedValues.Add(aNV[0], v);
                    }
                }
            }
            return namedValues;
        }

        #endregion
        #region callback

        public override string GetCallbackResult()
        {
            // Parses the argument built by the OK or Cancel script into name/value pairs. EventArg
            // selects the action; any other or missing value falls through to the base result with
            // no change to the fields.
            NameValueCollection postParameters = CallbackUtility.ParseStringIntoNameValueCollection(CallbackEventArgument);
            string eventArgument = postParameters["EventArg"];

            switch (eventArgument)
            {
				case "imsOK":
					string tcp = postParameters["tcp"];
					// The client sends the radio button's boolean checked property, which
					// JavaScript string concatenation turns into "true" or "false"; "checked" is
					// also accepted. Any other value, including a missing tcp entry, takes the
					// HTTP branch.
					if ((tcp == "checked") || (tcp == "true"))
					{
						int port = -1;
						// TryParse sets port to 0 when the posted text is not a whole number,
						// replacing the -1, so for example "53a0" reaches ToDataSourceDefinition
						// as 0.
						int.TryParse(postParameters["port"], out port);
                        dataSourceDefinition = GISDataSource.ToDataSourceDefinition(postParameters["host"], 
                            port);
                        
                        // TCP connections carry no identity, even if the user name fields were
                        // filled in before the user switched modes.
                        identity = null;
					}
					else
					{
						// get new connection parameters
                        dataSourceDefinition = postParameters["url"];
						// The posted URL has already become the definition unchanged. Domain is
						// taken from the argument if present and is null otherwise.
						string username = postParameters["username"];
						string password = postParameters["password"];
						string domain = postParameters["domain"];
						// An empty or missing user name yields no identity, so a password entered
						// without a user name is dropped.
						if (string.IsNullOrEmpty(username))
						{
							identity = null;
						}
						else
						{
							identity = new ESRI.ArcGIS.ADF.Identity(username, password, domain);
						}
					}
                    // Raised only after both fields are updated, so handlers can read Definition
                    // and Identity.
                    OnDefinitionComplete(new EventArgs());
					break;
				case "imsCancel":
                    // Cancel leaves Definition and Identity as they were.
                    OnDefinitionCancel(new EventArgs());
					break;
			}
										
			// The base result is returned for every event argument, including unrecognized ones.
			return base.GetCallbackResult();
		}
		#endregion

    }
}
