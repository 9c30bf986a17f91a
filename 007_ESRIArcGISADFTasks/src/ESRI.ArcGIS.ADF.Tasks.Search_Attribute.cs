using System;
using System.Security;
using System.Security.Principal;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.ComponentModel;
using System.Security.Permissions;
using System.Data;
using System.Data.OleDb;
using System.Web.Services;
using System.Xml.Xsl;
using System.Threading;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.Display.Graphics;
using ESRI.ArcGIS.ADF.Tasks.Design.Designers;

namespace ESRI.ArcGIS.ADF.Tasks
{
	/// <summary>
	/// Use the Search Attributes task to allow users to specify a string of text to search for. Results can be displayed as callouts above the map for each result returned.
	/// </summary>
	/// 
	[WebConfigurator(typeof(SearchAttributesTaskWebConfigurator))]
	[ToolboxData("<{0}:SearchAttributesTask runat=\"server\" Width=\"200px\" Transparency=\"35\" " +
		"BackColor=\"White\" TitleBarColor=\"WhiteSmoke\" TitleBarSeparatorLine=\"False\" TitleBarHeight=\"20px\" " +
		"BorderColor=\"LightSteelBlue\" BorderStyle=\"Outset\" BorderWidth=\"1px\" Font-Names=\"Verdana\" Font-Size=\"8pt\" ForeColor=\"Black\"> </{0}:SearchAttributesTask>")]
	[Designer(typeof(SearchAttributesTaskDesigner))]
	[ToolboxBitmap(typeof(SearchAttributesTask))]
	public class SearchAttributesTask : FloatingPanelTask, IRelatesOnDemandProvider
	{
		private bool controlsCreated;
		private Label label;
		private TextBox textBox;

		/// <summary>
		/// Creates an instance of SearchAttributesTask.
		/// </summary>
		public SearchAttributesTask()
		{
		}

        #region Public properties

