using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.DataSources;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer;
using System.Text;
using System.ComponentModel;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using System.Web;
using System.Globalization;

namespace ESRI.ArcGIS.ADF.Tasks
{
	#region PDQ
    /// <summary>
    /// Holds the settings for one attribute query: the manager, resource and layer to search, the
    /// form entries with the user's input, and the pattern that turns them into a where clause.
    /// ToString and FromString carry it through view state or session as URL-encoded XML.
    /// </summary>
    [Serializable] 
	[Editor(typeof(ESRI.ArcGIS.ADF.Tasks.Design.Editors.QueryAttributesEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [TypeConverter (typeof(QueryAttributesConverter))]
    public class QueryAttributes
    {

      private string mapResourceManager;
      private string mapResource;
      private string mapResourceDefinition;
      private string layerID;
      private List<FormEntry> formEntries = new List<FormEntry>();
      private string whereExpressionFormatString = "";
	  private bool customWhereExpression;
	  private bool joinUsingOr;

		public QueryAttributes() {}

        /// <summary>
        /// Constructor allows you to build a PDQ from a string.  Usually this would
        /// be from session or view state.
        /// </summary>
        /// <param name="serializedPdq">The string to parse to build the PDQ.
        /// </param>
        public QueryAttributes(string serializedPdq)
        {
			// The converter decides what it accepts; if its result is not a QueryAttributes, the
			// cast yields null and the next line throws.
			QueryAttributesConverter qc = new QueryAttributesConverter();		
			QueryAttributes pdq = qc.ConvertFromString(serializedPdq) as QueryAttributes;
			this.MapResourceManager = pdq.MapResourceManager;
			this.mapResource = pdq.mapResource;
			this.mapResourceDefinition = pdq.mapResourceDefinition;
			this.layerID = pdq.LayerID;
			// The list is shared with the parsed instance, not copied, which is harmless because
			// that instance is discarded here.
			this.formEntries = pdq.formEntries;
			this.whereExpressionFormatString = pdq.whereExpressionFormatString;
			this.customWhereExpression = pdq.customWhereExpression;
			this.joinUsingOr = pdq.joinUsingOr;
		}

		/// <summary>
		/// If true, then a string for a custom where clause is expected and will be used.
		/// </summary>
		public bool CustomWhereExpression
		{
			get { return customWhereExpression; }
			set { this.customWhereExpression = value; }
		}

		/// <summary>
		/// Gets or sets a bool that dictates whether multiple expressions will be joined using an 'AND' clause (by default), or an 'OR' clause (when JoinUsingOr is true).
		/// </summary>
		public bool JoinUsingOr
		{
			get{return joinUsingOr;}
			set {joinUsingOr = value;}
		}

      /// <summary>
      /// The string used to build the "where" clause used in a where expression query.
      /// Ex. "{0} like '{1}%' AND ({2} like '%{3}') OR {4} like '%{5}'".  {0}-{1}
      /// are replaced with the associated fields and user input values of the 
      /// first form entry.  {2}-{3} would be replaced by the second form entry.  
      /// <!-- This is the same for {4}-{5}. -->
      /// It will be assumed that the String fields will have single quotes
      /// around the values.  The developer is responsible for making sure that
      /// the field names and form entry count matches the whereExpressionFormatString
      /// string.
      /// </summary>
      public string WhereExpressionFormatString
      {
          get { return whereExpressionFormatString; }
          set { whereExpressionFormatString = value; }
      }
    
      /// <summary>
      /// The ID of the MapResourceManager.  Validate throws an exception if it doesn't exist.
      /// </summary>
      public string MapResourceManager
      {
            get {return mapResourceManager;}
            set {mapResourceManager = value;}
      }

      /// <summary>
      /// The MapResource name.  Use in conjuntion with the MapResourceDefinition String
      /// to find the correct resource.  It is possible that the Resource Manager
      /// could have two ResourceItems with the same name.  However, they would be
      /// differentiated by there Resource Definitions.  
      /// </summary>
      public string MapResource
      {
          get {return mapResource;}
          set {mapResource = value;}
      }
    
      /// <summary>
      /// The definition of the resouce.  This can prove helpful in differentiating
      /// between Resources with the same name.  This is particularily the case
      /// with registered resources.  An empty string in this case will search
      /// for just a match of the MapResource name.
      /// </summary>
      public string MapResourceDefinition
      {
          get {return mapResourceDefinition;}
          set {mapResourceDefinition =  value;}
      }


      /// <summary>
      /// The LayerID will throw an exception if it doesn't exist.  This is only 
      /// necessary to check on GISServiceResources because they may not even be
      /// composite.
      /// </summary>
      public string LayerID
      {
          get {return layerID;}
          set {layerID = value;}
      }

      /// <summary>
      /// A list of FormEntries.  Each form entry has the text the user inputs
      /// and the associatedField.  This is the field that the user input will
      /// be searched in.
      /// </summary>
      public List<FormEntry> FormEntries
      {
          get {return formEntries;}
          set {formEntries = value;}
      }
 
    /// <summary>
    /// A simple search to find the a particular manager in a list of MapResourceManagers.
    /// Called by Validate.
    /// </summary>
    /// <param name="mrManagers">The list of MapResourceManagers gathered from the page.</param>
    /// <param name="resManagerName">The desired MapResourceManager name.</param>
    /// <returns>The index of the desired manager.  -1 if not found.</returns>
    private int GetResourceManagerIndex(ArrayList mrManagers,string resManagerName)
    {
      for(int i = 0; i < mrManagers.Count;i++)
      {
        MapResourceManager manager = mrManagers[i] as MapResourceManager;
        // Assumes every entry in the list is a MapResourceManager; any other type gives a null
        // manager and the ID read throws.
        if(resManagerName == manager.ID)
        {
          return i;
        }
      }

      return -1;
    }

    /// <summary>
    /// Simple search to find a desired RecourceItem.  Since a manager can
    /// contain two resources with the same name, a resource definition string
    /// is also used to differentiate between resources in the same manager
    /// with the same name.  Called by Validate.
    /// </summary>
    /// <param name="manager">The manager from which to find the resource.</param>
    /// <param name="resName">The name of the resource.</param>
    /// <param name="resDefinition">The definition of the resource.</param>
    /// <returns>The index of the desired resource.  -1 if not found.</returns>
    private int GetResourceIndex(MapResourceManager manager,
                                 string resName,string resDefinition)
    {
      for(int i = 0; i < manager.ResourceItems.Count; i++)
      {
        
        // Null slots are skipped. Names must match exactly, because the comparison is case
        // sensitive.
        if( manager.ResourceItems[i] != null && 
            resName == manager.ResourceItems[i].Name)
        {
          // With no definition given, the first item with a matching name wins, even if several
          // items share that name.
          if(!string.IsNullOrEmpty(resDefinition))
          {
            if(resDefinition == manager.ResourceItems[i].Definition.ToString())
            {
              return i;
            }
            else
            {
              // It is possible that an existing reosurce item would have a 
              // DataSourceShared tag, but a newly created resource ("Findable")
              // wouldn't.  Thus we want to strip that part off and compare...
              int sharedTagIndex = resDefinition.IndexOf("DataSourceShared");
              if (sharedTagIndex >= 0)
              {
                  // The end search starts 19 characters past the tag, past the tag and the text
                  // that follows it, so the closing quote of the tag's value is found. The removal
                  // takes that span plus two more characters after the quote. If no closing quote
                  // is found, sharedTagEnd is -1 and Remove throws.
                  int sharedTagEnd = resDefinition.IndexOf('"', sharedTagIndex + 19);
                  string tempDef = resDefinition.Remove(sharedTagIndex, (sharedTagEnd - sharedTagIndex + 2));
                  if (tempDef == manager.ResourceItems[i].Definition.ToString())
                  {
                      return i;
                  }
              }
            }
          }
          else
          {
            return i;
          }
        }
      }

      return -1;
    }


    /// <summary>
    /// Simple method to find the index of an IGISResource's feature layer.  
    /// Called by Validate.
    /// </summary>
    /// <param name="ri">The MapResourceManager's ResoureceItem.</param>
    /// <param name="layerId">The ID of the layer to validate.</param>
    /// <returns>The index of the desired resource.  -1 if not found.</returns>
    private int GetLayerIndex(GISResourceItem ri,string layerId)
    {
      // Returns -1 when the resource cannot be created, does not support querying, or has no layer
      // with that ID.
      int retVal = -1;
      IGISResource resource = null;
      IQueryFunctionality iqf = null;
      ri.InitializeResource();
      resource = ri.Resource;
      if(resource == null)
      {
        return retVal;
      }

      if(!resource.SupportsFunctionality(typeof(IQueryFunctionality)))
      {
        return retVal;
      }

      // A throwaway functionality under a fresh GUID name; it is taken off the resource again
      // before returning.
      iqf = resource.CreateFunctionality(typeof(IQueryFunctionality),Guid.NewGuid().ToString()) as IQueryFunctionality;
  
      if(iqf != null)
      {   

		string[] layerOrTableNames;
		string[] layerOrTableIdStrings;
        // Only an ArcGIS Server query functionality can also list the queryable tables.
        QueryFunctionality qf = iqf as QueryFunctionality;
		if (qf != null)
			qf.GetQueryableLayersAndTables(null, out layerOrTableIdStrings, out layerOrTableNames);
		else
			iqf.GetQueryableLayers(null, out layerOrTableIdStrings, out layerOrTableNames);
        
        if(layerOrTableIdStrings != null)
        {
          for(int i = 0; i < layerOrTableIdStrings.Length; i++)
          {
            // The match is against layer or table IDs, so LayerID has to hold the
            // layer's ID for validation to pass.
            if(layerId == layerOrTableIdStrings[i])
            {
              retVal = i;
              break;
            }
          }
        }
      }     

      // This also runs when iqf is null, after a failed cast, so a null is passed to Remove in
      // that case.
      resource.Functionalities.Remove(iqf);

      return retVal;
    


    }



    /// <summary>
    /// Validate this PDQ.  Will make sure that the Manager, Resource, and Layer
    /// all exist in this application.  Throws an exception if everything doesn't
    /// match.
    /// </summary>
    public void Validate(Page page)
    {
      // First we need to get a list of the map resource managers on
      // this page
      int previousResourceIndex = 0;
      int resourceItemIndex = 0;



      ArrayList mrManagers = null;
      // FindControls fills mrManagers. If no manager is found and the list stays null, the index
      // search throws on the Count read rather than reporting an invalid manager.
      ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControls(typeof(MapResourceManager),page.Controls,ref mrManagers);
      previousResourceIndex = GetResourceManagerIndex(mrManagers, this.MapResourceManager);

      if(previousResourceIndex == -1)
      {
        throw new Exception(Utility.GetStringResource("QueryAttributesValidationInvalidManager"));
      }
      
      MapResourceManager mrm = mrManagers[previousResourceIndex] as MapResourceManager;
      
      resourceItemIndex = GetResourceIndex(mrm, this.MapResource, this.mapResourceDefinition);

      if(resourceItemIndex == -1)
      {
        throw new Exception(Utility.GetStringResource("QueryAttributesValidationInvalidResource"));
      }
      
      GISResourceItem ri = mrm.ResourceItems[resourceItemIndex];
      
      // The order matters: the manager lookup comes first, then the resource, then the layer,
      // because each lookup needs the one before it.
      if(GetLayerIndex(ri,this.LayerID) == -1)
      {
        throw new Exception(Utility.GetStringResource("QueryAttributesValidationInvalidLayer"));
      }

      

      return;
    }

	  [Obsolete("Use GetWhereExpression(IQueryFunctionality iqf) instead as it accounts for coded value domains.")]
	  public string GetWhereExpression()
	  {
		  string whereExpression = "";
		  if(!string.IsNullOrEmpty(this.whereExpressionFormatString))
		  {
			  // First we need to create the string
			  string[] formatString = new string[this.formEntries.Count];
			  for(int i = 0; i < this.formEntries.Count;i++)
			  {
				  formatString[i] = this.formEntries[i].UserInput;
				  // Doubling each single quote keeps the input inside a quoted SQL literal; for
				  // example O'Neil becomes O''Neil.
				  formatString[i] = formatString[i].Replace("'", "''");// Need to double single quotes that are sql injection protection
			  }
			  // Each form entry fills one placeholder, in order. The pattern must not use a
			  // placeholder index at or above formEntries.Count, or string.Format throws a
			  // FormatException.
			  whereExpression = string.Format(this.whereExpressionFormatString, formatString);
		  }
		  return whereExpression;
	  }

	  public string GetWhereExpression(IQueryFunctionality iqf)
	  {
		  // Throws on the Resource read if iqf does not also implement IGISFunctionality.
		  IGISResource res = (iqf as IGISFunctionality).Resource;

		  string whereClause = "";

		  string whereString = this.whereExpressionFormatString;
		  if (!string.IsNullOrEmpty(whereString))
		  {
			  string[] formatString = new string[this.formEntries.Count];
			  for (int i = 0; i < this.formEntries.Count; i++)
			  {
				  if (this.formEntries[i].UseCodedValueDomain)
				  {
					  // Get layer info to get the feature layer
					  // Use the where clause for the field name and the user's entry value to get the codes for each
					  // (should be only 1, but could be more if there are sublayers)
					  string[] fields = null;
					  System.Type[] fieldTypes = null;
					  fields = iqf.GetFields(null, this.layerID, out fieldTypes);

					  // LayerID must be an integer string here; int.Parse throws on a layer name.
					  var layerInfo = CodedValuesUtility.GetLayerInfo(res, int.Parse(this.layerID));
					  object fieldValue;
					  string subtypeFieldName;
					  int sublayerId;
					  // Looks up the coded value whose description matches the user's input. When
					  // no code matches, the raw input is used below.
					  CodedValuesUtility.GetCodedNameInfo(layerInfo, this.formEntries[i].AssociatedField, this.formEntries[i].UserInput, res as MapResourceBase, out fieldValue, out subtypeFieldName, out sublayerId);
					  if (fieldValue != null)
					  {
						  formatString[i] = fieldValue.ToString();
					  }
					  else
					  {
						  formatString[i] = this.formEntries[i].UserInput;
					  }
					  // Edit the where clause portion for this form entry to replace {} with the old where clause (which will have "=")
					  string replaceVar = "{" + this.formEntries[i].AssociatedField + "}";
					  StringBuilder whereSubString = new StringBuilder();
					  whereSubString.Append("(" + this.formEntries[i].AssociatedField + this.formEntries[i].SqlOperator);
					  // The value is quoted when the field is text, or when the value does not
					  // parse as a finite invariant-culture number. This keeps arbitrary input
					  // from landing unquoted in the SQL.
					  if (this.GetFieldType(fields, fieldTypes, this.formEntries[i].AssociatedField) == typeof(string)
						  || !IsNumericLiteral(formatString[i]))
					  {
						  // Braces are doubled because the substring is spliced into the format
						  // pattern before string.Format runs. Without this, a literal { in a
						  // value would be read as a placeholder.
						  whereSubString.Append("'" + EscapeFormatBraces(formatString[i].Replace("'", "''")) + "'");
					  }
					  else
					  {
						  // Only a value that parses as a finite number reaches this branch, so it
						  // goes into the SQL unquoted.
						  whereSubString.Append(formatString[i].Trim());
					  }
					  // Build the subtype query if need be.
					  if (fieldValue != null && !String.IsNullOrEmpty(subtypeFieldName))
					  {
						  // Narrows the match to the subtype, or sublayer, that the coded value
						  // came from.
						  whereSubString.Append(" AND " + subtypeFieldName + "=");
						  if (this.GetFieldType(fields, fieldTypes, subtypeFieldName) == typeof(string))
						  {
							  whereSubString.Append("'" + sublayerId + "'");
						  }
						  else
						  {
							  whereSubString.Append(sublayerId);
						  }
					  }
					  whereSubString.Append(")");
					  // The placeholder is replaced in the pattern itself, so later entries see
					  // the pattern with this entry already expanded.
					  whereString = whereString.Replace(replaceVar, whereSubString.ToString());
				  }
				  else
				  {
					  formatString[i] = this.formEntries[i].UserInput;
				  }
				  // Runs for both modes. For a coded entry, formatString[i] only fills a {i}
				  // placeholder if the pattern also uses one.
				  formatString[i] = formatString[i].Replace("'", "''");// Need to double single quotes that are sql injection protection
			  }
			  whereClause = string.Format(whereString, formatString);
		  }
		  return whereClause;
	  }

	  private static bool IsNumericLiteral(string value)
	  {
		  double d;
		  // Rejects NaN and infinity, which TryParse with the Float style accepts.
		  return value != null
			  && double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out d)
			  && !double.IsNaN(d) && !double.IsInfinity(d);
	  }

	  private static string EscapeFormatBraces(string value)
	  {
		  return value.Replace("{", "{{").Replace("}", "}}");
	  }

	  private System.Type GetFieldType(string[] fields, System.Type[] fieldTypes, string fldName)
	  {
		  // Returns null for an unknown field; the caller then treats it as non-text and quotes
		  // the value only if it is non-numeric.
		  for (int i = 0; i < fields.Length; i++)
		  {
			  if (fldName == fields[i])
			  {
				  return fieldTypes[i];
			  }
		  }
		  return null;
	  }

      /// <summary>
      /// Be sure to serialize the PDQ before it is added to View State or Session.
      /// Calling this on a PDQ will return a string of all the parameters in the PDQ.
      /// It can be used to initialize and create a new PDQ.
      /// </summary>
      /// <returns>The URL-encoded XML string for the PDQ</returns>
      public override string ToString()
      {
          // First we have to build the XML
          XmlDocument doc = new XmlDocument();
          XmlElement pdqNode = doc.CreateElement("QUERY_ATTRIBUTES");
          doc.AppendChild(pdqNode);

          // Build the attritbutes for the PDQ node
          pdqNode.SetAttribute("mapResourceManager",this.MapResourceManager);
          pdqNode.SetAttribute("mapResource",this.MapResource);
          pdqNode.SetAttribute("mapResourceDefinition",this.MapResourceDefinition);
          pdqNode.SetAttribute("layerID",this.LayerID);
          pdqNode.SetAttribute("whereExpressionFormatString",this.WhereExpressionFormatString);

		  // Booleans are written as "True" or "False", which Convert.ToBoolean reads back in
		  // FromString.
		  pdqNode.SetAttribute("customWhereExpression", this.CustomWhereExpression.ToString());
		  pdqNode.SetAttribute("joinUsingOr", this.JoinUsingOr.ToString());
		  // Now go through all the formEntries to build up the nodes for the PDQ

          for(int i = 0; i < this.FormEntries.Count;i++)
          {
              FormEntry fe = this.FormEntries[i];
  			  XmlElement feNode = doc.CreateElement("FORM_ENTRY");
              feNode.SetAttribute("labelText",fe.LabelText);
              feNode.SetAttribute("userInput",fe.UserInput);
              feNode.SetAttribute("defaultValue",fe.DefaultValue);
              feNode.SetAttribute("associatedField",fe.AssociatedField);
              feNode.SetAttribute("sqlOperator",fe.SqlOperator);
              feNode.SetAttribute("showPickList",fe.ShowPickList.ToString());
				feNode.SetAttribute("useCodedValue", fe.UseCodedValueDomain.ToString());

				for (int j = 0; j < fe.DefaultValues.Count;j++)
				{
					XmlElement defValNode = doc.CreateElement("DEFAULT_VALUE");
					defValNode.InnerText = fe.DefaultValues[j];
					feNode.AppendChild(defValNode);
				}
              
              // Only one validation node is written per entry; the node kind follows
              // InputValidationMode.
              if(fe.InputValidationMode == InputValidationMode.Range)
              {
				  XmlElement rangeValEl = doc.CreateElement("RANGE_VALIDATION");
                  rangeValEl.SetAttribute("minValue",fe.RangeValidationMinValue);
                  rangeValEl.SetAttribute("maxValue",fe.RangeValidationMaxValue);
                  rangeValEl.SetAttribute("type",fe.RangeValidationDataType.ToString());
                  rangeValEl.SetAttribute("errorMessage",fe.ErrorMessage);
                  feNode.AppendChild(rangeValEl);
              }
              else if(fe.InputValidationMode == InputValidationMode.RegularExpression)
              {
				  XmlElement regExpValEl = doc.CreateElement("REGULAR_EXPRESSION_VALIDATION");
                  regExpValEl.SetAttribute("regularExpression",fe.RegularExpression);
                  regExpValEl.SetAttribute("errorMessage",fe.ErrorMessage);
                  feNode.AppendChild(regExpValEl);
              }
              
              pdqNode.AppendChild(feNode); 
          }
          

          // Now get a string version of the XML
          string tempString = pdqNode.OuterXml;
          
          // Then we have to encode it so all character will work well in a web app.
          tempString = HttpUtility.UrlEncode(tempString);

          return tempString;
      }

      /// <summary>
      /// Use when retrieving serialized PDQ from Session,
      /// </summary>
      /// <param name="serializedString">The string to parse to build the PDQ.
      /// </param>
      public static QueryAttributes FromString(string serializedString)
      {
          
          QueryAttributes pdq = new QueryAttributes();
          XmlDocument doc = new XmlDocument(); 
          doc.PreserveWhitespace = true;
          // HTML-decoding first undoes any entity encoding the string picked up when it was
          // written into the page. URL-decoding then reverses ToString.
          string tempStr = HttpUtility.HtmlDecode(serializedString);
          tempStr = HttpUtility.UrlDecode(tempStr);
          try
          {
              doc.LoadXml(tempStr);
          }
          catch(Exception)
          {
              // Text that is not XML yields null, but valid XML without exactly one
              // QUERY_ATTRIBUTES element throws below.
              return null;
          }
          XmlNodeList pdqNodes = doc.GetElementsByTagName("QUERY_ATTRIBUTES");
          if(pdqNodes != null && pdqNodes.Count == 1)
          {
              XmlElement pdqNode = pdqNodes[0] as XmlElement;
              pdq.MapResourceManager = pdqNode.GetAttribute("mapResourceManager");
              pdq.MapResource = pdqNode.GetAttribute("mapResource");
              pdq.MapResourceDefinition = pdqNode.GetAttribute("mapResourceDefinition");
              pdq.LayerID = pdqNode.GetAttribute("layerID");
              pdq.WhereExpressionFormatString = pdqNode.GetAttribute("whereExpressionFormatString");
			  // This is required. A missing attribute gives an empty string, and Convert.ToBoolean
			  // throws on that, unlike joinUsingOr below, which is optional.
			  pdq.CustomWhereExpression = Convert.ToBoolean(pdqNode.GetAttribute("customWhereExpression"));
			  
			  string value = pdqNode.GetAttribute("joinUsingOr");
			  if (!string.IsNullOrEmpty(value))
				  pdq.JoinUsingOr = Convert.ToBoolean(pdqNode.GetAttribute("joinUsingOr"));

              // Get the form entry nodes
              XmlNodeList feNodes = pdqNode.GetElementsByTagName("FORM_ENTRY");
              if(feNodes != null)
              {
                  for(int i = 0; i < feNodes.Count;i++)
                  {
                      FormEntry fe = new FormEntry();
                      XmlElement feNode = (XmlElement)feNodes[i];
                      fe.LabelText = feNode.GetAttribute("labelText");
                      fe.UserInput = feNode.GetAttribute("userInput");
                      fe.DefaultValue = feNode.GetAttribute("defaultValue");
                      fe.AssociatedField = feNode.GetAttribute("associatedField");
                      fe.SqlOperator = feNode.GetAttribute("sqlOperator");
                      fe.ShowPickList = Convert.ToBoolean(feNode.GetAttribute("showPickList"));
						// useCodedValue is optional, so a missing attribute leaves the FormEntry
						// default.
						value = feNode.GetAttribute("useCodedValue");
						if(!String.IsNullOrEmpty(value))
							fe.UseCodedValueDomain = Convert.ToBoolean(value);

						// Get the default value list nodes
						XmlNodeList defValElNodes = feNode.GetElementsByTagName("DEFAULT_VALUE");
						if (defValElNodes != null)
						{
							for (int j = 0; j < defValElNodes.Count; j++)
							{
								XmlElement defValElNode = (XmlElement)defValElNodes[j];
								fe.DefaultValues.Add(defValElNode.InnerText);
							}
						}

                      fe.InputValidationMode = InputValidationMode.None;
                      XmlNodeList valElList = feNode.GetElementsByTagName("RANGE_VALIDATION");
                      
                      if(valElList != null && valElList.Count > 0)
                      {
                          XmlElement valElNode = (XmlElement) valElList[0];
                          fe.RangeValidationMinValue = valElNode.GetAttribute("minValue");
                          fe.RangeValidationMaxValue = valElNode.GetAttribute("maxValue");
                          fe.RangeValidationDataType = (ValidationDataType) Enum.Parse(typeof(ValidationDataType),valElNode.GetAttribute("type"));
                          fe.ErrorMessage = valElNode.GetAttribute("errorMessage");
                          fe.InputValidationMode = InputValidationMode.Range;
                      }

                      // If both validation nodes exist, the regular expression one wins, along
                      // with its errorMessage.
                      valElList = feNode.GetElementsByTagName("REGULAR_EXPRESSION_VALIDATION");
                      if(valElList != null && valElList.Count > 0)
                      {
                          XmlElement valElNode = (XmlElement) valElList[0];
                          fe.RegularExpression = valElNode.GetAttribute("regularExpression");
                          fe.ErrorMessage = valElNode.GetAttribute("errorMessage");
                          fe.InputValidationMode = InputValidationMode.RegularExpression;
                      }
                      pdq.FormEntries.Add(fe);
                  }
              }
              return pdq;
          }

          // Reached when there are zero or several QUERY_ATTRIBUTES elements.
          throw new Exception();
      }
        #endregion
    }
 
}
