using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.UI;
using System.Web.UI.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  /// <summary>
  /// The <B>MapCopyrightText</B> control is a control that displays the copyright text. It gets the copyright text from Map ResourceItems. 
	/// </summary>
	[ControlValueProperty("Text")]
	[DefaultProperty("Map")]
  [ToolboxData("<{0}:MapCopyrightText runat='server' Height='100px' Width='200px'></{0}:MapCopyrightText>")]
	[ToolboxBitmap(typeof(MapCopyrightText))]
	[ParseChildren(false)]
  [AjaxControlToolkit.ClientScriptResource("ESRI.ADF.UI.MapCopyrightText",
"ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.JavaScript.ESRI.ADF.UI.MapCopyrightText.release.js")]
	public class MapCopyrightText : WebControl, IScriptControl, ITextControl, IBuddyControlSupport
	{
		private string copyrightText = string.Empty;
		private Map map;
		string calloutWindowTitleText;
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (MapInstance != null)
			{
				MapResourceManager mapRMgr = MapInstance.MapResourceManagerInstance;
        if (mapRMgr.ResourceItems != null)
        {
          mapRMgr.ResourceItems.ResourceItemAdded += new ResourceItemAddedEventHandler(ResourceItems_ResourceItemAdded);
          mapRMgr.ResourceItems.ResourceItemRemoved += new ResourceItemRemovedEventHandler(ResourceItems_ResourceItemRemoved);
        }
			}
		}

		private void ResourceItems_ResourceItemRemoved(object sender, ResourceItemRemovedEventArgs args)
		{
			if (MapInstance != null)
			{
				this.Refresh();
				MapInstance.CallbackResults.CopyFrom(this.CallbackResults);
			}
		}

		private void ResourceItems_ResourceItemAdded(object sender, ResourceItemAddedEventArgs args)
		{
			if (MapInstance != null)
			{
				this.Refresh();
				MapInstance.CallbackResults.CopyFrom(this.CallbackResults);
			}
		}

    /// <summary>
    /// Gets or sets the text of the link which will display the list of copyright for the resource items.
    /// </summary>
    [ResDefaultValue("Copyright")]
    [ResDescription("CopyrightTextLink")]
    [PersistenceMode(PersistenceMode.InnerDefaultProperty)]
		[Category("Appearance")]
		[NotifyParentProperty(true)]
		public string Text
		{
			get
			{
        object text = StateManager.GetProperty("text");

				//do not resLN
        return text != null ? (string)text : ResourceUtility.GetStringResource("Copyright");
			}
			set
			{
				// Setting Text drops any parsed child controls, so text and child controls never
				// both render.
				if (this.HasControls())
				{
					this.Controls.Clear();
				}
        StateManager.SetProperty("text", value);
			}
		}
		/// <summary>
    /// Gets or sets the ID of the buddy Map control.
		/// </summary>
		[ResDescription("BuddyControl")]
		[NotifyParentProperty(true)]
		[Editor(typeof(ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.BuddyControlEditor), typeof(UITypeEditor))]
		[Category("Buddy Controls")]
    [PersistenceMode(PersistenceMode.Attribute)]
    public string Map
    {
      // Never returns null: an unset or empty map ID comes back as an empty string.
      get { return (!string.IsNullOrEmpty((string)StateManager.GetProperty("map"))) ? (string)StateManager.GetProperty("map") : String.Empty; }
      // Clears the cached map so the next MapInstance lookup uses the new ID.
      set { StateManager.SetProperty("map", value); map = null; }
    }

		/// <summary>
		/// Gets or sets the copyright text on the map.
		/// </summary>
		[NotifyParentProperty(true)]
		[ResDescription("CopyrightText")]
		[Category("Appearance")]
		[DefaultValue(null)]
		public string CopyrightText
		{
			get { return this.copyrightText; }
			set { this.copyrightText = value; }
		}
    [NotifyParentProperty(true)]
    [ResDefaultValue("CalloutWindowTitleText")]
    [Category("Appearance")]
    [ResDescription("CopyrightCalloutWindowTitleText")]
    public string CalloutWindowTitleText
    {
      // A null title falls back to the resource string; an empty string is kept as set.
      get { return this.calloutWindowTitleText != null ? this.calloutWindowTitleText : ResourceUtility.GetStringResource("CalloutWindowTitleText"); }
      set { this.calloutWindowTitleText = value; }
    }

		/// <summary>
		/// Keeps content as either a single Text value or real child controls, never a mix of
		/// literal text and controls.
		/// </summary>
		protected override void AddParsedSubObject(object obj)
		{
			// If we already have child controls then just add the child control
			if (this.HasControls())
			{
				base.AddParsedSubObject(obj);
				return;
			}

			// If it's a literal then just set the Text property instead of adding a
			// LiteralControl because we don't want to have more than one child control
			if (obj is LiteralControl)
			{
				this.Text = ((LiteralControl)obj).Text;
				return;
			}

			// We need to clear the value of Text (if any) and create a child control.
			// If the value of Text is not empty, then create a LiteralControl to represent it.
			string text = this.Text;
			if (text.Length != 0)
			{
				this.Text = string.Empty;
				base.AddParsedSubObject(new LiteralControl(text));
			}

			base.AddParsedSubObject(obj);
		}

    /// <summary>
    /// Retrieves the Map whose copyright text is being displayed by the MapCopyrightText
    /// </summary>
    protected virtual Map MapInstance
    {
      get
      {
        // The lookup is cached; a failed lookup leaves null and is retried on the next access.
        if (map == null && !string.IsNullOrEmpty(this.Map))
        {
          map = Utility.FindControl(this.Map, this.Page) as Map;
        }
        return map;
      }
    }


		protected override void RenderContents(HtmlTextWriter writer)
		{
			if (this.DesignMode)
			{
				base.RenderContents(writer);
				RenderDesignTimeContents(writer);
				return;
			}
			// Child controls win over Text; the startup script is registered in both cases.
			if (this.HasControls())
			{
				base.RenderContents(writer);
			}
			else
			{
				RenderLabel(writer);
			}
			RenderRuntime(writer);
		}

		/// <summary>
		/// Updates the copyright string for the map (by collecting all the copyright infromation from the Map ResourcesItems.
		/// </summary>
		public override void Refresh()
		{
			string copyright = this.GetCopyrightText(MapInstance);
			// Both values go through the JSON serializer so quotes and line breaks in the HTML
			// cannot break the script string.
			string refreshCopyrightScript = String.Format("var ctrl = $find('{0}');if(ctrl && ctrl.set_copyrightText) {{ ctrl.set_copyrightText({1}); }}",
        this.ClientID, ToJavaScriptString(copyright));
			CallbackResults.Add(CallbackResult.CreateJavaScript(refreshCopyrightScript));
		}

		/// <summary>
		/// Finds the ResourceItems in Map Infolayers which Supports GetCopyright method, and then fires the GetCopyright method
		/// and returns the desired copyright string.</summary>
		/// <param name="map"></param>
    /// <returns></returns>
    public virtual string GetCopyrightText(Map map)
    {
      if (map == null)
        return CopyrightText;
		
      StringBuilder copyrightOverall = new StringBuilder();
		
      if (!string.IsNullOrEmpty(this.CopyrightText))
        copyrightOverall.AppendFormat("{0}", this.CopyrightText);
		
      string copyright = string.Empty;
      string copyrightFirst = string.Empty, copyrightSec = string.Empty, layer1stCopyright = string.Empty;
      int lyIdx;

      foreach (DataSources.IMapFunctionality layer in map.GetFunctionalities())
      {
        if (layer == null) continue;
        if (!layer.Supports("GetCopyrightText")) continue;
        Dictionary<string, string> copyrightDict = layer.GetCopyrightText();
        if(copyrightDict == null) continue;      
		
        StringBuilder layerCopyrights = new StringBuilder();
		
        string[] layers = new string[] {}, aliasLayers = new string[] {};
				
        if (layer.Supports("GetLayers"))		
          layer.GetLayers(out layers, out aliasLayers);

        foreach (KeyValuePair<string, string> keyValue in copyrightDict)
        {
          copyright = keyValue.Key;
          copyrightSec = keyValue.Value;
          if (copyrightSec == null || copyrightSec.Length <= 0) continue;

          if(copyright != null && copyright.Length > 0)
          {
            // Keys other than empty must be integer strings; anything else makes Convert throw.
            lyIdx = Convert.ToInt32(copyright); 
            if (aliasLayers.Length > lyIdx)
              layerCopyrights.AppendFormat("{0}: {1}<br/>", HttpUtility.HtmlEncode(aliasLayers[lyIdx]), HttpUtility.HtmlEncode(copyrightSec));
            else
              layerCopyrights.AppendFormat("{0}: {1}<br/>", lyIdx, HttpUtility.HtmlEncode(copyrightSec));
          }
          else
            layer1stCopyright = HttpUtility.HtmlEncode(copyrightSec);
        }
		
        string layerStr = layerCopyrights.ToString();
		
        if(!string.IsNullOrEmpty(layer1stCopyright) || !string.IsNullOrEmpty(layerStr))
        {
          if (copyrightOverall.Length > 0)
            copyrightOverall.Append("<br/>");
          copyrightOverall.AppendFormat("<b>{0}</b><br/>", HttpUtility.HtmlEncode(layer.Resource.Name));
          copyrightOverall.Append(@"<div style='padding: 0px 5px 5px 5px'>");
          if(!string.IsNullOrEmpty(layer1stCopyright))
            copyrightOverall.Append(layer1stCopyright + "<br/>");
          if(!string.IsNullOrEmpty(layerStr))
            copyrightOverall.Append(layerStr);
          copyrightOverall.Append(@"</div>");
        }
			
        // Reset per resource so one resource's notices never leak into the next block.
        layerCopyrights.Length = 0;
        layer1stCopyright = string.Empty;
      }
		
      return copyrightOverall.ToString();
    }

		protected virtual string GetRuntimeExtenderScript()
    {
      string copyrightString = GetCopyrightText(MapInstance);

			StringBuilder s = new StringBuilder();

      Map mapInstance = MapInstance;
      string mapReference = mapInstance != null ? String.Format("{{\"map\":\"{0}\"}}", mapInstance.ClientID) : "null";
      string extenderScript = String.Format("$create(ESRI.ADF.UI.MapCopyrightText, {{\"copyrightText\":{1},\"calloutWindowTitleText\":{2}}}, null, {3}, $get('{0}'));",
        this.ClientID, ToJavaScriptString(copyrightString), ToJavaScriptString(CalloutWindowTitleText), mapReference);
      s.AppendLine(extenderScript);

			return s.ToString();
		}

    private static string ToJavaScriptString(string value)
    {
      return new JavaScriptSerializer().Serialize(value);
    }

    protected virtual void RenderRuntime(HtmlTextWriter writer)
    {
      // On an async postback the client object already exists and updates arrive through Refresh,
      // so the create script is registered only on full page loads.
      if (!IsAsync) //IsAsync dont register startup script on async postback
      {
        StringBuilder scriptBuilder = new StringBuilder();
        scriptBuilder.AppendLine("Sys.Application.add_init(function() {");
        scriptBuilder.AppendLine(GetRuntimeExtenderScript());
        scriptBuilder.AppendLine("});");
        // With a ScriptManager present, registration goes through it so that partial-page
        // rendering picks it up.
        if (ScriptManager.GetCurrent(Page) != null)
          ScriptManager.RegisterStartupScript(this, GetType(), this.ClientID + "_startup", scriptBuilder.ToString(), true); //don't combine
        else
          Page.ClientScript.RegisterStartupScript(GetType(), this.ClientID + "_startup", scriptBuilder.ToString(), true); //don't combine
      }
    }

    private void RenderLabel(HtmlTextWriter writer)
		{
			// An empty Text falls back to the control ID so the link is never blank.
			if (string.IsNullOrEmpty(this.Text))
			{
				writer.Write(this.ID);
			}
			else
			{
				writer.Write(this.Text);
			}
		}

		protected override void GetDesignModeWarnings(DesignModeWarnings warnings)
		{
			if (string.IsNullOrEmpty(this.Map))
				warnings.AddMissingPropertyWarning("Map");
		}

		private void RenderDesignTimeContents(HtmlTextWriter writer)
		{
			writer.WriteLine("<span style='font-weight:bold'>{0}</span> - {1}<br><br>", this.GetType().Name, this.ClientID);
			writer.WriteLine(ResourceUtility.GetStringResource("CopyrightWebControl")); 
			Utility._CheckDTIsInUpdatePanel(this, writer);
		}

		public Type[] GetSupportedBuddyControlTypes()
		{
			// support Map control type as a buddy control
			return new Type[] { typeof(Map) };
		}		
	}
}