        /// <summary>
        /// Gets or sets the maximum number of records to be returned for each map resource.
        ///</summary>
        [Browsable(true)]
        [DefaultValue(50)]
        [ResDescriptionAttribute("IntegerSpecifyingMaximumNumberOfRecords")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [ResCategoryAttribute("SearchTask")]
        public int MaxRecords
        {
            get
            {
                // Each property reads from StateManager and falls back to its default when nothing
                // has been stored. For this property the default is 50 records per map resource.
                object obj = StateManager.GetProperty("maxRecords");
                if (obj != null) return (int)obj;
                else return 50;
            }
            set
            {
                StateManager.SetProperty("maxRecords", value);
            }
        }

        /// <summary>
        /// Gets or sets the find option.
        ///</summary>
        [Browsable(true)]
        [DefaultValue(FindOption.AllLayers)]
        [PersistenceMode(PersistenceMode.Attribute)]
        [ResCategoryAttribute("SearchTask")]
        [ResDescriptionAttribute("FindOption")]
        public FindOption FindOption
        {
            get
            {
                object obj = StateManager.GetProperty("findOption");
                if (obj != null) return (FindOption)obj;
                else return FindOption.AllLayers;
            }
            set
            {
                StateManager.SetProperty("findOption", value);
            }
        }

        /// <summary>
        /// Gets or sets the string that can be initially added to the input box beside the label.
        ///</summary>
        [Browsable(true)]
        [DefaultValue("")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [ResCategoryAttribute("SearchTask")]
        [ResDescriptionAttribute("OptionalValueInInputBoxbyDefault")]
        public string DefaultValue
        {
            get
            {
                object obj = StateManager.GetProperty("defaultValue");
                if (obj != null) return obj as string;
                else return "";
            }
            set
            {
                StateManager.SetProperty("defaultValue", value);
            }
        }

        /// <summary>
        /// Gets or sets the text displayed on the button.
        ///</summary>
        [Browsable(true)]
        [PersistenceMode(PersistenceMode.Attribute)]
        [ResCategoryAttribute("SearchTask")]
        [ResDescriptionAttribute("ExecuteButtonText")]
        [ResDefaultValueAttribute("Find")]
        public string ButtonText
        {
            get
            {
                object obj = StateManager.GetProperty("buttonText");
                if (obj != null) return obj as string;
                else return Utility.GetStringResource("Find");
            }
            set
            {
                StateManager.SetProperty("buttonText", value);
            }
        }

        /// <summary>
        /// Gets or sets the text displayed beside the input box.
        ///</summary>
        [ResCategoryAttribute("SearchTask")]
        [Browsable(true)]
		[PersistenceMode(PersistenceMode.Attribute)]
		[ResDescriptionAttribute("LabelBesideInputBox")]
		[ResDefaultValueAttribute("SearchFor")]
		public string LabelText
		{
			get
			{
				object obj = StateManager.GetProperty("labelText");
                if (obj != null) return obj as string;
                else return Utility.GetStringResource("SearchFor");
			}

			set
			{
				StateManager.SetProperty("labelText", value);
			}
		}

        /// <summary>
        /// Get or sets the search fields.
        ///</summary>
        [DefaultValue("")]
        [Browsable(true)]
        [ResCategoryAttribute("SearchTask")]
        [ResDescriptionAttribute("SearchAttributesSearchFields")]
		public string SearchFields
		{
			get
			{
				object obj = StateManager.GetProperty("searchFields");
                if (obj == null) return "";

				return obj as string;
			}

			set
			{
				StateManager.SetProperty("searchFields", value);
			}
		}

        /// <summary>
        /// Gets or sets the width of the input box.
        ///</summary>
		[Bindable(true)]
        [PersistenceMode(PersistenceMode.Attribute)]
        [Browsable(true)]
        [ResCategoryAttribute("SearchTask")]
        [ResDescriptionAttribute("InputFieldWidth")]
		[DefaultValue("")]
		public Unit InputWidth
		{
			get
			{
				object obj = StateManager.GetProperty("inputWidth");
				if (obj == null)
					return Unit.Empty;

				return (Unit)obj;
			}
			set
			{
				StateManager.SetProperty("inputWidth", value);
			}
		}


        /// <summary>
        /// Gets or sets whether results should be displayed in map tips when the user clicks the feature in the Query Results window.
        ///</summary>
		[ResCategoryAttribute("SearchTask")]
        [Browsable(true)]
        [ResDescriptionAttribute("ShowResultsAsMapTips")]
        [DefaultValue(true)]
		public bool ShowResultsAsMapTips
		{
			get
			{
				object val = StateManager.GetProperty("ShowResultsAsMapTips");
				return (val == null) ? true : (bool)val;
			}

			set
			{
				StateManager.SetProperty("ShowResultsAsMapTips", value);
			}
		}

        /// <summary>
        /// Gets or sets whether search results are selected by default.
        ///</summary>
        [Browsable(true)]
        [DefaultValue(true)]
        [ResCategoryAttribute("SearchTask")]
        [ResDescriptionAttribute("ResultsSelected")]
        public bool ResultsSelected
        {
            get
            {
                object val = StateManager.GetProperty("ResultsSelected");
                return (val == null) ? true : (bool)val;
            }
            set
            {
                StateManager.SetProperty("ResultsSelected", value);
            }
        }

        /// <summary>
        /// Gets or sets UseCustomLayerFormat
        ///</summary>
        [DefaultValue(false)]
        [Browsable(true)]
        [ResCategoryAttribute("SearchTask")]
        [ResDescriptionAttribute("UseCustomLayerFormat")]
        public bool UseCustomLayerFormat
        {
            get
            {
                object val = StateManager.GetProperty("UseCustomLayerFormat");
                return (val == null) ? false : (bool)val;
            }
            set
            {
                StateManager.SetProperty("UseCustomLayerFormat", value);
            }
        }

        /// <summary>
        /// Gets or sets CustomLayerFormats
        ///</summary>
        [ResCategoryAttribute("SearchTask")]
        [ResDescriptionAttribute("CustomLayerFormat")]
        [DefaultValue(null)]
        [Browsable(false)]
        [TypeConverter(typeof(LayerFormatCollectionConverter))]
        public LayerFormatCollection CustomLayerFormats
        {
            get
            {
                object obj = StateManager.GetProperty("CustomLayerFormats");
                return obj as LayerFormatCollection;
            }
            set
            {
                StateManager.SetProperty("CustomLayerFormats", value);
            }
        }

        /// <summary>
        /// Gets FeatureHighlightColor
        ///</summary>
        [Browsable(false)]
        public Color FeatureHighlightColor
        {
            get
            {
                return Color.Coral;
            }
        }

        /// <summary>
        /// Gets FeatureSelectionColor
        ///</summary>
        [Browsable(false)]
        public Color FeatureSelectionColor
        {
            get
            {
                return Color.Aqua;
            }
        }

        /// <summary>
        /// Gets or sets ShowCodedValuesAsDescriptions
        ///</summary>
        [ResCategoryAttribute("SearchTask")]
        [DefaultValue(true)]
        [Browsable(true)]
        [ResDescriptionAttribute("ShowCodedValuesAsDescriptions")]
        public bool ShowCodedValuesAsDescriptions
        {
            get
            {
                object val = StateManager.GetProperty("ShowCodedValuesAsDescriptions");
                return (val == null) ? true : (bool)val;
            }
            set
            {
                StateManager.SetProperty("ShowCodedValuesAsDescriptions", value);
            }
        }

        /// <summary>
        /// Gets or sets whether any records in a related table are to be queried and displayed when the user selects a row in the query results.
        ///</summary>
        [Browsable(true)]
        [ResDescriptionAttribute("ShowRelatedRecords")]
        [DefaultValue(true)]
        [ResCategoryAttribute("SearchTask")]
        public bool ShowRelatedRecords
        {
            get
            {
                object val = StateManager.GetProperty("ShowRelatedRecords");
                return (val == null) ? true : (bool)val;
            }
            set
            {
                StateManager.SetProperty("ShowRelatedRecords", value);
            }
        }

		// internal property - not designer relevant
		private bool IsValidated
		{
			get	
			{
				object val = StateManager.GetProperty("isValidated");
				return (val != null) ? (bool)val : false;
			}
			set
			{
				StateManager.SetProperty("isValidated", value);
			}
		}

        #endregion

        #region Public Methods

        internal FeatureType GetFeatureType(string layerKey)
        {
            SearchFieldsDefinition fieldsDef = ParseDefinition(layerKey);
            // Any missing part of the key means the feature type cannot be looked up, so
            // Unspecified is returned.
            if ((fieldsDef.managerId == "") || (fieldsDef.resourceId == "") || (fieldsDef.layerId == ""))
                return FeatureType.Unknown;

            MapResourceManager manager;
            MapResourceItem mapResourceInstance;
            Utility.GetMapResourceItemFromManager(fieldsDef.managerId, fieldsDef.resourceId, Page, out manager, out mapResourceInstance);
            if (mapResourceInstance != null)
            {
                LayerInfo layerInfo = mapResourceInstance.GetLayerInfo(fieldsDef.layerId, false) as LayerInfo;
                if (layerInfo != null)
                    return layerInfo.FeatureType;
            }
            return FeatureType.Unknown;
        }

        internal LayerFormat GetDefaultLayerFormat(string layerKey)
        {
            SearchFieldsDefinition fieldsDef = ParseDefinition(layerKey);
            if ((fieldsDef.managerId == "") || (fieldsDef.resourceId == "") || (fieldsDef.layerId == ""))
                return null;

            return LayerFormat.FromMapResourceManager(Page, fieldsDef.managerId, fieldsDef.resourceId, fieldsDef.layerId);
        }

        internal LayerFormat GetDefaultLayerFormat(string layerKey, MapResourceManager manager)
        {
            SearchFieldsDefinition fieldsDef = ParseDefinition(layerKey);
            // Unlike the overload without a manager, this one does not require a layer id before
            // asking for the format.
            if ((fieldsDef.managerId == "") || (fieldsDef.resourceId == ""))
                return null;

            return LayerFormat.FromMapResourceManager(manager, fieldsDef.resourceId, fieldsDef.layerId);
        }

        internal LayerFormat GetLayerFormat(string layerKey, MapResourceManager manager)
        {
            // A custom format wins only when custom formats are enabled and one exists for this
            // exact layer key. Otherwise the default format for the layer is used.
            if (this.UseCustomLayerFormat == true && this.CustomLayerFormats != null)
            {
                LayerFormat format = null;
                if (this.CustomLayerFormats.TryGetValue(layerKey, out format))
                    return format;
            }
            return GetDefaultLayerFormat(layerKey, manager);
        }

        /// <summary>
        /// Gets the layer format for the task by layer key.
        ///</summary>
        ///<param name="layerKey"></param>
        ///<returns>The specified layer format.</returns>
        public LayerFormat GetLayerFormat(string layerKey)
        {
            if (this.UseCustomLayerFormat == true && this.CustomLayerFormats != null)
            {
                LayerFormat format = null;
                if (this.CustomLayerFormats.TryGetValue(layerKey, out format))
                    return format;
            }

            return GetDefaultLayerFormat(layerKey);
        }
        #endregion

        #region Protected Methods

        // override OnShow to add javascript to the page on each show
        //
        ///<summary>
        ///Override OnShow to add JavaScript to the page on each show.
        ///</summary>
		protected override void OnShow(EventArgs args)
		{
			//call base.OnShow to fire client-side OnShow event
			base.OnShow(args);

			//fire this server side to make sure child controls are not null
			this.EnsureChildControls();

			//create controls
			createChildControls();

			//set focus to text input
			CallbackResult fFinder = CallbackResult.CreateJavaScript(String.Format("$get('{0}').focus()", textBox.ClientID));			
			CallbackResults.Add(fFinder);					
		}		
		
		//override CreateChildControls, and add controls to the controls collection in createChildControls()
		//

		///<summary>
		///Serves as a hook for child controls.
		///</summary>
		protected override void CreateChildControls()
		{
            base.CreateChildControls();

			createChildControls();
		}

		//add controls to this.Controls if they haven't already been added
		//
		private void createChildControls()
		{
			//ensure we only create these controls if we haven't already - have to check this
			//because these methods could be called multiple times
			if(controlsCreated) {
				return; 
			}
                        
			//create layout table
			Table layoutTable = new Table();
			layoutTable.ID = "layoutTable";
			
			//add layout table row
			TableRow lRow = new TableRow();
			layoutTable.Rows.Add(lRow);
			
			//add no-wrap table cell
			TableCell layoutTableCell = new TableCell();
			layoutTableCell.Style[HtmlTextWriterStyle.WhiteSpace] = "nowrap";
			lRow.Cells.Add(layoutTableCell);

            label = new Label();
			label.Text = this.LabelText;
			label.ID = "labelTex";
			layoutTableCell.Controls.Add(label); 
			
			//add no-wrap table cell
			layoutTableCell = new TableCell();
			layoutTableCell.Style[HtmlTextWriterStyle.WhiteSpace] = "nowrap";
			lRow.Cells.Add(layoutTableCell);
			
			//create text input
            textBox = new TextBox();
			textBox.ID = "textBox";
			textBox.Text = DefaultValue;
			textBox.Width = this.InputWidth;

            textBox.Attributes.Add("title", this.ToolTip);
			layoutTableCell.Controls.Add(textBox);
			
			//create layout table
			Table innerLayoutTable = new Table();
			innerLayoutTable.Width = new Unit(100,UnitType.Percentage);
			innerLayoutTable.Height = new Unit(100,UnitType.Percentage);			
			
			//create find button
			System.Web.UI.HtmlControls.HtmlButton cmdFind = new System.Web.UI.HtmlControls.HtmlButton();
			cmdFind.ID = "cmdFind";
			cmdFind.InnerText = this.ButtonText;

            cmdFind.Attributes.Add("align", "right"); 
            // type="button" stops the HTML button from submitting the form, so a click only runs
            // the task callback.
            cmdFind.Attributes.Add("type", "button");
			
			//add layout table row
			lRow = new TableRow();
			innerLayoutTable.Rows.Add(lRow);
			
			//add right-aligned table cell
			TableCell innerLayoutTableCell = new TableCell();
			lRow.Cells.Add(innerLayoutTableCell);
            innerLayoutTableCell.Attributes.Add("align", "right"); 
			innerLayoutTableCell.ColumnSpan = 2;
			innerLayoutTableCell.Controls.Add(cmdFind); 

			//add controls - this adds them to the this.Controls
			this.Controls.Add(layoutTable);			
			this.Controls.Add(innerLayoutTable);
			
			// add javascript for button click
			string searchText = String.Format("'searchText=' + ESRI.ADF.System.escapeForCallback(document.getElementById('{0}').value)", textBox.ClientID);
			string task_callback = String.Format("executeTask({0},\"{1}\");", searchText, this.CallbackFunctionString);
			// Pressing Enter (key code 13) runs the same callback as the button. Returning false
			// stops the browser's default submit.
			string keystroke_event = String.Format("if(event.keyCode==13){{{0}return false;}}", task_callback);
			
			textBox.Attributes.Add("onkeydown", keystroke_event); 		
			cmdFind.Attributes.Add("onclick", task_callback); 
			
			controlsCreated = true;
		}

		//set task activity indicator text
		//
		///<summary>
		///The text to be displayed on the button while the task is executing.
		///</summary>
		[Browsable(false)]
		public override string TaskActivityIndicatorText
		{
			get
			{
				// This shows the current input in the activity text while the search runs.
				return String.Format(Utility.GetStringResource("SearchAttributesTaskSearchingForItem"),  this.input);
			}
		}

        //check that the task is valid before executing
        //
        internal bool IsConfigurationValid(out string message)
        {
            message = string.Empty;

            if (string.IsNullOrEmpty(SearchFields))
            {
                message = Utility.GetStringResource("SearchAttributesTaskInvalidConfigurationNoSearchFields");
                return false;
            }
            return true;
        }

		//query the map service and store the results
		//

		///<summary>
		///Executes the task on the server side and stores the results.
		///</summary>
		public override void ExecuteTask()
		{
            string message;
            // Without search fields, or with empty search text, the task returns without setting
            // Results.
            if (!IsConfigurationValid(out message))
                return;

			string searchText = this.input as string;
			if (string.IsNullOrEmpty(searchText)) return;

			// make sure the controls are created
			createChildControls();

			// Results is cleared first, so an early return inside the try still does not leave the
			// previous search's results in place.
			this.Results = null;
			DataSet dataSet = new DataSet();			
			try
			{
				// validate the resource id and ordinal pair
				if (!IsValidated)
				{
					ArrayList arrMRManagers = null;
					ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControls(typeof(ESRI.ArcGIS.ADF.Web.UI.WebControls.MapResourceManager),this.Page.Controls,ref arrMRManagers);
					ValidateMapResource(arrMRManagers);
					IsValidated = true;
				}
			}
			catch(Exception e)
			{
				// A validation failure is shown as a data set holding one empty table named after
				// the exception message.
				dataSet.DataSetName = string.Format(Utility.GetStringResource("QueryTaskError"),this.Title);
				dataSet.Tables.Add(new DataTable(e.Message));
				this.Results = dataSet;
				return;
			}

			// cached the queryable layer
			Hashtable htQueryLayer = new Hashtable();
			Hashtable htFindParameters = new Hashtable();
			if (searchText != null)
			{
				// go through the tagid
				foreach(string rltTag in this.SearchFields.Split(new string [] {"^^^"},StringSplitOptions.None))
				{
					SearchFieldsDefinition fieldsDef = ParseDefinition(rltTag);
					string [] fieldList = fieldsDef.fieldList.ToArray();
					
					// set up find parameters
					string resKey = string.Format("{0}:::{1}",fieldsDef.managerId,fieldsDef.resourceId);
					FindParameters fp = htFindParameters[resKey] as FindParameters;
					if (htFindParameters[resKey] == null)
					{
						fp = new FindParameters();
						fp.MaxRecords = this.MaxRecords;
						fp.ReturnADFGeometries = true;
						fp.FindOption = this.FindOption;
						fp.FindString = searchText;
						fp.UseSqlContains = true;
						htFindParameters[resKey] = fp;
					}
					// Adding the same layer id twice for one resource would make this Add throw,
					// so each layer may appear only once per resource in SearchFields.
					fp.LayersAndFields.Add(fieldsDef.layerId,fieldList);
					
					// only create the map resource instance when this is the first time
					if (htQueryLayer[resKey] == null)
					{
						IMapResource mapResource = Utility.GetMapResourceFromManager(fieldsDef.managerId,fieldsDef.resourceId,this.Page);
						if (mapResource != null && mapResource.SupportsFunctionality(typeof(IQueryFunctionality)))
						{
							IQueryFunctionality query = mapResource.CreateFunctionality(typeof(IQueryFunctionality),Guid.NewGuid().ToString()) as IQueryFunctionality;
							htQueryLayer[resKey] = query;
						}
					}				
				}
			
				bool dataQuery = false;
				// With more than one resource, each Find runs on its own thread. With exactly one,
				// it runs inline on the request thread, and errors are caught per resource.
				if (htFindParameters.Count > 1)
				{
				int intCount = 0;
				ThreadQuery [] objQuery = new ThreadQuery[htFindParameters.Count];
				System.Threading.Thread [] objThread = new System.Threading.Thread [htFindParameters.Count];
				AutoResetEvent [] resetEvents = new AutoResetEvent[htFindParameters.Count];
				string [] htKeys = new string[htFindParameters.Count];
				// The request's Windows identity is captured here on the request thread and handed
				// to every worker, because new threads do not run as the request's user by
				// themselves.
				WindowsIdentity clientIdentity = WindowsIdentity.GetCurrent();
				// spawn the thread
				IDictionaryEnumerator enu = htFindParameters.GetEnumerator();
				while (enu.MoveNext())							
				{
					// get the string def
					string resKey = enu.Key as string;
					FindParameters fp = enu.Value as FindParameters;

					IQueryFunctionality query = htQueryLayer[resKey] as IQueryFunctionality;	
					htKeys[intCount] = resKey;

					resetEvents[intCount] = new AutoResetEvent(false);
					objQuery[intCount] = new ThreadQuery(query,fp,resetEvents[intCount],clientIdentity);					
					objThread[intCount] = new System.Threading.Thread(new ThreadStart(objQuery[intCount].Query));
					objThread[intCount].Start();

					intCount++;
				}
				// wait for all worker thread to finish
				System.Threading.WaitHandle.WaitAll(resetEvents);
				for(int i=0;i<intCount;i++)
				{
					if (objQuery[i].Result != null)
					{	
                        LayerFormat mapTipFormat = null;

						foreach(DataTable dataTable in objQuery[i].Result)
						{
							GraphicsLayer graphicsLayer = ESRI.ArcGIS.ADF.Web.Converter.ToGraphicsLayer(dataTable, Color.Empty, FeatureSelectionColor, FeatureHighlightColor, ResultsSelected);							
							if (graphicsLayer != null)
							{
                                // look up layer format
                                string layerId = null;
                                if (graphicsLayer.ExtendedProperties.ContainsKey("ADF Layer ID"))
                                {
                                    layerId = graphicsLayer.ExtendedProperties["ADF Layer ID"] as string;
                                    // The layer key "manager:::resource:::layer" is the form used
                                    // as a key in CustomLayerFormats, so a custom format, if there
                                    // is one, applies to this result layer.
                                    string layerKey = htKeys[i] + ":::" + layerId;
                                    mapTipFormat = GetLayerFormat(layerKey);
                                    if (mapTipFormat != null)
                                        mapTipFormat.Apply(graphicsLayer as FeatureGraphicsLayer);
                                }

                                if (ShowCodedValuesAsDescriptions)
                                {
                                    IQueryFunctionality query = htQueryLayer[htKeys[i]] as IQueryFunctionality;
                                    ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.MapResourceBase masResource = query.Resource as ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.MapResourceBase;
                                    if (masResource != null && !string.IsNullOrEmpty(layerId))
                                        masResource.ApplyCodedValueInfo(graphicsLayer, int.Parse(layerId));
                                }

                                if (ShowRelatedRecords)
                                    graphicsLayer.ExtendedProperties["ADF Relate Resource"] = htKeys[i];
                                
                                graphicsLayer.RenderOnClient = ShowResultsAsMapTips;
								dataSet.Tables.Add(graphicsLayer);							
                            }
						}
					}
					else if (objQuery[i].ErrorMessage != null)
					{
						// check to see if we already has the error message from other map resource
						if (dataSet.Tables.Contains(objQuery[i].ErrorMessage) == false)
							dataSet.Tables.Add(new DataTable(objQuery[i].ErrorMessage));
						// dataQuery records that at least one resource failed. When there are no
						// rows, this decides between an error result and a "no results" message.
						dataQuery = true;
					}
				}
				}
				else
				{
					IDictionaryEnumerator enu = htFindParameters.GetEnumerator();
					while (enu.MoveNext())							
					{
						// get the string def
						string resKey = enu.Key as string;
						FindParameters fp = enu.Value as FindParameters;

						IQueryFunctionality query = htQueryLayer[resKey] as IQueryFunctionality;	
						if (query != null)
						{
							DataTable [] dt = null;
							try
							{
								dt  = query.Find(null, fp); 							
							}
							catch(Exception e)
							{
								if (dataSet.Tables.Contains(e.Message) == false)
									dataSet.Tables.Add(new DataTable(e.Message));			
								dataQuery = true;
							}
							if (dt != null)
							{
                                LayerFormat mapTipFormat = null;
								
                                foreach(DataTable dataTable in dt)
								{
								    GraphicsLayer graphicsLayer = 
									    ESRI.ArcGIS.ADF.Web.Converter.ToGraphicsLayer(dataTable, Color.Empty, FeatureSelectionColor, FeatureHighlightColor, ResultsSelected);							
								    if (graphicsLayer != null)
								    {
                                        // look up layer format
                                        string layerId = null;
                                        if (graphicsLayer.ExtendedProperties.ContainsKey("ADF Layer ID"))
                                        {
                                            layerId = graphicsLayer.ExtendedProperties["ADF Layer ID"] as string;
                                            string layerKey = resKey + ":::" + layerId;
                                            mapTipFormat = GetLayerFormat(layerKey);
                                            if (mapTipFormat != null)
                                                mapTipFormat.Apply(graphicsLayer as FeatureGraphicsLayer);
                                        }

                                        if (ShowCodedValuesAsDescriptions)
                                        {
                                            ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.MapResourceBase masResource = query.Resource as ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.MapResourceBase;
                                            if (masResource != null && !string.IsNullOrEmpty(layerId))
                                                masResource.ApplyCodedValueInfo(graphicsLayer, int.Parse(layerId));
                                        }

                                        if (ShowRelatedRecords)
                                            graphicsLayer.ExtendedProperties["ADF Relate Resource"] = resKey;
                                        
                                        graphicsLayer.RenderOnClient = ShowResultsAsMapTips;
                                        dataSet.Tables.Add(graphicsLayer);							
                                    }	
								}
							}
							// The single-resource path removes the temporary query functionality
							// from its resource after use, so functionalities do not pile up on it
							// across searches.
							IMapResource mapResource = query.Resource as IMapResource;
							if (mapResource != null)
								mapResource.Functionalities.Remove(query);
						}
					}

				}

				// Results are kept only when at least one row came back. Error-only data sets and
				// empty searches take the else branch.
				int intRowCount = Utility.GetRowCount(dataSet);				
				if(intRowCount > 0) 
				{
					dataSet.DataSetName = searchText;
					this.Results = dataSet;

					if (ShowRelatedRecords)
					{
						foreach (DataTable dt in dataSet.Tables)
						{
							if(dt.ExtendedProperties.ContainsKey("ADF Layer ID") && dt.ExtendedProperties.ContainsKey("ADF Relate Resource"))
							{
								string resKey = dt.ExtendedProperties["ADF Relate Resource"] as string;
								IQueryFunctionality query = htQueryLayer[resKey] as IQueryFunctionality;
								IMapResource mr = query.Resource as IMapResource;
                                // resKey is always "manager:::resource" as built above, so the
                                // split gives exactly the manager id and the resource id.
                                string[] resIDs = resKey.Split(new string[] { ":::" }, StringSplitOptions.None);
								string mrManID = resIDs[0];
								string mrResID = resIDs[1];
								string layerID = dt.ExtendedProperties["ADF Layer ID"] as string;
								Utility.AddRelationInfo(dt, mr, Convert.ToInt32(layerID), mrManID, mrResID, this.UniqueID);
								dt.ExtendedProperties.Remove("ADF Relate Resource");
							}
						}
					}
				}
				else
				{
					if (dataQuery)	
					{
						dataSet.DataSetName = searchText + ": Error" ;
						Results = dataSet;
					}
					else 
					{
						string resultText		= string.Format(Utility.GetStringResource("NoResultsFound"), searchText);
						string noResultsText	= Utility.GetStringResource("SearchProducedNoMatchingResults");
						
						SimpleTaskResult simpleTaskResult = new SimpleTaskResult(resultText,noResultsText);
						this.Results = simpleTaskResult;
					}
				}
			}
		}

		//handles the callback
		//
		

		///<summary>
		///Handles the callback when the panel is executed.
		///</summary>
		///<returns>The result of the callback.</returns>
		public override string GetCallbackResult()
		{
			createChildControls();
			NameValueCollection collection = CallbackUtility.ParseStringIntoNameValueCollection( CallbackEventArgument);			
			// Input must be set before base.GetCallbackResult, which runs the task and reads the
			// search text from Input.
			this.Input = collection["searchText"];
			return base.GetCallbackResult();
		}

		//overrides the refresh - here we need to ensure the controls are created, they should be created
		//earlier, but problems can arise in some scenarios if you don't check that they are created here
		//
		

		///<summary>
		///Refreshes the task.
		///</summary>
		public override void Refresh()
		{
			createChildControls();
			base.Refresh();
		}

		// get a list of map resource item identifiers for GetGISResourceItemDependencies() implementation
		//

		///<summary>
		///Returns dependencies that the task has on GISResourceItems.
		///</summary>
		///<returns>A list of GISResourceItemDependency objects representing the resources that the task depends on to operate.</returns>
		public override List<GISResourceItemDependency> GetGISResourceItemDependencies()
		{
			List<GISResourceItemDependency> dependencies = new List<GISResourceItemDependency>();
			// An empty SearchFields yields no dependencies. Otherwise there is one per entry, so
			// duplicate resources are listed more than once.
			if (this.SearchFields.Length > 0)
			{
				foreach(string rltTag in this.SearchFields.Split(new string [] {"^^^"},StringSplitOptions.None))
				{
					SearchFieldsDefinition fieldsDef = ParseDefinition(rltTag);					
					dependencies.Add(new GISResourceItemDependency(typeof(MapResourceItem),fieldsDef.resourceId,typeof(MapResourceManager),fieldsDef.managerId));
				}				
			}
			return dependencies;
		}

		//validate the map resource itme id
		//
		internal void ValidateMapResource(ArrayList mrManagers)
		{
			// Each entry is accepted if its stored hash matches the hash of some resource item's
			// Definition string. The definition is tried as is, then with a DataSourceShared
			// attribute of True, then of False. If no manager has a match, the first unmatched
			// entry throws, which ExecuteTask turns into an error result.
			foreach(string rltTag in this.SearchFields.Split(new string [] {"^^^"},StringSplitOptions.None))
			{
                SearchFieldsDefinition fieldsDef = ParseDefinition(rltTag);
				bool foundIt = false;
				int hash;
				// A hash that does not parse as an integer skips the check, and the entry counts
				// as found.
				if (int.TryParse(fieldsDef.defHashcode, out hash)) 
				{											
					for(int j=0 ; j<mrManagers.Count ; j++)
					{
						MapResourceManager mrManager = mrManagers[j] as MapResourceManager;
						for(int i=0 ; i < mrManager.ResourceItems.Count ; i++)
						{
							if (mrManager.ResourceItems[i] != null)
							{
                                if (hash == ((MapResourceItem)mrManager.ResourceItems[i]).Definition.ToString().GetHashCode())
                                {
                                    foundIt = true;
                                    break;
                                }
                                // if managed := false
                                string def = ((MapResourceItem)mrManager.ResourceItems[i]).Definition.ToString();
                                // The attribute is inserted two characters before the end of the
                                // definition string, so it lands just inside the closing of the
                                // definition's last element.
                                def = def.Insert(def.Length - 2, "DataSourceShared=\"True\" ");
                                if (hash == def.GetHashCode())
                                {
                                    foundIt = true;
                                    break;
                                }

                                // if no datasource
                                def = ((MapResourceItem)mrManager.ResourceItems[i]).Definition.ToString();
                                def = def.Insert(def.Length - 2, "DataSourceShared=\"False\" ");
                                if (hash == def.GetHashCode())
                                {
                                    foundIt = true;
                                    break;
                                }
                            }
						}
						// The inner break only leaves the resource loop, so the manager loop needs
						// this break as well.
						if (foundIt) break;
					}
				}
				else
				{
					foundIt = true;
				}

				if (foundIt == false)
				{
					throw new Exception(Utility.GetStringResource("InvalidMapResourceDefinition"));
				}
			}
		}

		//returns the layer dictionary for this task to build the UI for TOC defition dialog
		//
		internal Dictionary<string,string> GetLayerDictionary(string inputFields)
		{
			Dictionary<string,string> layers = new Dictionary<string,string>();

            string managerID = "";
            string resourceID = "";
            string layerKey = "";
			string [] rqs = null;
			string [] qs = null;

            if (string.IsNullOrEmpty(inputFields))
            {
                return layers;
            }

			foreach(string rltTag in inputFields.Split(new string [] {"^^^"},StringSplitOptions.None))
			{
                SearchFieldsDefinition fieldsDef = ParseDefinition(rltTag);
                layerKey = fieldsDef.managerId + ":::" + fieldsDef.resourceId + ":::" + fieldsDef.layerId;

				// only create the map resource instance when this is the first time
				if (fieldsDef.managerId != managerID || fieldsDef.resourceId != resourceID)
				{
					rqs = null;
					qs = null;
					IMapResource mapResource = Utility.GetMapResourceFromManager(fieldsDef.managerId,fieldsDef.resourceId,this.Page);
					if (mapResource != null && mapResource.SupportsFunctionality(typeof(IQueryFunctionality)))
					{
						IQueryFunctionality query = mapResource.CreateFunctionality(typeof(IQueryFunctionality),System.Guid.NewGuid().ToString()) as IQueryFunctionality;
                        if (query != null)
                        {
                            if (!query.Initialized)
                                query.Initialize();

                            query.GetQueryableLayers(null, out rqs, out qs);
                            // The cached ids are updated only on success. After a failed lookup,
                            // the next entry for the same resource tries again instead of reusing
                            // empty lists.
                            if (rqs != null && qs != null)
                            {
                                managerID = fieldsDef.managerId;
                                resourceID = fieldsDef.resourceId;
                            }
                        }
                        ((IGISResource)mapResource).Functionalities.Remove(query);
					}
				}
				if (rqs != null && qs != null)
				{
					for (int j=0; j<rqs.Length; j++)
					{
						// rqs holds layer ids and qs holds the matching layer names at the same
						// index. The first match is recorded, and an unmatched layer is left out
						// of the dictionary.
						if (rqs[j] == fieldsDef.layerId)
						{
							// Dictionary.Add throws if SearchFields lists the same manager,
							// resource and layer twice.
							layers.Add(layerKey, qs[j]);
							break;
						}
					}
				}
			}
			return layers;
		}

		// internal convenience function to parse the search field definition
		internal static SearchFieldsDefinition ParseDefinition (string def)
		{
            SearchFieldsDefinition fieldsDef = new SearchFieldsDefinition();
			fieldsDef.fieldList = new List<string>();

            string rltTag = def;

			// Parses one search-field entry of the form
			// "manager:::resource$$$hash:::layer:::field1:::field2...". For example,
			// "Mgr1:::Res1$$$12345:::2:::NAME:::CITY" gives manager "Mgr1", resource "Res1", hash
			// "12345", layer "2" and fields NAME and CITY. An entry needs at least three ":::"
			// parts, or the indexing below throws IndexOutOfRangeException.
			string [] vals = rltTag.Split(new string[]{":::"},StringSplitOptions.None);

			fieldsDef.managerId = vals[0];
            // The hash suffix is optional. Without "$$$", defHashcode stays empty and
            // ValidateMapResource accepts the entry without checking it.
            string [] temp = vals[1].Split(new string [] { "$$$" }, StringSplitOptions.None);
            fieldsDef.resourceId = temp[0];
            if (temp.Length > 1)
                fieldsDef.defHashcode = temp[1];
            else
                fieldsDef.defHashcode = "";
            fieldsDef.layerId = vals[2];
            if (vals.Length > 3)
            {
                // Every part after the layer id is a field name. An entry with exactly three parts
                // gives an empty field list.
                for (int i = 3; i < vals.Length; i++)
                {
                    fieldsDef.fieldList.Add(vals[i]);
                }
            }
            return fieldsDef;
		}

		// This method implements IRelatesOnDemandProvider		
		//

		///<summary>
		///Executes a relate query and returns a data table with the related records.
		///</summary>
		///<param name="contextInfo"></param>
		///<returns>The data table representing the joined features and related records.</returns>
		public System.Data.DataTable GetRelateData(string contextInfo)
		{
			return Utility.GetRelatedTable(contextInfo, this.Page, this.ResultsSelected, FeatureSelectionColor, FeatureHighlightColor, ShowResultsAsMapTips, ShowCodedValuesAsDescriptions);
		}
        #endregion
    }
}
